namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    partial class SetPayroll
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbWages = new System.Windows.Forms.ComboBox();
            this.cbAccountView = new System.Windows.Forms.ComboBox();
            this.tbPayroll = new System.Windows.Forms.TextBox();
            this.cbSelectPayroll = new System.Windows.Forms.ComboBox();
            this.rbCreatePayroll = new System.Windows.Forms.RadioButton();
            this.rbSelectPayroll = new System.Windows.Forms.RadioButton();
            this.rbDontExport = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 524);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbWages);
            this.groupBox1.Controls.Add(this.cbAccountView);
            this.groupBox1.Controls.Add(this.tbPayroll);
            this.groupBox1.Controls.Add(this.cbSelectPayroll);
            this.groupBox1.Controls.Add(this.rbCreatePayroll);
            this.groupBox1.Controls.Add(this.rbSelectPayroll);
            this.groupBox1.Controls.Add(this.rbDontExport);
            this.groupBox1.Location = new System.Drawing.Point(73, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 331);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(36, 211);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Payroll Full Name                Account Type                   WagesType";
            // 
            // cbWages
            // 
            this.cbWages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWages.Enabled = false;
            this.cbWages.FormattingEnabled = true;
            this.cbWages.Location = new System.Drawing.Point(290, 231);
            this.cbWages.Name = "cbWages";
            this.cbWages.Size = new System.Drawing.Size(121, 21);
            this.cbWages.TabIndex = 6;
            // 
            // cbAccountView
            // 
            this.cbAccountView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccountView.Enabled = false;
            this.cbAccountView.FormattingEnabled = true;
            this.cbAccountView.Location = new System.Drawing.Point(163, 231);
            this.cbAccountView.Name = "cbAccountView";
            this.cbAccountView.Size = new System.Drawing.Size(121, 21);
            this.cbAccountView.TabIndex = 5;
            // 
            // tbPayroll
            // 
            this.tbPayroll.Enabled = false;
            this.tbPayroll.Location = new System.Drawing.Point(36, 232);
            this.tbPayroll.Name = "tbPayroll";
            this.tbPayroll.Size = new System.Drawing.Size(121, 20);
            this.tbPayroll.TabIndex = 4;
            // 
            // cbSelectPayroll
            // 
            this.cbSelectPayroll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectPayroll.Enabled = false;
            this.cbSelectPayroll.FormattingEnabled = true;
            this.cbSelectPayroll.Location = new System.Drawing.Point(39, 114);
            this.cbSelectPayroll.Name = "cbSelectPayroll";
            this.cbSelectPayroll.Size = new System.Drawing.Size(121, 21);
            this.cbSelectPayroll.TabIndex = 3;
            // 
            // rbCreatePayroll
            // 
            this.rbCreatePayroll.AutoSize = true;
            this.rbCreatePayroll.Location = new System.Drawing.Point(17, 185);
            this.rbCreatePayroll.Name = "rbCreatePayroll";
            this.rbCreatePayroll.Size = new System.Drawing.Size(101, 17);
            this.rbCreatePayroll.TabIndex = 2;
            this.rbCreatePayroll.Text = "Create  a payroll";
            this.rbCreatePayroll.UseVisualStyleBackColor = true;
            this.rbCreatePayroll.CheckedChanged += new System.EventHandler(this.rbCreatePayroll_CheckedChanged);
            // 
            // rbSelectPayroll
            // 
            this.rbSelectPayroll.AutoSize = true;
            this.rbSelectPayroll.Location = new System.Drawing.Point(21, 91);
            this.rbSelectPayroll.Name = "rbSelectPayroll";
            this.rbSelectPayroll.Size = new System.Drawing.Size(97, 17);
            this.rbSelectPayroll.TabIndex = 1;
            this.rbSelectPayroll.Text = "Select a payroll";
            this.rbSelectPayroll.UseVisualStyleBackColor = true;
            this.rbSelectPayroll.CheckedChanged += new System.EventHandler(this.rbSelectPayroll_CheckedChanged);
            // 
            // rbDontExport
            // 
            this.rbDontExport.AutoSize = true;
            this.rbDontExport.Checked = true;
            this.rbDontExport.Location = new System.Drawing.Point(21, 21);
            this.rbDontExport.Name = "rbDontExport";
            this.rbDontExport.Size = new System.Drawing.Size(172, 17);
            this.rbDontExport.TabIndex = 0;
            this.rbDontExport.TabStop = true;
            this.rbDontExport.Text = "Do not export such Timesheets";
            this.rbDontExport.UseVisualStyleBackColor = true;
            // 
            // SetPayroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "SetPayroll";
            this.Size = new System.Drawing.Size(931, 527);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbSelectPayroll;
        private System.Windows.Forms.RadioButton rbDontExport;
        private System.Windows.Forms.RadioButton rbCreatePayroll;
        private System.Windows.Forms.TextBox tbPayroll;
        private System.Windows.Forms.ComboBox cbSelectPayroll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbWages;
        private System.Windows.Forms.ComboBox cbAccountView;
    }
}
