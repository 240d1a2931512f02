/*
 * Hosts the extranet invoice views (an active list, an archived list and a single-invoice preview)
 * and switches between them. Page_Load puts its InvoicerSettings into Context.Items under
 * "_settings" for child controls in the same request. On first load it opens the preview if the
 * query string carries an encrypted invId, and the active list otherwise. SetMode records the
 * chosen mode in ViewState and calls the matching Show method, which toggles the three views and
 * their menu tables and then loads that view's data. The UsersBase overrides write user, email,
 * group and item XML into the shared settings object.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.Utils;
using LorriLia.CustomControl.Framework.UI;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.DBLayer.Invoice;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Invoice;

using LorriLia.General.Invoice;

namespace LorriLia.Extranet.Users.Control
{
    public partial class InvoiceUserCtrl : UsersBase
    {
       
        protected OcButton btnPay;
        protected LorriLia.BusinessLayer.Invoice.Invoice _invObj;
        protected LorriLia.General.Invoice.InvoiceViewPayCtrl invoiceCtrl;
        /// <summary>
        /// Created with the field so that property setters running before Load have an object to
        /// write into; this same instance is published in Context.Items.
        /// </summary>
        protected InvoicerSettings _settings = new InvoicerSettings();
        protected string _argument = string.Empty;

        
        /// <summary>
        /// Stays NotAvailable until an invoice id is decoded from the query string or assigned
        /// through InvoiceId.
        /// </summary>
        protected int _invoiceId = Constants.NotAvailable;

        
        protected System.Web.UI.HtmlControls.HtmlTable tblInvoiceListMenu;
        protected System.Web.UI.WebControls.LinkButton lnkArchivedList;
        protected System.Web.UI.HtmlControls.HtmlTable tblViewInvoiceMenu;
        protected System.Web.UI.WebControls.LinkButton lnkInvoiceList;
        protected System.Web.UI.WebControls.LinkButton lnkArchived;
        protected System.Web.UI.WebControls.Label lblInvId;
        protected System.Web.UI.HtmlControls.HtmlTable tblArchivedMenu;
        protected System.Web.UI.WebControls.LinkButton lnkList;
        protected InvoiceList invoiceList;
        protected ArchiveList archiveList;

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // 
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            // 
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           
            this.Load += new System.EventHandler(this.Page_Load);
            this.lnkInvoiceList.Click += new System.EventHandler(this.lnkInvoiceList_Click);
            this.lnkList.Click += new System.EventHandler(this.lnkInvoiceList_Click);
            this.lnkArchived.Click += new System.EventHandler(this.lnkArchived_Click);
            this.lnkArchivedList.Click += new System.EventHandler(this.lnkArchived_Click);
        }
        #endregion

       private void Page_Load(object sender, System.EventArgs e)
       {
           // Runs on every request, including postbacks, so children can always find the settings
           // for this request.
           Context.Items.Add("_settings",_settings);
           if (!IsPostBack)
           {
               if (Request.QueryString["invId"] != null)
               {
                   // invId is first decoded from base-32/64 text, then decrypted to a decimal
                   // string; Convert.ToInt32 throws if that string is not a number.
                   string decInvId = OCSecurity.DecryptString(BaseConversion.FromBase32Or64String(Request.QueryString["invId"]));
                   InvoiceId = Convert.ToInt32(decInvId);
                   ViewState["mode"] = InvoiceInputMode.View;
                   ShowInvoicePreview();
               }
               else
               {
                   ViewState["mode"] = InvoiceInputMode.InvoiceList;
                   ShowInvoiceListing();
               }

               
           }
       }

       #region Overriden methods
       
       #region Set Mode
       
       /// <summary>
       /// Modes other than these three leave the view and ViewState unchanged.
       /// </summary>
       public void SetMode(InvoiceInputMode mode)
       {
            switch(mode)
            {
                case InvoiceInputMode.View:
                    ViewState["mode"] = InvoiceInputMode.View;
                    ShowInvoicePreview();
                    break;
                case InvoiceInputMode.InvoiceList:
                    ViewState["mode"] = InvoiceInputMode.InvoiceList;
                    ShowInvoiceListing();
                    break;
                case InvoiceInputMode.ArchiveList:
                    ViewState["mode"] = InvoiceInputMode.ArchiveList;
                    ShowArchiveInvoiceListing();
                    break;
            }
        }
       
       #endregion
       
       #endregion
       
       #region showlisting
       
       /// <summary>
       /// Shows only the archived list and its menu and hides the preview, then loads the archived
       /// invoices.
       /// </summary>
       protected void ShowArchiveInvoiceListing()
       {
            archiveList.Visible = true;
            invoiceList.Visible = false;
           
            tblViewInvoiceMenu.Visible = false;
            tblInvoiceListMenu.Visible = false;
            tblArchivedMenu.Visible = true;
           
            invoiceCtrl.Visible = false;
            archiveList.LoadInvoices();
       }
       
       /// <summary>
       /// Shows only the active list and its menu and hides the preview, then loads the active
       /// invoices.
       /// </summary>
       protected void ShowInvoiceListing()
       {
            invoiceList.Visible = true;
            archiveList.Visible = false;
           
            tblViewInvoiceMenu.Visible = false;
            tblInvoiceListMenu.Visible = true;
            tblArchivedMenu.Visible = false;
            invoiceCtrl.Visible = false;
            invoiceList.LoadInvoices();
       }
       #endregion
       
       #region Show invoice preview
       
       /// <summary>
       /// Shows the view menu and the invoice control and hides both lists before any data is
       /// loaded.
       /// </summary>
       protected void ShowInvoicePreview()
       {
            tblViewInvoiceMenu.Visible = true;
            archiveList.Visible = false;
            tblInvoiceListMenu.Visible = false;
            tblArchivedMenu.Visible = false;
            invoiceList.Visible = false;

            invoiceCtrl.Visible = true;

            InvoiceDB invDB = new InvoiceDB();
            // Taxes are fetched for the current group and InvoiceId, so InvoiceId must already be
            // set.
            List<TaxInfo> taxes = invDB.GetTaxes(GroupID, InvoiceId);

            // A blank TaxInfo is appended, so the list always holds one more entry than the
            // database returned; two stored taxes give three entries.
            TaxInfo cust = new TaxInfo();
            taxes.Add(cust);

            // The list is kept in ViewState, so its contents must be serializable, and it is also
            // handed to the invoice control.
            ViewState["dtTaxes"] = taxes;
            invoiceCtrl.dtTaxes = taxes;
            invoiceCtrl.orgId = GroupID;

            // The invoice id is kept in ViewState alongside the tax list.
            ViewState["invId"] = InvoiceId;
            InvoiceObj = invDB.GetInvoiceObject(InvoiceId,false);

            invoiceCtrl.InvoiceObj = InvoiceObj;
            // The label uses the invoice's Number, which can differ from the numeric InvoiceId.
            lblInvId.Text = "Invoice # " + InvoiceObj.Number;
            invoiceCtrl.InvoiceId = InvoiceId;

           
            // Called last, after the child has received its taxes, group id, invoice object and
            // id.
            invoiceCtrl.SetMode(InvoiceInputMode.View);
       }
       
       #endregion
       
       #region btn onclick event handlers
       
       
       /// <summary>
       /// Handles both lnkInvoiceList and lnkList, which InitializeComponent wires to this method.
       /// </summary>
       protected void lnkInvoiceList_Click(object sender, EventArgs e)
       {
            SetMode(InvoiceInputMode.InvoiceList);
       }

       /// <summary>
       /// Handles both lnkArchived and lnkArchivedList.
       /// </summary>
       protected void lnkArchived_Click(object sender, EventArgs e)
       {
            SetMode(InvoiceInputMode.ArchiveList);
       }
       
       #endregion
       
       #region Properties
       
       /// <summary>
       /// Write-only; the value goes straight into the shared settings.
       /// </summary>
       public override int UserID
       {
            set
            {
                _settings.UserID = value;
            }
       }

       
       
       /// <summary>
       /// Write-only; stored as the settings' EMailAddress.
       /// </summary>
       public override string UserEmail
       {
            set
            {
                _settings.EMailAddress = value;
            }
            }

       /// <summary>
       /// Load the Data into the control
       /// </summary>
       public override void LoadData(string xml)
       {
           // Only stores the XML; nothing is parsed or loaded here.
           _settings.ItemXml = xml;
           
       }

       /// <summary>
       /// The setter recreates the settings if the field is null before storing the group id.
       /// </summary>
       public override int GroupID
       {
            get { return _settings.GroupID; }
            set
            {
                if ((_settings == null)) _settings = new InvoicerSettings();
                _settings.GroupID = value;
            }
       }
       
       public int InvoiceId
       {
            get {
                return _invoiceId;
            }
            set
            {
                _invoiceId = value;
            }
       }

        public LorriLia.BusinessLayer.Invoice.Invoice InvoiceObj
        {
            get {
                return _invObj;
            }
            set
            {
                _invObj = value;
            }
        }
      
       #endregion
   }
}
