/*
 * Builds the news feed button bar, with button 1 for the feed list and button 2 for managing
 * feeds, and forwards Show, Hide, Select and GetMenuItem to it by those numbers. Rss selects
 * button 1 and RssConfig selects button 2, and each uses that button's text as its page title.
 */
namespace LorriLia.OfficePortal.Rss
{
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Utils;
    using System;
    using System.Data;
    using System.Web.UI;

    public class Menus : UserControl
    {
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected LorriLia.Utils.OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            // Buttons are added in Init so they exist before the pages' Load handlers select them.
            ocr = new LorriLia.Utils.OCResources();

            buttonBar.ApplicationName = ocr["News Feed"];
            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("officeportal/rss/rss.aspx"));
            buttonBar.AddFontButton(2, ocr["Manage"], "icon-oc-edit buttonBarIcon", ocr.AppPath("officeportal/rss/rssconfig.aspx"));
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return this.buttonBar.GetMenuItem(item);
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

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
        }
    }
}
