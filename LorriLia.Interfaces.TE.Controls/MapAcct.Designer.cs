namespace LorriLia.Interfaces.TE.Controls
{
    partial class MapAcct
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
        private readonly string mSeperator = " = ";
        private readonly char mSplitChar = '=';
        private readonly char[] mSplitCharArr = new char[2] { '=', ' ' };
        private readonly char[] mSplCharArr = new char[2] { '(', ')' };
        private LorriLia.Tools.Utility.Log mLogger = null;
        private string mTopic = "Mapping Account";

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
            this.btnUnMapAcct = new System.Windows.Forms.Button();
            this.btnMapAcct = new System.Windows.Forms.Button();
            this.lblMap = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbACMaps = new System.Windows.Forms.ListBox();
            this.lbACList2 = new System.Windows.Forms.ListBox();
            this.lbACList1 = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUnMapAcct);
            this.panel1.Controls.Add(this.btnMapAcct);
            this.panel1.Controls.Add(this.lblMap);
            this.panel1.Controls.Add(this.lblCompany);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbACMaps);
            this.panel1.Controls.Add(this.lbACList2);
            this.panel1.Controls.Add(this.lbACList1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 284);
            this.panel1.TabIndex = 1;
            // 
            // btnUnMapAcct
            // 
            this.btnUnMapAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnMapAcct.Location = new System.Drawing.Point(378, 133);
            this.btnUnMapAcct.Name = "btnUnMapAcct";
            this.btnUnMapAcct.Size = new System.Drawing.Size(32, 32);
            this.btnUnMapAcct.TabIndex = 4;
            this.btnUnMapAcct.Text = "<";
            this.btnUnMapAcct.UseVisualStyleBackColor = true;
            this.btnUnMapAcct.Click += new System.EventHandler(this.btnUnMapAcct_Click);
            // 
            // btnMapAcct
            // 
            this.btnMapAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMapAcct.Location = new System.Drawing.Point(378, 82);
            this.btnMapAcct.Name = "btnMapAcct";
            this.btnMapAcct.Size = new System.Drawing.Size(32, 32);
            this.btnMapAcct.TabIndex = 3;
            this.btnMapAcct.Text = ">";
            this.btnMapAcct.UseVisualStyleBackColor = true;
            this.btnMapAcct.Click += new System.EventHandler(this.btnMapAcct_Click);
            // 
            // lblMap
            // 
            this.lblMap.AutoSize = true;
            this.lblMap.Location = new System.Drawing.Point(416, 24);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(94, 13);
            this.lblMap.TabIndex = 15;
            this.lblMap.Text = "Mapped Accounts";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(192, 24);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(65, 13);
            this.lblCompany.TabIndex = 14;
            this.lblCompany.Text = "QuickBooks";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "LorriLia";
            // 
            // lbACMaps
            // 
            this.lbACMaps.FormattingEnabled = true;
            this.lbACMaps.HorizontalScrollbar = true;
            this.lbACMaps.Location = new System.Drawing.Point(419, 45);
            this.lbACMaps.Name = "lbACMaps";
            this.lbACMaps.Size = new System.Drawing.Size(276, 238);
            this.lbACMaps.TabIndex = 5;
            // 
            // lbACList2
            // 
            this.lbACList2.FormattingEnabled = true;
            this.lbACList2.HorizontalScrollbar = true;
            this.lbACList2.Location = new System.Drawing.Point(195, 45);
            this.lbACList2.Name = "lbACList2";
            this.lbACList2.Size = new System.Drawing.Size(167, 238);
            this.lbACList2.TabIndex = 2;
            // 
            // lbACList1
            // 
            this.lbACList1.FormattingEnabled = true;
            this.lbACList1.HorizontalScrollbar = true;
            this.lbACList1.Location = new System.Drawing.Point(15, 45);
            this.lbACList1.Name = "lbACList1";
            this.lbACList1.Size = new System.Drawing.Size(167, 238);
            this.lbACList1.TabIndex = 1;
            // 
            // MapAcct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "MapAcct";
            this.Size = new System.Drawing.Size(711, 287);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMap;
        private System.Windows.Forms.ListBox lbACMaps;
        private System.Windows.Forms.Button btnUnMapAcct;
        private System.Windows.Forms.Button btnMapAcct;
        private System.Windows.Forms.ListBox lbACList2;
        private System.Windows.Forms.ListBox lbACList1;
    }
}
