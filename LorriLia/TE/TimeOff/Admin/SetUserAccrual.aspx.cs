using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.TE.TimeOff.Admin
{
    /// <summary>
    /// The users of a time off category with their last accrual policy: set a user's policy, see
    /// its history, add a policy or set accruals in bulk. The twin of SetAdjustments.
    /// </summary>
    public class SetUserAccrual : OCPage
    {
        protected LorriLia.UserControl.Notify notifyMsg;
        protected menus menuup;
        protected LorriLia.TE.Timesheet.Admin.Menus menuTimesheet;
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label lblTitle;
        protected OcButton hypNewAccrual, btnBulkAccruals;
        protected OCGrid grdAccruals;
        protected HyperLink hypCancel;

        private int categoryId = LorriLia.Utils.Constants.NotAvailable;
        private string categoryName = string.Empty;
        protected string categoryType;
        protected OCResources ocr;
        private CommonDB commonDB;
        private TimeOffDB timeoffDB;
        private DataSet accrualPolicies;
        protected bool isFromPayrollPage;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            new LorriLia.DBLayer.Security.SecurityObjectDB().CheckUrlSecurity(ObjectType.Admin_Time_Off, SessionSettings.GetConfigureInfo(), -1, -1, true);
            commonDB = new CommonDB();
            timeoffDB = new TimeOffDB();
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            isFromPayrollPage = Convert.ToBoolean(Request.QueryString["isFromPayrollPage"]);
            categoryType = Request.QueryString["categoryType"];
            categoryName = Request.QueryString["categoryName"];
            int queryStr = 32;
            // Reached from the timesheet payroll view (no categoryType): the timesheet menu shows.
            if (string.IsNullOrEmpty(categoryType))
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
                hypCancel.NavigateUrl = isFromPayrollPage
                    ? ocr.AppPath(string.Format("te/timesheet/admin/payroll.aspx?categoryType={0}", categoryType))
                    : ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?categoryType={0}&id={1}", categoryType, categoryId));
            }
            if (!string.IsNullOrEmpty(Request.QueryString["isFromAccrualList"]))
                hypCancel.NavigateUrl = ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx");
            lblTitle.Text = Server.HtmlEncode(ocr["Accruals: " + categoryName]);
            SetFramework(false, queryStr, "Set User Accruals", LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.category.html"), string.Empty);
            grdAccruals.DataSource = commonDB.GetTeUserAccruals(SessionSettings.GroupId, categoryId, SessionSettings.UserId, DateTime.Now);
            grdAccruals.DataBind();
        }

        /// <summary>
        /// The name of the user's last accrual policy, with the date it takes effect; empty when the
        /// user has none.
        /// </summary>
        protected string GetAccrualName(object accrualPolicyId, object accrualEffectiveDate)
        {
            if (accrualPolicyId == null || accrualPolicyId == DBNull.Value)
                return string.Empty;
            if (accrualPolicies == null)
                accrualPolicies = timeoffDB.GetAccrualPolicyNames(categoryId);
            DataRow[] rows = accrualPolicies.Tables[0].Select("AccrualId = " + Convert.ToInt32(accrualPolicyId));
            if (rows.Length == 0)
                return string.Empty;
            string name = rows[0]["AccrualName"].ToString();
            return accrualEffectiveDate == null || accrualEffectiveDate == DBNull.Value ? name : string.Format("{0} ({1:MMM dd, yyyy})", name, accrualEffectiveDate);
        }

        private string UserUrl(string page, object userId)
        {
            return string.Format("{0}?id={1}&categoryName={2}&userid={3}&isFromPayrollPage={4}&categoryType={5}", ocr.AppPath(page), categoryId, categoryName, userId, isFromPayrollPage, categoryType);
        }

        private void grdAccruals_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                var btn = (LinkButton)e.Item.FindControl("btnEditAccrual");
                if (btn != null)
                {
                    btn.Text = "<i class=\"icon-oc-setup-2 link-button-icon\"></i>";
                    btn.Command += new CommandEventHandler(btnRow_Command);
                }
                var btnHistory = (LinkButton)e.Item.FindControl("btnHistory");
                if (btnHistory != null)
                {
                    btnHistory.Text = "<i class=\"icon-oc-history link-button-icon\"></i>";
                    btnHistory.Command += new CommandEventHandler(btnRow_Command);
                }
            }
        }

        private void grdAccruals_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                var dr = (DataRowView)e.Item.DataItem;
                HyperLink hypName = (HyperLink)e.Item.FindControl("hypName");
                if (hypName != null)
                    hypName.NavigateUrl = UserUrl("TE/TimeOff/Admin/EditAccrual.aspx", dr["userId"]);
                LinkButton btn = (LinkButton)e.Item.FindControl("btnEditAccrual");
                if (btn != null)
                {
                    btn.CommandName = "EditAccrual";
                    btn.CommandArgument = dr["userId"].ToString();
                }
                LinkButton btnHistory = (LinkButton)e.Item.FindControl("btnHistory");
                if (btnHistory != null)
                {
                    btnHistory.CommandName = "History";
                    btnHistory.CommandArgument = dr["userId"].ToString();
                }
            }
            if (e.Item is GridFilteringItem)
            {
                TextBox txtName = (TextBox)((GridFilteringItem)e.Item)["Name"].Controls[0];
                txtName.Text = "Type here to Search...";
                txtName.Attributes.CssStyle.Add("color", "gray");
                txtName.Attributes.Add("onblur", "WaterMark(this, event);");
                txtName.Attributes.Add("onfocus", "WaterMark(this, event);");
            }
        }

        private void btnRow_Command(object sender, CommandEventArgs e)
        {
            if (e.CommandName == "EditAccrual")
                Response.Redirect(UserUrl("TE/TimeOff/Admin/EditAccrual.aspx", e.CommandArgument));
            else if (e.CommandName == "History")
                Response.Redirect(UserUrl("TE/TimeOff/CategoryHistory.aspx", e.CommandArgument) + "&isFromCategoryList=N");
        }

        private void hypNewAccrual_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath(string.Format("TE/TimeOff/Admin/NewAccrualPolicy.aspx?CategoryId={0}&categoryName={1}", categoryId, categoryName)));
        }

        private void btnBulkAccruals_Click(object sender, EventArgs e)
        {
            Response.Redirect(string.Format("{0}?id={1}&categoryName={2}&isFromPayrollPage={3}&categoryType={4}", ocr.AppPath("TE/TimeOff/Admin/BulkAccruals.aspx"), categoryId, categoryName, isFromPayrollPage, categoryType));
        }

        private void grdAccruals_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            grdAccruals.DataSource = commonDB.GetTeUserAccruals(SessionSettings.GroupId, categoryId, SessionSettings.UserId, DateTime.Now);
        }

        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.grdAccruals.ItemCreated += new GridItemEventHandler(grdAccruals_ItemCreated);
            this.grdAccruals.ItemDataBound += new GridItemEventHandler(grdAccruals_ItemDataBound);
            this.grdAccruals.NeedDataSource += new GridNeedDataSourceEventHandler(grdAccruals_NeedDataSource);
            this.hypNewAccrual.Click += new EventHandler(hypNewAccrual_Click);
            this.btnBulkAccruals.Click += new EventHandler(btnBulkAccruals_Click);
            base.OnInit(e);
        }
    }
}
