/*
 * Lists the expense reports of one status on the mobile site and links each one to ExpenseDetails.
 * Page_Load checks the session, reads Ttype from the query string, and sets the titles and header
 * links. LoadData then fetches the rows from MobileDB and binds the repeater, whose ItemDataBound
 * builds each row's link and text. An empty result sends the user back to the Expenses summary
 * page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

using LorriLia.DBLayer.Framework;

using LorriLia.DBLayer.Mobile;

namespace LorriLia.Mobile.Expense
{
    public class ExpenseList : System.Web.UI.Page
    {
        #region Member Varibales
        /// <summary>
        /// Application type passed to MobileDB so only expense items are fetched.
        /// </summary>
        private int AppType = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense;
        private LorriLia.Mobile.Utils.TEType Ttype = Mobile.Utils.TEType.Saved;
        protected OCResources _ocr;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected Repeater rptExpense;
        protected Literal litNoData;
        protected Literal litTitle;
        #endregion
        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("Mobile/sessionover.aspx"));
            }
            // A missing Ttype becomes enum value 0; any other value must be numeric or
            // Convert.ToInt32 throws.
            Ttype = ((Request.QueryString["Ttype"] == null) ? 0 : (LorriLia.Mobile.Utils.TEType)Convert.ToInt32(Request.QueryString["Ttype"]));
            // The title uses the enum member name; for example, Saved gives "Saved Expenses".
            litTitle.Text = Ttype.ToString() + " Expenses";
            HyperLink hypExpList = (HyperLink)headPart.FindControl("hypList");
            hypExpList.Visible = true;
            hypExpList.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Expense/Expenses.aspx"));
            HyperLink hypNew = (HyperLink)headPart.FindControl("hypNew");
            // Made visible here; the permission check after LoadData decides its final state.
            hypNew.Visible = true;
            Control btnMenu = headPart.FindControl("Menubutton");
            btnMenu.Visible = false;
            Label litHead = (Label)headPart.FindControl("lblheader");
            litHead.Text = Ttype.ToString() + " Expenses";
            hypNew.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Expense/NewExpense.aspx"));

            // May redirect to the summary page when there are no rows.
            LoadData();
            if (SessionSettings.IsAllowed(AccessFunction.ExpenseEntry))
                hypNew.Visible = true;
            else
                hypNew.Visible = false;
        }
        #endregion
        #region Page Methods
        private void LoadData()
        {
            MobileDB mdb = new MobileDB();
            // The status is passed by its enum name, not its number.
            DataSet ds = mdb.GetTEInfo(AppType, Ttype.ToString());
            if (ds.Tables[0].Rows.Count == 0)
            {
                // Response.Redirect ends the response, so the binding below runs only when rows
                // exist.
                Response.Redirect(_ocr.AppPath("Mobile/Expense/Expenses.aspx"));
            }
            rptExpense.DataSource = ds;
            rptExpense.DataBind();
        }
        protected void rptExpense_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {

            // Only data rows are handled; header, footer and separator rows have no DataRowView.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HyperLink hyp = (HyperLink)e.Item.FindControl("hypExpenseInfo");
                Literal litAmt = (Literal)e.Item.FindControl("litTotalExpense");
                Literal litText = (Literal)e.Item.FindControl("litText");
                DataRowView drv = (DataRowView)e.Item.DataItem;
                // Each link carries the row's itemId, stageId and workflowTypeId, which
                // ExpenseDetails reads as id, stageId and wid to choose its workflow buttons.
                hyp.NavigateUrl = string.Format(_ocr.AppPath("Mobile/Expense/ExpenseDetails.aspx?id={0}&Ttype={1}&stageId={2}&wid={3}"), drv["itemId"].ToString(), (int)Ttype, drv["stageId"].ToString(), drv["workflowTypeId"].ToString());
                // weekStarting must hold a DateTime or the cast throws.
                litText.Text = ((DateTime)drv["weekStarting"]).ToString("MMM dd, yyyy");
                // The total is shown in parentheses exactly as the database returned it, with no
                // decimal padding.
                litAmt.Text = " (" + drv["totalValue"].ToString() + ")";

            }
        }
        #endregion
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Load to PreLoad rather than Load, so it runs earlier
        /// in the page cycle than the other pages' handlers.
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
            this.PreLoad += new System.EventHandler(this.Page_Load);
            this.rptExpense.ItemDataBound += new RepeaterItemEventHandler(this.rptExpense_ItemDataBound);

        }
        #endregion
    }
}
