namespace LorriLia.Tools.MelvaZa
{
    partial class SiteAdminPassword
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
            this.cmbUsers = new System.Windows.Forms.ComboBox();
            this.lblSite = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblError = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ddlFunction = new System.Windows.Forms.ComboBox();
            this.grpMessage = new System.Windows.Forms.GroupBox();
            this.txtInfo1 = new System.Windows.Forms.TextBox();
            this.grpChangeValues = new System.Windows.Forms.GroupBox();
            this.dateValidUntil = new System.Windows.Forms.DateTimePicker();
            this.txtNumUsers = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpMessage.SuspendLayout();
            this.grpChangeValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbUsers
            // 
            this.cmbUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsers.FormattingEnabled = true;
            this.cmbUsers.Location = new System.Drawing.Point(153, 17);
            this.cmbUsers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbUsers.Name = "cmbUsers";
            this.cmbUsers.Size = new System.Drawing.Size(335, 24);
            this.cmbUsers.TabIndex = 0;
            this.cmbUsers.SelectionChangeCommitted += new System.EventHandler(this.cmbUsers_SelectionChangeCommitted);
            // 
            // lblSite
            // 
            this.lblSite.AutoSize = true;
            this.lblSite.Location = new System.Drawing.Point(25, 23);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(117, 17);
            this.lblSite.TabIndex = 1;
            this.lblSite.Text = "Site Admin Email:";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(276, 258);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(126, 31);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "Apply";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(421, 258);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 31);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(3, -1);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(500, 17);
            this.lblError.TabIndex = 4;
            this.lblError.Text = "Error: Can\'t populate information, please see the log file for details.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Command:";
            // 
            // ddlFunction
            // 
            this.ddlFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlFunction.FormattingEnabled = true;
            this.ddlFunction.Items.AddRange(new object[] {
            "-- Select a Function --",
            "1. Reset Password",
            "2. Set License"});
            this.ddlFunction.Location = new System.Drawing.Point(153, 51);
            this.ddlFunction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ddlFunction.Name = "ddlFunction";
            this.ddlFunction.Size = new System.Drawing.Size(335, 24);
            this.ddlFunction.TabIndex = 5;
            this.ddlFunction.SelectionChangeCommitted += new System.EventHandler(this.ddlFunction_SelectionChangeCommitted);
            // 
            // grpMessage
            // 
            this.grpMessage.Controls.Add(this.txtInfo1);
            this.grpMessage.Location = new System.Drawing.Point(28, 80);
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.Size = new System.Drawing.Size(460, 161);
            this.grpMessage.TabIndex = 7;
            this.grpMessage.TabStop = false;
            // 
            // txtInfo1
            // 
            this.txtInfo1.Location = new System.Drawing.Point(7, 12);
            this.txtInfo1.Multiline = true;
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.ReadOnly = true;
            this.txtInfo1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInfo1.Size = new System.Drawing.Size(447, 143);
            this.txtInfo1.TabIndex = 0;
            this.txtInfo1.Text = "\r\n\r\n";
            // 
            // grpChangeValues
            // 
            this.grpChangeValues.Controls.Add(this.dateValidUntil);
            this.grpChangeValues.Controls.Add(this.txtNumUsers);
            this.grpChangeValues.Controls.Add(this.label3);
            this.grpChangeValues.Controls.Add(this.label2);
            this.grpChangeValues.Location = new System.Drawing.Point(28, 80);
            this.grpChangeValues.Name = "grpChangeValues";
            this.grpChangeValues.Size = new System.Drawing.Size(460, 161);
            this.grpChangeValues.TabIndex = 8;
            this.grpChangeValues.TabStop = false;
            // 
            // dateValidUntil
            // 
            this.dateValidUntil.Location = new System.Drawing.Point(88, 12);
            this.dateValidUntil.Name = "dateValidUntil";
            this.dateValidUntil.Size = new System.Drawing.Size(267, 22);
            this.dateValidUntil.TabIndex = 4;
            this.dateValidUntil.Value = new System.DateTime(2010, 3, 6, 0, 0, 0, 0);
            // 
            // txtNumUsers
            // 
            this.txtNumUsers.Location = new System.Drawing.Point(88, 43);
            this.txtNumUsers.Name = "txtNumUsers";
            this.txtNumUsers.Size = new System.Drawing.Size(267, 22);
            this.txtNumUsers.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "# Users:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Valid Until:";
            // 
            // SiteAdminPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ddlFunction);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.lblSite);
            this.Controls.Add(this.cmbUsers);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.grpChangeValues);
            this.Controls.Add(this.grpMessage);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SiteAdminPassword";
            this.Size = new System.Drawing.Size(512, 308);
            this.Load += new System.EventHandler(this.SiteAdminPassword_Load);
            this.grpMessage.ResumeLayout(false);
            this.grpMessage.PerformLayout();
            this.grpChangeValues.ResumeLayout(false);
            this.grpChangeValues.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbUsers;
        private System.Windows.Forms.Label lblSite;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ddlFunction;
        private System.Windows.Forms.GroupBox grpMessage;
        private System.Windows.Forms.TextBox txtInfo1;
        private System.Windows.Forms.GroupBox grpChangeValues;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateValidUntil;
        private System.Windows.Forms.TextBox txtNumUsers;
        private System.Windows.Forms.Label label3;
    }
}
