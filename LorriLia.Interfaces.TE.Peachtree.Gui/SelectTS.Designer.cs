 namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    partial class SelectTS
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
            this.lblWarning = new System.Windows.Forms.Label();
            this.cbCheckAll = new System.Windows.Forms.CheckBox();
            this.pnlCBTimesheets = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblWarning);
            this.panel1.Controls.Add(this.cbCheckAll);
            this.panel1.Controls.Add(this.pnlCBTimesheets);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 350);
            this.panel1.TabIndex = 1;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWarning.Location = new System.Drawing.Point(47, 324);
            this.lblWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(459, 17);
            this.lblWarning.TabIndex = 40;
            this.lblWarning.Text = "Note: Timesheets with missing mapping information will not be exported.";
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new System.Drawing.Point(37, 25);
            this.cbCheckAll.Margin = new System.Windows.Forms.Padding(4);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(18, 17);
            this.cbCheckAll.TabIndex = 0;
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // pnlCBTimesheets
            // 
            this.pnlCBTimesheets.AutoScroll = true;
            this.pnlCBTimesheets.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCBTimesheets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCBTimesheets.Location = new System.Drawing.Point(37, 49);
            this.pnlCBTimesheets.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCBTimesheets.Name = "pnlCBTimesheets";
            this.pnlCBTimesheets.Size = new System.Drawing.Size(874, 257);
            this.pnlCBTimesheets.TabIndex = 1;
            // 
            // SelectTS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SelectTS";
            this.Size = new System.Drawing.Size(948, 353);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbCheckAll;
        private System.Windows.Forms.Panel pnlCBTimesheets;
        private System.Windows.Forms.Label lblWarning;
    }
}
