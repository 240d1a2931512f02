namespace LorriLia.Install.SetupDb
{
    partial class PanelDbSetup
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
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radMyOwnServer = new System.Windows.Forms.RadioButton();
            this.radSqlExpress = new System.Windows.Forms.RadioButton();
            this.pnlMySqlServer = new System.Windows.Forms.Panel();
            this.txtSqlInstance = new System.Windows.Forms.TextBox();
            this.txtDbName = new System.Windows.Forms.TextBox();
            this.lblDbName = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblLogin = new System.Windows.Forms.Label();
            this.grpBoxAuthenticationMode = new System.Windows.Forms.GroupBox();
            this.radWindows = new System.Windows.Forms.RadioButton();
            this.radMixedMode = new System.Windows.Forms.RadioButton();
            this.lblAuthenticationMode = new System.Windows.Forms.Label();
            this.lblSqlInstance = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.pnlMySqlServer.SuspendLayout();
            this.grpBoxAuthenticationMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::LorriLia.Install.SetupDb.Properties.Resources.white;
            this.pictureBox4.Enabled = false;
            this.pictureBox4.Image = global::LorriLia.Install.SetupDb.Properties.Resources.AdminHeader1;
            this.pictureBox4.Location = new System.Drawing.Point(430, 0);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(93, 57);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 32;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox3.Location = new System.Drawing.Point(2, 57);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(523, 2);
            this.pictureBox3.TabIndex = 30;
            this.pictureBox3.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.SystemColors.Window;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblTitle.Location = new System.Drawing.Point(24, 29);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(208, 13);
            this.lblTitle.TabIndex = 29;
            this.lblTitle.Text = "Install and Setup the Sql Server Database";
            // 
            // lblTitle1
            // 
            this.lblTitle1.AutoSize = true;
            this.lblTitle1.BackColor = System.Drawing.SystemColors.Window;
            this.lblTitle1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTitle1.Location = new System.Drawing.Point(10, 6);
            this.lblTitle1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(97, 13);
            this.lblTitle1.TabIndex = 28;
            this.lblTitle1.Text = "Database Setup";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::LorriLia.Install.SetupDb.Properties.Resources.white;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(524, 57);
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radMyOwnServer);
            this.groupBox2.Controls.Add(this.radSqlExpress);
            this.groupBox2.Location = new System.Drawing.Point(50, 70);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(421, 63);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Installation Options";
            // 
            // radMyOwnServer
            // 
            this.radMyOwnServer.AutoSize = true;
            this.radMyOwnServer.Location = new System.Drawing.Point(12, 40);
            this.radMyOwnServer.Margin = new System.Windows.Forms.Padding(2);
            this.radMyOwnServer.Name = "radMyOwnServer";
            this.radMyOwnServer.Size = new System.Drawing.Size(306, 17);
            this.radMyOwnServer.TabIndex = 1;
            this.radMyOwnServer.TabStop = true;
            this.radMyOwnServer.Text = "I already have a Sql Server 2005/2008 Edition I wish to use";
            this.radMyOwnServer.UseVisualStyleBackColor = true;
            // 
            // radSqlExpress
            // 
            this.radSqlExpress.AutoSize = true;
            this.radSqlExpress.Checked = true;
            this.radSqlExpress.Location = new System.Drawing.Point(12, 17);
            this.radSqlExpress.Margin = new System.Windows.Forms.Padding(2);
            this.radSqlExpress.Name = "radSqlExpress";
            this.radSqlExpress.Size = new System.Drawing.Size(321, 17);
            this.radSqlExpress.TabIndex = 0;
            this.radSqlExpress.TabStop = true;
            this.radSqlExpress.Text = "Install on the downloaded LorriLia Sql Server Express Edition";
            this.radSqlExpress.UseVisualStyleBackColor = true;
            this.radSqlExpress.CheckedChanged += new System.EventHandler(this.radSqlExpress_CheckedChanged);
            // 
            // pnlMySqlServer
            // 
            this.pnlMySqlServer.Controls.Add(this.txtSqlInstance);
            this.pnlMySqlServer.Controls.Add(this.txtDbName);
            this.pnlMySqlServer.Controls.Add(this.lblDbName);
            this.pnlMySqlServer.Controls.Add(this.txtPassword);
            this.pnlMySqlServer.Controls.Add(this.txtLogin);
            this.pnlMySqlServer.Controls.Add(this.lblPassword);
            this.pnlMySqlServer.Controls.Add(this.lblLogin);
            this.pnlMySqlServer.Controls.Add(this.grpBoxAuthenticationMode);
            this.pnlMySqlServer.Controls.Add(this.lblAuthenticationMode);
            this.pnlMySqlServer.Controls.Add(this.lblSqlInstance);
            this.pnlMySqlServer.Location = new System.Drawing.Point(50, 138);
            this.pnlMySqlServer.Name = "pnlMySqlServer";
            this.pnlMySqlServer.Size = new System.Drawing.Size(421, 175);
            this.pnlMySqlServer.TabIndex = 34;
            // 
            // txtSqlInstance
            // 
            this.txtSqlInstance.Location = new System.Drawing.Point(147, 7);
            this.txtSqlInstance.Margin = new System.Windows.Forms.Padding(2);
            this.txtSqlInstance.Name = "txtSqlInstance";
            this.txtSqlInstance.Size = new System.Drawing.Size(255, 20);
            this.txtSqlInstance.TabIndex = 2;
            this.txtSqlInstance.Text = "(local)";
            // 
            // txtDbName
            // 
            this.txtDbName.Location = new System.Drawing.Point(147, 140);
            this.txtDbName.Margin = new System.Windows.Forms.Padding(2);
            this.txtDbName.Name = "txtDbName";
            this.txtDbName.Size = new System.Drawing.Size(255, 20);
            this.txtDbName.TabIndex = 8;
            this.txtDbName.Text = "LorriLia7";
            // 
            // lblDbName
            // 
            this.lblDbName.AutoSize = true;
            this.lblDbName.BackColor = System.Drawing.SystemColors.Control;
            this.lblDbName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblDbName.Location = new System.Drawing.Point(16, 142);
            this.lblDbName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDbName.Name = "lblDbName";
            this.lblDbName.Size = new System.Drawing.Size(99, 13);
            this.lblDbName.TabIndex = 34;
            this.lblDbName.Text = "Database Name:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(147, 115);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(2);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(255, 20);
            this.txtPassword.TabIndex = 7;
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(147, 90);
            this.txtLogin.Margin = new System.Windows.Forms.Padding(2);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(255, 20);
            this.txtLogin.TabIndex = 6;
            this.txtLogin.Text = "sa";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.SystemColors.Control;
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblPassword.Location = new System.Drawing.Point(16, 117);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(121, 13);
            this.lblPassword.TabIndex = 31;
            this.lblPassword.Text = "Database Password:";
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.BackColor = System.Drawing.SystemColors.Control;
            this.lblLogin.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblLogin.Location = new System.Drawing.Point(16, 92);
            this.lblLogin.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(97, 13);
            this.lblLogin.TabIndex = 30;
            this.lblLogin.Text = "Database Login:";
            // 
            // grpBoxAuthenticationMode
            // 
            this.grpBoxAuthenticationMode.Controls.Add(this.radWindows);
            this.grpBoxAuthenticationMode.Controls.Add(this.radMixedMode);
            this.grpBoxAuthenticationMode.Location = new System.Drawing.Point(147, 26);
            this.grpBoxAuthenticationMode.Margin = new System.Windows.Forms.Padding(1);
            this.grpBoxAuthenticationMode.Name = "grpBoxAuthenticationMode";
            this.grpBoxAuthenticationMode.Padding = new System.Windows.Forms.Padding(1);
            this.grpBoxAuthenticationMode.Size = new System.Drawing.Size(255, 59);
            this.grpBoxAuthenticationMode.TabIndex = 3;
            this.grpBoxAuthenticationMode.TabStop = false;
            // 
            // radWindows
            // 
            this.radWindows.AutoSize = true;
            this.radWindows.Enabled = false;
            this.radWindows.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radWindows.Location = new System.Drawing.Point(16, 33);
            this.radWindows.Margin = new System.Windows.Forms.Padding(2);
            this.radWindows.Name = "radWindows";
            this.radWindows.Size = new System.Drawing.Size(220, 17);
            this.radWindows.TabIndex = 5;
            this.radWindows.Text = "Windows Authentication (not supported)";
            this.radWindows.UseVisualStyleBackColor = true;
            // 
            // radMixedMode
            // 
            this.radMixedMode.AutoSize = true;
            this.radMixedMode.Checked = true;
            this.radMixedMode.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radMixedMode.Location = new System.Drawing.Point(16, 13);
            this.radMixedMode.Margin = new System.Windows.Forms.Padding(2);
            this.radMixedMode.Name = "radMixedMode";
            this.radMixedMode.Size = new System.Drawing.Size(156, 17);
            this.radMixedMode.TabIndex = 4;
            this.radMixedMode.TabStop = true;
            this.radMixedMode.Text = "Mixed-Mode Authentication";
            this.radMixedMode.UseVisualStyleBackColor = true;
            // 
            // lblAuthenticationMode
            // 
            this.lblAuthenticationMode.AutoSize = true;
            this.lblAuthenticationMode.BackColor = System.Drawing.SystemColors.Control;
            this.lblAuthenticationMode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAuthenticationMode.Location = new System.Drawing.Point(16, 37);
            this.lblAuthenticationMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAuthenticationMode.Name = "lblAuthenticationMode";
            this.lblAuthenticationMode.Size = new System.Drawing.Size(128, 13);
            this.lblAuthenticationMode.TabIndex = 28;
            this.lblAuthenticationMode.Text = "Authentication Mode:";
            // 
            // lblSqlInstance
            // 
            this.lblSqlInstance.AutoSize = true;
            this.lblSqlInstance.BackColor = System.Drawing.SystemColors.Control;
            this.lblSqlInstance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSqlInstance.Location = new System.Drawing.Point(16, 12);
            this.lblSqlInstance.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSqlInstance.Name = "lblSqlInstance";
            this.lblSqlInstance.Size = new System.Drawing.Size(121, 13);
            this.lblSqlInstance.TabIndex = 26;
            this.lblSqlInstance.Text = "Sql Server Instance:";
            // 
            // PanelDbSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMySqlServer);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTitle1);
            this.Controls.Add(this.pictureBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PanelDbSetup";
            this.Size = new System.Drawing.Size(524, 316);
            this.Load += new System.EventHandler(this.PanelDbSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlMySqlServer.ResumeLayout(false);
            this.pnlMySqlServer.PerformLayout();
            this.grpBoxAuthenticationMode.ResumeLayout(false);
            this.grpBoxAuthenticationMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radSqlExpress;
        private System.Windows.Forms.RadioButton radMyOwnServer;
        private System.Windows.Forms.Panel pnlMySqlServer;
        private System.Windows.Forms.TextBox txtSqlInstance;
        private System.Windows.Forms.TextBox txtDbName;
        private System.Windows.Forms.Label lblDbName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.GroupBox grpBoxAuthenticationMode;
        private System.Windows.Forms.RadioButton radWindows;
        private System.Windows.Forms.RadioButton radMixedMode;
        private System.Windows.Forms.Label lblAuthenticationMode;
        private System.Windows.Forms.Label lblSqlInstance;
    }
}
