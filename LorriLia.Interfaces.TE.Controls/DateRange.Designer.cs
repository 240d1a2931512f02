namespace LorriLia.Interfaces.TE.Controls
{
    partial class DateRange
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
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.rbTSBetween = new System.Windows.Forms.RadioButton();
            this.rbTrfAllTS = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 272);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.rbTSBetween);
            this.groupBox1.Controls.Add(this.rbTrfAllTS);
            this.groupBox1.Location = new System.Drawing.Point(42, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(477, 142);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(233, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "to";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Enabled = false;
            this.dateTimePicker2.Location = new System.Drawing.Point(255, 81);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(187, 20);
            this.dateTimePicker2.TabIndex = 2;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Location = new System.Drawing.Point(40, 81);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(187, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // rbTSBetween
            // 
            this.rbTSBetween.AutoSize = true;
            this.rbTSBetween.Location = new System.Drawing.Point(18, 53);
            this.rbTSBetween.Name = "rbTSBetween";
            this.rbTSBetween.Size = new System.Drawing.Size(212, 17);
            this.rbTSBetween.TabIndex = 1;
            this.rbTSBetween.Text = "Transfer Timesheet between time range";
            this.rbTSBetween.UseVisualStyleBackColor = true;
            this.rbTSBetween.CheckedChanged += new System.EventHandler(this.rbTSBetween_CheckedChanged);
            // 
            // rbTrfAllTS
            // 
            this.rbTrfAllTS.AutoSize = true;
            this.rbTrfAllTS.Checked = true;
            this.rbTrfAllTS.Location = new System.Drawing.Point(18, 19);
            this.rbTrfAllTS.Name = "rbTrfAllTS";
            this.rbTrfAllTS.Size = new System.Drawing.Size(186, 17);
            this.rbTrfAllTS.TabIndex = 0;
            this.rbTrfAllTS.TabStop = true;
            this.rbTrfAllTS.Text = "Transfer all unexported timesheets";
            this.rbTrfAllTS.UseVisualStyleBackColor = true;
            this.rbTrfAllTS.CheckedChanged += new System.EventHandler(this.rbTrfAllTS_CheckedChanged);
            // 
            // DateRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "DateRange";
            this.Size = new System.Drawing.Size(547, 272);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbTSBetween;
        private System.Windows.Forms.RadioButton rbTrfAllTS;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;

    }
}
