/*
 * Drives the mapping step of a CSV calendar import. The per-user upload is read from disk and fed
 * into a column-mapping control with three mandatory fields. On Continue the mapped rows are
 * passed to CalendarDB for import. The file is read again in every Init, postbacks included, so
 * the mapping control has the CSV data when Continue is handled, and the file must still exist at
 * that point. After import the mapping form is hidden and a grid shows the DataTable the import
 * returns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Sync;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Desktop.Calendar
{
    public class ImportCalCSVMapping : OCPage
    {
        protected OCResources ocr;
        protected ImportCSVMapping csvMapping;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Label lblScreenTitle;
        protected HtmlTable tblMain;
        protected LorriLia.Component.Web.UI.OcButton btnContinue;
        protected HyperLink hypCancel;
        protected HtmlTable tblResult;
        protected LorriLia.Component.Web.UI.OCGrid grdResultList;
        protected LorriLia.Component.Web.UI.OcButton hypOkLink;
        protected string helpurl = string.Empty;
        private bool isGroupEvent = false;

        protected void Page_Init(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            ocr = new OCResources();
            grdResultList.AllowPaging = false;

            // Headers are set by position, so the grid markup must define at least four columns in
            // name, start, end, status order.
            grdResultList.Columns[0].HeaderText = ocr["Name"];
            grdResultList.Columns[1].HeaderText = ocr["Start Datetime"];
            grdResultList.Columns[2].HeaderText = ocr["End Datetime"];
            grdResultList.Columns[3].HeaderText = ocr["Status"];

            // Convert.ToBoolean on a missing opt yields false, so events are imported as non-group
            // by default; a value other than true or false throws a FormatException.
            isGroupEvent = Convert.ToBoolean(Request.QueryString["opt"]);

            hypCancel.NavigateUrl = ocr.AppPath("desktop/calendar/calImport.aspx");
            hypOkLink.NavigateUrl = ocr.AppPath("desktop/calendar/importexport.aspx");

            tblResult.Visible = false;

            // The argument is the group's folder plus groupId_userId_importCalData.csv; for group
            // 7 and user 12 it is 7\7_12_importCalData.csv.
            string csvFile = OCConvert.ToUploadGroupPath(SessionSettings.GroupId + @"\" + SessionSettings.GroupId + @"_" + SessionSettings.UserId + "_importCalData.csv");

            //Read file
            FileStream fs = new FileStream(csvFile, FileMode.Open, FileAccess.Read);
            // The whole file is read into memory at once and decoded with Encoding.Default.
            StreamReader sr = new StreamReader(fs, Encoding.Default);
            string content = sr.ReadToEnd();
            fs.Close();

            //Setup the csv mapping data
            OCCSVEventInfo ociObject = new OCCSVEventInfo();
            csvMapping.csvObject = ociObject;
            csvMapping.csvData = new OCCsvData(content);
            csvMapping.messageStr = ocr["Use the dropdown to select the field from the .csv file that closely matches the label with LorriLia database. This will ensure that the data from the .csv file is imported correctly into the LorriLia database."];
            csvMapping.askDateFormat = true;

            // These names are handed to the mapping control, which is asked for isValidMapping
            // before any import starts.
            ArrayList mandatoryFields = new ArrayList();
            mandatoryFields.Add("Event_Name");
            mandatoryFields.Add("Start_Date_Time");
            mandatoryFields.Add("End_Date_Time");

            csvMapping.mandatoryFields = mandatoryFields;
            btnContinue.CommandName = "Continue";
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Button 3 of the calendar menu is Import/Export.
            menuup.Select(3);

            helpurl = Constants.GetHelpUrl("calendar.accessing_and_using_calendar.import_and_export_calendar.html#calendar.accessing_and_using_calendar.import_and_export_calendar.importing_calendar");

                // Framework
                base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(4).Text, helpurl, "");
        }

        protected void OnContinueCommand(object sender, CommandEventArgs e)
        {
            // When a mandatory field is unmapped the form stays as it is and only the notice is
            // shown, so the user can fix the mapping and click Continue again.
            if (!csvMapping.isValidMapping())
            {
                notifyMsg.Text = ocr["Mandatory Field(s) are not mapped"];
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Visible = false;

                // Process the data import now
                ArrayList eventInfo = csvMapping.GetMappedData();

                //***CREATE The EVENTS and GROUP************
                //Import these rows into the calendar.

                CalendarDB calDB = new CalendarDB();

                // isGroupEvent comes from the opt query value read in Init; the returned table is
                // what the result grid shows.
                DataTable importResult = calDB.ImportEventsFromCsv(eventInfo, isGroupEvent, SessionSettings.GetConfigureInfo());

                csvMapping.Visible = false;
                tblMain.Visible = false;
                tblResult.Visible = true;

                //Show the result.
                grdResultList.DataSource = importResult;
                // Paging was turned off in Init, so every row of the result appears on one page.
                grdResultList.DataBind();
            }
        }

        #region OnInit
        protected override void OnInit(EventArgs e)
        {

            // Wiring happens before base.OnInit raises Init, including the Continue button's
            // Command handler.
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
            this.btnContinue.Command += new CommandEventHandler(OnContinueCommand);
        }
        #endregion
    }
}
