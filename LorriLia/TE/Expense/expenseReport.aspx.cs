namespace LorriLia.TE.Expense
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.TE;
    using LorriLia.Utils;
    using LorriLia.BusinessLayer.TE.Expense;
    using Telerik.Web.UI;
    using OCPage = LorriLia.General.OCPage;
    using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;

    /// <summary>
    /// The expenses of the users and period chosen on selectExpenses.aspx (type R: individual
    /// search, E: individual export): preview, comments, attachments and, for export, a CSV per
    /// expense. The expense twin of the timesheet report page.
    /// </summary>
    public class ExpenseReport : OCPage
    {
        protected string helpurl = string.Empty;
        protected OCResources ocr;
        protected Menus menuup;
        protected ExpenseDB edb;
        protected string type = string.Empty;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Literal popupScript;
        protected Label lblHdrMsg;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCGrid grdExpensesList;
        protected Label lblNoTimeSheet;
        protected OcButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            edb = new ExpenseDB();
            type = Request.QueryString["type"];
            WriteClientScript();
            BusyBoxActivate = false;
        }

        protected bool IsExportButtonVisible()
        {
            return type == "E";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            btnCancel.NavigateUrl = ocr.AppPath("te/expense/selectExpenses.aspx") + "?type=" + type;
            helpurl = FrameworkConstants.GetHelpUrl("expenses.using_expense.searching_expenses.html#expenses.using_expense.searching_expenses");
            if (type == "R")
            {
                menuup.Select((int)MenuItem.Search);
                lblHdrMsg.Text = ocr["Individual Expense Report: (From "] + Request.QueryString["fd"] + ocr[" To "] + Request.QueryString["td"] + ")";
            }
            else
            {
                menuup.Select((int)MenuItem.Export);
                lblHdrMsg.Text = ocr["Individual Expense Export"];
            }
            SetFramework(false, (int)FrameworkConstants.ApplicationType.Expense, menuup.GetMenuItem((int)MenuItem.List).Text, helpurl, "");
        }

        protected string GetWeekStartDate(object o)
        {
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        protected string GetAmount(object amount, object currencyCode)
        {
            string code = OCConvert.ReplaceDBNull(currencyCode, string.Empty);
            return OCConvert.ReplaceDBNull(amount, 0.0).ToString("n2") + (code == string.Empty ? string.Empty : " " + code);
        }

        protected string GetExpenseId(object o)
        {
            return o.ToString();
        }

        protected void OnExpensesItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                ((HyperLink)e.Item.FindControl("hlPreview")).Text = "<i class=\"icon-oc-default-preview HyperLinkIcon\"></i>";
                ((ImageButton)e.Item.FindControl("btnExport")).Command += new System.Web.UI.WebControls.CommandEventHandler(OnExportCommand);
            }
        }

        protected void OnExpensesItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                int expenseId = Convert.ToInt32(((TextBox)e.Item.FindControl("txtExpenseId")).Text);
                ((HyperLink)e.Item.FindControl("hlPreview")).NavigateUrl = string.Format("javascript: Preview({0})", expenseId);
                TEComments comments = (TEComments)e.Item.FindControl("comments");
                comments.AType = FrameworkConstants.ApplicationType.Expense;
                comments.id = expenseId;
                ((Label)e.Item.FindControl("lblAttachments")).Text = ((DataRowView)e.Item.DataItem)["Attachments"].ToString();
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            DateTime fromDate = DateTime.ParseExact(Request.QueryString["fd"], DateTimeConst.MediumDateFormat, CultureInfo.CurrentCulture);
            DateTime toDate = DateTime.ParseExact(Request.QueryString["td"], DateTimeConst.MediumDateFormat, CultureInfo.CurrentCulture);
            DataTable dt = edb.GetExpenses(SessionSettings.GroupId, Request.QueryString["uil"], fromDate, toDate, true).Tables[0];
            if (dt.Rows.Count == 0)
            {
                lblNoTimeSheet.Text = "There is no expense in the system for the selected period";
                return;
            }
            dt.Columns.Add("Attachments");
            DocumentDB ddb = new DocumentDB();
            foreach (DataRow dr in dt.Rows)
            {
                // The documents of an expense come as a comma separated list, "null" when none.
                string att = ddb.GetItemDocs(Convert.ToInt32(dr["expenseId"]), (int)FrameworkConstants.ApplicationType.Expense, (int)ItemDocStatus.Attached);
                dr["Attachments"] = att.Equals("null") ? 0 : att.Split(',').Length;
            }
            grdExpensesList.DataSource = dt.DefaultView;
            grdExpensesList.DataBind();
        }

        private void OnGridViewPageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
        }

        protected void WriteClientScript()
        {
            string url = ocr.AppPath("te/expense/expensePreview.aspx?eid=expenseId");
            popupScript.Text = string.Format(@"
<script type=""text/javascript"" language=""javascript"">
  function Preview(id)
  {{
  var url = ""{0}"";
  url = url.replace(/expenseId/,id);
  prop = 'toolbar=0,resizable=yes,location=0,scrollbars=1,height=550,width=725,left=50,top=50';
  popupHandle = windowOpen(url, 'Preview', prop);
  popupHandle.focus();
 }}
 </script>
", url);
        }

        protected void OnExportCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            ExpenseInfo info = edb.GetExpenseInfo(Convert.ToInt32(e.CommandArgument));
            UpDownLoad.Download(info.UserName.Replace(",", "").Replace(" ", "_") + "_" + info.FromDate.ToString("yyyy-MM-dd") + "_Expense.csv", info.ToCSV());
        }

        protected override void OnInit(EventArgs e)
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
            grdExpensesList.ItemCreated += new GridItemEventHandler(OnExpensesItemCreated);
            grdExpensesList.ItemDataBound += new GridItemEventHandler(OnExpensesItemDataBound);
            grdExpensesList.PageIndexChanged += new GridPageChangedEventHandler(OnGridViewPageIndexChanging);
            base.OnInit(e);
        }
    }
}
