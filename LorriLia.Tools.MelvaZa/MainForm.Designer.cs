namespace LorriLia.Tools.MelvaZa
{
    partial class MainForm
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
            this.cmbFunctions = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnShowLog = new System.Windows.Forms.Button();
            this.customCode1 = new LorriLia.Tools.MelvaZa.CustomCode();
            this.specialFunctions1 = new LorriLia.Tools.MelvaZa.SpecialFunctions();
            this.ldapAuthentication1 = new LorriLia.Tools.MelvaZa.LDAPAuthentication();
            this.sqlServerSettings1 = new LorriLia.Tools.MelvaZa.SqlServerSettings();
            this.timeouts1 = new LorriLia.Tools.MelvaZa.Timeouts();
            this.httpHandlers1 = new LorriLia.Tools.MelvaZa.HttpHandlers();
            this.webConfigAppSettings1 = new LorriLia.Tools.MelvaZa.WebConfigAppSettings();
            this.siteAdminPassword1 = new LorriLia.Tools.MelvaZa.SiteAdminPassword();
            this.requestNewLicense1 = new LorriLia.Tools.MelvaZa.RequestNewLicense();
            this.patch1 = new LorriLia.Tools.MelvaZa.Patch();
            this.SuspendLayout();
            // 
            // cmbFunctions
            // 
            this.cmbFunctions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctions.Font = new System.Drawing.Font("Courier New", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFunctions.FormattingEnabled = true;
            this.cmbFunctions.Items.AddRange(new object[] {
            "-- Select a function --",
            " 1. Site Manager",
            " 2. Request LorriLia License",
            " 3. Change Application Settings (in web.config file)",
            " 4. Set Http Handlers (in web.config file)",
            " 5. Set Timeouts (in web.config file)",
            " 6. Set Sql Server (in web.config file)",
            " 7. Set LDAP Authentication (in web.config file)",
            " 8. Special Functions (for LorriLia use Only)",
            " 9. Custom Code Installer",
            "10. Install Patch"});
            this.cmbFunctions.Location = new System.Drawing.Point(91, 7);
            this.cmbFunctions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbFunctions.MaxDropDownItems = 12;
            this.cmbFunctions.Name = "cmbFunctions";
            this.cmbFunctions.Size = new System.Drawing.Size(318, 24);
            this.cmbFunctions.TabIndex = 0;
            this.cmbFunctions.SelectedIndexChanged += new System.EventHandler(this.cmbFunctions_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Function:";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(88, 90);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 17);
            this.lblMessage.TabIndex = 2;
            // 
            // btnShowLog
            // 
            this.btnShowLog.Location = new System.Drawing.Point(414, 7);
            this.btnShowLog.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowLog.Name = "btnShowLog";
            this.btnShowLog.Size = new System.Drawing.Size(99, 25);
            this.btnShowLog.TabIndex = 12;
            this.btnShowLog.Text = "Show Log...";
            this.btnShowLog.UseVisualStyleBackColor = true;
            this.btnShowLog.Click += new System.EventHandler(this.btnShowLog_Click);
            // 
            // customCode1
            // 
            this.customCode1.Location = new System.Drawing.Point(15, 49);
            this.customCode1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.customCode1.Name = "customCode1";
            this.customCode1.Size = new System.Drawing.Size(512, 308);
            this.customCode1.TabIndex = 11;
            // 
            // specialFunctions1
            // 
            this.specialFunctions1.Location = new System.Drawing.Point(15, 49);
            this.specialFunctions1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.specialFunctions1.Name = "specialFunctions1";
            this.specialFunctions1.Size = new System.Drawing.Size(512, 308);
            this.specialFunctions1.TabIndex = 10;
            // 
            // ldapAuthentication1
            // 
            this.ldapAuthentication1.Location = new System.Drawing.Point(16, 52);
            this.ldapAuthentication1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ldapAuthentication1.Name = "ldapAuthentication1";
            this.ldapAuthentication1.Size = new System.Drawing.Size(512, 308);
            this.ldapAuthentication1.TabIndex = 9;
            // 
            // sqlServerSettings1
            // 
            this.sqlServerSettings1.Location = new System.Drawing.Point(13, 50);
            this.sqlServerSettings1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sqlServerSettings1.Name = "sqlServerSettings1";
            this.sqlServerSettings1.Size = new System.Drawing.Size(512, 308);
            this.sqlServerSettings1.TabIndex = 8;
            // 
            // timeouts1
            // 
            this.timeouts1.Location = new System.Drawing.Point(16, 49);
            this.timeouts1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeouts1.Name = "timeouts1";
            this.timeouts1.Size = new System.Drawing.Size(512, 308);
            this.timeouts1.TabIndex = 7;
            // 
            // httpHandlers1
            // 
            this.httpHandlers1.Location = new System.Drawing.Point(13, 52);
            this.httpHandlers1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.httpHandlers1.Name = "httpHandlers1";
            this.httpHandlers1.Size = new System.Drawing.Size(512, 308);
            this.httpHandlers1.TabIndex = 6;
            // 
            // webConfigAppSettings1
            // 
            this.webConfigAppSettings1.Location = new System.Drawing.Point(15, 54);
            this.webConfigAppSettings1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.webConfigAppSettings1.Name = "webConfigAppSettings1";
            this.webConfigAppSettings1.Size = new System.Drawing.Size(512, 308);
            this.webConfigAppSettings1.TabIndex = 5;
            // 
            // siteAdminPassword1
            // 
            this.siteAdminPassword1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.siteAdminPassword1.Location = new System.Drawing.Point(15, 52);
            this.siteAdminPassword1.Margin = new System.Windows.Forms.Padding(1);
            this.siteAdminPassword1.Name = "siteAdminPassword1";
            this.siteAdminPassword1.Size = new System.Drawing.Size(513, 310);
            this.siteAdminPassword1.TabIndex = 3;
            // 
            // requestNewLicense1
            // 
            this.requestNewLicense1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.requestNewLicense1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.requestNewLicense1.Location = new System.Drawing.Point(15, 50);
            this.requestNewLicense1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.requestNewLicense1.Name = "requestNewLicense1";
            this.requestNewLicense1.Size = new System.Drawing.Size(513, 307);
            this.requestNewLicense1.TabIndex = 4;
            // 
            // patch1
            // 
            this.patch1.Location = new System.Drawing.Point(13, 49);
            this.patch1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.patch1.Name = "patch1";
            this.patch1.Size = new System.Drawing.Size(512, 308);
            this.patch1.TabIndex = 13;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 370);
            this.Controls.Add(this.patch1);
            this.Controls.Add(this.btnShowLog);
            this.Controls.Add(this.customCode1);
            this.Controls.Add(this.specialFunctions1);
            this.Controls.Add(this.ldapAuthentication1);
            this.Controls.Add(this.sqlServerSettings1);
            this.Controls.Add(this.timeouts1);
            this.Controls.Add(this.httpHandlers1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbFunctions);
            this.Controls.Add(this.webConfigAppSettings1);
            this.Controls.Add(this.siteAdminPassword1);
            this.Controls.Add(this.requestNewLicense1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MainForm";
            this.Text = "LorriLia Tools";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbFunctions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMessage;
        private SiteAdminPassword siteAdminPassword1;
        private RequestNewLicense requestNewLicense1;
        private WebConfigAppSettings webConfigAppSettings1;
        private HttpHandlers httpHandlers1;
        private Timeouts timeouts1;
        private SqlServerSettings sqlServerSettings1;
        private LDAPAuthentication ldapAuthentication1;
        private SpecialFunctions specialFunctions1;
        private CustomCode customCode1;
        private System.Windows.Forms.Button btnShowLog;
        private Patch patch1;
    }
}
