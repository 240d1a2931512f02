/*
 * Lists the expenses, timesheets or time off requests of the users and date range given in the
 * query string. An administrator can preview, reroute to themselves or delete the one item picked
 * with the radSelectItem radio, or go back. Page_Init parses fd, td and uil. Page_Load sets
 * per-type URLs, captions and confirm text and runs the security check, and then the command
 * handlers act on the selected item. Page_PreRender runs after those handlers, so it loads the
 * data fresh, adds an attachment count per row and binds the grid, and a delete shows in the same
 * response. OnGridItemDataBound then wires each row's comments control and attachment label.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.TE
{
    public class ManageItemsResults : System.Web.UI.UserControl
    {
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.DBLayer.Desktop.DocumentDB ddb;
        /// <summary>
        /// Filled in Page_PreRender on every request and read by OnGridItemDataBound through each
        /// row's DataRowView.
        /// </summary>
        private System.Data.DataTable dt;
        public int ApplicationId;
        private string cancelUrl;
        protected System.Web.UI.WebControls.Label lblAppName;
        protected System.Web.UI.WebControls.Label lblGroupName;
        protected LorriLia.Component.Web.UI.OCGrid grdExpenses;
        protected LorriLia.Component.Web.UI.OcButton btnRerouteToMe;
        protected LorriLia.Component.Web.UI.OcButton btnPreview;
        protected LorriLia.Component.Web.UI.OcButton btnDelete;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        /// <summary>
        /// Normalised id list from uil, passed to the data queries.
        /// </summary>
        string usersListStr = string.Empty;
        DateTime FromDate = DateTime.Now;
        DateTime ToDate = DateTime.Now;
        
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new Utils.OCResources();
            this.grdExpenses.AllowPaging = false;
            lblGroupName.Text = Utils.SessionSettings.GroupName;
            // ParseExact with a null provider uses the current culture. It throws when fd or td is
            // missing or not in MediumDateFormat, which is the format Manage writes them in.
            FromDate = DateTime.ParseExact(Request.QueryString["fd"], Utils.DateTimeConst.MediumDateFormat, null);
            ToDate = DateTime.ParseExact(Request.QueryString["td"], Utils.DateTimeConst.MediumDateFormat, null);
            usersListStr = ToIdList(Request.QueryString["uil"]);
        }

        private static string ToIdList(string value)
        {
            // Null or empty input is returned as is, so the queries receive no id list.
            if (string.IsNullOrEmpty(value))
                return value;
            // Each piece is parsed as an invariant integer and written back, so only digits and a
            // sign reach the queries. For example, " 07,9" becomes "7,9", while "4,,9" or "4;9"
            // throws FormatException and a value beyond int range throws OverflowException.
            return string.Join(",", value.Split(',').Select(s => int.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }

        protected void Page_Load(object sender, System.EventArgs e) 
        {
            // Expense is only the fallback; each case overwrites it before the security check.
            LorriLia.BusinessLayer.BusinessConstants.ObjectType objectType = BusinessLayer.BusinessConstants.ObjectType.Expense;
            StringBuilder sbPreviewUrl = new StringBuilder();
            switch (ApplicationId)
            {
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expenses:
                    objectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType.Expense;
                    cancelUrl = ocr.AppPath("te/expense/admin/manage.aspx");
                    // The preview link is a javascript URL that calls displayPreviewPopup with the
                    // preview page path. Time off builds none, so its preview button is hidden
                    // below.
                    sbPreviewUrl.Append("javascript:{displayPreviewPopup('");
                    sbPreviewUrl.Append(ocr.AppPath("te/expense/expensePreview.aspx?eid="));
                    
                    lblAppName.Text = "Expense";
                    sbPreviewUrl.Append("', 435);}");
                    btnDelete.SetConfirmAlert("Delete Selected Individual Expense(s)");
                    this.grdExpenses.Columns.FindByUniqueName("Amount").HeaderText = "Amount";                    
                    this.notifyMsg.Text = ocr["Please select the expense first."];
                    break;
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheets:
                    objectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType.Timesheet;
                    cancelUrl = ocr.AppPath("te/timesheet/admin/manage.aspx");
                    sbPreviewUrl.Append("javascript:{displayPreviewPopup('");
                    sbPreviewUrl.Append(ocr.AppPath("te/timesheet/preview.aspx?tid="));
                    lblAppName.Text = "Timesheet";
                    sbPreviewUrl.Append("', 435);}");

                    btnDelete.SetConfirmAlert("Delete Selected Individual Timesheet(s)");
                    this.grdExpenses.Columns.FindByUniqueName("Amount").HeaderText = "Hours";
                    this.notifyMsg.Text = ocr["Please select the timesheet first."];
                    break;
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff:
                    objectType = BusinessLayer.BusinessConstants.ObjectType.Timeoff;
                    cancelUrl = ocr.AppPath("te/timeoff/admin/manage.aspx");
                    
                    lblAppName.Text = "Time Off";

                    btnDelete.SetConfirmAlert("Delete Selected Individual Time off(s)");
                    this.grdExpenses.Columns.FindByUniqueName("Amount").HeaderText = "Hours";
                    this.notifyMsg.Text = ocr["Please select the timeoff first."];
                    break;
            }
            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                securityObjectDB.CheckUrlSecurity(objectType, Utils.SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex) { throw ex; }

            // The builder is empty only for time off or an ApplicationId outside the three cases.
            if (sbPreviewUrl.ToString() != string.Empty)
                this.btnPreview.NavigateUrl = sbPreviewUrl.ToString();
            else
                this.btnPreview.Visible = false;

            // Hidden on every load; the command handlers run after Load and make it visible again
            // when needed.
            this.notifyMsg.Visible = false;
        }        

        /// <summary>
        /// Runs after the command handlers, so the list reflects a delete made in the same
        /// postback.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // ApplicationId must match one of these cases, because dt is used without a check
            // right after the switch.
            switch (ApplicationId)
            {
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expenses:
                    dt = new LorriLia.DBLayer.TE.ExpenseDB().GetExpenses(Utils.SessionSettings.GroupId, usersListStr, FromDate, ToDate, true).Tables[0];                    
                    break;
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheets:
                    dt = new LorriLia.DBLayer.TE.TimesheetDB().GetTimesheets(Utils.SessionSettings.GroupId, usersListStr, FromDate, ToDate, true).Tables[0];                  
                    break;
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff:
                    dt = dt = new LorriLia.DBLayer.TE.TimeOffDB().GetTimeoffs(Utils.SessionSettings.GroupId, usersListStr, FromDate, ToDate, true).Tables[0];
                    break;
            }

            // Added with DataColumn's default string type, so each count is stored as text and
            // read back with ToString in OnGridItemDataBound.
            dt.Columns.Add("Attachments");
            //get attachment count for each record
            ddb = new DBLayer.Desktop.DocumentDB();            
            foreach (DataRow dr in dt.Rows)
            {
                String[] arry = null;
                // The count is the number of comma-separated pieces in the returned text, so
                // "12,15,20" gives 3. The literal text "null" counts as 0.
                String attachID = this.ddb.GetItemDocs(Convert.ToInt32(dr["itemId"]), ApplicationId, 1);
                if (attachID.Equals("null"))
                    dr["Attachments"] = 0;
                else
                {
                    arry = attachID.Split(',');
                    dr["Attachments"] = arry.Length;
                }
            }

            this.grdExpenses.DataSource = dt.DefaultView;
            this.grdExpenses.DataBind(); 
        }

        /// <summary>
        /// Uses the same MediumDateFormat as the query-string dates.
        /// </summary>
        protected string getWeekStartDate(object o)
        {
            return Convert.ToDateTime(o).ToString(Utils.DateTimeConst.MediumDateFormat);
        }

        protected void OnGridItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // Header, footer and other non-data items are skipped.
            if ((e.Item.ItemType == Telerik.Web.UI.GridItemType.Item || e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem))
            {
                TextBox txtId = (TextBox)e.Item.FindControl("txtId");
                // The row's id comes from its txtId text box and is handed to the row's TEComments
                // control together with the application type.
                int id = Convert.ToInt32(txtId.Text);
                TEComments comments = (TEComments)e.Item.FindControl("comments");
                comments.AType = (LorriLia.BusinessLayer.Framework.Constants.ApplicationType)ApplicationId;
                comments.id = id;

                //attachments
                Label lblAttachments = (Label)e.Item.FindControl("lblAttachments");
                DataRowView drv = (DataRowView)e.Item.DataItem;
                lblAttachments.Text = drv["Attachments"].ToString();
            }
        }

        protected string getItemId(object o)
        {
            return o.ToString();
        }

        protected void OnRerouteToMeCommand(object source, CommandEventArgs e)
        {

            int selItemId = getSelectedItemId();
            // NotAvailable means no radio value was posted, so only the prompt is shown.
            if (selItemId == Utils.Constants.NotAvailable)
            {
                this.notifyMsg.Visible = true;
            }
            else
            {
                LorriLia.DBLayer.Framework.WorkflowDB wdb = new DBLayer.Framework.WorkflowDB();
                // Reroutes the selected item to the current session user for any of the three
                // types. Only time off also writes history and shows a success message.
                wdb.RerouteItemToMe(ApplicationId, selItemId, Utils.SessionSettings.UserId);

                if (ApplicationId == (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff)
                {

                     // Both timestamps use UTC in "dd/MM/yyyy HH:mm:ss" form. Since no culture is
                     // given, the '/' and ':' separators follow the current culture.
                     new LorriLia.DBLayer.TE.TimeOffDB().insertTimeoffHistory(selItemId, Utils.SessionSettings.UserId, "Rerouted", DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"), "Rerouted",  "", DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"));
                    notifyMsg.IsError = false;
                    this.notifyMsg.Text = ocr["Selected Time Off request rerouted to you. You can approve or reject it from your List screen."];
                    this.notifyMsg.Visible = true;
                }
            }
        }

        private string getNavigateUrl()
        {
            string returnUrl = Utils.OCUri.GetReferrerAbsoluteUrl(Request, ocr.AppPath("te/timesheet/admin/manage.aspx"));
            StringBuilder url = new StringBuilder();
            url.Append("javascript:{displayPreviewPopup('");
            url.Append(ocr.AppPath("te/expense/expensePreview.aspx?eid="));
            url.Append("', 435);}");
            return url.ToString();
        }

        protected void OnDeleteCommand(object source, CommandEventArgs e)
        {
            int selItemId = getSelectedItemId();
            // Without a selection only the prompt is shown; after a delete, Page_PreRender reloads
            // the list.
            if (selItemId == Utils.Constants.NotAvailable)
                this.notifyMsg.Visible = true;
            else
            {
                switch (ApplicationId)
                {
                    case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expenses:
                        new DBLayer.TE.ExpenseDB().DeleteExpense(selItemId, Utils.SessionSettings.UserId, Utils.SessionSettings.IsAdmin);
                        break;
                    case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheets:
                       new DBLayer.TE.TimesheetDB().DeleteTimesheet(selItemId, Utils.SessionSettings.UserId, Utils.SessionSettings.IsAdmin);
                        break;
                    case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff:
                        // Time off deletion takes the id as a string and no admin flag.
                        new DBLayer.TE.TimeOffDB().DeleteTimeOffRequest(selItemId.ToString(), Utils.SessionSettings.UserId);                        
                        break;
                }
            }
        }

        protected int getSelectedItemId()
        {
            int itemId = Utils.Constants.NotAvailable;
            // A radio group posts at most one value, so every action applies to a single item. A
            // missing or empty value yields NotAvailable, and a non-numeric one makes
            // Convert.ToInt32 throw.
            if (Request.Form["radSelectItem"] != null)
                if (Request.Form["radSelectItem"] != string.Empty)
                {
                    itemId = Convert.ToInt32(Request.Form["radSelectItem"]);
                }
            return itemId;
        }

        protected void OnCancelCommand(object source, CommandEventArgs e)
        {
            int itemId = Convert.ToInt32(Request.Form["radSelectItem"]);
            // cancelUrl is set in Page_Load, which runs before this handler.
            Response.Redirect(cancelUrl);
        }

        protected string GetAmount(object o)
        {
            // Uses the current culture's number format with two decimals; for example, 1234.5
            // becomes "1,234.50" under en-US.
            return Convert.ToDouble(o).ToString("n2");
        }

        protected string isArchived(object o)
        {
            // Inverts the flag: "Y" gives "N" and any other value gives "Y".
            return o.ToString() == "Y" ? "N" : "Y";
        }
        #region Web Form Designer generated code

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // base.OnInit raises Init, so the handlers from InitializeComponent must be attached
            // first.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnRerouteToMe.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnRerouteToMeCommand);
            this.btnDelete.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnDeleteCommand);
            this.btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCancelCommand);
            this.grdExpenses.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.OnGridItemDataBound);
        }
        #endregion
    }
}
