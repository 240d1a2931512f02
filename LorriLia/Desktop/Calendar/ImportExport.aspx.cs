///  This source code file uses 4 space tabs, non-wrapping lines
///  and a 4 space indent for nested statements.

using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.UserControl;

namespace LorriLia.Desktop.Calendar
{
    public class ImportExport : OCPage
    {
        /// <summary>
        /// Shared by every step of Page_Load: its indexer is keyed by the English display string
        /// and returns the text shown in the UI, while ImagePath and AppPath turn relative paths
        /// into full image and application URLs.
        /// </summary>
        protected OCResources ocr;         //resources object

        /// <summary>
        /// Stays empty until the end of Page_Load, where it receives the calendar import/export
        /// help page URL and is then passed to SetFramework.
        /// </summary>
        protected String helpurl = String.Empty;
        
        #region Control Declaration
        protected Menus menuup;
        protected ImportExportItem eiGoogleSync;
        protected ImportExportItem eiImportCsv;
        protected ImportExportItem eiImportVCalendar;
        protected ImportExportItem eiImportOcXml;
        protected ImportExportItem eiExportCsv;
        protected ImportExportItem eiExportVCalendar;
        protected ImportExportItem eiExportOcXml;
        protected ImportExportItem eiDownload;
        protected ImportExportItem eiPublishICalendar;
        protected GuardWarning free;
        /// <summary>
        /// Built fresh on each request in Page_Load and read only there, to decide whether the
        /// download entry is offered.
        /// </summary>
        private Capability capability;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Image imgSync;
        protected System.Web.UI.WebControls.Image imgImport;
        protected System.Web.UI.WebControls.Image imgExport;
        #endregion

        #region Event Handlers

        //Page Load
        protected void Page_Load(object sender, EventArgs e)
        {
            // Page_Load runs on every request, postbacks included, so the resource object and
            // every property below are set again each time rather than kept in view state.
            ocr = new OCResources();

            // Both ocXml entries are still given images, URLs and texts below, so only these two
            // lines keep them off the page.
            eiImportOcXml.Visible = false;
            eiExportOcXml.Visible = false;

            eiExportCsv.ImageUrl = ocr.ImagePath("icons/large/export.png");
            eiExportVCalendar.ImageUrl = ocr.ImagePath("icons/large/export.png");
            eiExportOcXml.ImageUrl = ocr.ImagePath("icons/large/export.png");
            eiPublishICalendar.ImageUrl = ocr.ImagePath("icons/large/export.png");

            eiImportCsv.ImageUrl = ocr.ImagePath("icons/large/import.png");
            eiImportVCalendar.ImageUrl = ocr.ImagePath("icons/large/import.png");
            eiImportOcXml.ImageUrl = ocr.ImagePath("icons/large/import.png");

            eiDownload.ImageUrl = ocr.ImagePath("icons/medium/Outlook.png");

            #region Import Actions

            // Both import entries go to the same calImport.aspx page, and the type query value
            // (csv or vcal) selects the file format.
            eiImportCsv.NavigateUrl = ocr.AppPath("desktop/calendar/calImport.aspx?type=csv");
            eiImportCsv.Text = ocr["CSV"];
            eiImportCsv.ToolTip = ocr["Import events from CSV file"];

            eiImportVCalendar.NavigateUrl = ocr.AppPath("desktop/calendar/calImport.aspx?type=vcal");
            eiImportVCalendar.Text = ocr["iCalendar"];
            eiImportVCalendar.ToolTip = ocr["Import events from iCalendar"];

            eiImportOcXml.NavigateUrl = ocr.AppPath("desktop/calendar/ImportContacts.aspx?file=ocXml");
            eiImportOcXml.Text = ocr["ocXml"];
            eiImportOcXml.ToolTip = ocr["Import events from ocXml format."];
            #endregion

            #region Export Actions

            // As with the imports, csv and vcal entries share calExport.aspx and differ only in
            // the type query value.
            eiExportCsv.NavigateUrl = ocr.AppPath("desktop/calendar/calExport.aspx?type=csv");
            eiExportCsv.Text = ocr["CSV"];
            eiExportCsv.ToolTip = ocr["Export events to csv file."];

            eiPublishICalendar.NavigateUrl = ocr.AppPath("desktop/calendar/icalendar.aspx");
            eiPublishICalendar.Text = ocr["iCalendar Publish"];
            eiPublishICalendar.ToolTip = ocr["Publish to another iCalendar"];

            eiExportVCalendar.NavigateUrl = ocr.AppPath("desktop/calendar/calExport.aspx?type=vcal");
            eiExportVCalendar.Text = ocr["iCalendar"];
            eiExportVCalendar.ToolTip = ocr["Export events to iCalendar.(*.ics)"];

            eiExportOcXml.NavigateUrl = ocr.AppPath("desktop/calendar/ExportContacts.aspx?file=ocXml");
            eiExportOcXml.Text = ocr["ocXml"];
            eiExportOcXml.ToolTip = ocr["Export events to ocXml format."];

            #endregion

            #region Image assignment
            // Image assignment
            imgImport.ImageUrl = ocr.ImagePath("icons/large/import.gif");
            imgExport.ImageUrl = ocr.ImagePath("icons/large/export.gif");
            imgSync.ImageUrl = ocr.ImagePath("icons/large/sync.gif");
            #endregion

            #region Google Sync

            eiGoogleSync.Text = ocr["Google Sync"];
            eiGoogleSync.ToolTip =
                ocr[
                    "Synchronize with Google Contacts and Calendar. Notes will also be synchronized and will show up in the description of the contact."];

            // This setup page is the default target, and it stays in place when the user has no
            // device sync record.
            eiGoogleSync.NavigateUrl = ocr.AppPath("general/integration/googlesync/setup.aspx?isCal=true");
            eiGoogleSync.ImageUrl = ocr.ImagePath("icons/medium/Google.png");

            DeviceSyncDB deviceSyncDB = new DeviceSyncDB();
            // The lookup is keyed by the current session's user id, group id and email address,
            // and the result is read as a DataSet of tables.
            var ds = deviceSyncDB.GetDeviceInfo(SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.EmailAddress);
            // The first table is read without checking that it exists, and if it has no rows the
            // setup URL above is kept.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // For example, if the first table has a row whose device_id is 7 and a second
                // table with at least one row, the link becomes
                // GoogleSyncOptions.aspx?isCal=true&deviceId=7. If the second table is missing or
                // empty, the link goes to group selection instead, and device_id is only ever
                // taken from the first row.
                if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                    eiGoogleSync.NavigateUrl = string.Format("{0}?isCal=true&deviceId={1}",
                        ocr.AppPath("desktop/Calendar/GoogleSyncOptions.aspx"), ds.Tables[0].Rows[0]["device_id"]);
                else eiGoogleSync.NavigateUrl = ocr.AppPath("desktop/Calendar/GoogleGroupSelection.aspx?isCal=true");
            }
            #endregion

            // Check current LorriLia edition
            #region Capability Check
            
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.LorriLiaSync);
            
            // When the edition does not allow sync, the guard warning control is given the
            // capability so it can show why, and the download entry is hidden.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                eiDownload.Visible = false;
            }
            #endregion
            
            // Select the current menu
            menuup.Select(3);
            
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.import_and_export_calendar.html");
            // Menu index 3 here must match the index passed to menuup.Select, so the framework
            // title is the text of the menu item that was selected.
            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(3).Text, helpurl, "");
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so Page_Load is already subscribed to Load
        /// before the page's Init event is raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
		
        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
};
