/*
 * Builds the CRM export page. During Init it reads the entity from the mid query string, sets up
 * the shared ButtonBarCtrl menu and loads the records to export into a DataTable once per request.
 * The table comes from MetaDB: every record of the session group, or a single record when pKey is
 * given. Its columns are renamed from the metadata table, and AddTags then appends tag columns.
 * Page_Load depends on dtInfo being filled in Page_Init; it sets the framework title and help link
 * and hands the table to the csvGenerator control, and when no rows exist the generator is hidden
 * and a message is shown instead.
 */
using System;
using System.Collections.Generic;
using LorriLia.Utils;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DB = LorriLia.DBLayer;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;


namespace LorriLia.CRM
{
    public class CRMExporter : General.OCPage
    {

        protected new OCResources ocr;
        protected LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;

        private LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity me;
        private Int32 groupId;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Export rows built in Page_Init and read again in Page_Load; it is rebuilt on every
        /// request, postbacks included.
        /// </summary>
        DataTable dtInfo = null;

        protected ButtonBarCtrl menuup;
        protected LorriLia.General.csvGenerator csvMapping;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Label lblHdrMsg;
        protected Label lblNoTimeSheet;


        /// <summary>
        /// Handler for Page Init event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            try
            {
                // Convert.ToInt32 gives 0 for a missing mid and throws on non-numeric text; any
                // exception in this block is rethrown as an OCException of type QueryString.
                me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
                groupId = SessionSettings.GroupId;
                mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(me, groupId);
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.QueryString, "Could not read the querystring", ex);
            }
            // Setting the menu here is early enough, because the control's Page_Load, which throws
            // without Mqs or Url, runs after the page's Init and Load.
            menuup.Mqs = mqs;
            menuup.Text = ocr["Import/Export"];
            menuup.Url = ocr.AppPath("CRM/crmexporter.aspx");
            // Contacts highlight menu item 6 and every other entity item 5; ButtonBarCtrl selects
            // an item only when the value is above zero.
            if (mqs.Me == LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Contacts)
            {
                menuup.ActiveMenuItem = (int)ButtonBarCtrl.BAR.ContactSync;
            }
            else {
                menuup.ActiveMenuItem = (int)ButtonBarCtrl.BAR.ImportExport;
            }
            BusyBoxActivate = false;

            // Loading the data during Init lets the empty case hide csvMapping before the Load
            // stage.
            dtInfo = GetExportData();
            if (dtInfo.Rows.Count == 0){

                // Only contacts, accounts and opportunities get their own message; for any other
                // entity the label is still made visible with whatever text it already has.
                switch (me)
                {
                    case MetaConstants.MetaEntity.Contacts:
                        lblNoTimeSheet.Text = "There are no contacts to export";
                        break;
                    case MetaConstants.MetaEntity.Accounts:
                        lblNoTimeSheet.Text = "There are no accounts to export";
                        break;
                    case MetaConstants.MetaEntity.Opportunities:
                        lblNoTimeSheet.Text = "There are no opportunities to export";
                        break;
                }
                lblNoTimeSheet.Visible = true;
                csvMapping.Visible = false;
            
            
            }

        }

        /// <summary>
        /// Chooses the title, help page and application type from the entity; an entity outside the
        /// five cases leaves the title and help id empty and appId at 0.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            String title = string.Empty;
            BusinessLayer.Framework.Constants.ApplicationType appId = 0;
            string helpId = string.Empty;
            switch (me)
            {
                case MetaConstants.MetaEntity.Contacts:
                    title = ocr["Contact Sync"];
                    helpId = "contacts.using_contacts.syncing_contacts.html#contacts.using_contacts.syncing_contacts.exporting_contacts";
                    appId = BusinessLayer.Framework.Constants.ApplicationType.Contacts;
                    break;
                case MetaConstants.MetaEntity.Accounts:
                    title = ocr["Account Sync"];
                    helpId = "accounts.using_accounts.importexport_accounts.html#accounts.using_accounts.importexport_accounts.exporting_accounts";
                    appId = BusinessLayer.Framework.Constants.ApplicationType.Accounts;
                    break;
                case MetaConstants.MetaEntity.Opportunities:
                    title = ocr["Opportunity Sync"];
                    helpId = "opportunities.using_opportunities.importexport_opportunities.html#opportunities.using_opportunities.importexport_opportunities.exporting_opportunities";
                    appId = BusinessLayer.Framework.Constants.ApplicationType.Opportunities;
                    break;
                case MetaConstants.MetaEntity.Campaign:
                    title = ocr["Campaign Export"];
                    helpId = "campaigns.using_campaigns.export_c.html";
                    appId = BusinessLayer.Framework.Constants.ApplicationType.Campaigns;
                    break;
                case MetaConstants.MetaEntity.Competitor:
                    title = ocr["Competitor Export"];
                    helpId = "competitors.using_competitors.html#competitors.using_competitors.export_competitors";
                    appId = BusinessLayer.Framework.Constants.ApplicationType.Competitors;
                    break;

            }
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl(helpId);
            // The framework takes its application type from the entity mapping, not from appId,
            // which only goes to the csv generator.
            SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(me), title, helpurl, "");
            // The generator is fed only when rows exist, which matches Page_Init hiding it
            // otherwise.
            if (dtInfo.Rows.Count > 0)
            {
                csvMapping.CsvDataTable = dtInfo;
                if (!IsPostBack)
                {
                    // The cancel target is captured on the first request only, so a postback does
                    // not replace it with this page's own address; without a referrer it is empty.
                    csvMapping.CancelUrl = Request.UrlReferrer != null ? Request.UrlReferrer.ToString() : string.Empty;
                }
                csvMapping.AppId = (int)appId;

            }
        }

        /// <summary>
        /// Returns the records of the current entity with readable column names and one extra
        /// column per tag group. The first table of the data set holds one metadata row per column,
        /// and row i supplies the name for column i of the converted table. For example, if row 2
        /// has name Email and a non-treeview type, column 2 becomes Email. Treeview columns keep
        /// their generated names.
        /// </summary>
        private DataTable GetExportData()
        {
            DataSet ds;
            var configureInfo = SessionSettings.GetConfigureInfo();
            string pKey = Request.QueryString["pKey"];

            // Without pKey every record of the session group is exported; with it, only the record
            // whose primary key is pKey parsed as an integer, which throws on non-numeric text.
            if (string.IsNullOrEmpty(pKey))
            {

                ds = new DB.Metabase.MetaDB().GetDataAll(me, groupId, configureInfo, null);
            }
            else {
                ds = new DB.Metabase.MetaDB().GetDataByPk(me,mqs.ExternalId, Convert.ToInt32(pKey), true, configureInfo);
            }

            var dt = BusinessLayer.Metabase.MetaConvert.RefreshDataSet(ds);
            MetaConstants.MetaType metaType;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow row = ds.Tables[0].Rows[i];
                // The type value is unboxed as Int16, so the column must hold a 16-bit integer or
                // the cast throws.
                metaType = (MetaConstants.MetaType)(Int16)row["type"];
                if(metaType != MetaConstants.MetaType.Treeview)
                {
                    dt.Columns[i].ColumnName = (string)row["name"];
                }
            }

            AddTags(ref dt);

            return dt;
        }


        /// <summary>
        /// Adds a string column for each tag group found on the exported rows and fills it with
        /// that row's tag names. Tags for the whole object type and group are loaded once and then
        /// matched to rows by the id column, which reads as -1 when absent. Tags without a group go
        /// into the column !Ungrouped Tags. Several tags in one group are joined, so tags VIP then
        /// Lead in group Status give the cell VIP, Lead.
        /// </summary>
        private void AddTags(ref DataTable dtTable) {
            BusinessConstants.ObjectType oType = MetaConstants.GetObjectTypeFromEntity(me);
            LorriLia.DBLayer.Framework.TagDB tags = new LorriLia.DBLayer.Framework.TagDB();
            List<LorriLia.BusinessLayer.Framework.TagInfo> lstTags = tags.GetTagsForObjectType(oType,SessionSettings.GroupId);
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                int entityId = OCExtension.SafeDbInt(dtTable.Rows[i], "id", -1, false);
                List<LorriLia.BusinessLayer.Framework.TagInfo> lstTagInfo = lstTags.FindAll(x => x.ObjectTagged == entityId);
                if(lstTagInfo != null){
                    foreach(var tag in lstTagInfo)
                    {
                        // This renames the group on the loaded TagInfo object itself, so later
                        // rows see the same substituted name.
                        if (string.IsNullOrEmpty(tag.TagGroupName)) tag.TagGroupName = "!Ungrouped Tags";
                        if (!dtTable.Columns.Contains(tag.TagGroupName)) dtTable.Columns.Add(tag.TagGroupName, typeof(string));
                        // Cells of a newly added column hold DBNull, which Convert.ToString turns
                        // into an empty string, so the first tag is written without a leading
                        // separator.
                        if(Convert.ToString(dtTable.Rows[i][tag.TagGroupName]) == string.Empty)
                            dtTable.Rows[i][tag.TagGroupName] = tag.TagName;
                        else dtTable.Rows[i][tag.TagGroupName] = dtTable.Rows[i][tag.TagGroupName].ToString() + ", " + tag.TagName;
                    }
                }
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, which raises the Init event; if the
        /// handler were attached afterwards, Page_Init would not be called.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }



}
