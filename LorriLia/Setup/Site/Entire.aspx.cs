using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using LorriLia.Setup.master;
using LorriLia.Utils;
using LorriLia.DBLayer.Oem;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Setup.Site
{
    public class Ent : LorriLia.General.OCPage
    {
        protected Setting master;
        
        protected OCResources ocr;

        protected HtmlGenericControl Localize1;
        protected Label errorText;
        protected TextBox txtCmd;
        protected RequiredFieldValidator rfvTxtCmd;
        protected TextBox txtPwd;
        protected RequiredFieldValidator rfvTxtPwd;
        protected LorriLia.Component.Web.UI.OcButton btnGo;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected LinkButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {           
            master = (Setting)Master;
            ocr = new OCResources();
           
            master.Heading = ocr["Login to LorriLia Server"];
            SetHelpPage(master.Heading, Constants.GetHelpUrl("lorrilia_settings.entire_site.privileges.html#lorrilia_settings.entire_site.privileges.sql_server_login"));
        }
        protected void Page_Load(object sender, EventArgs e) { }

        public void btnSubmitClick(Object source, EventArgs e)
        {
            if (!Page.IsValid)
                return;

            try
            {
                OemDB thisEntire = new OemDB();
                if (thisEntire.IsOCSysAdmin(txtPwd.Text))
                {
                    inited();
                }
            }
            catch (Exception ex)
            {
                throw new OCException(LorriLia.Utils.ExceptionType.ApplicationError, "Encryption Error", ex);
            }

        }

        public void btnGoClick(Object source, EventArgs e)
        {
            if (txtCmd.Text.Trim() != string.Empty)
            {
                SqlConnection thisConnection = new SqlConnection(AppSettings.ConnectionString);
                SqlDataAdapter thisAdapter = new SqlDataAdapter(txtCmd.Text, thisConnection);
                thisAdapter.SelectCommand.CommandType = CommandType.Text;
                DataSet thisDataSet = new DataSet();
                DataColumn thisColumn;
                try
                {
                    thisAdapter.Fill(thisDataSet);
                }
                catch (Exception queryEx)
                {
                    Response.Write("L@@K at what you type buddy<br>" + queryEx.Message);
                    inited();
                    return;
                }
                Response.Write("<html><body>Successful<br>");
                if (thisDataSet.Tables.Count > 0)
                {
                    foreach (DataRow thisRow in thisDataSet.Tables[0].Rows)
                    {
                        for (int cTab = 0; cTab < thisDataSet.Tables[0].Columns.Count; cTab++)
                        {
                            thisColumn = thisDataSet.Tables[0].Columns[cTab];
                            Response.Write(thisColumn.ColumnName + " -> " + thisRow[thisColumn.ColumnName].ToString() + "<br>");
                        }
                        Response.Write("------------------------------------------------------------<br>");
                    }
                }
                Response.Write("</body></html>");
            }
            inited();
        }

        private void butCancelClick(Object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/AllSettings.aspx"));
        }

        protected void inited()
        {
            this.txtCmd.Visible = true;
            this.rfvTxtCmd.Visible = true;
            this.btnGo.Visible = true;
            this.txtPwd.Visible = false;
            this.rfvTxtPwd.Visible = false;
            this.btnSubmit.Visible = false;
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnGo.Click += new EventHandler(btnGoClick);
            btnSubmit.Click += new EventHandler(btnSubmitClick);
            btnCancel.Click += new EventHandler(butCancelClick);
        }
    }
}
