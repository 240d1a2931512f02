/*
 * Builds the Announcements button bar with List, New and Archived buttons and lets the host page
 * select, relabel, re-icon, hide or show them by their groups value. The New button is tied to the
 * OfficePortal_Average right: Page_Load hides or shows it on each request, and show refuses to
 * reveal it to a user without that right.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.UserControl.Framework;

namespace LorriLia.OfficePortal.Announcement
{
    public class Menus : System.Web.UI.UserControl
    {
        /// <summary>
        /// These values double as the button ids handed to the button bar, so each must stay unique
        /// and match the ids used in Page_Init.
        /// </summary>
        public enum groups
        {
            List = 1,
            New = 2,
            Archived = 3
        }

        protected Buttonbar buttonBar;
        protected OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.ApplicationName = ocr["Announcements"];
            buttonBar.AddFontButton((int)groups.List, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("officeportal/announcement/announcelist.aspx"));
            // Only New is added with the highlighted style.
            buttonBar.AddFontButtonHighlight((int)groups.New, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("officeportal/announcement/newAnnounce.aspx"));
            buttonBar.AddFontButton((int)groups.Archived, ocr["Archived"], "icon-oc-archive buttonBarIcon", ocr.AppPath("officeportal/announcement/announcearchivelist.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // A child control's Load runs after its page's Load, so this decision overrides any
            // Hide or show of New that the page makes in its own Page_Load.
            if (!SessionSettings.IsAllowed(AccessFunction.OfficePortal_Average))
                buttonBar.Hide((int)Menus.groups.New);
            else
                buttonBar.Show((int)Menus.groups.New);
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void show(int item)
        {
            // This guard keeps callers from showing New to a user without the right; every other
            // button is shown unconditionally.
            if (!SessionSettings.IsAllowed(AccessFunction.OfficePortal_Average) && item == (int)groups.New)
                return;
            buttonBar.Show(item);
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public void SetText(int item, string text)
        {
            buttonBar.SetText(item, text);
        }

        public void SetIcon(int item, string fontCssClass)
        {
            buttonBar.SetIcon(item, fontCssClass);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
