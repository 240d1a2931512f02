/*
 * Lists the contacts linked as children of the record described by Mqs in a paged grid, with links
 * to add, view, edit or unlink each one. On every load the control sets up the header and the add
 * link, reads the lastVisited query value and binds the grid through LoadInitialize. Paging and
 * refresh rebind through the same method. The host must set Mqs, and optionally ReadOnly and
 * IsPrint, before Load, since Page_Load and the URL helpers dereference Mqs.
 */
using Telerik.Web.UI;
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using Utils = LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    /// <summary>
    ///		Summary description for Contact.
    /// </summary>
    public class Contact : System.Web.UI.UserControl
    {
        /// <summary>
        /// Created in Page_Init and used by every URL builder below to resolve application paths
        /// and resource strings.
        /// </summary>
        protected  OCResources ocr;
        protected HyperLink hypNewContact = null;

        public LorriLia.BusinessLayer.Metabase.MetaQueryString Mqs = null;
        public bool ReadOnly = false;
        public bool IsPrint = false;

        protected HtmlGenericControl divContact;
        protected HtmlGenericControl divContactHeader;
        protected System.Web.UI.WebControls.Literal lit21;
        protected HtmlGenericControl imgContact;
        protected AddExistingMetaItem emlContacts;
        protected OCGrid grdContact;
        protected OCWindow ocContactViewWindow;

        private DataView dv;
        public DateTime LastVisitedTime;

        private void Page_Init(object sender, EventArgs e)
        {
            // The next statement builds a composite format string such as "{0:" + format + "}", so
            // the third grid column renders dates in the application's medium date-time format. It
            // casts column index 2 to GridBoundColumn, so reordering the grid columns makes this
            // cast throw.
            ocr = new OCResources();
            ((GridBoundColumn)grdContact.Columns[2]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";

        }


        private void Page_Load(object sender, EventArgs e)
        {
            imgContact.InnerHtml = "<i class=\"icon-oc-add ImgIcon\"></i>";

            // Print mode only adds spacing under the header and a 1-pixel grid border; the data
            // shown is the same.
            if (IsPrint)
            {
                divContactHeader.Attributes.Add("style", "margin-bottom: 10px;");
                grdContact.BorderWidth = Unit.Pixel(1);
            }

            grdContact.PageSize = Constants.MetaChildrenGridPageSize;
            // The add link carries the parent's query string plus childMe set to the Contact
            // entity id, so the new record is created as a child contact of this parent. In
            // read-only mode the link is hidden instead.
            if (!IsContactReadOnly())
                hypNewContact.NavigateUrl = Mqs.ToString(ocr.AppPath("general/metabase/newContact.aspx")) + "&childMe=" + ((int)MetaConstants.MetaEntity.Contact).ToString();
            else
                hypNewContact.Visible = false;

            // The picker for existing items gets the Contact entity id and the same parent query,
            // so whatever it links attaches to the same parent record.
            emlContacts.MetaEntityId = (int)MetaConstants.MetaEntity.Contact;
            emlContacts.Mqs = Mqs;
            // Without lastVisited the cutoff is the current time, so only rows created after now
            // count as new. A value that does not parse as a date makes Convert.ToDateTime throw.
            LastVisitedTime = Request.QueryString["lastVisited"] == null ? DateTime.Now : Convert.ToDateTime(Request.QueryString["lastVisited"]);
            // Binds on every request, including postbacks.
            LoadInitialize();
        }

        private void Page_PreRender(object sender, EventArgs e)
        { }
        // return true if it is a new contact

        public bool GetIsNewVisisble(object timeStamp)
        {
            // The test is strictly later, so a row created exactly at the cutoff is not new.
            // Example: created 10:05 with lastVisited 10:00 gives true. A null timestamp converts
            // to DateTime.MinValue and gives false.
            DateTime created = Convert.ToDateTime(timeStamp);
            if (created > LastVisitedTime) return true;
            return false;
        }

        private void LoadInitialize()
        {
            // Reads child rows of type Contact under the parent identified by Me, ExternalId and
            // PrimaryKey, and binds the first table's default view.
            dv = new MetaDB().GetMetaChildInfo(Mqs.Me, (int)MetaConstants.MetaEntity.Contact, Mqs.ExternalId, Mqs.PrimaryKey).Tables[0].DefaultView;
            grdContact.DataSource = dv;
            grdContact.DataBind();
        }

        protected string GetViewContactUrl(object contactId)
        {
            MetaQueryString mqs = new MetaQueryString(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId, (int)contactId);
            // The returned script opens the contact's widgets popup in a client-side window, and
            // return false stops the link's own navigation. The cast above requires contactId to
            // be a boxed int.
            return "openRadwindow('" + mqs.ToString(ocr.AppPath("general/metabase/widgetspopup.aspx")) + "'); return false;";
        }

        protected string OwnerName(object firstName, object lastName)
        {
            // Note the order: last name first, then first name. A null argument throws on
            // ToString.
            return OCConvert.ToFullName(lastName.ToString(), firstName.ToString());
        }

        protected void OnEditCommand(object source, CommandEventArgs e)
        {
            // Builds the same edit URL as GetNavigateUrl, but from a command argument, then
            // redirects. readOnly is sent as "True" or "False".
            var sb = new StringBuilder();
            sb.Append(Mqs.ToString(ocr.AppPath("general/metabase/editContact.aspx")));
            sb.Append("&id=" + e.CommandArgument);
            sb.Append("&childMe=" + ((int)MetaConstants.MetaEntity.Contact).ToString());
            sb.Append("&readOnly=" + IsContactReadOnly().ToString());
            Response.Redirect(sb.ToString());
            return;
        }

        protected void OnUnlinkCommand(object source, CommandEventArgs e)
        {
            // Detaches the contact whose id is in the command argument from its parent, then
            // redirects to the same URL so the grid reloads without that row.
            new MetaDB().RemoveEntityParent((int)MetaConstants.MetaEntity.Contact, Convert.ToInt32(e.CommandArgument));
            Response.Redirect(Request.RawUrl);
        }

        private bool IsContactReadOnly()
        {
            return ReadOnly;
        }

        private void grdContact_PageIndexChanged(object source, GridPageChangedEventArgs e)
        {
            ((OCGrid)source).CurrentPageIndex = e.NewPageIndex;
            // Rebinding after the index change makes the grid show page e.NewPageIndex.
            LoadInitialize();
        }

        protected string GetNavigateUrl(object oId)
        {
            var sb = new StringBuilder();
            // Converting first normalizes the id, so a boxed string "42" and an int 42 both
            // produce "&id=42".
            var id = Convert.ToInt32(oId);
            sb.Append(Mqs.ToString(ocr.AppPath("general/metabase/editContact.aspx")));
            sb.Append("&id=" + id.ToString());
            sb.Append("&childMe=" + ((int)MetaConstants.MetaEntity.Contact).ToString());
            sb.Append("&readOnly=" + IsContactReadOnly().ToString());
            return sb.ToString();
        }

        protected void grdContact_RowCreated(object sender, GridItemEventArgs e)
        {
            // Only data rows carry these buttons; header, footer and pager rows are skipped.
            // FindControl returns null when a row's template lacks a button, hence the checks.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {

                var viewButton = (LinkButton)e.Item.FindControl("imgBtnDetail");
                if (viewButton != null)
                {
                    viewButton.Text = "<i class=\"icon-oc-detail link-button-icon\"></i>";
                    viewButton.Style.Add("margin-left", "4px");
                }
                
                LinkButton ibContact = (LinkButton)e.Item.FindControl("ibContact");
                if (ibContact != null)
                {
                    ibContact.Text = "<i class=\"icon-oc-edit link-button-icon\"></i>";
                    ibContact.Style.Add("margin-left", "4px");
                }

                LinkButton ibUnlink = (LinkButton)e.Item.FindControl("ibUnlink");
                if (ibUnlink != null)
                {
                    ibUnlink.Text = "<i class=\"icon-oc-unlink link-button-icon\"></i>";
                    ibUnlink.Style.Add("margin-left", "4px");
                }
            }
        }

        /// <summary>
        /// Reloads the child rows from the database and rebinds the grid.
        /// </summary>
        protected void imgRefresh_Click(object sender, EventArgs e)
        {
            LoadInitialize();
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent must run before base.OnInit so the handlers are attached when Init
        /// is raised; otherwise Page_Init would not run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Init += new System.EventHandler(Page_Init);
            Load += new System.EventHandler(Page_Load);
            PreRender += new System.EventHandler(Page_PreRender);
            grdContact.PageIndexChanged += new GridPageChangedEventHandler(grdContact_PageIndexChanged);
            grdContact.ItemCreated += new GridItemEventHandler(grdContact_RowCreated);
        }

        #endregion
    }
}
