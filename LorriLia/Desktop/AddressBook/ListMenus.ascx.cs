/*
 * Button bar shown on pages that work inside one address book. In Init it reads id, filterv and
 * name from the query string and builds four buttons, numbered 1 to 4. The first three links carry
 * that context so navigation stays on the same book. Pages call Select with one of those numbers,
 * for example Select(3) for Import. Because the buttons are added during the control's Init, they
 * exist by the time the host page's Load runs.
 */
using System;
using System.Web.UI;
using LorriLia.Utils;


namespace LorriLia.Desktop.AddressBook
{
    public class ListMenus: System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        protected int addressbookId;
        protected string filterv;
        protected string name;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // A missing id becomes 0 and a non-numeric one throws.
            addressbookId = Convert.ToInt32(Request.QueryString["id"]);
            name = Request.QueryString["name"];
            filterv = Request.QueryString["filterv"];

            buttonBar.AddFontButton(1, ocr["Address List"], "icon-oc-list-2 buttonBarIcon", ocr.AppPath(string.Format("Desktop/addressbook/addresslist.aspx?id={0}&filterv={1}&name={2}", addressbookId.ToString(), filterv, name)));
            buttonBar.AddFontButton(2, ocr["New Address"], "icon-oc-add buttonBarIcon", ocr.AppPath(string.Format("Desktop/addressbook/addressDetails.aspx?isEdit=N&id={0}&filterv={1}&name={2}", addressbookId, filterv, name)));
            buttonBar.AddFontButton(3, ocr["Import"], "icon-oc-import-export buttonBarIcon", ocr.AppPath(string.Format("Desktop/addressbook/sync.aspx?id={0}&filterv={1}&name={2}", addressbookId, filterv, name)));
            // The address book list is not tied to a single book, so this link takes no query
            // parameters.
            buttonBar.AddFontButton(4, ocr["Address Book List"], "icon-oc-list buttonBarIcon", ocr.AppPath("Desktop/addressbook/addressbook.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The item number must be one of the ids passed to AddFontButton above.
        /// </summary>
        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public LorriLia.BusinessLayer.Framework.ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        protected override void OnInit(EventArgs e)
        {
            // Wiring comes first so base.OnInit raises Init to Page_Init.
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
