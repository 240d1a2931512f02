/*
 * Lists the current user's letterheads in a grid inside the popup master page, with actions to
 * create, edit, preview and delete them. Page_Init prepares the master, and Page_Load sets the
 * breadcrumb levels and binds the grid on the first request. Grid events handle row styling, row
 * commands and paging, and every one of them except Edit rebinds through LoadLetterheadGrid. The
 * new and edit pages receive this list's path as their url parameter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Template;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Letterhead
{
    public class Letterhead : OCBase
    {
        protected System.Web.UI.WebControls.HyperLink lnkEdit;
        protected LorriLia.Utils.OCResources ocr;
        protected PopupMaster master;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.UserControl flo;
        protected LorriLia.Component.Web.UI.OcButton NewLetterID;
        protected LorriLia.Component.Web.UI.OCGrid grdLetterhead;
        protected System.Web.UI.WebControls.Label lblNoResult;
        protected LorriLia.Component.Web.UI.OcButton imgCancel;

        protected string helpurl = string.Empty;

        /// <summary>
        /// The page must run under a PopupMaster whose markup contains a control with id menuup;
        /// otherwise the cast or the Visible assignment throws.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            master = (PopupMaster)Master;
            master.FindControl("menuup").Visible = true;

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            master.Select(3);
            master.flo.Level0 = ocr["Letter heads"];
            master.flo.Level1 = ocr["Entire site"];
            master.flo.Level1Url = ocr.AppPath("Setup/Settings/Site.aspx");
            NewLetterID.Text = ocr["New Letterhead"];

            // Only on the first request; column index 3 must be a GridBoundColumn, or the cast
            // throws. The format string becomes "{0:" plus MediumDateTimeFormat plus "}".
            if (!IsPostBack)
            {
                ((GridBoundColumn)grdLetterhead.Columns[3]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";
                LoadLetterheadGrid();
            }
            // Runs on every request, postbacks included.
            SetHelpPage(master.flo.Level0, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrlProxy("lorrilia_settings.site_management.manage_site_information.manage_site_presentation.manage_letterheads.html")); //set context help page. This can not be empty.
        }

        /// <summary>
        /// Fetches the letterheads for SessionSettings.UserId. An empty array hides the grid and
        /// shows lblNoResult instead of binding.
        /// </summary>
        protected void LoadLetterheadGrid()
        {
            LetterheadInfo[] letterheadInfo = new LetterheadDB().GetLetterheadList(SessionSettings.UserId);

            if (letterheadInfo.Length <= 0)
            {
                this.grdLetterhead.Visible = false;
                this.lblNoResult.Visible = true;
            }
            else
            {
                grdLetterhead.DataSource = letterheadInfo;
                grdLetterhead.DataBind();
            }
        }

        /// <summary>
        /// Data rows get their icon panel dimmed to 20 percent, using both the opacity style and
        /// the older alpha filter form, plus mouse handlers that call the highlightIcon and dimIcon
        /// scripts on that panel.
        /// </summary>
        private void grdLetterhead_RowCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem item)
            {
                using (Panel panel = item.FindControl("iconsPanel") as Panel)
                {
                    panel.Style.Add("opacity", "0.2");
                    panel.Style.Add("filter", "alpha(opacity=20)");
                }
                item.Attributes["onmouseover"] = "highlightIcon(this, \"iconsPanel\")";
                item.Attributes["onmouseout"] = "dimIcon(this, \"iconsPanel\")";
            }

            LinkButton lnkDelete = (LinkButton)e.Item.FindControl("lnkDelete");
            if (lnkDelete != null)
            {
                // The confirm dialog returns false when the user cancels, which stops the delete
                // postback; the prompt text is localized through ocr.
                lnkDelete.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr["Delete this letterhead?"] + "');if (!val)return false;}");
                lnkDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
            }

            HyperLink hypPreview = (HyperLink)e.Item.FindControl("hypPreview");
            if (hypPreview != null)
            {
                hypPreview.Text = "<i class=\"icon-oc-default-preview HyperLinkIcon\"></i>";
            }
        }

        /// <summary>
        /// CommandArgument carries the letterhead id. For id 12, Edit goes to
        /// edit.aspx?id=12&amp;url= followed by the list page's app path.
        /// </summary>
        private void grdLetterhead_RowCommand(object source, GridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Delete":
                    LetterheadDB letterheadDB = new LetterheadDB();
                    letterheadDB.DeleteLetterhead(Convert.ToInt32(e.CommandArgument));
                    break;
                case "Edit":

                    string returnUrl = string.Format("&url={0}", ocr.AppPath("general/letterhead/letterhead.aspx"));

                    StringBuilder url = new StringBuilder();
                    url.Append(ocr.AppPath("general/letterhead/edit.aspx"));
                    url.Append("?id=");
                    url.Append(e.CommandArgument.ToString());
                    url.Append(returnUrl);
                    Response.Redirect(url.ToString());
                    break;
            }
            // Response.Redirect ends the response, so this rebind runs only after Delete or any
            // other command, never after Edit.
            LoadLetterheadGrid();
        }

        /// <summary>
        /// For an id of 7, this builds a javascript: link that calls displayPreview with the app
        /// path of preview.aspx?id=7.
        /// </summary>
        protected string GetPreviewLink(object obj)
        {
            StringBuilder url = new StringBuilder();
            url.Append("javascript:{displayPreview('");
            url.Append(ocr.AppPath("general/letterhead/preview.aspx?id="));
            url.Append(obj.ToString());
            url.Append("');}");

            return url.ToString();
        }

        private void imgCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Setup/Settings/Site.aspx"));
        }

        /// <summary>
        /// The new page index must be set before rebinding so the grid renders that page.
        /// </summary>
        protected void grdLetterhead_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            OCGrid ocGrid = (OCGrid)sender;
            ocGrid.CurrentPageIndex = e.NewPageIndex;
            LoadLetterheadGrid();
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Attaching handlers before base.OnInit lets Init reach Page_Init.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            grdLetterhead.ItemCommand += new GridCommandEventHandler(this.grdLetterhead_RowCommand);
            grdLetterhead.ItemCreated += new GridItemEventHandler(this.grdLetterhead_RowCreated);
            grdLetterhead.PageIndexChanged += new GridPageChangedEventHandler(this.grdLetterhead_PageIndexChanging);
            imgCancel.Click += new EventHandler(this.imgCancel_Click);
            NewLetterID.Click += new System.EventHandler(this.NewLetterID_Click);

        }
        #endregion

        /// <summary>
        /// The list path is passed as url; New reads it as the return url.
        /// </summary>
        protected void NewLetterID_Click(object sender, EventArgs e)
        {
            Response.Redirect(string.Format("{0}?url={1}", ocr.AppPath("General/Letterhead/new.aspx"), ocr.AppPath("General/Letterhead/letterhead.aspx")));
        }
    }
}
