/*
 * Fills an invoice grid for one account and turns a click on an invoice number into a switch of
 * the parent control to view that invoice. LoadInvoices reads the account id from the settings
 * object stored in the request items, fetches that account's invoices and the client list for the
 * session's organisation, and binds the grid; the Get helpers format row values for display.
 * ItemCreated wires each row's link to hl_Command, while ItemDataBound fills in the link's text
 * and the invoice id it carries.
 */
namespace LorriLia.Extranet.Users.Control
{
  using System;
  using System.Data;
  using System.Web;
  using System.Web.UI.WebControls;
  using LorriLia.BusinessLayer.Extranet.User;
  using LorriLia.DBLayer.Invoice;
  using LorriLia.Utils;

  using Telerik.Web.UI;

  public class ArchiveList : System.Web.UI.UserControl
    {
      protected LorriLia.DBLayer.Invoice.InvoiceDB idb;
      private DataSet dsInvoices;
      public int orgId = 0; 
      public int accountId = 0;
      OCResources ocr;
      private DataTable dtAccounts;
      private InvoicerSettings settings;
      private int sessionOrgId;
      protected LorriLia.Component.Web.UI.OCGrid grdInvoices;

      protected void Page_Load(object sender, System.EventArgs e)
      {
      }

      /// <summary>
      /// The host must call this before any binding that uses GetAccount, because dtAccounts is
      /// filled only here. The session organisation is the extranet organisation for extranet users
      /// and the group id for everyone else.
      /// </summary>
      public void LoadInvoices()
      {
        ocr = new OCResources();
        idb = new InvoiceDB();
        sessionOrgId = SessionSettings.IsExtranetUser ? SessionSettings.ExtranetOrgId : SessionSettings.GroupId;

        dtAccounts = new LorriLia.DBLayer.Projects.ProjectDB().GetClientList(sessionOrgId).Tables[0];
        
       // Expects an InvoicerSettings stored under "_settings" earlier in the same request; the
       // cast fails for any other type. The account id sits at Accounts/0, then AccountDetails,
       // then accountId in its XML, and overwrites the public accountId field.
       settings = (InvoicerSettings)HttpContext.Current.Items["_settings"];
       var feature = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(settings.ItemXml);
       var accountDetails = feature.Items.Get("Accounts", "0");
       var detailItem = accountDetails.Items.Get("AccountDetails");
       var data = detailItem.Items.Get("accountId");
       string temp = data.Value;
       accountId = Convert.ToInt32(temp);
       dsInvoices = idb.GetInvoiceListByAccount(accountId, true, LorriLia.BusinessLayer.Invoice.Helper.InvoiceListFilter.All);
     

        // If no DataSet comes back, the grid is left unbound.
        if (dsInvoices != null)
        {
          grdInvoices.DataSource = dsInvoices.Tables[0];
          grdInvoices.DataBind();
        }
      }

      /// <summary>
      /// Any value Convert.ToDateTime cannot handle, such as DBNull, lands in the catch and shows
      /// as an empty string. Only non-extranet users get the value shifted from the server time
      /// zone to the user's time zone.
      /// </summary>
      protected string GetDate(object dbDate)
      {
        try
        {
          DateTime date = Convert.ToDateTime(dbDate);
          if (!SessionSettings.IsExtranetUser)
          {
            date = LorriLia.Utils.OCDateTime.ConvertFromUtc(LorriLia.Utils.OCDateTime.ConvertToUtc(date, SessionSettings.ServerTzInfo), SessionSettings.UserTzInfo);
          }
          return date.ToString(DateTimeConst.MediumDateFormat);
        }
        catch
        {
          return string.Empty;
        }
      }

      /// <summary>
      /// Expects the account id to match a row in dtAccounts; if none matches, indexing [0] throws.
      /// </summary>
      protected string GetAccount(object accountid)
      {
        return dtAccounts.Select("accountid= " + Convert.ToInt32(accountid).ToString())[0]["screenName"].ToString();

      }
      /// <summary>
      /// For 12.5 and "USD" this returns "USD 12.50"; if either value is DBNull it returns an empty
      /// string.
      /// </summary>
      protected string GetTotal(object dbtot, object dbCur)
      {
        if (System.Convert.IsDBNull(dbtot) || System.Convert.IsDBNull(dbCur))
          return string.Empty;
        else
          return dbCur.ToString() + " " + string.Format("{0:0.00}", System.Convert.ToDouble(dbtot));
      }

      /// <summary>
      /// ItemCreated also runs when rows are rebuilt on postback, so attaching the Command handler
      /// here lets a click on the link reach hl_Command even without a rebind.
      /// </summary>
      private void grdInvoices_ItemCreated(object sender, GridItemEventArgs e)
      {
        if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
        {
          LinkButton lnklbl = (LinkButton)e.Item.FindControl("hlDetail");
          if (lnklbl != null)
          {
            lnklbl.Command += new CommandEventHandler(hl_Command);
          }
        }
      }
      /// <summary>
      /// Runs only while the grid is binding, so the link's text and CommandArgument come from the
      /// bound row's invoice number and invoice id.
      /// </summary>
      protected void grdInvoices_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
      {
        if (e.Item.ItemType == Telerik.Web.UI.GridItemType.Item || e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem)
        {
          DataRowView drv = ((DataRowView)e.Item.DataItem);
          LinkButton lnklbl = (LinkButton)e.Item.FindControl("hlDetail");
          if (lnklbl != null)
          {
            lnklbl.Text = drv["invoice_number"].ToString();
            lnklbl.CommandArgument = drv["invoice_id"].ToString();
          }
        }
      }

      /// <summary>
      /// Requires this control to sit directly inside an InvoiceUserCtrl, or the cast throws. The
      /// clicked invoice id is handed over before the parent is switched to View.
      /// </summary>
      private void hl_Command(object sender, CommandEventArgs e)
      {
        global::LorriLia.Extranet.Users.Control.InvoiceUserCtrl invCtrl = (global::LorriLia.Extranet.Users.Control.InvoiceUserCtrl)this.Parent;
        invCtrl.InvoiceId = Convert.ToInt32(e.CommandArgument);
        invCtrl.SetMode(LorriLia.BusinessLayer.Extranet.Utility.InvoiceInputMode.View);
      }

      #region Web Form Designer generated code
      /// <summary>
      /// InitializeComponent runs before base.OnInit so the Load and grid handlers are attached
      /// before those events fire.
      /// </summary>
      override protected void OnInit(EventArgs e)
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
        this.grdInvoices.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdInvoices_ItemDataBound);
        this.grdInvoices.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdInvoices_ItemCreated);
}
      #endregion

    }

}
