/*
 * Prepares a bulk CSV export of tracker records. On the first GET, a user whose import flag is not
 * set is transferred to the upload page. Otherwise the import flag is cleared, the header title is
 * set, and BindGridData runs. BindGridData copies the filter values from the csvMapping control
 * into this page's properties, so they are set before any bind method runs, and then calls one
 * bind method chosen by the export type. Exceptions are passed to UserCommon.ExceptionHandler.
 */
using LorriLia.General;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

namespace LorriLia.Tracker
{
    public partial class TrackerBulkExport : OCPage
    {
        #region Fields

        TrackerController _trackerCtrl = new TrackerController();
        public string TrackerIDs { get; set; }
        public string SearchText { get; set; }
        public string Priority { get; set; }
        public string StartDate { get; set; }
        public string UptoDate { get; set; }
        public string ModifiedDate { set; get; }
        public string ModifiedFromDate { set; get; }
        public string LoginID { set; get; } = "";
        public bool IsParent { set; get; } = false;
        public string TrackerStatusIDs { set; get; } = "";
        public string AlertDate { set; get; } = "";
        public string AlertFromDate { set; get; } = "";

        /// <summary>
        /// Falls back to "TRA" when the route carries no "module" value; the result picks the
        /// header title in Page_Load.
        /// </summary>
        public string ModuleCode { get { return RouteData.Values["module"] == null ? "TRA" : RouteData.Values["module"].ToString(); } }
        #endregion

        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {        
                // Only a first GET can redirect; on a postback the else branch runs, and its inner
                // check skips all work.
                if (!CurrentUser.IsImport && !IsPostBack)
                {
                    CurrentUser.ImportData = "";
                    // Passing false discards the query string and form collections, and ImportData
                    // is emptied before the transfer.
                    Server.Transfer(CurrentUser.UpLoadItemsURL, false);
                }
                else
                {
                    if (!IsPostBack)
                    {
                        // Clearing the flag here means a later fresh GET of this page goes back to
                        // the upload URL unless the flag is set again.
                        CurrentUser.IsImport = false;
                        UserCommon.SetModuleTitle(this, ModuleCode, lblHdrMsg);
                        BindGridData();
                        // ExportAll gets ClearSearchInfo() as its script and ExportSelected gets
                        // none; every other export type keeps the control's existing value.
                        if (csvMapping.ExportType == CSVGenerator.CSVExportType.ExportAll)
                            csvMapping.ScriptFunction = "ClearSearchInfo();";
                        if (csvMapping.ExportType == CSVGenerator.CSVExportType.ExportSelected)
                            csvMapping.ScriptFunction = "";
                    }
                }
            }
            catch (Exception _exc)
            {
                UserCommon.ExceptionHandler(_exc);
            }
        }
        #endregion

        #region Methods
        void BindGridData()
        {

            // Each filter is copied only when it is non-empty, so otherwise the property keeps its
            // default of null, "" or false.
            if (!string.IsNullOrEmpty(csvMapping.TrackerIDs))
                TrackerIDs = csvMapping.TrackerIDs;
            if (!string.IsNullOrEmpty(csvMapping.StartDate))
                StartDate = csvMapping.StartDate;
            if (!string.IsNullOrEmpty(csvMapping.UptoDate))
                UptoDate = csvMapping.UptoDate;

            if (!string.IsNullOrEmpty(csvMapping.ModifiedDate))
                ModifiedDate = csvMapping.ModifiedDate;
            
            if (!string.IsNullOrEmpty(csvMapping.LoginID))
                LoginID = csvMapping.LoginID;
         
            // bool.Parse accepts only "true" or "false" in any letter case; other text throws, and
            // the catch in Page_Load handles it.
            if (!string.IsNullOrEmpty(csvMapping.IsParent))
                IsParent = bool.Parse(csvMapping.IsParent);
            // Drops the last character, for example "3,5,7," becomes "3,5,7".
            if (!string.IsNullOrEmpty(csvMapping.TrackerStatusIDs) && csvMapping.TrackerStatusIDs.Length > 0)
                TrackerStatusIDs = csvMapping.TrackerStatusIDs.Remove(csvMapping.TrackerStatusIDs.Length - 1);
            if (!string.IsNullOrEmpty(csvMapping.AlertDate))
                AlertDate = csvMapping.AlertDate;
            if (!string.IsNullOrEmpty(csvMapping.AlertFromDate))
                AlertFromDate = csvMapping.AlertFromDate;

            if (!string.IsNullOrEmpty(csvMapping.SearchText))
                SearchText = csvMapping.SearchText;

            if (!string.IsNullOrEmpty(csvMapping.Priority))
                Priority = csvMapping.Priority;

            // Convert.ToInt32 returns 0 for a null MapID and throws on non-numeric text. An export
            // type with no case binds nothing.
            switch (csvMapping.ExportType)
            {
                case CSVGenerator.CSVExportType.ExportAll:
                    BindGridAll(Convert.ToInt32(csvMapping.MapID));
                    break;
                case CSVGenerator.CSVExportType.ExportMine:
                    BindGridLocalAll(Convert.ToInt32(csvMapping.MapID));
                    break;
                case CSVGenerator.CSVExportType.ExportSelected:
                    BindGridSelected(Convert.ToInt32(csvMapping.MapID));
                    break;
                case CSVGenerator.CSVExportType.ExportMyManaged:
                    BindGridManagedAll(Convert.ToInt32(csvMapping.MapID));
                    break;
                case CSVGenerator.CSVExportType.ExportDueToday:
                    BindGridDueTodayAll(Convert.ToInt32(csvMapping.MapID));
                    break;
                case CSVGenerator.CSVExportType.ExportModified:
                    BindGridModified(Convert.ToInt32(csvMapping.MapID));
                    break;
            }  
        }
        #endregion

    }
}
