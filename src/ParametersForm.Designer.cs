namespace BelreTro
{
    partial class ParametersForm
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
            this.qcRoxKLabel = new System.Windows.Forms.Label();
            this.qcRoxKTB = new System.Windows.Forms.TextBox();
            this.qcFamKLabel = new System.Windows.Forms.Label();
            this.qcFamKTB = new System.Windows.Forms.TextBox();
            this.qcFamACLabel = new System.Windows.Forms.Label();
            this.toLabel = new System.Windows.Forms.Label();
            this.typeL858RLabel = new System.Windows.Forms.Label();
            this.qcFamACL858RTB = new System.Windows.Forms.TextBox();
            this.toL858RTB = new System.Windows.Forms.TextBox();
            this.typeex19delLabel = new System.Windows.Forms.Label();
            this.qcFamACex19delTB = new System.Windows.Forms.TextBox();
            this.toEx19delTB = new System.Windows.Forms.TextBox();
            this.typeT790MLabel = new System.Windows.Forms.Label();
            this.qcFamACT790MTB = new System.Windows.Forms.TextBox();
            this.toT790MTB = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // qcRoxKLabel
            // 
            this.qcRoxKLabel.AutoSize = true;
            this.qcRoxKLabel.Location = new System.Drawing.Point(12, 15);
            this.qcRoxKLabel.Name = "qcRoxKLabel";
            this.qcRoxKLabel.Size = new System.Drawing.Size(60, 13);
            this.qcRoxKLabel.TabIndex = 0;
            this.qcRoxKLabel.Text = "Ct ROX ОКО (К), не более:";
            // 
            // qcRoxKTB
            // 
            this.qcRoxKTB.Location = new System.Drawing.Point(200, 12);
            this.qcRoxKTB.Name = "qcRoxKTB";
            this.qcRoxKTB.Size = new System.Drawing.Size(80, 20);
            this.qcRoxKTB.TabIndex = 1;
            // 
            // qcFamKLabel
            // 
            this.qcFamKLabel.AutoSize = true;
            this.qcFamKLabel.Location = new System.Drawing.Point(12, 41);
            this.qcFamKLabel.Name = "qcFamKLabel";
            this.qcFamKLabel.Size = new System.Drawing.Size(60, 13);
            this.qcFamKLabel.TabIndex = 2;
            this.qcFamKLabel.Text = "Ct FAM ПКО (К), не более:";
            // 
            // qcFamKTB
            // 
            this.qcFamKTB.Location = new System.Drawing.Point(200, 38);
            this.qcFamKTB.Name = "qcFamKTB";
            this.qcFamKTB.Size = new System.Drawing.Size(80, 20);
            this.qcFamKTB.TabIndex = 3;
            // 
            // qcFamACLabel
            // 
            this.qcFamACLabel.AutoSize = true;
            this.qcFamACLabel.Location = new System.Drawing.Point(100, 72);
            this.qcFamACLabel.Name = "qcFamACLabel";
            this.qcFamACLabel.Size = new System.Drawing.Size(60, 13);
            this.qcFamACLabel.TabIndex = 4;
            this.qcFamACLabel.Text = "Ct FAM ПКО, не более";
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(226, 72);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(60, 13);
            this.toLabel.TabIndex = 5;
            this.toLabel.Text = "ТО";
            // 
            // typeL858RLabel
            // 
            this.typeL858RLabel.AutoSize = true;
            this.typeL858RLabel.Location = new System.Drawing.Point(12, 97);
            this.typeL858RLabel.Name = "typeL858RLabel";
            this.typeL858RLabel.Size = new System.Drawing.Size(60, 13);
            this.typeL858RLabel.TabIndex = 6;
            this.typeL858RLabel.Text = "L858R";
            // 
            // qcFamACL858RTB
            // 
            this.qcFamACL858RTB.Location = new System.Drawing.Point(100, 94);
            this.qcFamACL858RTB.Name = "qcFamACL858RTB";
            this.qcFamACL858RTB.Size = new System.Drawing.Size(80, 20);
            this.qcFamACL858RTB.TabIndex = 7;
            // 
            // toL858RTB
            // 
            this.toL858RTB.Location = new System.Drawing.Point(200, 94);
            this.toL858RTB.Name = "toL858RTB";
            this.toL858RTB.Size = new System.Drawing.Size(80, 20);
            this.toL858RTB.TabIndex = 8;
            // 
            // typeex19delLabel
            // 
            this.typeex19delLabel.AutoSize = true;
            this.typeex19delLabel.Location = new System.Drawing.Point(12, 123);
            this.typeex19delLabel.Name = "typeex19delLabel";
            this.typeex19delLabel.Size = new System.Drawing.Size(60, 13);
            this.typeex19delLabel.TabIndex = 9;
            this.typeex19delLabel.Text = "ex19del";
            // 
            // qcFamACex19delTB
            // 
            this.qcFamACex19delTB.Location = new System.Drawing.Point(100, 120);
            this.qcFamACex19delTB.Name = "qcFamACex19delTB";
            this.qcFamACex19delTB.Size = new System.Drawing.Size(80, 20);
            this.qcFamACex19delTB.TabIndex = 10;
            // 
            // toEx19delTB
            // 
            this.toEx19delTB.Location = new System.Drawing.Point(200, 120);
            this.toEx19delTB.Name = "toEx19delTB";
            this.toEx19delTB.Size = new System.Drawing.Size(80, 20);
            this.toEx19delTB.TabIndex = 11;
            // 
            // typeT790MLabel
            // 
            this.typeT790MLabel.AutoSize = true;
            this.typeT790MLabel.Location = new System.Drawing.Point(12, 149);
            this.typeT790MLabel.Name = "typeT790MLabel";
            this.typeT790MLabel.Size = new System.Drawing.Size(60, 13);
            this.typeT790MLabel.TabIndex = 12;
            this.typeT790MLabel.Text = "T790M";
            // 
            // qcFamACT790MTB
            // 
            this.qcFamACT790MTB.Location = new System.Drawing.Point(100, 146);
            this.qcFamACT790MTB.Name = "qcFamACT790MTB";
            this.qcFamACT790MTB.Size = new System.Drawing.Size(80, 20);
            this.qcFamACT790MTB.TabIndex = 13;
            // 
            // toT790MTB
            // 
            this.toT790MTB.Location = new System.Drawing.Point(200, 146);
            this.toT790MTB.Name = "toT790MTB";
            this.toT790MTB.Size = new System.Drawing.Size(80, 20);
            this.toT790MTB.TabIndex = 14;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(100, 178);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 26);
            this.okButton.TabIndex = 15;
            this.okButton.Text = "ОК";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(200, 178);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 26);
            this.cancelButton.TabIndex = 16;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(296, 216);
            this.Controls.Add(this.qcRoxKLabel);
            this.Controls.Add(this.qcRoxKTB);
            this.Controls.Add(this.qcFamKLabel);
            this.Controls.Add(this.qcFamKTB);
            this.Controls.Add(this.qcFamACLabel);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.typeL858RLabel);
            this.Controls.Add(this.qcFamACL858RTB);
            this.Controls.Add(this.toL858RTB);
            this.Controls.Add(this.typeex19delLabel);
            this.Controls.Add(this.qcFamACex19delTB);
            this.Controls.Add(this.toEx19delTB);
            this.Controls.Add(this.typeT790MLabel);
            this.Controls.Add(this.qcFamACT790MTB);
            this.Controls.Add(this.toT790MTB);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParametersForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Параметры анализа";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label qcRoxKLabel;
        private System.Windows.Forms.TextBox qcRoxKTB;
        private System.Windows.Forms.Label qcFamKLabel;
        private System.Windows.Forms.TextBox qcFamKTB;
        private System.Windows.Forms.Label qcFamACLabel;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.Label typeL858RLabel;
        private System.Windows.Forms.TextBox qcFamACL858RTB;
        private System.Windows.Forms.TextBox toL858RTB;
        private System.Windows.Forms.Label typeex19delLabel;
        private System.Windows.Forms.TextBox qcFamACex19delTB;
        private System.Windows.Forms.TextBox toEx19delTB;
        private System.Windows.Forms.Label typeT790MLabel;
        private System.Windows.Forms.TextBox qcFamACT790MTB;
        private System.Windows.Forms.TextBox toT790MTB;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
