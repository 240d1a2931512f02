/*
 * Lists time-off adjustments per user for one category and sends the admin on to per-user
 * adjustment, history or bulk-adjustment pages. Page_Init reads the group's time-off profile to
 * choose days or hours, runs the admin time-off URL security check and reads the category id.
 * Page_Load then reads the other query-string values, chooses which menu and cancel link to show,
 * and binds the grid. Grid events add icon buttons when rows are created, fill each row's user id
 * and name link during binding, and refetch the same rows whenever the grid rebinds. The category
 * id, name and type, and the payroll flag, are carried into every outgoing link.
 */
#region Using Directives

using System;
using System.Data;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;

#endregion

namespace LorriLia.TE.TimeOff.Admin
{
    public class SetAdjustments : OCPage
    {
        #region Constructor

        public SetAdjustments()
        {
        }

        #endregion Constructor

        #region Controls

        protected LorriLia.UserControl.Notify notifyMsg;
        protected menus menuup;
        protected LorriLia.TE.Timesheet.Admin.Menus menuTimesheet;
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label lblTitle;
        protected OcButton btnBulkAdjustments;
        protected OCGrid grdAdjustments;
        protected Label lblPeriod;
        protected HyperLink hypCancel;
        #endregion

        #region Page Variables

        /// <summary>
        /// Page_Init replaces this with the converted "id" query value. A missing id becomes 0 and
        /// a non-numeric id throws FormatException.
        /// </summary>
        private int categoryId = LorriLia.Utils.Constants.NotAvailable;
        private string categoryName = string.Empty;
        protected string helpurl = string.Empty;
        protected string categoryType;
        protected OCResources ocr;
        private string redirectURL;
        private CommonDB commomDB;
        private TimeOffDB timeoffDB;
        private LorriLia.DBLayer.Account.UserDB userDB;
        protected bool isFromPayrollPage;
        /// <summary>
        /// Set in Page_Init from the group profile and read by GetAdjustmentAmount to turn stored
        /// hours into days.
        /// </summary>
        private bool isTimeOffDay = false;
        #endregion

        #region Event Handlers

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The profile is loaded outside the try block, so the days or hours choice is made
            // before the security check runs.
            var lbl = new LorriLia.DBLayer.Framework.ProfileDB().GetTimeOffGroupProfile(SessionSettings.GroupId);            
            lblPeriod.Text = lbl.IsTimeOffDay ? "days" : "hours";
            isTimeOffDay = lbl.IsTimeOffDay;
            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB secObjDB = new LorriLia.DBLayer.Security.SecurityObjectDB();
                ConfigureInfo htbl = SessionSettings.GetConfigureInfo();
                // The URL security check for admin time-off runs before any category data is read
                // or bound.
                secObjDB.CheckUrlSecurity(ObjectType.Admin_Time_Off, htbl, -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            commomDB = new CommonDB();
            // The category id is read in Init so Page_Load, the grid handlers and every outgoing
            // link share one value.
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing value converts to false; "True" or "False" parse, and any other text
            // throws FormatException.
            isFromPayrollPage = Convert.ToBoolean(Request.QueryString["isFromPayrollPage"]);
            timeoffDB = new LorriLia.DBLayer.TE.TimeOffDB();
            categoryType = Request.QueryString["categoryType"];
            categoryName = Request.QueryString["categoryName"];
            // The default is 32, changed to 8 when no category type is given, and passed to
            // SetFramework as its second argument.
            int queryStr = 32;
            // With no category type, the page sits under the timesheet menu, and cancel returns to
            // the payroll view for this id alone.
            if (string.IsNullOrEmpty(Request.QueryString["categoryType"]))
            {
                hypCancel.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}", categoryId));
                menuup.Visible = false;
                menuTimesheet.Select(7);
                queryStr = 8;
            }
            else
            {
                menuup.Select(2);
                menuTimesheet.Visible = false;
                // With a category type, cancel goes back to the payroll view for this category, or
                // to the payroll list when the user came from the payroll page.
                if (!isFromPayrollPage)
                {
                    hypCancel.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?categoryType={0}&id={1}", categoryType, categoryId));
                }
                else
                {
                    hypCancel.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/admin/payroll.aspx?categoryType={0}", categoryType));                    
                }

            }
            // Any non-empty value here overrides both cancel targets set above.
            if (!string.IsNullOrEmpty(Request.QueryString["isFromAccrualList"]))
            {
                hypCancel.NavigateUrl = ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx");
            }

            // The concatenated text is looked up through OCResources and then HTML-encoded,
            // because categoryName comes straight from the query string.
            lblTitle.Text = Server.HtmlEncode(ocr["Adjustments: " + categoryName]);

            string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.category.html#time_off.time_off_administration.category.adjustments");
            SetFramework(false, queryStr, "Set Adjustments", helpUrl, string.Empty);
            // The grid is rebound on every load, postbacks included, using the current time as the
            // reference date.
            grdAdjustments.DataSource = timeoffDB.GetTimeoffAdjustments(SessionSettings.GroupId, categoryId, SessionSettings.UserId, DateTime.Now);
            grdAdjustments.DataBind();

        }

        /// <summary>
        /// Format for showing Date in OcGrid
        /// </summary>
        protected string GetDate(object date)
        {
            // A null date formats to an empty string, so rows without a date show a blank cell.
            return string.Format("{0:MMM dd, yyyy}", date);
        }

        #endregion

        /// <summary>
        /// Show all data in OCGrid when user clicks on Show All button.
        /// </summary>
        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            // The filter expression is cleared both before and after the column values are reset.
            // Rebind then raises NeedDataSource to refetch every row.
            grdAdjustments.MasterTableView.FilterExpression = string.Empty;
            foreach (GridColumn column in grdAdjustments.MasterTableView.RenderColumns)
            {
                if (column is GridBoundColumn)
                {
                    GridBoundColumn boundColumn = column as GridBoundColumn;
                    boundColumn.CurrentFilterValue = string.Empty;
                }
                else if (column is GridTemplateColumn)
                {
                    GridTemplateColumn TemplateColumn = column as GridTemplateColumn;
                    TemplateColumn.CurrentFilterValue = string.Empty;
                }
            }
            grdAdjustments.MasterTableView.FilterExpression = string.Empty;
            grdAdjustments.MasterTableView.Rebind();
        }

        private void grdAdjustments_ItemCreated(object sender, GridItemEventArgs e)
        {
            // Only data rows get buttons; header, footer and filter rows are skipped.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                var btn = (LinkButton)e.Item.FindControl("btnAdjustments");
                if (btn != null)
                {
                    btn.Text = "<i class=\"icon-oc-setup-2 link-button-icon\"></i>";
                    // ItemCreated also runs when rows are rebuilt from view state on postback, so
                    // the Command handlers are attached again before the click is dispatched.
                    btn.Command += new CommandEventHandler(btnAdjustments_Command);
                }
                var btnHistory = (LinkButton)e.Item.FindControl("btnHistory");
                if (btnHistory != null)
                {
                    btnHistory.Text = "<i class=\"icon-oc-history link-button-icon\"></i>";
                    btnHistory.Command += new CommandEventHandler(btnHistory_Command);
                }
            }
        }

        private void grdAdjustments_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                // DataItem exists only during binding, so row-specific values are set here rather
                // than in ItemCreated.
                var dr = (DataRowView)e.Item.DataItem;
                HyperLink hypName = (HyperLink)e.Item.FindControl("hypName");
                // The name link builds the same Adjustments URL that btnAdjustments_Command
                // redirects to.
                if (hypName != null)
                    hypName.NavigateUrl = string.Format("{0}?id={1}&categoryName={2}&userid={3}&isFromPayrollPage={4}&categoryType={5}", ocr.AppPath("TE/TimeOff/Admin/Adjustments.aspx"), categoryId, categoryName, dr["userId"], isFromPayrollPage, categoryType);
                LinkButton btn = (LinkButton)e.Item.FindControl("btnAdjustments");
                if (btn != null)
                {
                    btn.CommandName = "AddAdjustment";
                    btn.CommandArgument = dr["userId"].ToString();
                }
                LinkButton btnHistory = (LinkButton)e.Item.FindControl("btnHistory");
                if (btnHistory != null)
                {
                    btnHistory.CommandName = "History";
                    btnHistory.CommandArgument = dr["userId"].ToString();
                }
            }

            // In the filter row, the Name filter box gets watermark text in gray, and the client
            // WaterMark function handles focus and blur.
            if (e.Item is GridFilteringItem)
            {
                GridFilteringItem filterItem = (GridFilteringItem)e.Item;

                //WaterMark for Name filter
                TextBox txtName = (TextBox)filterItem["Name"].Controls[0];
                txtName.Text = "Type here to Search...";
                txtName.Attributes.CssStyle.Add("color", "gray");
                txtName.Attributes.Add("onblur", "WaterMark(this, event);");
                txtName.Attributes.Add("onfocus", "WaterMark(this, event);");
            }
        }

        private void btnAdjustments_Command(object sender, CommandEventArgs e)
        {
            // The command name set during binding guards this redirect; the command argument
            // carries the row's user id.
            if (e.CommandName.ToString() == "AddAdjustment")
            {
                Response.Redirect(string.Format("{0}?id={1}&categoryName={2}&userid={3}&isFromPayrollPage={4}&categoryType={5}", ocr.AppPath("TE/TimeOff/Admin/Adjustments.aspx"), categoryId, categoryName, e.CommandArgument, isFromPayrollPage, categoryType));
            }
        }

        private void btnHistory_Command(object sender, CommandEventArgs e)
        {
            if (e.CommandName.ToString() == "History")
            {
                // isFromCategoryList=N and isFromAdjustmentList=Y tell the history page which list
                // the user came from.
                Response.Redirect(string.Format("{0}?id={1}&isFromCategoryList=N&categoryName={2}&userid={3}&isFromPayrollPage={4}&categoryType={5}&isFromAdjustmentList=Y", ocr.AppPath("TE/TimeOff/CategoryHistory.aspx"), categoryId, categoryName, e.CommandArgument, isFromPayrollPage, categoryType));
            }
        }

        private void btnBulkAdjustments_Click(object sender, EventArgs e)
        {
            Response.Redirect(string.Format("{0}?id={1}&categoryName={2}&isFromPayrollPage={3}&categoryType={4}", ocr.AppPath("TE/TimeOff/Admin/BulkAdjustments.aspx"), categoryId, categoryName, isFromPayrollPage, categoryType));
        }

        private void grdAdjustments_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // Runs the same query as Page_Load so that filtering, paging and Show All show the
            // same rows.
            grdAdjustments.DataSource = timeoffDB.GetTimeoffAdjustments(SessionSettings.GroupId, categoryId, SessionSettings.UserId, DateTime.Now);
        }

        protected string GetAdjustmentAmount(object adjustmentAmount)
        {
            // A DBNull amount becomes 0, and zero shows as blank. Under a day profile, 12 stored
            // hours show as 12/8 = "1.50"; otherwise they show as "12.00".
            double value =  OCConvert.ReplaceDBNull(adjustmentAmount,0.00);
            if (value == 0) return string.Empty;
            return isTimeOffDay ? (value / 8).ToString("0.00") : value.ToString("0.00");
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so that Page_Init is subscribed before
            // the Init event fires.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.grdAdjustments.ItemCreated += new GridItemEventHandler(grdAdjustments_ItemCreated);
            this.grdAdjustments.ItemDataBound += new GridItemEventHandler(grdAdjustments_ItemDataBound);
            this.btnBulkAdjustments.Click += new EventHandler(btnBulkAdjustments_Click);
            this.grdAdjustments.NeedDataSource += new GridNeedDataSourceEventHandler(grdAdjustments_NeedDataSource);
        }
        #endregion
    }
}
