namespace LorriLia.Interfaces.TE.Controls
{
    partial class ExportEmp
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
            this.cbCheckAll = new System.Windows.Forms.CheckBox();
            this.pnlCBEmployee = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbCheckAll);
            this.panel1.Controls.Add(this.pnlCBEmployee);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 272);
            this.panel1.TabIndex = 1;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new System.Drawing.Point(42, 25);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(15, 14);
            this.cbCheckAll.TabIndex = 0;
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // pnlCBEmployee
            // 
            this.pnlCBEmployee.AutoScroll = true;
            this.pnlCBEmployee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCBEmployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCBEmployee.Location = new System.Drawing.Point(35, 45);
            this.pnlCBEmployee.Name = "pnlCBEmployee";
            this.pnlCBEmployee.Size = new System.Drawing.Size(480, 200);
            this.pnlCBEmployee.TabIndex = 1;
            // 
            // ExportEmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ExportEmp";
            this.Size = new System.Drawing.Size(547, 272);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlCBEmployee;
        private System.Windows.Forms.CheckBox cbCheckAll;

    }
}
