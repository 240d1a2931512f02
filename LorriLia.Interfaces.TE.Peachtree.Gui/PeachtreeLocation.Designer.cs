namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    partial class PeachtreeLocation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBusyNote = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.tbPeachLocation = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblBusyNote);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.tbPeachLocation);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 284);
            this.panel1.TabIndex = 0;
            // 
            // lblBusyNote
            // 
            this.lblBusyNote.AutoSize = true;
            this.lblBusyNote.Location = new System.Drawing.Point(54, 59);
            this.lblBusyNote.Name = "lblBusyNote";
            this.lblBusyNote.Size = new System.Drawing.Size(0, 13);
            this.lblBusyNote.TabIndex = 5;
            this.lblBusyNote.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Select Peachtree Accounting company folder.";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(485, 118);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tbPeachLocation
            // 
            this.tbPeachLocation.Location = new System.Drawing.Point(57, 121);
            this.tbPeachLocation.Name = "tbPeachLocation";
            this.tbPeachLocation.Size = new System.Drawing.Size(422, 20);
            this.tbPeachLocation.TabIndex = 0;
            // 
            // PeachtreeLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "PeachtreeLocation";
            this.Size = new System.Drawing.Size(708, 284);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox tbPeachLocation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBusyNote;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
