#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.TE;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI;
using Constants = LorriLia.Utils.Constants;
#endregion

namespace LorriLia.TE.TimeOff.Admin
{
    /// <summary>
    /// Availability Form
    /// </summary>
    public partial class Availability : General.OCPage
    {
        #region Variable Declarations

        /// <summary> The category id </summary>
        int categoryId = Constants.NotAvailable;
        /// <summary> Category name </summary>
        string categoryName = string.Empty;
        /// <summary> The category type </summary>
        protected string categoryType;
        /// <summary> The is from payroll page </summary>
        protected bool isFromPayrollPage;
        /// <summary> The menu </summary>
        protected menus menuup;
        /// <summary> The menu timesheet </summary>
        protected Timesheet.Admin.Menus menuTimesheet;
        /// <summary> The notify CTL </summary>
        protected Notify notifyMsg;
        /// <summary> The OCR </summary>
        protected Utils.OCResources ocr;
        /// <summary> The userdb </summary>
        protected UserDB userdb;
        /// <summary> The common db </summary>
        private CommonDB commomDB;
        /// <summary> Indicates whether [is time off day] [the specified is time off day]. </summary>
        bool isTimeOffDay = false;
        #endregion

        #region Properties

        /// <summary> The availability table </summary>
        protected DataTable availabilityTable;
        /// <summary> The user info </summary>
        protected List<UserInfo> userInfoList;
        #endregion

        #region Page Events

        /// <summary>
        /// Handles the Init event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Page_Init(object sender, EventArgs e)
        {
            // Created in Init because the column header lookup below already needs it.
            ocr = new Utils.OCResources();
            userdb = new UserDB();
            commomDB = new CommonDB();

            DBLayer.Framework.ProfileDB dBLayerProfileDb = new DBLayer.Framework.ProfileDB();
            // This sets day or hour mode for the group. Balances are kept in hours and divided by
            // 8 for display in day mode.
            BusinessLayer.Framework.Profile.TimeOffGroupProfile groupProfile = dBLayerProfileDb.GetTimeOffGroupProfile(SessionSettings.GroupId);
            this.isTimeOffDay = groupProfile.IsTimeOffDay;

            // Only day mode renames the header; otherwise the header text from the markup is kept.
            if (isTimeOffDay)
                grdAvailablility.Columns.FindByUniqueName("Availability").HeaderText = ocr["Availibility (days)"];

            userInfoList = new List<UserInfo>();
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
            isFromPayrollPage = Convert.ToBoolean(Request.QueryString["isFromPayrollPage"]);
            categoryType = Request.QueryString["categoryType"]; 
            categoryName = Request.QueryString["categoryName"];
            // Encoded because the category name comes straight from the query string.
            lblName.Text = "for Category: " + Server.HtmlEncode(categoryName);
            // Back and Cancel always point to the same place. With no categoryType they go to the
            // payroll view by id. With a categoryType but not from payroll, they go to the payroll
            // view with categoryType and id. Otherwise they go to the payroll list by categoryType
            // alone.
            if (string.IsNullOrEmpty(Request.QueryString["categoryType"]))
            {
                string to;
                btnBack.NavigateUrl =hypCancel.NavigateUrl = to = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}", categoryId));
                menuup.Visible = false;
                menuTimesheet.Select(7);
            }
            else
            {
                menuup.Select(2);
                menuTimesheet.Visible = false;
                if (!isFromPayrollPage)
                {
                    string to;
                    btnBack.NavigateUrl = hypCancel.NavigateUrl = to = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?categoryType={0}&id={1}", categoryType, categoryId));
                }
                else
                {
                    string to;
                    btnBack.NavigateUrl = hypCancel.NavigateUrl = to = ocr.AppPath(string.Format("te/timesheet/admin/payroll.aspx?categoryType={0}", categoryType));
                }
            }

            // The grid is bound explicitly on the first request only. On postbacks it fetches rows
            // through NeedDataSource.
            if (!IsPostBack)
            {
                grdAvailablility.DataSource = userdb.GetAllMembersInGroup(SessionSettings.GroupId, false);
                grdAvailablility.DataBind();
            }

           
            // Both buttons share one click handler, so both carry the same confirmation.
            btnInitialAvailability.SetConfirmAlert("Changes in availability will reset time Offs and accrual calculations. Continue?");
            btnInitialAvailability2.SetConfirmAlert("Changes in availability will reset time Offs and accrual calculations. Continue?");
            General.OCBase.SetBodyStyle(Body);
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Handles the Click event of the btnShowAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            // Each column's current filter value is cleared as well as the expression, so no
            // filter text is left in the filter row after the rebind.
            grdAvailablility.MasterTableView.FilterExpression = string.Empty;
            foreach (GridColumn column in grdAvailablility.MasterTableView.RenderColumns)
            {
                if (column is GridBoundColumn)
                {
                    GridBoundColumn boundColumn = column as GridBoundColumn;
                    boundColumn.CurrentFilterValue = string.Empty;
                }
                else if (column is GridTemplateColumn)
                {
                    GridTemplateColumn templateColumn = column as GridTemplateColumn;
                    templateColumn.CurrentFilterValue = string.Empty;
                }
            }
            grdAvailablility.MasterTableView.FilterExpression = string.Empty;
            grdAvailablility.MasterTableView.Rebind();
        }

        /// <summary>
        /// Gets the user id as text.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        protected string GetIds(object userId)
        {
            return userId.ToString();
        }

        /// <summary>
        /// Gets the available.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        protected string GetAvailable(object userId)
        {
            // The balance is filled through the ref parameter and stays 0 if the call does not
            // assign it. This runs once per bound row, so each user costs one accrual query.
            double balance = 0;
            commomDB.GetAccrualHistory(categoryId, Convert.ToInt32(userId), SessionSettings.GroupId, ref balance);
            return GetBalance(balance);
        }

        /// <summary>
        /// Handles the ItemDataBound event of the grdAvailablility control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridItemEventArgs"/> instance containing the event data.</param>
        private void grdAvailablility_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows carry the History button; header, footer and filter items are skipped
            // here.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnPage = (LinkButton)e.Item.FindControl("btnHistory");
                if (btnPage != null)
                {
                    DataRowView dataItem = (DataRowView)e.Item.DataItem;
                    btnPage.CommandName = "History";
                    // The userId of the bound row is passed to btnHistory_Command as the command
                    // argument.
                    btnPage.CommandArgument = dataItem["userId"].ToString();
                }
            }
            // The Users filter box gets gray watermark text, and WaterMark is called on focus and
            // on blur.
            if (e.Item is GridFilteringItem)
            {
                GridFilteringItem filterItem = (GridFilteringItem)e.Item;
                TextBox txt = (TextBox)filterItem["Users"].Controls[0];
                txt.Text = "Type here to Search...";
                txt.Attributes.CssStyle.Add("color", "gray");
                txt.Attributes.Add("onblur", "WaterMark(this, event);");
                txt.Attributes.Add("onfocus", "WaterMark(this, event);");
            }
        }

        /// <summary>
        /// Handles the ItemCreated event of the grdAvailablility control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridItemEventArgs"/> instance containing the event data.</param>
        private void grdAvailablility_ItemCreated(object sender, GridItemEventArgs e)
        {
            // The Command handler is attached here rather than in ItemDataBound because
            // ItemCreated also fires when rows are rebuilt on postback. That way a click still
            // reaches btnHistory_Command.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnPage = (LinkButton)e.Item.FindControl("btnHistory");
                if (btnPage != null)
                {
                    btnPage.Text = "<i class=\"icon-oc-history link-button-icon\"></i>"; 
                    btnPage.Command += new CommandEventHandler(this.btnHistory_Command);
                }
            }
        }

        /// <summary>
        /// Handles the Command event of the btnHistory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.CommandEventArgs"/> instance containing the event data.</param>
        private void btnHistory_Command(object sender, CommandEventArgs e)
        {
            // Only the History command redirects; any other command name does nothing.
            if (e.CommandName.ToString() == "History")
            {
                // The flags isFromCategoryList=N and isFromAvailability=Y travel with the category
                // and navigation values.
                Response.Redirect(string.Format("{0}?id={1}&isFromCategoryList=N&categoryName={2}&userid={3}&isFromPayrollPage={4}&categoryType={5}&isFromAvailability=Y"
                    , ocr.AppPath("TE/TimeOff/CategoryHistory.aspx")
                    , categoryId, categoryName
                    , e.CommandArgument
                    , isFromPayrollPage
                    , categoryType));
            }
        }

        /// <summary>
        /// Handles the Click event of the btnInitialAvailability control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnInitialAvailability_Click(object sender, EventArgs e)
        { 
            // isNew=Y is always sent, whichever of the two buttons was clicked.
            Response.Redirect(ocr.AppPath(String.Format("TE/TimeOff/Admin/SetInitialAvailability.aspx?id={0}&categoryType={1}&categoryName={2}&isNew=Y", categoryId, categoryType,categoryName)));
        }
        #endregion

        #region Other Functions

        /// <summary>
        /// Handles the PreRender event of the grdAvailablility control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void grdAvailablility_PreRender(object sender, EventArgs e)
        {
            // An empty sort expression is added and the table is re-bound on every render, after
            // all postback events have run.
            GridSortExpression newSortExpression = new GridSortExpression();
            grdAvailablility.MasterTableView.SortExpressions.AddSortExpression(newSortExpression);
            grdAvailablility.MasterTableView.DataBind();
        }

        /// <summary>
        /// Handles the NeedDataSource event of the grdAvailablility control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridNeedDataSourceEventArgs"/> instance containing the event data.</param>
        private void grdAvailablility_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // This uses the same query as the first-request bind, so postbacks show the same
            // member list.
            grdAvailablility.DataSource = userdb.GetAllMembersInGroup(SessionSettings.GroupId, false);
        }

        /// <summary>
        /// Gets the balance.
        /// </summary>
        /// <param name="balance">The balance.</param>
        /// <returns></returns>
        protected string GetBalance(object balance)
        {
            // An empty value renders as blank rather than "0.00".
            if (string.IsNullOrEmpty(balance.ToString()))
                return string.Empty;
            else
            {
                double strBalance = Convert.ToDouble(balance);
                // For example, 20 stored hours show as "2.50" in day mode and "20.00" in hour
                // mode.
                return isTimeOffDay ? (strBalance / 8).ToString("0.00") : strBalance.ToString("0.00");
            }
        }
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run first so that Page_Init is attached before base.OnInit
            // raises the Init event.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.grdAvailablility.ItemCreated += new GridItemEventHandler(grdAvailablility_ItemCreated);
            this.grdAvailablility.ItemDataBound += new GridItemEventHandler(grdAvailablility_ItemDataBound);
            this.btnInitialAvailability.Click+=new System.EventHandler(btnInitialAvailability_Click);
            this.btnInitialAvailability2.Click += new System.EventHandler(btnInitialAvailability_Click);
            this.grdAvailablility.PreRender += new System.EventHandler(this.grdAvailablility_PreRender);
            this.grdAvailablility.NeedDataSource += new GridNeedDataSourceEventHandler(grdAvailablility_NeedDataSource);
        }
        #endregion
    }
}
