using System;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class Menus : System.Web.UI.UserControl
    {
        protected OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            //TE > Administration
            buttonBar.ApplicationName = ocr["Timesheet  ⇛ Admin"];
            // The first argument is the index that Select, Show, Hide and GetMenuItem use. Pages
            // depend on these numbers, for example Members selects 9 and EditPayroll reads 7, so
            // reordering or renumbering changes which button they act on.
            buttonBar.AddFontButton(1, ocr["Service Items"], "icon-oc-tasks buttonBarIcon", ocr.AppPath("te/timesheet/admin/serviceitems.aspx"));
            buttonBar.AddFontButton(2, ocr["Profiles"], "icon-oc-invoice buttonBarIcon", ocr.AppPath("te/timesheet/admin/profiles.aspx"));
            buttonBar.AddFontButton(3, ocr["Workflow"], "icon-oc-flow buttonBarIcon", ocr.AppPath("te/timesheet/admin/workflow.aspx"));
            buttonBar.AddFontButton(4, ocr["Rates"], "icon-oc-rate buttonBarIcon", ocr.AppPath("te/timesheet/admin/rates.aspx"));
            buttonBar.AddFontButton(5, ocr["Rules"], "icon-oc-rule buttonBarIcon", ocr.AppPath("te/timesheet/admin/rulesmain.aspx"));
            buttonBar.AddFontButton(6, ocr["Payroll"], "icon-oc-pay buttonBarIcon", ocr.AppPath("te/timesheet/admin/payroll.aspx"));
            buttonBar.AddFontButton(7, ocr["Manage"], "icon-oc-manage buttonBarIcon", ocr.AppPath("te/timesheet/admin/manage.aspx"));
            buttonBar.AddFontButton(8, ocr["Allocate"], "icon-oc-allocate buttonBarIcon", ocr.AppPath("te/timesheet/admin/allocate.aspx"));
            buttonBar.AddFontButton(9, ocr["Users"], "icon-oc-list buttonBarIcon", ocr.AppPath("te/timesheet/admin/members.aspx"));
            buttonBar.AddFontButton(10, ocr["Custom Fields"], "icon-oc-save buttonBarIcon", ocr.AppPath("te/timesheet/admin/CustomFields.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        public void SetSeparatorWidth(int width)
        {
        }

        /// <summary>
        /// Sets Visibility of the specified buttonbar item
        /// </summary>
        /// <param name="item">buttonbar item</param>
        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        /// <summary>
        /// Sets Visibility of the specified buttonbar item
        /// </summary>
        /// <param name="item">buttonbar item</param>
        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        /// <summary>
        /// Selects the specified buttonbar item
        /// </summary>
        /// <param name="item">buttonbar item</param>
        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        /// <summary>
        /// Sets the navigate URL for the specified buttonbar item
        /// </summary>
        /// <param name="item">buttonbar item</param>
        /// <param name="urlStr">navigate URL</param>
        public void SetNavigateUrl(int item, string urlStr)
        {
            buttonBar.SetUrl(item, urlStr);
        }

        /// <summary>
        /// Sets the text for the specified buttonbar item
        /// </summary>
        /// <param name="item">buttonbar item</param>
        /// <param name="txtStr">text to be set</param>
        public void SetText(int item, string txtStr)
        {
            buttonBar.SetText(item, txtStr);
        }

        /// <summary>
        /// Sets the alternate text for the specified buttonbar item
        /// </summary>
        /// <param name="item">buttonbar item</param>
        /// <param name="txtStr">text to be set</param>
        public void SetAlternateText(int item, string txtStr)
        {
            buttonBar.SetAlternateText(item, txtStr);
        }

        /// <summary>
        /// Takes the same index as AddFontButton, so pages can use a button's localized text as the
        /// page title.
        /// </summary>
        public LorriLia.BusinessLayer.Framework.ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
