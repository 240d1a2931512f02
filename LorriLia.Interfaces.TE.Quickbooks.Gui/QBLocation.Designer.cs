namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    partial class QBLocation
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
            this.rbQBOnline = new System.Windows.Forms.RadioButton();
            this.rbQBLocal = new System.Windows.Forms.RadioButton();
            this.tbQBLocation = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblBusyNote = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.lblBusyNote);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 524);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbQBOnline);
            this.groupBox1.Controls.Add(this.rbQBLocal);
            this.groupBox1.Controls.Add(this.tbQBLocation);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Location = new System.Drawing.Point(97, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(765, 239);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // rbQBOnline
            // 
            this.rbQBOnline.AutoSize = true;
            this.rbQBOnline.Location = new System.Drawing.Point(20, 142);
            this.rbQBOnline.Name = "rbQBOnline";
            this.rbQBOnline.Size = new System.Drawing.Size(116, 17);
            this.rbQBOnline.TabIndex = 3;
            this.rbQBOnline.Text = "QuickBooks Online";
            this.rbQBOnline.UseVisualStyleBackColor = true;
            this.rbQBOnline.CheckedChanged += new System.EventHandler(this.rbQBOnline_CheckedChanged);
            // 
            // rbQBLocal
            // 
            this.rbQBLocal.AutoSize = true;
            this.rbQBLocal.Checked = true;
            this.rbQBLocal.Location = new System.Drawing.Point(20, 19);
            this.rbQBLocal.Name = "rbQBLocal";
            this.rbQBLocal.Size = new System.Drawing.Size(160, 17);
            this.rbQBLocal.TabIndex = 2;
            this.rbQBLocal.TabStop = true;
            this.rbQBLocal.Text = "QuickBooks on this machine";
            this.rbQBLocal.UseVisualStyleBackColor = true;
            this.rbQBLocal.CheckedChanged += new System.EventHandler(this.rbQBLocal_CheckedChanged);
            // 
            // tbQBLocation
            // 
            this.tbQBLocation.Location = new System.Drawing.Point(38, 66);
            this.tbQBLocation.Name = "tbQBLocation";
            this.tbQBLocation.Size = new System.Drawing.Size(646, 20);
            this.tbQBLocation.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(690, 66);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(58, 20);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblBusyNote
            // 
            this.lblBusyNote.AutoSize = true;
            this.lblBusyNote.Location = new System.Drawing.Point(92, 124);
            this.lblBusyNote.Name = "lblBusyNote";
            this.lblBusyNote.Size = new System.Drawing.Size(0, 13);
            this.lblBusyNote.TabIndex = 4;
            this.lblBusyNote.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // QBLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "QBLocation";
            this.Size = new System.Drawing.Size(931, 527);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox tbQBLocation;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbQBOnline;
        private System.Windows.Forms.RadioButton rbQBLocal;
        private System.Windows.Forms.Label lblBusyNote;
    }
}
