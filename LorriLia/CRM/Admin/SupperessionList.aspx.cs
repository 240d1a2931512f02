/*
 * Manages the current group's campaign suppression list of email addresses in a Telerik grid. The
 * grid pulls its rows from CampaignDB on demand and adds placeholders to its footer insert box and
 * its email filter box. It hides the edit button in header and command rows, and sends insert and
 * delete commands back to CampaignDB for the session's group. Page_Load only sets the menu, the
 * Back link to the dynamic object list and the page frame.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Metabase;
using Telerik.Web.UI;

namespace LorriLia.CRM.Admin
{
    public class SupperessionList : OCPage
    {
        #region Gobal Declarations
        protected Notify notifyMsg;
        protected Menus menus;
        /// <summary>
        /// Created in Page_Init so that Page_Load can build the Back URL.
        /// </summary>
        private OCResources ocr;
        #endregion Gobal Declarations

        #region WebControl Definition
        protected HtmlHead head;
        protected HtmlForm Form1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected OcButton btnBack;
        protected System.Web.UI.WebControls.Label lblTitle;
        protected OCGrid grdSuppressionList;
        #endregion WebControl Definition

        #region Init

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
        }

        #endregion

        #region Page Load
        protected void Page_Load(object sender, EventArgs e)
        {
            menus.Select(11);
            MetaQueryString metaQueryString = new MetaQueryString(MetaConstants.MetaEntity.DYNOBJ, -1);
            btnBack.NavigateUrl =  ocr.AppPath(LorriLia.BusinessLayer.Metabase.MetaConstants.GetListUrl(MetaConstants.MetaEntity.DYNOBJ)) + "?mid=" + ((int)MetaConstants.MetaEntity.DYNOBJ).ToString();
                
            base.SetFramework(false, (int)MetaConstants.MetaEntity.DYNOBJ, "Suppression List","", "");
        }
        #endregion Page Load

        #region RadGrid Events

        /// <summary>
        /// Queries the suppression list for the session's group each time the grid asks for data,
        /// with nothing cached between requests.
        /// </summary>
        private void grdSuppressionList_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            DataSet ds = new CampaignDB().GetCampaignSuppressionList(SessionSettings.GroupId);
            grdSuppressionList.DataSource = ds;
        }

        /// <summary>
        /// The insert text box sits in the footer row, so it is sized and given a placeholder when
        /// the footer is created. The filter row's text box gets its own placeholder. Both controls
        /// are found by id.
        /// </summary>
        private void grdSuppressionList_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.Footer)
            {
                GridEditableItem insertItem = e.Item as GridEditableItem;
                TextBox TB_EmailId = insertItem.FindControl("TB_EmailIdColumn") as TextBox;
                TB_EmailId.Width = Unit.Pixel(300);
                TB_EmailId.Attributes.Add("placeholder", "Add email here");
            }
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.FilteringItem)
            {
                GridFilteringItem insertItem = e.Item as GridFilteringItem;
                TextBox TB_EmailId = insertItem.FindControl("FilterTextBox_EmailIdColumn") as TextBox;
                TB_EmailId.Attributes.Add("placeholder", "Search email address");
            }

        }

        private void grdSuppressionList_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Hides the edit button in command and header rows only, so data rows keep theirs.
            if ((e.Item.ItemType == Telerik.Web.UI.GridItemType.CommandItem) || (e.Item.ItemType == Telerik.Web.UI.GridItemType.Header))
            {
                e.Item.FindControl("EditButton").Visible = false;
            }
       }

        /// <summary>
        /// Deletes the email held in the row's hidden field, trimmed of surrounding spaces, within
        /// the session's group.
        /// </summary>
        private void grdSuppressionList_DeleteCommand(object sender, GridCommandEventArgs e)
        {
            HiddenField hdnEmail = e.Item.FindControl("hdnEmail") as HiddenField;
            new CampaignDB().DeleteCampaignSuppressionList(hdnEmail.Value.Trim(), SessionSettings.GroupId);
        }

        /// <summary>
        /// Hides any earlier message first, then validates the trimmed email. Valid input is
        /// inserted for the session's group. Invalid input is not stored, and a format error is
        /// shown instead.
        /// </summary>
        private void grdSuppressionList_InsertCommand(object sender, GridCommandEventArgs e)
        {
            notifyMsg.Visible = false;
            GridEditableItem insertItem = e.Item as GridEditableItem;
            TextBox TB_EmailId = insertItem.FindControl("TB_EmailIdColumn") as TextBox;
            bool IsValidEmail = LorriLia.Utils.Constants.IsValidEmailAddress(TB_EmailId.Text.Trim());
            if (IsValidEmail)
            { 
                   new CampaignDB().InsertCampaignSuppressionList(TB_EmailId.Text.Trim(), SessionSettings.GroupId);
            }
            else
            {
                   notifyMsg.Text = "Email address is not in correct format";
                   notifyMsg.Visible = true;
            }
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches the page and grid handlers before base.OnInit raises Init.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.grdSuppressionList.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdSuppressionList_NeedDataSource);
            this.grdSuppressionList.ItemCreated += new GridItemEventHandler(this.grdSuppressionList_ItemCreated);
            this.grdSuppressionList.InsertCommand += new GridCommandEventHandler(this.grdSuppressionList_InsertCommand);
            this.grdSuppressionList.DeleteCommand += new GridCommandEventHandler(this.grdSuppressionList_DeleteCommand);
            this.grdSuppressionList.ItemDataBound += new GridItemEventHandler(this.grdSuppressionList_ItemDataBound);
        }
        #endregion
    }
}
