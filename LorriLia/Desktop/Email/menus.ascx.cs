/*
 * Email button bar control. During Init it registers three localized buttons (List, Account List
 * and Options), each with an icon class and a target page. Its public methods pass an item number
 * straight to the inner Buttonbar so hosting pages can select, hide, show, relabel or repoint a
 * button. The numbers are the EmailButtonBar values used at registration. Because the buttons are
 * added during Init, a page's Load handler can safely call Select or GetMenuItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Desktop.Email
{
    public partial class Menus : System.Web.UI.UserControl
    {
        protected OCResources ocr;

        #region Event Handlers
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.ApplicationName = ocr["Email"];
            // Each button is keyed by its EmailButtonBar value cast to int, and that key is the
            // one hide, show, Select and the other methods expect.
            buttonBar.AddFontButton((int)EmailButtonBar.list, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("desktop/email/emailList.aspx?getEmailFromServer=false"));
            buttonBar.AddFontButton((int)EmailButtonBar.accountList, ocr["Account List"], "icon-oc-list-2 buttonBarIcon", ocr.AppPath("desktop/email/accountList.aspx"));
            buttonBar.AddFontButton((int)EmailButtonBar.options, ocr["Options"], "icon-oc-manage buttonBarIcon", ocr.AppPath("desktop/email/options/options.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion Event Handlers

        public void hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void show(int item)
        {
            buttonBar.Show(item);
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

        /// <summary>
        /// Returns the bar's item so callers can read its properties, such as Text, which
        /// displayEmail uses as its header title.
        /// </summary>
        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Init is subscribed before base.OnInit raises Init, so the buttons exist before
            // any page handler runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
