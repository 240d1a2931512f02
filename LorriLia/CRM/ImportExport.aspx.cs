/*
 * Lists import, export and sync options for one entity type. Page_Init turns mid and eid from the
 * query string into the entity and group id, and builds the meta query string from them. It hides
 * the sync panel for Account and Opportunity, then calls InitVisible to set each item's icon, URL,
 * text and tooltip. Page_Load then picks the title and help topic. ExportCommand, bound to the XML
 * export item's Command event, serializes contacts to XML and sends them as a download.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Service;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.Service;
using LorriLia.Utils;
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.CRM
{
    public class ImportExport : OCPage
    {
        #region Member Variables
        protected OCResources ocr;
        /// <summary>
        /// Entity type taken from the "mid" query value; it is set in Page_Init and used by every
        /// later step.
        /// </summary>
        MetaConstants.MetaEntity me;
        protected int metaId;
        protected MetaQueryString mqs;
        /// <summary>
        /// Taken from the "eid" query value and embedded in each import and export URL.
        /// </summary>
        protected int groupId;
        string entityName = string.Empty;
        protected string helpurl = string.Empty;
        #endregion
        #region Controls
        protected ButtonBarCtrl menuup;
        protected System.Web.UI.WebControls.Image imgImport;
        protected System.Web.UI.WebControls.Literal importTitle;
        protected System.Web.UI.WebControls.Image imgExport;
        protected System.Web.UI.WebControls.Literal exportTitle;
        protected ImportExportItem eiImportXML;
        protected ImportExportItem eiImportCSV;
        protected ImportExportItem eiExportCsv;
        protected ImportExportItem eiExportFilteredCsv;
        protected ImportExportItem eiExportXml;
        protected ImportExportItem eiOutlookConnector;
        protected ImportExportItem eiGoogleSync;
        protected LorriLia.General.QuickHelp quickhelp1;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Panel tblSync;
        protected System.Web.UI.WebControls.Image imgSync;
        protected System.Web.UI.WebControls.Literal lit21;
        #endregion
        #region Page Events
        protected void Page_Init(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();
            this.imgImport.ImageUrl = ocr.ImagePath("icons/large/import.gif");
            this.imgExport.ImageUrl = ocr.ImagePath("icons/large/export.gif");
            imgSync.ImageUrl = ocr.ImagePath("icons/large/sync.gif");
            try
            {
                // Convert.ToInt32 returns 0 for a null string, so a missing mid or eid becomes 0
                // rather than an error. Non-numeric text throws and is rethrown below; the enum
                // cast checks nothing.
                me = (MetaConstants.MetaEntity)Convert.ToInt32(this.Request.QueryString["mid"]);
                groupId = Convert.ToInt32(this.Request.QueryString["eid"]);
                mqs = new MetaQueryString(me, groupId);
            }
            catch (Exception ex)
            {
                throw new OCException(LorriLia.Utils.ExceptionType.InvalidQueryString, "Could not read the querystring", ex);
            }
            // Every entity except Account and Opportunity keeps the sync panel visible.
            if (me == MetaConstants.MetaEntity.Account || me == MetaConstants.MetaEntity.Opportunity)
            {
                tblSync.Visible = false;
            }
            entityName = MetaConstants.GetMetaEntityName(me);
            // This runs in Init after me and groupId are set, because the URLs built inside
            // InitVisible depend on both.
            InitVisible(entityName);

            menuup.Mqs = mqs;
            menuup.Text = ocr["Import/Export"];
            menuup.Url = ocr.AppPath("CRM/sync.aspx");
            // Contacts highlight the ContactSync bar item; every other entity highlights
            // ImportExport.
            if (me == MetaConstants.MetaEntity.Contact)
            {
                menuup.ActiveMenuItem = (int)ButtonBarCtrl.BAR.ContactSync;
            }
            else
            {
                menuup.ActiveMenuItem = (int)ButtonBarCtrl.BAR.ImportExport;
            }
            base.BusyBoxActivate = false;
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            var pageTitle = string.Empty;
            var link = string.Empty;
            // Entities other than these three leave both the page title and the help link empty.
            switch (me)
            {
                case MetaConstants.MetaEntity.Contact:
                    pageTitle = ocr["Contact Sync"];
                    link = "contacts.using_contacts.syncing_contacts.html#contacts.using_contacts.syncing_contacts";
                    break;
                case MetaConstants.MetaEntity.Account:
                    pageTitle = ocr["Account Sync"];
                    link = "accounts.using_accounts.importexport_accounts.html#accounts.using_accounts.importexport_accounts";
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    pageTitle = ocr["Opportunity Sync"];
                    link = "opportunities.using_opportunities.importexport_opportunities.html#opportunities.using_opportunities.importexport_opportunities";
                    break;
            }

            // The quick-help title and id are fixed and stay the same for every entity.
            quickhelp1.Title = "Contact Sync";
            quickhelp1.QuickHelpID = (int)LorriLia.BusinessLayer.Framework.QuickHelpConstants.QuickHelpType.ContactSettings;
            quickhelp1.IsTitleAlignRight = true;
            quickhelp1.IsFancyBoxUsed = true;

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(link);
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(me), pageTitle, helpurl, "");
        }

        /// <summary>
        /// Icons and base URLs are set for all items first. The XML and Google items are then
        /// hidden, so only the Contact case turns them back on; each case fills in its own text and
        /// tooltips.
        /// </summary>
        protected void InitVisible(string entName)
        {
            this.eiImportCSV.ImageUrl = ocr.ImagePath("icons/medium/CSV.png");
            this.eiImportXML.ImageUrl = ocr.ImagePath("icons/medium/XML.png");
            eiExportCsv.ImageUrl = eiExportFilteredCsv.ImageUrl = ocr.ImagePath("icons/medium/CSV.png");
            this.eiExportXml.ImageUrl = ocr.ImagePath("icons/medium/XML.png");

            // For example, with me at 1 and groupId at 5, the CSV import link is AppPath of
            // "crm/sync.aspx?mid=1&eid=5&mode=importCsv".
            this.eiImportCSV.NavigateUrl = ocr.AppPath(string.Format("crm/sync.aspx?mid={0}&eid={1}&mode=importCsv", (int)me, groupId));
            this.eiImportXML.NavigateUrl = ocr.AppPath(string.Format("crm/sync.aspx?mid={0}&eid={1}&mode=importXml", (int)me, groupId));
            // Export of all records goes to crmexporter.aspx, while filtered export goes through
            // sync.aspx with mode exportCsv.
            eiExportCsv.NavigateUrl = ocr.AppPath(string.Format("crm/crmexporter.aspx?mid={0}&eid={1}", (int)me, groupId));
            eiExportFilteredCsv.NavigateUrl = ocr.AppPath(string.Format("crm/sync.aspx?mid={0}&eid={1}&mode=exportCsv", (int)me, groupId));
            this.eiImportXML.Visible = false;
            this.eiExportXml.Visible = false;
            eiGoogleSync.Visible = false;
            switch (me)
            {
                case MetaConstants.MetaEntity.Contact:
                    this.eiImportXML.Visible = true;
                    this.eiExportXml.Visible = true;
                    eiGoogleSync.Visible = true;

                    this.importTitle.Text = ocr["Import Contacts"];
                    this.eiImportCSV.Text = ocr["CSV"];
                    this.eiImportCSV.ToolTip = "Import Contacts via comma separated (CSV) file.";
                    this.eiImportXML.Text = ocr["ocXML"];
                    this.eiImportXML.ToolTip = ocr["Import Contacts via ocXML file."];
                    this.eiExportCsv.Text = ocr["CSV"];
                    eiExportCsv.OptionalText = ocr["All Contacts"];
                    eiExportCsv.ToolTip = ocr["Export all contacts in comma separated (CSV) format."];
                    eiExportFilteredCsv.Text = ocr["CSV"];
                    eiExportFilteredCsv.OptionalText = ocr["Filtered Contacts"];
                    eiExportFilteredCsv.ToolTip = ocr["Export filtered contacts in comma separated (CSV) format."];
                    this.eiExportXml.Text = ocr["ocXML"];
                    this.eiExportXml.ToolTip = ocr["Export all contacts in ocXML format."];
                    eiGoogleSync.Text = ocr["Google Sync"];
                    eiGoogleSync.ToolTip = ocr["Synchronize with Google Contacts and Calendar. Notes will also be synchronized and will show up in the description of the contact."];
                    this.eiGoogleSync.NavigateUrl = ocr.AppPath("general/integration/googlesync/setup.aspx?isContact=true");
                    this.eiGoogleSync.ImageUrl = ocr.ImagePath("icons/medium/Google.png");

                    this.exportTitle.Text = ocr["Export Contacts"];
                    DBLayer.DeviceSync.DeviceSyncDB deviceSyncDB = new LorriLia.DBLayer.DeviceSync.DeviceSyncDB();
                    // Device-sync info is looked up by the session's user id, group id and email
                    // address.
                    DataSet rslDeviceInfo = deviceSyncDB.GetDeviceInfo(SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.EmailAddress);
                    // If the first table has no rows, the Google link stays on the setup page
                    // assigned above.
                    if (rslDeviceInfo.Tables[0].Rows.Count > 0)
                    {
                        // When a second table exists with rows, the link opens the sync options
                        // page with device_id from the first row of the first table. For example,
                        // a device_id of 7 gives
                        // "...GoogleSyncOptions.aspx?isContact=true&deviceId=7"; without that
                        // second table it opens group selection instead.
                        if (rslDeviceInfo.Tables.Count > 1 && rslDeviceInfo.Tables[1].Rows.Count > 0)
                            this.eiGoogleSync.NavigateUrl = string.Format("{0}&deviceId={1}", ocr.AppPath("crm/contacts/GoogleSyncOptions.aspx?isContact=true"), rslDeviceInfo.Tables[0].Rows[0]["device_id"]);
                        else
                            this.eiGoogleSync.NavigateUrl = ocr.AppPath("crm/contacts/GoogleGroupSelection.aspx?isContact=true");
                    }

                    break;
                case MetaConstants.MetaEntity.Account:
                    this.exportTitle.Text = ocr["Export Accounts"];
                    this.eiImportCSV.Text = ocr["CSV"];
                    this.eiImportCSV.ToolTip = ocr["Import accounts via comma separated (CSV) file."];
                    this.eiExportCsv.Text = ocr["CSV"];
                    eiExportCsv.OptionalText = ocr["All Accounts"];
                    eiExportCsv.ToolTip = ocr["Export all accounts in comma separated (CSV) format."];
                    eiExportFilteredCsv.Text = ocr["CSV"];
                    eiExportFilteredCsv.OptionalText = ocr["Filtered Accounts"];
                    eiExportFilteredCsv.ToolTip = ocr["Export filtered accounts in comma separated (CSV) format."];
                    this.importTitle.Text = ocr["Import Accounts"];
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    this.exportTitle.Text = ocr["Export Opportunities"];
                    this.eiImportCSV.Text = ocr["CSV"];
                    this.eiImportCSV.ToolTip = ocr["Import opportunities via comma separated (CSV) file."];
                    this.eiExportCsv.Text = ocr["CSV"];
                    eiExportCsv.OptionalText = ocr["All opportunities"];
                    eiExportCsv.ToolTip = ocr["Export all opportunities in comma separated (CSV) format."];
                    eiExportFilteredCsv.Text = ocr["CSV"];
                    eiExportFilteredCsv.OptionalText = ocr["Filtered opportunities"];
                    eiExportFilteredCsv.ToolTip = ocr["Export filtered opportunities in comma separated (CSV) format."];
                    this.importTitle.Text = ocr["Import Opportunities"];
                    break;
            }

            // These lines run after the switch, so both XML items end up hidden for every entity,
            // Contact included.
            eiImportXML.Visible = false;
            eiExportXml.Visible = false;
        }
        #endregion
        /// <summary>
        /// Serializes the contacts from the Contacts service into s. The download, named
        /// OCContacts.xml, happens only when Serialize reports success.
        /// </summary>
        protected void ExportCommand(Object sender, CommandEventArgs e)
        {
            StringBuilder s = new StringBuilder();
            var objService = new LorriLia.Service.Contacts(SessionSettings.GetConfigureInfo());
            OCContacts contacts = objService.OCContacts;
            if (LorriLia.Utils.Service.Serialize(contacts, ref s))
            {
                UpDownLoad.Download("OCContacts.xml", s.ToString());
            }
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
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
            this.Init += new EventHandler(Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.eiExportXml.Command += new CommandEventHandler(this.ExportCommand);
        }
        #endregion
    }
}
