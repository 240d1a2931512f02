namespace LorriLia.Interfaces.TE.Controls
{
    partial class MapExpTypes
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
            this.btnUnMapSvcItem = new System.Windows.Forms.Button();
            this.btnMapSvcItem = new System.Windows.Forms.Button();
            this.lblMap = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbExpTypeMaps = new System.Windows.Forms.ListBox();
            this.lbExpTypeList2 = new System.Windows.Forms.ListBox();
            this.lbExpTypeList1 = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUnMapSvcItem);
            this.panel1.Controls.Add(this.btnMapSvcItem);
            this.panel1.Controls.Add(this.lblMap);
            this.panel1.Controls.Add(this.lblCompany);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbExpTypeMaps);
            this.panel1.Controls.Add(this.lbExpTypeList2);
            this.panel1.Controls.Add(this.lbExpTypeList1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 284);
            this.panel1.TabIndex = 1;
            // 
            // btnUnMapSvcItem
            // 
            this.btnUnMapSvcItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnMapSvcItem.Location = new System.Drawing.Point(376, 160);
            this.btnUnMapSvcItem.Name = "btnUnMapSvcItem";
            this.btnUnMapSvcItem.Size = new System.Drawing.Size(32, 32);
            this.btnUnMapSvcItem.TabIndex = 4;
            this.btnUnMapSvcItem.Text = "<";
            this.btnUnMapSvcItem.UseVisualStyleBackColor = true;
            this.btnUnMapSvcItem.Click += new System.EventHandler(this.btnUnMapSvcItem_Click);
            // 
            // btnMapSvcItem
            // 
            this.btnMapSvcItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMapSvcItem.Location = new System.Drawing.Point(376, 103);
            this.btnMapSvcItem.Name = "btnMapSvcItem";
            this.btnMapSvcItem.Size = new System.Drawing.Size(32, 32);
            this.btnMapSvcItem.TabIndex = 3;
            this.btnMapSvcItem.Text = ">";
            this.btnMapSvcItem.UseVisualStyleBackColor = true;
            this.btnMapSvcItem.Click += new System.EventHandler(this.btnMapSvcItem_Click);
            // 
            // lblMap
            // 
            this.lblMap.AutoSize = true;
            this.lblMap.Location = new System.Drawing.Point(416, 29);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(119, 13);
            this.lblMap.TabIndex = 15;
            this.lblMap.Text = "Mapped ExpenseTypes";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(192, 29);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(65, 13);
            this.lblCompany.TabIndex = 14;
            this.lblCompany.Text = "QuickBooks";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "LorriLia";
            // 
            // lbExpTypeMaps
            // 
            this.lbExpTypeMaps.FormattingEnabled = true;
            this.lbExpTypeMaps.HorizontalScrollbar = true;
            this.lbExpTypeMaps.Location = new System.Drawing.Point(419, 45);
            this.lbExpTypeMaps.Name = "lbExpTypeMaps";
            this.lbExpTypeMaps.Size = new System.Drawing.Size(276, 238);
            this.lbExpTypeMaps.TabIndex = 5;
            // 
            // lbExpTypeList2
            // 
            this.lbExpTypeList2.FormattingEnabled = true;
            this.lbExpTypeList2.HorizontalScrollbar = true;
            this.lbExpTypeList2.Location = new System.Drawing.Point(195, 45);
            this.lbExpTypeList2.Name = "lbExpTypeList2";
            this.lbExpTypeList2.Size = new System.Drawing.Size(167, 238);
            this.lbExpTypeList2.TabIndex = 2;
            // 
            // lbExpTypeList1
            // 
            this.lbExpTypeList1.FormattingEnabled = true;
            this.lbExpTypeList1.HorizontalScrollbar = true;
            this.lbExpTypeList1.Location = new System.Drawing.Point(15, 45);
            this.lbExpTypeList1.Name = "lbExpTypeList1";
            this.lbExpTypeList1.Size = new System.Drawing.Size(167, 238);
            this.lbExpTypeList1.TabIndex = 1;
            // 
            // MapExpTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "MapExpTypes";
            this.Size = new System.Drawing.Size(711, 287);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMap;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lbExpTypeMaps;
        private System.Windows.Forms.ListBox lbExpTypeList2;
        private System.Windows.Forms.ListBox lbExpTypeList1;
        private System.Windows.Forms.Button btnUnMapSvcItem;
        private System.Windows.Forms.Button btnMapSvcItem;

    }
}
