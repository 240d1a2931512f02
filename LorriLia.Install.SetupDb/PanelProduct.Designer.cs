namespace LorriLia.Install.SetupDb
{
    partial class PanelProduct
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
            this.components = new System.ComponentModel.Container();
            this.lblPortal = new System.Windows.Forms.Label();
            this.lblDesktop = new System.Windows.Forms.Label();
            this.lblTE = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIT = new System.Windows.Forms.Label();
            this.lblPremium = new System.Windows.Forms.Label();
            this.cmbProducts = new System.Windows.Forms.ComboBox();
            this.picIT = new System.Windows.Forms.PictureBox();
            this.picCM = new System.Windows.Forms.PictureBox();
            this.picTE = new System.Windows.Forms.PictureBox();
            this.picDesktop = new System.Windows.Forms.PictureBox();
            this.picPortal = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDesktop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPortal)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPortal
            // 
            this.lblPortal.AutoSize = true;
            this.lblPortal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortal.Location = new System.Drawing.Point(28, 36);
            this.lblPortal.Name = "lblPortal";
            this.lblPortal.Size = new System.Drawing.Size(136, 17);
            this.lblPortal.TabIndex = 1;
            this.lblPortal.Text = "Web Group Calendar";
            // 
            // lblDesktop
            // 
            this.lblDesktop.AutoSize = true;
            this.lblDesktop.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesktop.Location = new System.Drawing.Point(28, 54);
            this.lblDesktop.Name = "lblDesktop";
            this.lblDesktop.Size = new System.Drawing.Size(156, 17);
            this.lblDesktop.TabIndex = 3;
            this.lblDesktop.Text = "Web Document Sharing";
            // 
            // lblTE
            // 
            this.lblTE.AutoSize = true;
            this.lblTE.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTE.Location = new System.Drawing.Point(28, 75);
            this.lblTE.Name = "lblTE";
            this.lblTE.Size = new System.Drawing.Size(159, 17);
            this.lblTE.TabIndex = 5;
            this.lblTE.Text = "Web Time and Expenses";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Web Contact Manager";
            // 
            // lblIT
            // 
            this.lblIT.AutoSize = true;
            this.lblIT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIT.Location = new System.Drawing.Point(28, 116);
            this.lblIT.Name = "lblIT";
            this.lblIT.Size = new System.Drawing.Size(122, 17);
            this.lblIT.TabIndex = 9;
            this.lblIT.Text = "Web Issue Tracker";
            // 
            // lblPremium
            // 
            this.lblPremium.AutoSize = true;
            this.lblPremium.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPremium.Location = new System.Drawing.Point(36, 134);
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.Size = new System.Drawing.Size(0, 17);
            this.lblPremium.TabIndex = 11;
            // 
            // cmbProducts
            // 
            this.cmbProducts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProducts.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProducts.FormattingEnabled = true;
            this.cmbProducts.Items.AddRange(new object[] {
            "Web Calendar & Document Sharing",
            "Web Contact Manager",
            "Web Time & Expenses",
            "Web Issue Tracker",
            "LorriLia Premium Suite(All Applications)"});
            this.cmbProducts.Location = new System.Drawing.Point(3, 2);
            this.cmbProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbProducts.Name = "cmbProducts";
            this.cmbProducts.Size = new System.Drawing.Size(437, 24);
            this.cmbProducts.TabIndex = 12;
            this.cmbProducts.SelectedIndexChanged += new System.EventHandler(this.cmbProducts_SelectedIndexChanged);
            // 
            // picIT
            // 
            this.picIT.Image = global::LorriLia.Install.SetupDb.Properties.Resources.blank;
            this.picIT.Location = new System.Drawing.Point(7, 116);
            this.picIT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picIT.Name = "picIT";
            this.picIT.Size = new System.Drawing.Size(1, 1);
            this.picIT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIT.TabIndex = 8;
            this.picIT.TabStop = false;
            // 
            // picCM
            // 
            this.picCM.Image = global::LorriLia.Install.SetupDb.Properties.Resources.blank;
            this.picCM.Location = new System.Drawing.Point(7, 95);
            this.picCM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picCM.Name = "picCM";
            this.picCM.Size = new System.Drawing.Size(1, 1);
            this.picCM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCM.TabIndex = 6;
            this.picCM.TabStop = false;
            // 
            // picTE
            // 
            this.picTE.Image = global::LorriLia.Install.SetupDb.Properties.Resources.blank;
            this.picTE.Location = new System.Drawing.Point(7, 75);
            this.picTE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picTE.Name = "picTE";
            this.picTE.Size = new System.Drawing.Size(1, 1);
            this.picTE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTE.TabIndex = 4;
            this.picTE.TabStop = false;
            // 
            // picDesktop
            // 
            this.picDesktop.Image = global::LorriLia.Install.SetupDb.Properties.Resources.checkmark;
            this.picDesktop.Location = new System.Drawing.Point(7, 54);
            this.picDesktop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picDesktop.Name = "picDesktop";
            this.picDesktop.Size = new System.Drawing.Size(16, 16);
            this.picDesktop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDesktop.TabIndex = 2;
            this.picDesktop.TabStop = false;
            // 
            // picPortal
            // 
            this.picPortal.Image = global::LorriLia.Install.SetupDb.Properties.Resources.checkmark;
            this.picPortal.Location = new System.Drawing.Point(7, 36);
            this.picPortal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picPortal.Name = "picPortal";
            this.picPortal.Size = new System.Drawing.Size(16, 16);
            this.picPortal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPortal.TabIndex = 0;
            this.picPortal.TabStop = false;
            // 
            // PanelProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbProducts);
            this.Controls.Add(this.lblPremium);
            this.Controls.Add(this.lblIT);
            this.Controls.Add(this.picIT);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picCM);
            this.Controls.Add(this.lblTE);
            this.Controls.Add(this.picTE);
            this.Controls.Add(this.lblDesktop);
            this.Controls.Add(this.picDesktop);
            this.Controls.Add(this.lblPortal);
            this.Controls.Add(this.picPortal);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "PanelProduct";
            this.Size = new System.Drawing.Size(449, 140);
            ((System.ComponentModel.ISupportInitialize)(this.picIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDesktop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPortal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picPortal;
        private System.Windows.Forms.Label lblPortal;
        private System.Windows.Forms.PictureBox picDesktop;
        private System.Windows.Forms.Label lblDesktop;
        private System.Windows.Forms.Label lblTE;
        private System.Windows.Forms.PictureBox picTE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picCM;
        private System.Windows.Forms.Label lblIT;
        private System.Windows.Forms.PictureBox picIT;
        private System.Windows.Forms.Label lblPremium;
        private System.Windows.Forms.ComboBox cmbProducts;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
