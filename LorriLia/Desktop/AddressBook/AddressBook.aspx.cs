#region Using Directives
using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using LorriLia.Service;
#endregion

namespace LorriLia.Desktop.AddressBook
{
    /// <summary>
    /// The class displays the list of Address books created by the user.
    /// </summary>
    public class AddressBook : OCPage
    {

        /// <summary>
        /// Declaring the controls used
        /// </summary>
        protected OCResources ocr;
        protected BookMenus menuup;
        protected LorriLia.UserControl.Notfound notFound;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCGrid grdBook;

        /// <summary>
        /// Get the Help file path
        /// </summary>
        protected string helpurl = string.Empty;

        /// <summary>
        /// PageInit Event Handler.
        /// </summary>
        /// <param name="sender">Represents the page handling the event</param>
        /// <param name="e">Contains information about the events</param>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            // Created during Init because the Load handler, the row-creation handler and the
            // binding helpers called from the grid all read ocr.
            ocr = new OCResources();
            notFound.NotFoundTitle = ocr["No address books found"].ToString();
            SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ADDRESS_BOOK);
        }

        /// <summary>
        /// Page_Load Event Handler, used for the page to be loaded and accessed by programme
        /// </summary>
        /// <param name="sender">Represents the page handling the event</param>
        /// <param name="e">Contains information about the events</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The same menu index supplies the title passed to SetFramework below.
            menuup.Select(1);
            //Help file url
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("address_book.using_address_book.accessing_address_book.html");

            //Call setframework in base class.
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ADDRESS_BOOK, menuup.GetMenuItem(1).Text, helpurl, "");

            // Only the first request binds here. On postback the grid restores itself from view
            // state, and the paging and delete handlers rebind on their own.
            if (!Page.IsPostBack)
            {
                LoadAddressBook();
            }
        }

        /// <summary>
        /// The method is used to generate the URL of the address list page.
        /// </summary>
        /// <param name="oId">address book Id</param>
        /// <param name="oName">adress book Name</param>
        /// <returns>Returns the URL string</returns>
        protected string GetNavigateUrl(object oId, object oName)
        {
            return ocr.AppPath(string.Format("desktop/addressbook/addresslist.aspx?id={0}&name={1}", oId.ToString(), (string)oName));
        }

        /// <summary>
        /// RenameUrl Method.
        /// </summary>
        /// <param name="oId">address book Id</param>
        /// <returns>Return the URL string.</returns>
        protected string RenameUrl(object oId)
        {
            return ocr.AppPath(string.Format("desktop/addressbook/newaddressbook.aspx?isEdit=Y&id={0}", oId.ToString()));
        }

        /// <summary>
        /// GetCreatedDate Method.
        /// </summary>
        /// <param name="oDate">created date</param>
        /// <returns>Returns the Date.</returns>
        protected string GetCreatedDate(object oDate)
        {
            // oDate must be a DateTime; a database null fails the cast.
            return ((DateTime)oDate).ToString(DateTimeConst.MediumDateFormat);
        }

        /// <summary>
        /// GetMode Method.
        /// </summary>
        /// <param name="oShared">Shared type</param>
        /// <returns>Returns the sharing permission.</returns>
        protected string GetMode(object oShared)
        {
            // oShared must be a boolean; a database null fails the cast.
            return (bool)oShared ? ocr["Shared"].ToString() : ocr["Private"].ToString();
        }

        /// <summary>
        /// Load all the Address Book created by the user.
        /// </summary>
        protected void LoadAddressBook()
        {
            // Assumes the result set holds at least one table; only the first is bound.
            grdBook.DataSource = new AddressBookDB().GetAddressBook(SessionSettings.UserId, SessionSettings.GroupId).Tables[0].DefaultView;
            grdBook.DataBind();

            // An empty result hides the grid and shows the "not found" control instead; the two
            // are always set as opposites.
            if (grdBook.Items.Count == 0)
            {
                notFound.Visible = true;
                grdBook.Visible = false;
            }
            else
            {
                notFound.Visible = false;
                grdBook.Visible = true;
            }
        }

        /// <summary>
        /// Event Handler for Page Indexing. Enables the use to page through the list of address books created.
        /// </summary>
        /// <param name="sender">Represents the grdBook handling the event</param>
        /// <param name="e">Contains information about the events</param>
        private void grdBook_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((LorriLia.Component.Web.UI.OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            // The new page index is set before rebinding so the bind shows that page.
            LoadAddressBook();
        }

        /// <summary>
        /// Event handler that deletes the address book when the delete command is raised.
        /// </summary>
        /// <param name="sender">Represents the grdBook handling the event</param>
        /// <param name="e">Contains information about the events</param>
        private void grdBook_RowCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                // CommandArgument must convert to an integer, or Convert.ToInt32 throws.
                int AddressId = Convert.ToInt32(e.CommandArgument);
                new AddressBookDB().RemoveAddressBook(AddressId, SessionSettings.GroupId);
                // Rebinding after the delete drops the removed book from the grid and refreshes
                // the empty-state check.
                LoadAddressBook();
            }
        }

        /// <summary>
        /// Event handler to set confirmation message before deleting the address book
        /// </summary>
        /// <param name="sender">Represents the grdBook handling the event</param>
        /// <param name="e">Contains information about the events</param>
        private void grdBook_RowCreated(object sender, GridItemEventArgs e)
        {
            // Only data rows hold the delete, rename and open controls; header, footer and pager
            // rows are skipped, where FindControl would find nothing.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                LinkButton lbtnDelete = (LinkButton)e.Item.FindControl("delete");
                lbtnDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                lbtnDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Address book and all associated adresses will be deleted. Continue?"]));

                HyperLink hypRename = (HyperLink)e.Item.FindControl("hypRename");
                hypRename.Text = "<i class=\"icon-oc-rename HyperLinkIcon\"></i>";

                // The same variable is reused for the open link.
                hypRename = (HyperLink)e.Item.FindControl("hypOpen");
                hypRename.Text = "<i class=\"icon-oc-open HyperLinkIcon\"></i>";
            }
        }

        /// <summary>
        /// On Init Event.
        /// </summary>
        /// <param name="e">EventArgs Object.</param>
        protected override void OnInit(System.EventArgs e)
        {
            // InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
            // event; attached afterwards, Page_Init would never run and ocr would stay null for
            // every later handler.
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Initialize Component.
        /// </summary>
        private void InitializeComponent()
        {
            Init += new System.EventHandler(Page_Init);
            Load += new System.EventHandler(Page_Load);
            grdBook.PageIndexChanged += new GridPageChangedEventHandler(grdBook_PageIndexChanging);
            grdBook.ItemCommand += new GridCommandEventHandler(grdBook_RowCommand);
            grdBook.ItemCreated += new GridItemEventHandler(grdBook_RowCreated);
        }

    }
}
