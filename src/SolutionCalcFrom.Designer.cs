namespace BelreTro
{
    partial class SolutionCalcFrom
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.solutionsDataGridView = new System.Windows.Forms.DataGridView();
            this.sampleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.solutionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deltaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newSolutionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.closeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.solutionsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // solutionsDataGridView
            // 
            this.solutionsDataGridView.AllowUserToAddRows = false;
            this.solutionsDataGridView.AllowUserToDeleteRows = false;
            this.solutionsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.solutionsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.solutionsDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.solutionsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sampleColumn,
            this.solutionColumn,
            this.deltaColumn,
            this.newSolutionColumn});
            this.solutionsDataGridView.Location = new System.Drawing.Point(12, 12);
            this.solutionsDataGridView.Name = "solutionsDataGridView";
            this.solutionsDataGridView.ReadOnly = true;
            this.solutionsDataGridView.RowHeadersVisible = false;
            this.solutionsDataGridView.Size = new System.Drawing.Size(520, 220);
            this.solutionsDataGridView.TabIndex = 0;
            // 
            // sampleColumn
            // 
            this.sampleColumn.HeaderText = "Образец";
            this.sampleColumn.Name = "sampleColumn";
            // 
            // solutionColumn
            // 
            this.solutionColumn.HeaderText = "Разведение";
            this.solutionColumn.Name = "solutionColumn";
            // 
            // deltaColumn
            // 
            this.deltaColumn.HeaderText = "Ctc-Ct(ПКО)";
            this.deltaColumn.Name = "deltaColumn";
            // 
            // newSolutionColumn
            // 
            this.newSolutionColumn.HeaderText = "Новое разведение";
            this.newSolutionColumn.Name = "newSolutionColumn";
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(432, 240);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(100, 26);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Закрыть";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // SolutionCalcFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(544, 276);
            this.Controls.Add(this.solutionsDataGridView);
            this.Controls.Add(this.closeButton);
            this.Name = "SolutionCalcFrom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Расчет разведения образцов";
            ((System.ComponentModel.ISupportInitialize)(this.solutionsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView solutionsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn sampleColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn solutionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deltaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn newSolutionColumn;
        private System.Windows.Forms.Button closeButton;
    }
}
