/*
 * Lists the current group's accounts in a grid and lets a user delete one. Page_Init records
 * Projects as the last visited application and shows the add button only to users allowed to
 * create accounts. Page_Load rebinds the grid on every request, postbacks included, then sets the
 * menu, help link and the group's account alias label. ItemCreated attaches the remove link's
 * handler and confirm prompt, and ItemDataBound writes the row's accountId into that link. The
 * markup helpers build the edit and view links, icons and the active text.
 */
namespace LorriLia.Projects
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static BusinessLayer.Framework.Constants;
    using BusinessLayer.Metabase;
    using BusinessLayer.Projects;
    using BusinessLayer.Security;
    using Component.Web.UI;
    using DBLayer.Desktop;
    using DBLayer.Framework;
    using DBLayer.Metabase;
    using DBLayer.Projects;
    using DBLayer.Security;
    using General;
    using CustomControl;
    using UserControl;
    using Utils;
    using Telerik.Web.UI;
    public class Accounts : OCPage
    {
        protected ActivitiesStream activityStream;
        protected Notify notifyMsg;
        protected OCResources ocr;
        public NewImportButton btnList;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected Label lblAccountName;
        protected OCGrid grdClientList;

        protected string helpurl = string.Empty;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // Set in PreInit so the setting is already in place when posted-back events are
            // processed later in the request.
            Page.EnableEventValidation = false;
        }

		protected void Page_Init(object sender, EventArgs e)
		{
            ocr = new OCResources();
            SetLastVisitedApplicationId(BusinessLayer.Framework.Constants.ApplicationType.PROJECTS);
            // Users without CREATE_ACCOUNT get no add button at all.
            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.CREATE_ACCOUNT);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            activityStream.ApplicationType = (int)ApplicationType.PROJECT_CLIENT_LIST;
            // There is no IsPostBack check, so the grid is rebound on each request; a delete
            // rebinds again afterwards because command events run after Load.
            LoadClientList();
            // Selects menu entry 3, while the page title below takes the text of entry 2.
            menuup.Select(3);
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.viewing_account_details.html#projects.using_projects.viewing_account_details");
            SetFramework(true, (int)ApplicationType.PROJECTS, menuup.GetMenuItem(2).Text, helpurl,"");
            btnList.AddNavigateUrl = ocr.AppPath("projects/newaccount.aspx");
            btnList.AddButtonTooltip = "Create a new account";
            btnList.ImportButtonVisible = false;
            // The profile is read on every load only to show the group's alias for accounts.
            var projectGroupProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            lblAccountName.Text = projectGroupProfile.AccountAlias;
        }

        protected void LoadClientList()
        {
            // Only the first table of the DataSet is used; ItemDataBound expects its rows to have
            // an accountId column.
            DataTable dt = new ProjectDB().GetClientList(SessionSettings.GroupId).Tables[0];
            grdClientList.DataSource = dt;
            grdClientList.DataBind();
        }

        protected void OnRemoveCommand(object source, CommandEventArgs e)
        {
            // CommandArgument holds the accountId text set in GrdClientList_ItemDataBound;
            // Convert.ToInt32 throws if it is empty or not numeric.
            var id = Convert.ToInt32(e.CommandArgument);
            // Scopes the delete to the ACCOUNT entity of the session group, with the account as
            // primary key.
            var mqs = new MetaQueryString(MetaConstants.MetaEntity.ACCOUNT, SessionSettings.GroupId)
            {
                ExternalId = SessionSettings.GroupId,
                PrimaryKey = id
            };

            var deleteCount = new MetaDB().Delete(mqs.Me, mqs.ExternalId, new List<int> { mqs.PrimaryKey }, SessionSettings.UserId, SessionSettings.GroupId);
            // Attachments are removed only when the delete reports at least one row, so a failed
            // delete leaves the documents in place.
            if (deleteCount > 0)
            {
                var docDb = new DocumentDB();
                docDb.RemoveAllMetaAttachments(mqs.Me, new List<int> { mqs.PrimaryKey }, SessionSettings.UserId);
            }

            // Rebinds so the deleted account drops out of the grid.
            LoadClientList();
        }

        protected void GrdClientList_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows hold a btnRemove; header and footer items are skipped.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                DataRowView drv = (DataRowView)e.Item.DataItem;
                // DataItem is null when rows are rebuilt from view state, so the argument is only
                // set during a real data bind.
                if (drv != null)
                {
                    var btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                    btnRemove.CommandArgument = drv["accountId"].ToString();
                }
            }
        }

        protected void GrdClientList_ItemCreated(object sender, GridItemEventArgs e)
        {
            // ItemCreated also runs for rows restored on postback, which is what lets a click
            // reach OnRemoveCommand.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                var btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                btnRemove.Command += OnRemoveCommand;
                // Adds a client-side confirm built from the localized warning text.
                btnRemove.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["All items related to this account will be DELETED and cannot be recovered. Delete this Account?"]));
            }
        }

		/// <summary>
		/// Builds the link for a row from its kind; for example, accId 42 with "view" gives
		/// viewAccount.aspx?id=42&amp;isClient=true&amp;isProject=true under the application path.
		/// Any kind other than edit or view yields an empty string.
		/// </summary>
		protected string GetNavigateUrl(object accId, object type)
		{
            var url = string.Empty;
            switch (type.ToString())
            {
                case "edit":
                    url = ocr.AppPath("projects/accountedit.aspx") + string.Format("?id={0}&isClient=true", accId);
                    break;
                case "view":
                    url = ocr.AppPath("projects/viewAccount.aspx") + string.Format("?id={0}&isClient=true&isProject=true", accId);
                    break;
            }
            return url;
        }

		/// <summary>
		/// accName is ignored; the result is the same as the view link.
		/// </summary>
		protected string GetProjectsButtonNavigateUrl(object accId, object accName)
		{
            return GetNavigateUrl(accId, "view");
		}

		protected string GetImageUrl(object type)
		{
		    var imagePath = string.Empty;

            // Without ACCOUNT_PERMISSION both icons come back empty, so the links render with no
            // icon.
            if (!SessionSettings.IsAllowed(AccessFunction.ACCOUNT_PERMISSION)) return imagePath;

            switch (type.ToString())
            {
                case "edit":
                    imagePath = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                    break;
                case "view":
                    imagePath = "<i class=\"icon-oc-view HyperLinkIcon\"></i>";
                    break;
            }
            return imagePath;
        }

        protected string GetActiveState(object isArchive)
        {
            // A null or DBNull isArchive becomes 0, i.e. false, so it shows "Yes"; an archived
            // account shows "No".
            return Convert.ToBoolean(OCConvert.ReplaceDBNull(isArchive, 0)) ? "No" : "Yes";
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit because base.OnInit raises Init, and
        /// Page_Init must already be attached then.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
            grdClientList.ItemCreated += GrdClientList_ItemCreated;
            grdClientList.ItemDataBound += GrdClientList_ItemDataBound;
        }
    }
}
