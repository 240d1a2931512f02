/*
 * Shows the photos of one album, given by the id and name query values, either as a thumbnail list
 * or as a paged grid. The admin or creator of a photo can delete it from the grid. Init localizes
 * the captions and grid headers. Load binds the photo query to both views on every request and
 * sets the add-photo link to carry the album id. The list and thumbnail buttons toggle which view
 * is visible, starting with thumbnails on the first request.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.Utils;
using UC = LorriLia.UserControl.Framework;
using System.Collections.Generic;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.OfficePortal.Photo
{
    public class Photos : OCPage
    {
        protected string helpurl = String.Empty;

        protected Photobox pBox;
        protected DiskSpaceBar dsBar;
        protected Menus menuup;
        protected int albumId;
        private string AlbumName;
        protected LorriLia.Utils.OCResources ocr = null;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl lblAlbum;
        protected Label lblAlbName;
        protected Literal lit21;
        protected LinkButton butSList;
        protected LinkButton butSThumb;
        protected DataList dtlThumbList;
        protected OCGrid grdList;
        protected HyperLink hypAddPhoto;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new Utils.OCResources();
            // A missing id gives album 0; the name is only displayed, HTML-encoded.
            albumId = Convert.ToInt32(Request.QueryString["id"]);
            AlbumName = Request.QueryString["name"];

            butSList.Text = ocr["List"];
            butSThumb.Text = ocr["Thumbnails"];

            // Headers are set by position, so they depend on the column order in the grid markup.
            grdList.Columns[0].HeaderText = ocr["Photo Name"];
            grdList.Columns[1].HeaderText = ocr["Size"];
            grdList.Columns[2].HeaderText = ocr["Creator"];
            grdList.Columns[3].HeaderText = ocr["Created Date"];
            grdList.Columns[4].HeaderText = ocr["Actions"];


            hypAddPhoto.Text = ocr["Add New Photos"];
            hypAddPhoto.NavigateUrl = ocr.AppPath("officeportal/photo/newPhoto.aspx");

            lblAlbName.Text = HttpUtility.HtmlEncode(AlbumName);

            // The page's markup writes the "Album" caption itself, with no such label.
            if (lblAlbum != null)
                lblAlbum.InnerHtml = ocr["Album"];
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The date format and the default view are set only on the first request; the
            // created-date column uses the application's medium date-time pattern.
            if (!IsPostBack)
            {
                ((GridBoundColumn)grdList.Columns[3]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";
                // Thumbnails are the starting view; later toggles keep the chosen view through the
                // controls' own Visible and Enabled state.
                setThumb();

            }
            
            // Rebound on every request so both views show the current photos.
            loadPhotos();
            menuup.Hide(2);
            hypAddPhoto.NavigateUrl = ocr.AppPath("officeportal/photo/newPhoto.aspx") + "?id=" + albumId.ToString();
            // Menu item 3 gets the same album-specific add-photo URL.
            menuup.SetUrl(3, hypAddPhoto.NavigateUrl);

            helpurl = Constants.GetHelpUrl("photo_editor.using_photo_editor.html#photo_editor.using_photo_editor.viewing_an_album");
            base.SetFramework(false, (int)Constants.ApplicationType.PHOTO, "Photos", helpurl, "");
            

        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            dsBar.IsPrivate = false;
        }

        private void loadPhotos()
        {
            PhotoDB pdb = new PhotoDB();

            // One query feeds both views: the grid reuses the DataView bound to the thumbnail
            // list.
            dtlThumbList.DataSource = pdb.GetPhotoList(albumId).Tables[0].DefaultView;
            dtlThumbList.DataBind();

            grdList.DataSource = dtlThumbList.DataSource;
            grdList.DataBind();

        }

        private void setList()
        {
            butSList.Enabled = false;
            butSThumb.Enabled = true;

            butSList.Font.Bold = true;
            butSThumb.Font.Bold = false;

            grdList.Visible = true;
            dtlThumbList.Visible = false;
        }

        private void setThumb()
        {
            butSList.Enabled = true;
            butSThumb.Enabled = false;

            butSList.Font.Bold = false;
            butSThumb.Font.Bold = true;

            grdList.Visible = false;
            dtlThumbList.Visible = true;
        }

        protected void itemClick(object sender, CommandEventArgs e)
        {
            if (e.CommandName == "list")
            {
                setList();
            }
            else if (e.CommandName == "thumb")
            {
                setThumb();
            }
        }


        protected string getSizeString(object o)
        {
            // The stored size is multiplied by 1000 and shown with one decimal place, so 0.2345
            // becomes 234.5 KB.
            Decimal dsize = Convert.ToDecimal(o) * 1000;
            return dsize.ToString("N1") + " KB";
        }

        protected string getNavigatorUrl(object did, object cid)
        {
            string url = ocr.AppPath("officeportal/photo/photoDetail.aspx");

            // edit=Y is passed only when the current user is an admin or the photo's creator,
            // taken from cid.
            return url + "?id=" + did.ToString() + "&edit=" + (SessionSettings.IsAdminOrCreator(Convert.ToInt32(cid)) ? "Y" : "N");
        }

        protected void grdList_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex =e.NewPageIndex;
            // Setting the page index does not redisplay the grid by itself, so the data is
            // rebound.
            loadPhotos();
        }

        private void OnListItemCreated(object sender, GridItemEventArgs e)
        {
            // DataItem is only present when the row is created during data binding, so rows
            // rebuilt from view state are skipped.
            if ((e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item) && e.Item.DataItem != null)
            {

                //set visibility of delete linkbutton
                LinkButton btnDeleteGrid = (LinkButton)e.Item.FindControl("lnkDelete");
                btnDeleteGrid.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";

                int CreatorId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "cid"));

                // The delete link is shown only to an admin or the photo's creator, and only then
                // gets a confirmation prompt.
                btnDeleteGrid.Visible = SessionSettings.IsAdminOrCreator(Convert.ToInt32(CreatorId));

                if (btnDeleteGrid.Visible == true)
                {

                    btnDeleteGrid.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Photo will be deleted. Continue?"]));
                    btnDeleteGrid.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                }

                

            }
        }

        protected void grdList_RowCommand(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "DeleteRow":
                    {
                        //Get the Row id from the Command argument

                        int pId = Convert.ToInt32(e.CommandArgument);

                        PhotoDB Pdb = new PhotoDB();

                        // The file name is read before deletion so that DeletePhoto receives it
                        // along with the album, group, user and admin flag.
                        string photoFile = Pdb.GetPhotoDetail(pId).PhotoFile;

                        Pdb.DeletePhoto(pId, albumId, photoFile, SessionSettings.GroupId, SessionSettings.UserId,SessionSettings.IsAdmin);

                        break;
                    }
            }
            // Reloads after any command so both views reflect the deletion.
            loadPhotos();
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            butSList.Command += new CommandEventHandler(itemClick);
            butSThumb.Command += new CommandEventHandler(itemClick);
            grdList.ItemCreated += new GridItemEventHandler(OnListItemCreated);
            grdList.PageIndexChanged += new GridPageChangedEventHandler(grdList_PageIndexChanging);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
        }
    }
}
