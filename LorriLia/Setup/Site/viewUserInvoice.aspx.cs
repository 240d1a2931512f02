using System;
 using System.Data;
using LorriLia.General;
using LorriLia.DBLayer.Invoice;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Projects;
using System.Collections.Generic;
using LorriLia.General.Invoice;

namespace LorriLia.Setup.Site
{
    /// <summary>
    /// To show User Invoice
    /// </summary>
    public class viewUserInvoice : OCPage
    {
        protected int invoiceId = Constants.NotAvailable;
        protected int orgId = Constants.NotAvailable;

        //To Invoice db
        protected InvoiceDB idb;
        protected ViewInvoice invoicePreview;
        protected LorriLia.UserControl.Notify notifyMsg;
        public DataTable DtAccounts;
        BusinessLayer.Invoice.Invoice invObj = null;
        public BusinessLayer.Invoice.Invoice InvOriginal;
        public List<TaxInfo> DtTaxes;
        protected LorriLia.Setup.Settings.Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnback;
        /// <summary>
        /// To Page_Load
        /// Initiate the OCResoucse,idb by creating new object
        /// Menu select of 3 the selcting menu tab 
        /// for back navigate the user invoice page with AppPath
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            OCResources ar = new OCResources();
            menuup.Select(3);
            idb = new InvoiceDB();
            btnback.NavigateUrl = ar.AppPath("setup/site/userInvoices.aspx");
        }
        /// <summary>
        /// To Page_Init
        /// Page Accessing based Query String on Report
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            InvoiceDB idb = new InvoiceDB();
            if(Request.QueryString["invId"] != null)
            {
                invoiceId = Convert.ToInt32(Request.QueryString["invId"]);
            }
            //for getting Organization Id
            if (Request.QueryString["orgId"] != null)
            {
                orgId = Convert.ToInt32(Request.QueryString["orgId"]);
            }
            // Only an invoice of the signed-in account's list (userInvoices.aspx), opened for the
            // session's group as that list links it, is shown; any other goes back to the list.
            DataTable accountInvoices = idb.GetInvoicesBasedonAccountId(SessionSettings.AccountId).Tables[0];
            if (orgId != SessionSettings.GroupId || accountInvoices.Rows.Count == 0 || accountInvoices.Select("invoice_id = " + invoiceId).Length == 0)
                Response.Redirect(new OCResources().AppPath("setup/site/userInvoices.aspx"));

            if ((invObj == null))
            {

                try
                {
                    InvOriginal = idb.GetInvoiceObject(invoiceId, false);
                    idb.SetCurrencyCulture(InvOriginal);
                }
                catch (Exception ex)
                {
                    notifyMsg.Text = ex.Message;
                    notifyMsg.Visible = true;
                    return;
                }
                DtTaxes = idb.GetTaxes(orgId, invoiceId);
                TaxInfo tinfo = new TaxInfo();
                DtTaxes.Add(tinfo);
                DtAccounts = new ProjectDB().GetClientList(orgId).Tables[0];
                invObj = new BusinessLayer.Invoice.Invoice(InvOriginal);
            }

            Report();
        }
        private void Report()
        {
            invoicePreview.InvOriginal = InvOriginal;
            invoicePreview.DtTaxes = DtTaxes;
            invoicePreview.OrgId = SessionSettings.GroupId;
            invoicePreview.LoadInvoice();
            invoicePreview.IsNotesVisible(false);
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
