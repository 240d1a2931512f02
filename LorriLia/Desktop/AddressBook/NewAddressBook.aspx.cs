/*
 * Serves both creating and renaming an address book, switched by the isEdit query parameter. In
 * edit mode the book id is read in Init. Load highlights the matching menu item, sets the title
 * and, on the first request only, fills the name and share checkbox from the stored book. The
 * Create command saves through AddressBookDB, showing a message and staying on the page when the
 * name is already taken. Otherwise it redirects to the address book list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.UserControl;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Desktop.AddressBook
{
    public class NewAddressBook : OCPage
	{
        protected string helpurl = string.Empty;
        private OCResources ocr;
        protected bool isEdit = false;
        protected int addressId;
        protected BookMenus menuup;
        protected Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Localize loc2;
        protected TextBox txtAddressBookName;
        protected RequiredFieldValidator valAddressBookNameReq;
        protected CheckBox chkShareGroup;
        protected Localize loc3;
        protected Localize loc4;
        protected OcButton btnCreate;
        protected HyperLink hypCancel;

		protected void Page_Init(object sender, EventArgs e)
		{
            ocr = new OCResources();

            // Only the exact value "Y" turns on edit mode. "y" or a missing parameter means
            // create.
            isEdit = (Request.QueryString["isEdit"]=="Y");
            if (isEdit)
            {
                // addressId is read only in edit mode and stays 0 when creating.
                addressId = Convert.ToInt32(Request.QueryString["id"]);
            }

            hypCancel.NavigateUrl = ocr.AppPath("desktop/addressbook/addressbook.aspx");
		}
		
		protected void Page_Load(object sender, EventArgs e)
		{
            if (isEdit)
            {
                menuup.Select(1);
            }
            else
            {
                menuup.Select(2);
            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.Creating_Address_Books.html");
            // A rename gets a fixed title. A create uses the localized label of menu item 2, which
            // BookMenus added during its Init.
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.AddressBook, isEdit ? "Rename Address Book" : menuup.GetMenuItem(2).Text, helpurl, "");
			
            // Stored values are loaded only on the first request, so a postback keeps what the
            // user typed.
            if (!Page.IsPostBack)
            {
                LoadValues();
            }
        }

        protected void LoadValues()
        {
            if (isEdit)
            {
                bool isShare = false;
                string addressName = string.Empty;
                AddressBookDB objAddInfo = new AddressBookDB();
                // The book's share flag and name come back through the ref arguments.
                objAddInfo.GetAddressBookInfo(addressId, ref isShare, ref addressName);
                txtAddressBookName.Text = addressName;
                chkShareGroup.Checked = isShare;
            }
        }

        public void OnCreateCommand(object source, CommandEventArgs e)
        {
            // Checks validators such as the required name field. If they fail, nothing is saved
            // and the page renders again.
            if (Page.IsValid)
            {
                AddressBookDB objAddBookDB = new AddressBookDB();

                                
                int ret;
                if (isEdit)
                {
                    // The name is trimmed before updating. A return of -2 means another book
                    // already has that name.
                    ret = objAddBookDB.UpdateAddressBookInfo(addressId, chkShareGroup.Checked, txtAddressBookName.Text.Trim(),SessionSettings.GroupId);
                    if (ret == -2)
                    {
                        notifyMsg.Text = ocr["Address Book cannot be modified. Another address book of same name exists"];
                        return;
                    }
                }
                else
                {
                    // The name is passed as typed. A result equal to Constants.NotAvailable means
                    // a book with that name already exists.
                    ret = objAddBookDB.CreateAddressBook(SessionSettings.GroupId, SessionSettings.UserId, txtAddressBookName.Text, chkShareGroup.Checked);
                    if (ret == LorriLia.Utils.Constants.NotAvailable)
                    {
                
                        notifyMsg.Text = ocr["Address Book: "] + txtAddressBookName.Text + ocr[" already exists"];
                        notifyMsg.Visible = true;
                        return;
                    }
                }
                // This is reached only when neither branch returned early on a name conflict.
                Response.Redirect(ocr.AppPath("desktop/addressbook/addressbook.aspx"));
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit raises Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnCreate.Command += new CommandEventHandler(OnCreateCommand);
        }
	}
}
