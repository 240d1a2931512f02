/*
 * Button bar for the top-level address book pages. It names the application and adds List, New
 * Address Book and Search as items 1 to 3, none of which carry query parameters. Select and
 * GetMenuItem forward to the bar. NewAddressBook highlights item 1 or 2 and reads the text of item
 * 2 as its page title.
 */
using System;
using System.Web;
using System.Web.UI;
using LorriLia.Utils;

namespace LorriLia.Desktop.AddressBook
{ 
    public class BookMenus : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.ApplicationName = ocr["Address Book"];
            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("Desktop/addressbook/addressbook.aspx"));
            // isEdit=N opens NewAddressBook in create mode rather than rename mode.
            buttonBar.AddFontButton(2, ocr["New Address Book"], "icon-oc-add buttonBarIcon", ocr.AppPath("Desktop/addressbook/newaddressbook.aspx?isEdit=N"));
            buttonBar.AddFontButton(3, ocr["Search"], "icon-oc-search buttonBarIcon", ocr.AppPath("Desktop/addressbook/newSearch.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
           
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        /// <summary>
        /// The item number must match one added in Page_Init, so this is usable only after Init has
        /// run.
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
