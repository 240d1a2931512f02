/*
 * Builds the time-off admin button bar that the admin pages embed as menuup and highlight with
 * Select. Page_Init adds six buttons, and pages refer to them by id: 1 approvers, 2 categories and
 * accruals, 3 labels, 4 users, 5 profile, 6 manage. Page_Load shows button 1 only when the
 * TimeOffWorkflow capability is allowed. The public methods pass an item id straight to the button
 * bar.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Version;

namespace LorriLia.TE.TimeOff.Admin
{
    public class menus : System.Web.UI.UserControl
    {
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            // Captions go through OCResources lookups so they can be localized.
            buttonBar.ApplicationName = ocr["Time Off ⇛ Admin"];
            buttonBar.AddFontButton(1, ocr["Assign Approver"], "icon-oc-admin buttonBarIcon", ocr.AppPath("TE/TimeOff/Admin/WorkFlow.aspx"));
            
            // The category button opens the shared timesheet payroll page, limited to time-off
            // categories by the query string.
            buttonBar.AddFontButton(2, ocr["Category & Accruals"], "icon-oc-pay buttonBarIcon", ocr.AppPath("te/timesheet/admin/payroll.aspx") + "?categoryType=TimeOff");
            buttonBar.AddFontButton(3, ocr["Labels"], "icon-oc-label buttonBarIcon", ocr.AppPath("te/TimeOff/Admin/Labels.aspx"));
            buttonBar.AddFontButton(4, ocr["Users"], "icon-oc-list buttonBarIcon", ocr.AppPath("te/TimeOff/Admin/Members.aspx"));
            buttonBar.AddFontButton(5, ocr["Profile"], "icon-oc-invoice buttonBarIcon", ocr.AppPath("te/TimeOff/Admin/Profile.aspx"));

            buttonBar.AddFontButton(6, ocr["Manage"], "icon-oc-invoice buttonBarIcon", ocr.AppPath("te/TimeOff/Admin/Manage.aspx"));

        }
        
        #region Page
        protected void Page_Load(object sender, EventArgs e)
        {
            
            // A user control's Load follows its page's Load, so this setting overrides a Show or
            // Hide of item 1 made in a page's Page_Load.
            Capability capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimeOffWorkflow);
       
            if (capability.IsAllowed)
                Show(1);
            else
                Hide(1);
        }

        public void SetSeparatorWidth(int width) { }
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
            this.buttonBar.SetText(item,txtStr);
        }

        /// <summary>
        /// useful for screen readers
        /// </summary>
        /// <param name="item"></param>
        /// <param name="txtStr"></param>
        public void SetAlternateText(int item, string txtStr)
        {
            this.buttonBar.SetAlternateText(item, txtStr);
        }

        /// <summary>
        /// Returns the button bar entry so callers can adjust it directly.
        /// </summary>
        public ButtonbarItem GetMenuItem(int item)
        {
            return this.buttonBar.GetMenuItem(item);
        }
        #endregion

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            // Wiring first lets base.OnInit raise Init with Page_Init already attached.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }

}
