/*
 * Builds a settings button bar with four numbered items in Init. Load then hides the items the
 * current user may not use: item 2 for non-admins and item 3 for non-owners. The public methods
 * pass an item number straight to the underlying button bar, so callers must use the numbers
 * assigned in Init.
 */
using System;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;

namespace LorriLia.General
{
    public partial class Menus : System.Web.UI.UserControl
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Numbers 1 to 4 are the keys used later by Show, Hide, Select and the setters. Each
            // label is looked up through ocr, and each link is resolved with AppPath.
            buttonBar.AddFontButton(1, ocr["Quick links"], "icon-oc-link buttonBarIcon", ocr.AppPath("Setup/Settings/AllSettings.aspx"));
            buttonBar.AddFontButton(2, ocr["Organization settings"], "icon-oc-organization buttonBarIcon", ocr.AppPath("Setup/Settings/Organization.aspx"));
            buttonBar.AddFontButton(3, ocr["Entire site"], "icon-oc-site buttonBarIcon", ocr.AppPath("Setup/Settings/Site.aspx"));
            buttonBar.AddFontButton(4, ocr["My profile"], "icon-oc-myprofile buttonBarIcon", ocr.AppPath("Setup/Settings/Personal.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The account user record is fetched again on every load, including postbacks, and
            // only its IsOwner flag is used.
            bool isOwner = new AccountDB().GetAccountUserInfo(SessionSettings.UserId).IsOwner;
            if (!SessionSettings.IsAdmin)
                Hide(2);
            // Admin and owner checks are independent, so an owner who is not an admin sees item 3
            // but not item 2.
            if (!isOwner)
                Hide(3);
        }

        public void SetSeparatorWidth(int width)
        {
        }

        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public void SetNavigateUrl(int item, string urlStr)
        {
            buttonBar.SetUrl(item, urlStr);
        }

        public void SetText(int item, string txtStr)
        {
            buttonBar.SetText(item, txtStr);
        }

        public void SetAlternateText(int item, string txtStr)
        {
            buttonBar.SetAlternateText(item, txtStr);
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init. In the
        /// other order, Page_Init would be attached too late and would never run.
        /// </summary>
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
