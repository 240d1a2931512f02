namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnResetOC = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSync = new System.Windows.Forms.Button();
            this.pictureTop = new System.Windows.Forms.PictureBox();
            this.pnlTopImg = new System.Windows.Forms.Panel();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pbTopBorder = new System.Windows.Forms.PictureBox();
            this.pbBottomBorder = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSkipMap = new System.Windows.Forms.Button();
            this.splitButton1 = new wyDay.Controls.SplitButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTop)).BeginInit();
            this.pnlTopImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomBorder)).BeginInit();
            this.pnlProgress.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Location = new System.Drawing.Point(0, 87);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0, 0);
            this.panel1.TabIndex = 0;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(993, 17);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(100, 28);
            this.btnPrevious.TabIndex = 52;
            this.btnPrevious.Text = "<<Back";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(1100, 17);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 28);
            this.btnNext.TabIndex = 53;
            this.btnNext.Text = "Next>>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnResetOC
            // 
            this.btnResetOC.Location = new System.Drawing.Point(116, 17);
            this.btnResetOC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnResetOC.Name = "btnResetOC";
            this.btnResetOC.Size = new System.Drawing.Size(133, 28);
            this.btnResetOC.TabIndex = 14;
            this.btnResetOC.Text = "Reset All Data";
            this.btnResetOC.UseVisualStyleBackColor = true;
            this.btnResetOC.Visible = false;
            this.btnResetOC.Click += new System.EventHandler(this.btnResetOC_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(365, 17);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 28);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(864, 17);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSync
            // 
            this.btnSync.Location = new System.Drawing.Point(257, 17);
            this.btnSync.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(100, 28);
            this.btnSync.TabIndex = 22;
            this.btnSync.Text = "Synchronize";
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Visible = false;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // pictureTop
            // 
            this.pictureTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureTop.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureTop.BackgroundImage")));
            this.pictureTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureTop.InitialImage = null;
            this.pictureTop.Location = new System.Drawing.Point(1016, 0);
            this.pictureTop.Margin = new System.Windows.Forms.Padding(0);
            this.pictureTop.Name = "pictureTop";
            this.pictureTop.Size = new System.Drawing.Size(231, 87);
            this.pictureTop.TabIndex = 27;
            this.pictureTop.TabStop = false;
            // 
            // pnlTopImg
            // 
            this.pnlTopImg.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTopImg.Controls.Add(this.lblDesc);
            this.pnlTopImg.Controls.Add(this.lblTitle);
            this.pnlTopImg.Controls.Add(this.pbTopBorder);
            this.pnlTopImg.Controls.Add(this.pictureTop);
            this.pnlTopImg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopImg.Location = new System.Drawing.Point(0, 0);
            this.pnlTopImg.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlTopImg.Name = "pnlTopImg";
            this.pnlTopImg.Size = new System.Drawing.Size(1245, 89);
            this.pnlTopImg.TabIndex = 28;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(65, 44);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(46, 18);
            this.lblDesc.TabIndex = 30;
            this.lblDesc.Text = "label2";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(44, 22);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(59, 20);
            this.lblTitle.TabIndex = 29;
            this.lblTitle.Text = "label1";
            // 
            // pbTopBorder
            // 
            this.pbTopBorder.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pbTopBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbTopBorder.Location = new System.Drawing.Point(0, 88);
            this.pbTopBorder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbTopBorder.Name = "pbTopBorder";
            this.pbTopBorder.Size = new System.Drawing.Size(1245, 1);
            this.pbTopBorder.TabIndex = 28;
            this.pbTopBorder.TabStop = false;
            // 
            // pbBottomBorder
            // 
            this.pbBottomBorder.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pbBottomBorder.Location = new System.Drawing.Point(0, 0);
            this.pbBottomBorder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbBottomBorder.Name = "pbBottomBorder";
            this.pbBottomBorder.Size = new System.Drawing.Size(1240, 1);
            this.pbBottomBorder.TabIndex = 32;
            this.pbBottomBorder.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(193, 14);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1009, 16);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 33;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Controls.Add(this.label1);
            this.pnlProgress.Controls.Add(this.progressBar1);
            this.pnlProgress.Location = new System.Drawing.Point(16, 578);
            this.pnlProgress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(1225, 32);
            this.pnlProgress.TabIndex = 34;
            this.pnlProgress.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "Processing. Please Wait...";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitButton1);
            this.panel2.Controls.Add(this.btnSkipMap);
            this.panel2.Controls.Add(this.btnSync);
            this.panel2.Controls.Add(this.pbBottomBorder);
            this.panel2.Controls.Add(this.btnExport);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnResetOC);
            this.panel2.Controls.Add(this.btnPrevious);
            this.panel2.Controls.Add(this.btnNext);
            this.panel2.Location = new System.Drawing.Point(16, 618);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1229, 58);
            this.panel2.TabIndex = 35;
            // 
            // btnSkipMap
            // 
            this.btnSkipMap.Location = new System.Drawing.Point(748, 17);
            this.btnSkipMap.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSkipMap.Name = "btnSkipMap";
            this.btnSkipMap.Size = new System.Drawing.Size(60, 28);
            this.btnSkipMap.TabIndex = 54;
            this.btnSkipMap.Text = "Skip";
            this.btnSkipMap.UseVisualStyleBackColor = true;
            this.btnSkipMap.Visible = false;
            this.btnSkipMap.Click += new System.EventHandler(this.btnSkipMap_Click);
            // 
            // splitButton1
            // 
            this.splitButton1.AutoSize = true;
            this.splitButton1.Location = new System.Drawing.Point(14, 17);
            this.splitButton1.Name = "splitButton1";
            this.splitButton1.Size = new System.Drawing.Size(88, 28);
            this.splitButton1.TabIndex = 55;
            this.splitButton1.Text = "Help";
            this.splitButton1.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1245, 690);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.pnlTopImg);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorriLia Connector for QuickBooks...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTop)).EndInit();
            this.pnlTopImg.ResumeLayout(false);
            this.pnlTopImg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomBorder)).EndInit();
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgress.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnResetOC;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.PictureBox pictureTop;
        private System.Windows.Forms.Panel pnlTopImg;
        private System.Windows.Forms.PictureBox pbTopBorder;
        private System.Windows.Forms.PictureBox pbBottomBorder;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSkipMap;
        private wyDay.Controls.SplitButton splitButton1;
    }
}
