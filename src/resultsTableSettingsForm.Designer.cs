namespace BelreTro
{
    partial class resultsTableSettingsForm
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
            this.ct_k_CB = new System.Windows.Forms.CheckBox();
            this.mean_k_CB = new System.Windows.Forms.CheckBox();
            this.delta_k_CB = new System.Windows.Forms.CheckBox();
            this.res_k_CB = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.res_L858R_CB = new System.Windows.Forms.CheckBox();
            this.to_L858R_CB = new System.Windows.Forms.CheckBox();
            this.delta_L858R_CB = new System.Windows.Forms.CheckBox();
            this.ct_L858R_CB = new System.Windows.Forms.CheckBox();
            this.res_del_CB = new System.Windows.Forms.CheckBox();
            this.to_del_CB = new System.Windows.Forms.CheckBox();
            this.delta_del_CB = new System.Windows.Forms.CheckBox();
            this.ct_del_CB = new System.Windows.Forms.CheckBox();
            this.del_CB = new System.Windows.Forms.CheckBox();
            this.L858R_CB = new System.Windows.Forms.CheckBox();
            this.Control_CB = new System.Windows.Forms.CheckBox();
            this.T790M_CB = new System.Windows.Forms.CheckBox();
            this.res_T790M_CB = new System.Windows.Forms.CheckBox();
            this.to_T790M_CB = new System.Windows.Forms.CheckBox();
            this.delta_T790M_CB = new System.Windows.Forms.CheckBox();
            this.ct_T790M_CB = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // ct_k_CB
            // 
            this.ct_k_CB.AutoSize = true;
            this.ct_k_CB.Location = new System.Drawing.Point(23, 74);
            this.ct_k_CB.Name = "ct_k_CB";
            this.ct_k_CB.Size = new System.Drawing.Size(36, 17);
            this.ct_k_CB.TabIndex = 0;
            this.ct_k_CB.Text = "Ct";
            this.ct_k_CB.UseVisualStyleBackColor = true;
            this.ct_k_CB.Click += new System.EventHandler(this.Some_control_CB_Click);
            // 
            // mean_k_CB
            // 
            this.mean_k_CB.AutoSize = true;
            this.mean_k_CB.Location = new System.Drawing.Point(23, 98);
            this.mean_k_CB.Name = "mean_k_CB";
            this.mean_k_CB.Size = new System.Drawing.Size(82, 17);
            this.mean_k_CB.TabIndex = 1;
            this.mean_k_CB.Text = "Средний Ct";
            this.mean_k_CB.UseVisualStyleBackColor = true;
            this.mean_k_CB.Click += new System.EventHandler(this.Some_control_CB_Click);
            // 
            // delta_k_CB
            // 
            this.delta_k_CB.AutoSize = true;
            this.delta_k_CB.Location = new System.Drawing.Point(23, 122);
            this.delta_k_CB.Name = "delta_k_CB";
            this.delta_k_CB.Size = new System.Drawing.Size(64, 17);
            this.delta_k_CB.TabIndex = 2;
            this.delta_k_CB.Text = "Дельта";
            this.delta_k_CB.UseVisualStyleBackColor = true;
            this.delta_k_CB.Click += new System.EventHandler(this.Some_control_CB_Click);
            // 
            // res_k_CB
            // 
            this.res_k_CB.AutoSize = true;
            this.res_k_CB.Location = new System.Drawing.Point(23, 146);
            this.res_k_CB.Name = "res_k_CB";
            this.res_k_CB.Size = new System.Drawing.Size(78, 17);
            this.res_k_CB.TabIndex = 3;
            this.res_k_CB.Text = "Результат";
            this.res_k_CB.UseVisualStyleBackColor = true;
            this.res_k_CB.Click += new System.EventHandler(this.Some_control_CB_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Активные столбцы";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = global::BelreTro.Properties.Resources.button_done;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(17, 178);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 28);
            this.button1.TabIndex = 10;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // res_L858R_CB
            // 
            this.res_L858R_CB.AutoSize = true;
            this.res_L858R_CB.Location = new System.Drawing.Point(145, 146);
            this.res_L858R_CB.Name = "res_L858R_CB";
            this.res_L858R_CB.Size = new System.Drawing.Size(78, 17);
            this.res_L858R_CB.TabIndex = 14;
            this.res_L858R_CB.Text = "Результат";
            this.res_L858R_CB.UseVisualStyleBackColor = true;
            this.res_L858R_CB.Click += new System.EventHandler(this.Some_L858R_CB_Click);
            // 
            // to_L858R_CB
            // 
            this.to_L858R_CB.AutoSize = true;
            this.to_L858R_CB.Location = new System.Drawing.Point(145, 122);
            this.to_L858R_CB.Name = "to_L858R_CB";
            this.to_L858R_CB.Size = new System.Drawing.Size(41, 17);
            this.to_L858R_CB.TabIndex = 13;
            this.to_L858R_CB.Text = "TO";
            this.to_L858R_CB.UseVisualStyleBackColor = true;
            this.to_L858R_CB.Click += new System.EventHandler(this.Some_L858R_CB_Click);
            // 
            // delta_L858R_CB
            // 
            this.delta_L858R_CB.AutoSize = true;
            this.delta_L858R_CB.Location = new System.Drawing.Point(145, 98);
            this.delta_L858R_CB.Name = "delta_L858R_CB";
            this.delta_L858R_CB.Size = new System.Drawing.Size(64, 17);
            this.delta_L858R_CB.TabIndex = 12;
            this.delta_L858R_CB.Text = "Дельта";
            this.delta_L858R_CB.UseVisualStyleBackColor = true;
            this.delta_L858R_CB.Click += new System.EventHandler(this.Some_L858R_CB_Click);
            // 
            // ct_L858R_CB
            // 
            this.ct_L858R_CB.AutoSize = true;
            this.ct_L858R_CB.Location = new System.Drawing.Point(145, 74);
            this.ct_L858R_CB.Name = "ct_L858R_CB";
            this.ct_L858R_CB.Size = new System.Drawing.Size(36, 17);
            this.ct_L858R_CB.TabIndex = 11;
            this.ct_L858R_CB.Text = "Ct";
            this.ct_L858R_CB.UseVisualStyleBackColor = true;
            this.ct_L858R_CB.Click += new System.EventHandler(this.Some_L858R_CB_Click);
            // 
            // res_del_CB
            // 
            this.res_del_CB.AutoSize = true;
            this.res_del_CB.Location = new System.Drawing.Point(260, 146);
            this.res_del_CB.Name = "res_del_CB";
            this.res_del_CB.Size = new System.Drawing.Size(78, 17);
            this.res_del_CB.TabIndex = 18;
            this.res_del_CB.Text = "Результат";
            this.res_del_CB.UseVisualStyleBackColor = true;
            this.res_del_CB.Click += new System.EventHandler(this.Some_del_CB_CLick);
            // 
            // to_del_CB
            // 
            this.to_del_CB.AutoSize = true;
            this.to_del_CB.Location = new System.Drawing.Point(260, 122);
            this.to_del_CB.Name = "to_del_CB";
            this.to_del_CB.Size = new System.Drawing.Size(41, 17);
            this.to_del_CB.TabIndex = 17;
            this.to_del_CB.Text = "TO";
            this.to_del_CB.UseVisualStyleBackColor = true;
            this.to_del_CB.Click += new System.EventHandler(this.Some_del_CB_CLick);
            // 
            // delta_del_CB
            // 
            this.delta_del_CB.AutoSize = true;
            this.delta_del_CB.Location = new System.Drawing.Point(260, 98);
            this.delta_del_CB.Name = "delta_del_CB";
            this.delta_del_CB.Size = new System.Drawing.Size(64, 17);
            this.delta_del_CB.TabIndex = 16;
            this.delta_del_CB.Text = "Дельта";
            this.delta_del_CB.UseVisualStyleBackColor = true;
            this.delta_del_CB.Click += new System.EventHandler(this.Some_del_CB_CLick);
            // 
            // ct_del_CB
            // 
            this.ct_del_CB.AutoSize = true;
            this.ct_del_CB.Location = new System.Drawing.Point(260, 74);
            this.ct_del_CB.Name = "ct_del_CB";
            this.ct_del_CB.Size = new System.Drawing.Size(36, 17);
            this.ct_del_CB.TabIndex = 15;
            this.ct_del_CB.Text = "Ct";
            this.ct_del_CB.UseVisualStyleBackColor = true;
            this.ct_del_CB.Click += new System.EventHandler(this.Some_del_CB_CLick);
            // 
            // del_CB
            // 
            this.del_CB.AutoSize = true;
            this.del_CB.Location = new System.Drawing.Point(260, 44);
            this.del_CB.Name = "del_CB";
            this.del_CB.Size = new System.Drawing.Size(52, 17);
            this.del_CB.TabIndex = 21;
            this.del_CB.Text = "19del";
            this.del_CB.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.del_CB.UseVisualStyleBackColor = true;
            this.del_CB.Click += new System.EventHandler(this.del_CB_Click);
            // 
            // L858R_CB
            // 
            this.L858R_CB.AutoSize = true;
            this.L858R_CB.Location = new System.Drawing.Point(145, 44);
            this.L858R_CB.Name = "L858R_CB";
            this.L858R_CB.Size = new System.Drawing.Size(58, 17);
            this.L858R_CB.TabIndex = 20;
            this.L858R_CB.Text = "L858R";
            this.L858R_CB.UseVisualStyleBackColor = true;
            this.L858R_CB.Click += new System.EventHandler(this.L858R_CB_Click);
            // 
            // Control_CB
            // 
            this.Control_CB.AutoSize = true;
            this.Control_CB.Location = new System.Drawing.Point(23, 44);
            this.Control_CB.Name = "Control_CB";
            this.Control_CB.Size = new System.Drawing.Size(92, 17);
            this.Control_CB.TabIndex = 19;
            this.Control_CB.Text = "Контрольная";
            this.Control_CB.UseVisualStyleBackColor = true;
            this.Control_CB.Click += new System.EventHandler(this.Control_CB_Click);
            // 
            // T790M_CB
            // 
            this.T790M_CB.AutoSize = true;
            this.T790M_CB.Location = new System.Drawing.Point(366, 44);
            this.T790M_CB.Name = "T790M_CB";
            this.T790M_CB.Size = new System.Drawing.Size(60, 17);
            this.T790M_CB.TabIndex = 26;
            this.T790M_CB.Text = "T790M";
            this.T790M_CB.UseVisualStyleBackColor = true;
            this.T790M_CB.Click += new System.EventHandler(this.T790M_CB_Click);
            // 
            // res_T790M_CB
            // 
            this.res_T790M_CB.AutoSize = true;
            this.res_T790M_CB.Location = new System.Drawing.Point(366, 146);
            this.res_T790M_CB.Name = "res_T790M_CB";
            this.res_T790M_CB.Size = new System.Drawing.Size(78, 17);
            this.res_T790M_CB.TabIndex = 25;
            this.res_T790M_CB.Text = "Результат";
            this.res_T790M_CB.UseVisualStyleBackColor = true;
            this.res_T790M_CB.Click += new System.EventHandler(this.Some_T790M_CB_CLick);
            // 
            // to_T790M_CB
            // 
            this.to_T790M_CB.AutoSize = true;
            this.to_T790M_CB.Location = new System.Drawing.Point(366, 122);
            this.to_T790M_CB.Name = "to_T790M_CB";
            this.to_T790M_CB.Size = new System.Drawing.Size(41, 17);
            this.to_T790M_CB.TabIndex = 24;
            this.to_T790M_CB.Text = "TO";
            this.to_T790M_CB.UseVisualStyleBackColor = true;
            this.to_T790M_CB.Click += new System.EventHandler(this.Some_T790M_CB_CLick);
            // 
            // delta_T790M_CB
            // 
            this.delta_T790M_CB.AutoSize = true;
            this.delta_T790M_CB.Location = new System.Drawing.Point(366, 98);
            this.delta_T790M_CB.Name = "delta_T790M_CB";
            this.delta_T790M_CB.Size = new System.Drawing.Size(64, 17);
            this.delta_T790M_CB.TabIndex = 23;
            this.delta_T790M_CB.Text = "Дельта";
            this.delta_T790M_CB.UseVisualStyleBackColor = true;
            this.delta_T790M_CB.Click += new System.EventHandler(this.Some_T790M_CB_CLick);
            // 
            // ct_T790M_CB
            // 
            this.ct_T790M_CB.AutoSize = true;
            this.ct_T790M_CB.Location = new System.Drawing.Point(366, 74);
            this.ct_T790M_CB.Name = "ct_T790M_CB";
            this.ct_T790M_CB.Size = new System.Drawing.Size(36, 17);
            this.ct_T790M_CB.TabIndex = 22;
            this.ct_T790M_CB.Text = "Ct";
            this.ct_T790M_CB.UseVisualStyleBackColor = true;
            this.ct_T790M_CB.Click += new System.EventHandler(this.Some_T790M_CB_CLick);
            // 
            // resultsTableSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 224);
            this.Controls.Add(this.T790M_CB);
            this.Controls.Add(this.res_T790M_CB);
            this.Controls.Add(this.to_T790M_CB);
            this.Controls.Add(this.delta_T790M_CB);
            this.Controls.Add(this.ct_T790M_CB);
            this.Controls.Add(this.del_CB);
            this.Controls.Add(this.L858R_CB);
            this.Controls.Add(this.Control_CB);
            this.Controls.Add(this.res_del_CB);
            this.Controls.Add(this.to_del_CB);
            this.Controls.Add(this.delta_del_CB);
            this.Controls.Add(this.ct_del_CB);
            this.Controls.Add(this.res_L858R_CB);
            this.Controls.Add(this.to_L858R_CB);
            this.Controls.Add(this.delta_L858R_CB);
            this.Controls.Add(this.ct_L858R_CB);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.res_k_CB);
            this.Controls.Add(this.delta_k_CB);
            this.Controls.Add(this.mean_k_CB);
            this.Controls.Add(this.ct_k_CB);
            this.Name = "resultsTableSettingsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройка таблицы";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox ct_k_CB;
        private System.Windows.Forms.CheckBox mean_k_CB;
        private System.Windows.Forms.CheckBox delta_k_CB;
        private System.Windows.Forms.CheckBox res_k_CB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox res_L858R_CB;
        private System.Windows.Forms.CheckBox to_L858R_CB;
        private System.Windows.Forms.CheckBox delta_L858R_CB;
        private System.Windows.Forms.CheckBox ct_L858R_CB;
        private System.Windows.Forms.CheckBox res_del_CB;
        private System.Windows.Forms.CheckBox to_del_CB;
        private System.Windows.Forms.CheckBox delta_del_CB;
        private System.Windows.Forms.CheckBox ct_del_CB;
        private System.Windows.Forms.CheckBox del_CB;
        private System.Windows.Forms.CheckBox L858R_CB;
        private System.Windows.Forms.CheckBox Control_CB;
        private System.Windows.Forms.CheckBox T790M_CB;
        private System.Windows.Forms.CheckBox res_T790M_CB;
        private System.Windows.Forms.CheckBox to_T790M_CB;
        private System.Windows.Forms.CheckBox delta_T790M_CB;
        private System.Windows.Forms.CheckBox ct_T790M_CB;
    }
}
