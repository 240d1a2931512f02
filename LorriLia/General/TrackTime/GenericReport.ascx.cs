/*
 * A user control that shows a time-tracking report for a chosen date range in a Crystal report
 * viewer and exports it in a chosen format. Init prepares resources, data access, the reports disk
 * folder and the export list. On the first request Load only sets a default range; on every
 * postback it validates the range and rebuilds the report data. GetData picks the source from the
 * query string: tracker entries filtered in memory, two merged detail result sets, or a
 * per-account activity pivot. The fields ds, path and name are filled there and then handed to the
 * viewer by showReport and reportExport, so an export relies on Load having rebuilt ds earlier in
 * the same postback.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.TrackTime;
using LorriLia.DBLayer.Framework;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using AppId = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using ReportFormat = LorriLia.Utils.ReportExportFormat;

namespace LorriLia.General.TrackTime
{
public class GenericReport : System.Web.UI.UserControl
{

    #region Controls
    protected Localize loc4;
    protected Datetimeui fromDate;
    protected Localize loc5;
    protected Datetimeui toDate;
    protected OcSmallButton btnSubmit;
    protected OcSmallButton btnCancel;
    protected DropDownList ddlExport;
    protected OcSmallButton btnExport;
    protected Notify notifyMsg;
    protected ReportsCrystal cv2;
    protected Localize Localize1;
    protected Localize Localize2;
    #endregion

    #region Member Variables

    /// <summary>
    /// Passed to the tracker query in GetTrackTimeData.
    /// </summary>
    public int ApplicationId = (int)AppId.TrackTime;
    public string CancelPath = "tracker/reports/reports.aspx";
    /// <summary>
    /// Read from the session when the control is constructed, not when the report runs.
    /// </summary>
    public int UserId = SessionSettings.UserId;
    /// <summary>
    /// Reports folder set in Page_Init; the ReportDB calls take it by ref, so they may replace it.
    /// </summary>
    protected string path = string.Empty;
    /// <summary>
    /// Report file name, relative to path, set by GetData or by the ReportDB calls.
    /// </summary>
    protected string name = string.Empty;
    protected DataSet ds = null;
    #endregion
    #region Object Defination
    protected OCResources ocr;
    private TrackTimeDB tdb = null;
    /// <summary>
    /// Taken from the "id" query value and sent to ReportDB.
    /// </summary>
    int ReportTypeId = 0;
    #endregion
    #region Page Events

    private void Page_Init(object sender, EventArgs e)
    {
        ocr = new OCResources();
        tdb = new TrackTimeDB();
        path = ocr.ResourceDiskPath("reports");
        // Runs on every request, so the export choices exist before the Export command reads the
        // selection.
        loadExportList();

    }

    protected void Page_Load(object sender, EventArgs e)
    {

        // The first request defaults the range to the last seven days ending now.
        if (!Page.IsPostBack)
        {
            fromDate.setDate(System.DateTime.Now.AddDays(-7));
            toDate.setDate(System.DateTime.Now);
        }
        else
        {
            // Runs the page validators so that Page.IsValid, used inside isValid, has a value.
            Page.Validate();
            if (isValid())
                showReport();
            else
                cv2.IsValid = false;
        }
    }
    #endregion

    #region  Cystal Report Methods
    /// <summary>
    /// Gives the viewer the same data set, folder and file name as showReport; format is the
    /// integer ReportFormat value stored in the list item.
    /// </summary>
    protected void reportExport(int format)
    {
        cv2.ds = this.ds;
        cv2.reportPath = this.path;
        cv2.reportName = this.name;
        cv2.reportExport(format);
    }
    #endregion

    #region  Get Buttons Commande Event
    protected void btnCommand(object o, CommandEventArgs e)
    {
        switch (e.CommandName)
        {
            // Needs no work here because Page_Load already builds the report on every postback
            // before command events are raised.
            case "Submit":
                {

                }
                break;
            case "Export":
                {
                    try
                    {
                        // The selected value is one of the integer strings written by
                        // loadExportList.
                        reportExport(Convert.ToInt32(ddlExport.SelectedItem.Value));
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                break;
            case "Cancel":
                {
                    Response.Redirect(ocr.AppPath(CancelPath));
                }
                break;

        }
    }
    #endregion

    #region loadExportList
    /// <summary>
    /// Item texts are looked up through ocr; item values are the ReportFormat enum values as
    /// strings.
    /// </summary>
    protected void loadExportList()
    {
        ddlExport.Items.Add(new ListItem(ocr["Adobe PDF (.pdf)"], ((int)ReportFormat.PDF).ToString()));
        ddlExport.Items.Add(new ListItem(ocr["Microsoft Word (.doc)"], ((int)ReportFormat.DOC).ToString()));
        ddlExport.Items.Add(new ListItem(ocr["RTF File (.rtf)"], ((int)ReportFormat.RTF).ToString()));
        ddlExport.Items.Add(new ListItem(ocr["Microsoft Excel (.xls)"], ((int)ReportFormat.XLS).ToString()));
    }
    #endregion
    /// <summary>
    /// A From date later than the To date shows a message and fails; equal dates pass, and
    /// otherwise the result follows the page validators.
    /// </summary>
    protected bool isValid()
    {
        if (System.DateTime.Compare(fromDate.getDate(), toDate.getDate()) > 0)
        {
            notifyMsg.Text = ocr["Error: From date cannot be more than To date"];
            notifyMsg.Visible = true;
            return false;
        }
        return true && Page.IsValid;


    }
    DateTime fDate;
    DateTime tDate;
    protected string reportDiskPath;
    #region showReport
    /// <summary>
    /// An empty first table shows a message instead of the viewer; otherwise the viewer gets the
    /// current data, folder and file name.
    /// </summary>
    private void showReport()
    {
        GetData();

        if (ds.Tables[0].Rows.Count == 0)
        {
            notifyMsg.Visible = true;
            notifyMsg.Text = "No records to show.";
        }
        else
        {
            notifyMsg.Visible = false;
            cv2.ds = this.ds;
            cv2.reportPath = this.path;
            cv2.reportName = this.name;
            cv2.DisplayToolbar = true;
            cv2.Width = Unit.Pixel(150);
            cv2.Height = Unit.Pixel(50);
            cv2.Visible = true;
        }
    }

    /// <summary>
    /// Captures the range first because all three data methods read fDate and tDate.
    /// </summary>
    private void GetData()
    {
        fDate = fromDate.getDate();
        tDate = toDate.getDate();

        if (Request.QueryString["id"] == null)
        {
            // Without an "id" the fixed tracker report is used against the default reports folder.
            name = "\\tracktime\\trackerTimeR.rpt";
            GetTrackTimeData();
        }
        else
        {
            ReportTypeId = Convert.ToInt32(Request.QueryString["id"]);
            string reportFolder = Request.QueryString["path"].ToString();
            // The folder must pass IsRelativeSubPath before it is turned into a disk path,
            // otherwise the request ends with a 400 error.
            if (!IsRelativeSubPath(reportFolder))
                throw new HttpException(400, "Invalid report path.");
            reportDiskPath = ocr.ResourceDiskPath(reportFolder);

            // Only these four report types load data; any other id leaves ds as it was.
            switch (ReportTypeId)
            {
                case (int)ReportTypeConst.TrackTimeDetailsByInvoiceable:
                case (int)ReportTypeConst.TrackTimeDetailsByNotInvoiceable:
                    GetDetailsData();
                    break;
                case (int)ReportTypeConst.TrackTimeTotalsByInvoiceable:
                case (int)ReportTypeConst.TrackTimeTotalsByNotInvoiceable:
                    GetSummaryData();
                    break;
            }
            
        }
    }

    #endregion

    /// <summary>
    /// Rejects rooted paths, any colon, and any segment that is only two or more dots after
    /// trimming spaces. For example "reports/tt" passes, while "../x", "a/ ../b" and "c:x" fail; a
    /// single "." is allowed.
    /// </summary>
    private static bool IsRelativeSubPath(string value)
    {
        if (System.IO.Path.IsPathRooted(value) || value.IndexOf(':') >= 0)
            return false;
        foreach (string part in value.Split('/', '\\'))
        {
            string p = part.Trim();
            if (p.Length > 1 && p.Trim('.').Length == 0)
                return false;
        }
        return true;
    }

    private void GetTrackTimeData()
    {
        // The query is not limited by date; the range is applied in the loop below.
        TracktimeInfo[] info = tdb.GetTracktimeReport(0,ApplicationId,UserId,SessionSettings.GroupId);
        ds = new DataSet();
        ds.Tables.Add();
        ds.DataSetName = "temp";
        ds.Tables[0].TableName = "temp";

        ds.Tables[0].Columns.Add("Name");
        ds.Tables[0].Columns.Add("Date");
        ds.Tables[0].Columns.Add("Duration");
        ds.Tables[0].Columns.Add("Description");
        ds.Tables[0].Columns.Add("UserNotes");

        DataRow dr = null;
        foreach (TracktimeInfo item in info)
        {
            DateTime trackDate = Convert.ToDateTime(item.TrackDate);
            // Both bounds are inclusive and compare full date-time values, so an entry later in
            // the day than tDate is skipped.
            if (System.DateTime.Compare(trackDate, fDate) < 0 || System.DateTime.Compare(trackDate, tDate) > 0)
                continue;
            dr = ds.Tables[0].NewRow();

            dr["Name"] = item.UserName;
            // The date is stored as formatted text, not as a DateTime.
            dr["Date"] = item.TrackDate.ToString(DateTimeConst.MediumDateFormat);
            dr["Duration"] = item.Duration;
            dr["Description"] = item.Description;
            dr["UserNotes"] = item.Notes;
            ds.Tables[0].Rows.Add(dr);

        }
    }

    /// <summary>
    /// Fetches the requested type and the type one number higher, then joins them as tables "temp"
    /// and "temp1". Both calls take path and name by ref, so the second call's values are the ones
    /// kept.
    /// </summary>
    private void GetDetailsData()
    {
        string pnum=Convert.ToString(Request.QueryString["pNum"]);
        ReportDB rdb = new ReportDB();
        ds = rdb.GetReportData(SessionSettings.GroupId, ReportTypeId, fDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
            tDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), pnum,
            string.Empty, ref this.path, ref this.name, reportDiskPath);

        ReportDB rdb2 = new ReportDB();
        DataSet ds2 = rdb2.GetReportData(SessionSettings.GroupId, ReportTypeId+1, fDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
            tDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), pnum,
            string.Empty, ref this.path, ref this.name, reportDiskPath);

        ds2.Tables[0].TableName = "temp1";
        // A copy is added because a DataTable that already belongs to one DataSet cannot be added
        // to another.
        DataTable dt2 = ds2.Tables["temp1"].Copy();

        ds.Tables.Add(dt2);
        ds.DataSetName = "temp";
        ds.Tables[0].TableName = "temp";

    }


    private void GetSummaryData()
    {
        string pnum = Convert.ToString(Request.QueryString["pNum"]);

        ReportDB rdb = new ReportDB();
        // This local ds hides the field; the field is only assigned the pivoted result below.
        DataSet ds = rdb.GetReportData(SessionSettings.GroupId, ReportTypeId, fDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
            tDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), pnum,
            string.Empty, ref this.path, ref this.name, reportDiskPath);

        // The activity column list comes from the udf value of the first row, so an empty result
        // is handed back as it is before any grouping.
        if (ds.Tables["temp"].Rows.Count == 0)
        {
            this.ds = ds;
            return;
        }
        // The first row's comma-separated udf value names one column for each activity.
        string udf = ds.Tables["temp"].Rows[0]["udf"].ToString();
        string[] activities = udf.Split(',');

        this.ds = new System.Data.DataSet();
        this.ds.Tables.Add("temp");
        this.ds.Tables["temp"].Columns.Add("AccountName");
        this.ds.Tables["temp"].Columns.Add("TotalActivities");
        string column;
        foreach (string item in activities)
        {
            column = item;
            this.ds.Tables["temp"].Columns.Add(column);
        }

        this.ds.Tables["temp"].Columns.Add("TotalHours");

        Hashtable h1 = new Hashtable();
        ArrayList lst = new ArrayList();
        string accountName = string. Empty;

        // Groups consecutive rows by AccountName, so rows for one account must be adjacent; an
        // account that reappears later makes Hashtable.Add throw on the duplicate key. Rows A, A,
        // B give A with two rows and B with one.
        for (int i = 0; i < ds.Tables["temp"].Rows.Count; i++)
        {
            if (accountName.Equals(string.Empty) ||
                accountName.Equals(ds.Tables["temp"].Rows[i]["AccountName"].ToString()))
            {
                accountName = ds.Tables["temp"].Rows[i]["AccountName"].ToString();
                lst.Add(ds.Tables["temp"].Rows[i]);
            }
            else
            {
                h1.Add(accountName, lst);
                lst = new ArrayList();
                accountName = ds.Tables["temp"].Rows[i]["AccountName"].ToString();
                lst.Add(ds.Tables["temp"].Rows[i]);
            }
        }
        // Stores the last group, which the loop never reaches through its else branch.
        h1.Add(accountName, lst);


        // Hashtable keys come back in no set order, so output rows need not follow the input
        // order.
        foreach (string item in h1.Keys)
        {
            DataRow dr = this.ds.Tables["temp"].NewRow();
            dr["AccountName"] = item;
            foreach (string item1 in activities)
            {
                column = item1;
                // Activities with no row for this account show "0.00".
                dr[column] = "0.00";
            }

            ArrayList dataWithAcc=(ArrayList)(h1[item]);
            int TotalActivities = 0;
            int TotalMinutes=0;
            foreach (DataRow item2 in dataWithAcc)
            {
                int x = (Int32)item2["Duration"];
                // Minutes are converted to decimal hours rounded to two places. For example, 90
                // minutes gives 1.5 and 65 minutes gives 1.08.
                double hr = Math.Round(x / 60.0, 2);

                // trackTimeType must match one of the udf column names or the column lookup
                // throws.
                dr[item2["trackTimeType"].ToString()] = hr;
                TotalActivities = TotalActivities + (Int32)item2["TotalActivities"];
                TotalMinutes = TotalMinutes + x;
            }

            dr["TotalActivities"] = TotalActivities;
            // Total hours use the same decimal-hours form as each activity, so 150 total
            // minutes gives 2.5.
            dr["TotalHours"] = Math.Round(TotalMinutes / 60.0, 2);
            this.ds.Tables["temp"].Rows.Add(dr);

        }
    

     }

    #region Web Form Designer generated code
    /// <summary>
    /// InitializeComponent must run before base.OnInit raises Init, so that Page_Init is already
    /// attached.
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
    ///        Required method for Designer support - do not modify
    ///        the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.Init += new System.EventHandler(this.Page_Init);
        this.Load += new System.EventHandler(this.Page_Load);
        this.btnSubmit.Command += new CommandEventHandler(btnCommand);
        this.btnCancel.Command += new CommandEventHandler(btnCommand);
        this.btnExport.Command += new CommandEventHandler(btnCommand);
    }
    #endregion

}
}
