 namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    partial class SyncOptions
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rbResetAllInf = new System.Windows.Forms.RadioButton();
            this.rbSyncExp = new System.Windows.Forms.RadioButton();
            this.rbSyncTS = new System.Windows.Forms.RadioButton();
            this.rbImport2OC = new System.Windows.Forms.RadioButton();
            this.rbExport2QB = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 284);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.rbResetAllInf);
            this.groupBox1.Controls.Add(this.rbSyncExp);
            this.groupBox1.Controls.Add(this.rbSyncTS);
            this.groupBox1.Controls.Add(this.rbImport2OC);
            this.groupBox1.Controls.Add(this.rbExport2QB);
            this.groupBox1.Location = new System.Drawing.Point(41, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(623, 200);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox1.Location = new System.Drawing.Point(0, 149);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(324, 1);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // rbResetAllInf
            // 
            this.rbResetAllInf.AutoSize = true;
            this.rbResetAllInf.Location = new System.Drawing.Point(21, 168);
            this.rbResetAllInf.Name = "rbResetAllInf";
            this.rbResetAllInf.Size = new System.Drawing.Size(133, 17);
            this.rbResetAllInf.TabIndex = 7;
            this.rbResetAllInf.Text = "Reset Map Parameters";
            this.rbResetAllInf.UseVisualStyleBackColor = true;
            // 
            // rbSyncExp
            // 
            this.rbSyncExp.AutoSize = true;
            this.rbSyncExp.Location = new System.Drawing.Point(21, 115);
            this.rbSyncExp.Name = "rbSyncExp";
            this.rbSyncExp.Size = new System.Drawing.Size(225, 17);
            this.rbSyncExp.TabIndex = 3;
            this.rbSyncExp.Text = "Export Expenses to Peachtree Accounting";
            this.rbSyncExp.UseVisualStyleBackColor = true;
            // 
            // rbSyncTS
            // 
            this.rbSyncTS.AutoSize = true;
            this.rbSyncTS.Checked = true;
            this.rbSyncTS.Location = new System.Drawing.Point(21, 85);
            this.rbSyncTS.Name = "rbSyncTS";
            this.rbSyncTS.Size = new System.Drawing.Size(233, 17);
            this.rbSyncTS.TabIndex = 2;
            this.rbSyncTS.TabStop = true;
            this.rbSyncTS.Text = "Export Timesheets to Peachtree Accounting";
            this.rbSyncTS.UseVisualStyleBackColor = true;
            // 
            // rbImport2OC
            // 
            this.rbImport2OC.AutoSize = true;
            this.rbImport2OC.Location = new System.Drawing.Point(21, 55);
            this.rbImport2OC.Name = "rbImport2OC";
            this.rbImport2OC.Size = new System.Drawing.Size(133, 17);
            this.rbImport2OC.TabIndex = 1;
            this.rbImport2OC.Text = "Import List to LorriLia";
            this.rbImport2OC.UseVisualStyleBackColor = true;
            // 
            // rbExport2QB
            // 
            this.rbExport2QB.AutoSize = true;
            this.rbExport2QB.Location = new System.Drawing.Point(21, 27);
            this.rbExport2QB.Name = "rbExport2QB";
            this.rbExport2QB.Size = new System.Drawing.Size(195, 17);
            this.rbExport2QB.TabIndex = 0;
            this.rbExport2QB.Text = "Export List to Peachtree Accounting";
            this.rbExport2QB.UseVisualStyleBackColor = true;
            // 
            // SyncOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "SyncOptions";
            this.Size = new System.Drawing.Size(711, 287);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbSyncExp;
        private System.Windows.Forms.RadioButton rbSyncTS;
        private System.Windows.Forms.RadioButton rbImport2OC;
        private System.Windows.Forms.RadioButton rbExport2QB;
        private System.Windows.Forms.RadioButton rbResetAllInf;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
