 namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    partial class ShowDeletedTS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowDeletedTS));
            this.pnlTopImg = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pbTopBorder = new System.Windows.Forms.PictureBox();
            this.pictureTop = new System.Windows.Forms.PictureBox();
            this.lbTimesheet = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.pnlTopImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTop)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopImg
            // 
            this.pnlTopImg.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pnlTopImg.Controls.Add(this.lblTitle);
            this.pnlTopImg.Controls.Add(this.pbTopBorder);
            this.pnlTopImg.Controls.Add(this.pictureTop);
            this.pnlTopImg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopImg.Location = new System.Drawing.Point(0, 0);
            this.pnlTopImg.Name = "pnlTopImg";
            this.pnlTopImg.Size = new System.Drawing.Size(447, 72);
            this.pnlTopImg.TabIndex = 38;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(46, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(72, 16);
            this.lblTitle.TabIndex = 29;
            this.lblTitle.Text = "Summary";
            // 
            // pbTopBorder
            // 
            this.pbTopBorder.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pbTopBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbTopBorder.Location = new System.Drawing.Point(0, 71);
            this.pbTopBorder.Name = "pbTopBorder";
            this.pbTopBorder.Size = new System.Drawing.Size(447, 1);
            this.pbTopBorder.TabIndex = 28;
            this.pbTopBorder.TabStop = false;
            // 
            // pictureTop
            // 
            this.pictureTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureTop.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureTop.Image = ((System.Drawing.Image)(resources.GetObject("pictureTop.Image")));
            this.pictureTop.InitialImage = null;
            this.pictureTop.Location = new System.Drawing.Point(275, 0);
            this.pictureTop.Margin = new System.Windows.Forms.Padding(0);
            this.pictureTop.Name = "pictureTop";
            this.pictureTop.Size = new System.Drawing.Size(173, 71);
            this.pictureTop.TabIndex = 27;
            this.pictureTop.TabStop = false;
            // 
            // lbTimesheet
            // 
            this.lbTimesheet.FormattingEnabled = true;
            this.lbTimesheet.Location = new System.Drawing.Point(35, 174);
            this.lbTimesheet.Name = "lbTimesheet";
            this.lbTimesheet.Size = new System.Drawing.Size(373, 160);
            this.lbTimesheet.TabIndex = 39;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(331, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 23);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Date                      EmpId in Peachtree              PayLevel";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(32, 87);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(391, 45);
            this.lblDesc.TabIndex = 42;
            this.lblDesc.Text = "The timesheets below will not be exported to Peachtree, as PayRate is \r\nnot set fo" +
    "r corresponding employee in PeachTree. Please set Pay Rate\r\nand run the wizard a" +
    "gain.";
            // 
            // ShowDeletedTS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 379);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbTimesheet);
            this.Controls.Add(this.pnlTopImg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowDeletedTS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Un-Exported Timesheets";
            this.Load += new System.EventHandler(this.ShowDeletedTS_Load);
            this.pnlTopImg.ResumeLayout(false);
            this.pnlTopImg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopImg;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pbTopBorder;
        private System.Windows.Forms.PictureBox pictureTop;
        private System.Windows.Forms.ListBox lbTimesheet;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDesc;
    }
}
