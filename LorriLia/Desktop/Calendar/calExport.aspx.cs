/*
 * Export page for calendar events between two chosen dates, with the format taken from the "type"
 * query value. For "vcal" it builds an iCalendar file of the group's events and sends it as a
 * download. For "csv" it redirects to the calendar exporter page and passes the dates in the
 * query. Validation errors and an empty export are reported through notifyMsg on the same page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Desktop;

using LorriLia.BusinessLayer.Framework;

using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;

using Telerik.Web.UI;

namespace LorriLia.Desktop.Calendar
{
    public class CalExport : OCPage
    {
        #region private/protected variables

        protected OCDatePicker EndDate;
        protected OCDatePicker FromDate;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource;
        protected OCScriptManager ScriptManager;
        protected Localize loc3;
        protected Localize loc4;
        protected OcButton btnExport;
        protected LorriLia.Component.Web.UI.OcSmallButton hypExportCancel;
        protected OCResources ocr;
        /// <summary>
        /// Read from the query in Page_Init. Only "vcal" and "csv" lead to an export; any other
        /// value does nothing once the dates pass the checks.
        /// </summary>
        private string type;
        protected string helpurl = string.Empty;

        #endregion

        #region Onthefly Code Generated Procedures

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            // Both pickers default to today in the user's time zone.
            FromDate.SelectedDate = OCDateTime.ConvertToUserTz(System.DateTime.UtcNow);
            EndDate.SelectedDate = OCDateTime.ConvertToUserTz(System.DateTime.UtcNow);

            type = Request.QueryString["type"];

            hypExportCancel.NavigateUrl = ocr.AppPath("desktop/calendar/ImportExport.aspx");

            base.BusyBoxActivate = false;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select(3);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.import_and_export_calendar.html#calendar.accessing_and_using_calendar.import_and_export_calendar.export_calendar");

            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(3).Text, helpurl, "");
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {

        }

        protected void OnExportCommand(object source, CommandEventArgs e)
        {
            // Hides any message left from the previous attempt.
            notifyMsg.Visible = false;
            if (Page.IsValid)
            {
                // A cleared picker gives null, so both pickers are reset and the user is asked to
                // choose again.
                if (FromDate.SelectedDate == null || EndDate.SelectedDate == null)
                {
                    this.FromDate.SelectedDate = System.DateTime.Now;
                    this.EndDate.SelectedDate = System.DateTime.Now;

                    notifyMsg.Text = "Please select the Date again and click on Export";
                    notifyMsg.Visible = true;
                    return;
                }
                else if (this.FromDate.SelectedDate > EndDate.SelectedDate)
                {
                    notifyMsg.Text = "<b>To Date</b> should be ahead from <b>From Date</b>.";
                    notifyMsg.Visible = true;
                    return;
                }

                var db = new CalendarDB();
                switch (type)
                {
                    case "vcal":
                        // The file name uses the session group: group 12 gives
                        // "12_GroupEvents.ics".
                        var fileName = SessionSettings.GroupId + "_GroupEvents.ics";
                        var iCalData = db.ExportVCalendar(SessionSettings.GetConfigureInfo(), this.FromDate.SelectedDate.Value,
                           this.EndDate.SelectedDate.Value, EventType.All);

                        // An empty result means there are no events in the range, so no download
                        // starts and the message is shown instead.
                        if (!iCalData.Equals(string.Empty))
                        {
                            UpDownLoad.Download(fileName, iCalData);
                        }
                        else
                        {
                            notifyMsg.Visible = true;
                            notifyMsg.Text = ocr["There are no events for the selected date and times."];
                            return;
                        }

                        break;
                    case "csv":
                        // Dates are formatted with MediumDateTimeFormat and URL-encoded.
                        // calendarExporter parses fd and td back with the same format, so both
                        // pages must keep to it.
                        var fdate = HttpUtility.UrlEncode(this.FromDate.SelectedDate.Value.ToString(DateTimeConst.MediumDateTimeFormat));
                        var edate = HttpUtility.UrlEncode(this.EndDate.SelectedDate.Value.ToString(DateTimeConst.MediumDateTimeFormat));
                        // Redirect ends this request, and the CSV is produced by the exporter
                        // page.
                        Response.Redirect(
                            $"{ocr.AppPath("desktop/calendar/calendarexporter.aspx")}?fd={fdate}&td={edate}"
                            );
                        break;
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches the handlers before base.OnInit raises Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnExport.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnExportCommand);

        }

        #endregion
    }
}
