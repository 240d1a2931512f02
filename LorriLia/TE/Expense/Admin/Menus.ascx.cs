/*
 * A user control that builds the expense admin button bar and passes calls through to it.
 * Page_Init adds seven buttons with ids 1 to 7, each with a localized caption, an icon class and
 * an application-relative link. Hosting pages then use those ids with Select and GetMenuItem:
 * ExpenseTypes uses 1, EditFields 2 and IndividualExpenseAdministration 5, and each takes the
 * chosen button's text as its page title. Renumbering or removing a button here changes what those
 * pages highlight and show as their title.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;

namespace LorriLia.TE.Expense.Admin
{
    public class Menus : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        /// <summary>
        /// Buttons are added during this control's Init, which runs before the hosting page's Load.
        /// That lets each page's Page_Load select a button and read its text.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.ApplicationName = ocr["Expense  ⇛ Admin"];
            // The first argument is the id that Select, Show, Hide, SetNavigateUrl, SetText,
            // SetAlternateText and GetMenuItem look up later.
            buttonBar.AddFontButton(1, ocr["Expense Types"], "icon-oc-types buttonBarIcon", ocr.AppPath("te/expense/admin/expensetypes.aspx"));
            buttonBar.AddFontButton(2, ocr["Profiles"], "icon-oc-invoice buttonBarIcon", ocr.AppPath("te/expense/admin/profiles.aspx"));
            buttonBar.AddFontButton(3, ocr["Workflow"], "icon-oc-flow buttonBarIcon", ocr.AppPath("te/expense/admin/workflow.aspx"));
            buttonBar.AddFontButton(4, ocr["Currency"], "icon-oc-checks buttonBarIcon", ocr.AppPath("te/expense/admin/currency.aspx"));
            buttonBar.AddFontButton(5, ocr["Manage"], "icon-oc-manage buttonBarIcon", ocr.AppPath("te/expense/admin/manage.aspx"));
            buttonBar.AddFontButton(6, ocr["Allocate"], "icon-oc-allocate buttonBarIcon", ocr.AppPath("te/expense/admin/allocate.aspx"));
            buttonBar.AddFontButton(7, ocr["Users"], "icon-oc-list buttonBarIcon", ocr.AppPath("te/expense/admin/members.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public void SetSeparatorWidth(int width)
        {
        }

        public void Show(int item)
        {
            this.buttonBar.Show(item);
        }

        public void Hide(int item)
        {
            this.buttonBar.Hide(item);
        }

        public void Select(int item)
        {
            this.buttonBar.Select(item);
        }

        public void SetNavigateUrl(int item, string urlStr)
        {
            this.buttonBar.SetUrl(item, urlStr);
        }

        public void SetText(int item, string txtStr)
        {
            this.buttonBar.SetText(item, txtStr);
        }

        public void SetAlternateText(int item, string txtStr)
        {
            this.buttonBar.SetAlternateText(item, txtStr);
        }

        /// <summary>
        /// Pages read the Text of the returned item, so the id must be one of those added in
        /// Page_Init.
        /// </summary>
        public ButtonbarItem GetMenuItem(int item)
        {
            return this.buttonBar.GetMenuItem(item);
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Page_Init is attached before base.OnInit raises Init, so the buttons exist before any
        /// page reads them.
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
