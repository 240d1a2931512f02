/*
 * Lists the signed-in user's email folders in a paged grid with message counts, size and, for
 * user-created folders, rename and delete buttons. Page_Init loads the folder view on every
 * request, Page_Load sets up menu, help, headers and the empty-folder notice, and PreRender binds
 * the grid only on the first request. Row events then style each row, wire its buttons and fill
 * its labels. Rename redirects to another page, while delete clears a matching session selection,
 * calls the database and either reloads the list or shows an error.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using System.Data;

using LorriLia.Utils;

using SessionSettings = LorriLia.Utils.SessionSettings;

using AppSettings = LorriLia.Utils.AppSettings;

using LorriLia.Component.Web.UI;

using LorriLia.DBLayer.Desktop;


namespace LorriLia.Desktop.Email
{
    /// <summary>
    /// Manages email folder locations.
    /// </summary>
	public class folderList : General.OCPage
	{
        #region Variables
        /// <summary>
        /// Resources object
        /// </summary>
        protected OCResources ocr;

        /// <summary>
        /// Set in Page_Load and passed to the base framework setup as the help link.
        /// </summary>
        protected string helpurl = string.Empty;

        protected UserControl.Notfound notFound;
        protected Menus menuup;
        protected UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCGrid grdFolderGrid;
        protected HyperLink hypCreateNewFolder;

        /// <summary>
        /// Created in Page_Init and also used by the delete handler, so Page_Init must run before
        /// any command event.
        /// </summary>
        private EmailDB edb = null;

        /// <summary>
        /// Shared by Page_Load's empty check, the first-request bind and the paging rebind; all of
        /// them read the same per-request data.
        /// </summary>
        private DataView dv = null;
        #endregion

        #region EventHandlers
        #region Page EventHandlers

        protected void Page_Init(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();

            // add links
            this.hypCreateNewFolder.NavigateUrl = this.ocr.AppPath("desktop/email/newFolder.aspx");

            this.edb = new EmailDB();

            // Runs on postbacks too, so the view always reflects the folders as they are at the
            // start of this request.
            this.dv = this.edb.GetEmailFolders(SessionSettings.UserId).DefaultView;           
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            //this user has selected a level one menu item
            this.menuup.Select(4);

            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Email.Using_Email.Email_Folders.html");

            // ApplicationType.Email and the menu text are passed as they are to the framework set-up
            // in the base page.
            base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, this.menuup.GetMenuItem(4).Text, this.helpurl, "");

            // Translate grid header
            this.grdFolderGrid.Columns[0].HeaderText = this.ocr["Folder"];
            // Indexes 0 to 4 assume the grid has at least five columns in this order; fewer
            // columns would throw here.
            this.grdFolderGrid.Columns[1].HeaderText = this.ocr["Messages"];
            this.grdFolderGrid.Columns[2].HeaderText = this.ocr["New"];
            this.grdFolderGrid.Columns[3].HeaderText = this.ocr["Size(In MB)"];
            this.grdFolderGrid.Columns[4].HeaderText = this.ocr["Actions"];

            // No email folder found
            if (this.dv.Count == 0)
            {
                // With no folders, the grid is hidden and the not-found control takes its place.
                this.grdFolderGrid.Visible = false;
                this.notFound.Visible = true;
            }
            else
                this.notFound.Visible = false;            
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // On postback the grid keeps its rows from its own state, and paging rebinds
            // explicitly, so binding here again is not needed.
            if (!this.IsPostBack)
            {
                this.loadFolderGrid();
            }
        }

        private void loadFolderGrid()
        {
            // After a successful delete the page redirects, so a fresh view is loaded rather than
            // this one being rebound.
            this.grdFolderGrid.DataSource = this.dv;
            this.grdFolderGrid.DataBind();
        }

        #endregion

        #region Control EventHandlers
        private void OnFolderRenameCommand(object sender, CommandEventArgs e)
        {
            // The argument is the emailFolderId stored in ItemDataBound; a non-numeric value would
            // make Convert.ToInt32 throw.
            int folderId = Convert.ToInt32(e.CommandArgument);

            this.Response.Redirect(this.ocr.AppPath("desktop/email/renameFolder.aspx?id=" + folderId.ToString()));
        }

        private void OnFolderDeleteCommand(object sender, CommandEventArgs e)
        {
            int folderId = Convert.ToInt32(e.CommandArgument);

            // Check if deleted folder has been selected. If so then clear that
            if (HttpContext.Current.Session["EmailCurrentSelectedFolder"] != null)
            {
                // The stored selection is cleared before the delete is attempted, so it is cleared
                // even when the delete later fails.
                int currentFolderId = Convert.ToInt32(HttpContext.Current.Session["EmailCurrentSelectedFolder"]);
                if (folderId == currentFolderId)
                    HttpContext.Current.Session["EmailCurrentSelectedFolder"] = null;
                
            }

            // Status 0 redirects to this page to reload the list, -2 reports a non-empty folder,
            // and every other value shows a generic error.
            int status = this.edb.DeleteEmailFolder(folderId);

            // Delete folder successful redirect user
            if (status == 0)
                this.Response.Redirect(this.ocr.AppPath("desktop/email/folderList.aspx"));
            else if (status == -2) // folder has messages in it...error user
            {
                this.notifyMsg.Text = this.ocr["Error deleting folder. Folder not empty"];
                this.notifyMsg.Visible = true;
            }
            else
            {
                // The generic error joins three translated pieces with the configured admin
                // address, ending in a full stop.
                this.notifyMsg.Text = this.ocr["There was an error deleting folder."] + " " +
					this.ocr["Please contact"] + " " + AppSettings.AdminEmailAddress + ".";
                this.notifyMsg.Visible = true;
            }
   
        }

        /// <summary>
        /// Fires after grid items are created for dynamic control handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFolderGridItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                // Rename image
                ImageButton hypRename = (ImageButton)e.Item.FindControl("btnRename");
                hypRename.ImageUrl = this.ocr.ImagePath("icons/small/rename.png");
                // Attached in ItemCreated rather than ItemDataBound because rows rebuilt on
                // postback are created without being data bound, and the click must find its
                // handler then.
                hypRename.Command += new CommandEventHandler(OnFolderRenameCommand);

                ImageButton hypDelete = (ImageButton)e.Item.FindControl("btnDelete");
                hypDelete.ImageUrl = this.ocr.ImagePath("icons/small/delete.png");
                // The onclick attribute is built by OCConvert from the translated confirmation
                // text, so the prompt follows the user's language.
                hypDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(this.ocr["Email Folder will be deleted. Continue?"]));
                hypDelete.Command += new CommandEventHandler(OnFolderDeleteCommand);
            }
        }

        /// <summary>
        /// Runs after grid item data binding for each of the grid items
        /// </summary>
        /// <param name="sender">grid object</param>
        /// <param name="e">handles item bound events for the grid</param>
        private void OnFolderGridItemDataBound(object sender, GridItemEventArgs e)
        {
            // Check for currently bound row - header and footer templates must be excluded
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                Label lblFolderName = (Label)e.Item.FindControl("lblFolderName");
                // The folder name is HTML-encoded, so any markup characters it holds show as plain
                // text.
                lblFolderName.Text = HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(e.Item.DataItem, "emailFolderName")));

                Label lblMsgCount = (Label)e.Item.FindControl("lblMessageCount");
                lblMsgCount.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "messageCount"));

                Label lblNewMsgCount = (Label)e.Item.FindControl("lblNewMessageCount");
                lblNewMsgCount.Text = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "newMessageCount"));

                Label lblSize = (Label)e.Item.FindControl("lblSize");
                double totalMsgSize = Convert.ToDouble(DataBinder.Eval(e.Item.DataItem, "totalMessageSize"));
                // The "n3" format gives three decimals with group separators, for example 1234.5
                // becomes 1,234.500 under an en-US culture.
                lblSize.Text = totalMsgSize.ToString("n3");

                // Only type ids of 10 or more make the buttons visible and give them an argument.
                // For example, type 3 leaves both buttons untouched, while type 12 shows both,
                // each carrying the folder id.
                int folderTypeId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "emailFolderTypeId"));

                // Check if folder is user created or a system folder. System folders can't be renamed or deleted
                if (folderTypeId >= 10)
                {
                    ImageButton hypRename = (ImageButton)e.Item.FindControl("btnRename");
                    hypRename.Visible = true;
                    // The handlers read this value back as the folder id when the button is
                    // clicked.
                    hypRename.CommandArgument = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "emailFolderId"));

                    ImageButton hypDelete = (ImageButton)e.Item.FindControl("btnDelete");
                    hypDelete.Visible = true;
                    hypDelete.CommandArgument = Convert.ToString(DataBinder.Eval(e.Item.DataItem, "emailFolderId"));
                }
            }
        }

        private void OnFolderListPageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            //binds the grid to the required page
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            // The rebind reuses the view loaded in Page_Init this request, at the new page index.
            loadFolderGrid();
        }
        #endregion
        #endregion

        #region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			// Handlers, including the Init handler, are attached before base.OnInit raises Init,
			// so Page_Init runs during that call.
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.grdFolderGrid.ItemCreated += new GridItemEventHandler(this.OnFolderGridItemCreated);
            this.grdFolderGrid.ItemDataBound += new GridItemEventHandler(this.OnFolderGridItemDataBound);

            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);

            this.grdFolderGrid.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.OnFolderListPageIndexChanged);
        }
        #endregion
    }
}
