using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Reports;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.General.Reports;

/// <summary>
/// Serves the popup page where a user schedules a report to be emailed at an interval of whole
/// days. Page_Init reads the report id and context ids from the query string and loads the report
/// details and the capability check. Page_Load then uses that state to show either the form or a
/// warning, and to fill the form from any saved schedule. Saving converts the chosen day count to
/// minutes, validates the comma-separated addresses and writes the schedule. Clearing deletes the
/// schedule, and both actions close the popup through a client script.
/// </summary>
public class RDLScheduler : OCBase
{
    #region Controls
    protected Notify notifyMsg;
    protected GuardWarning free;
    protected HtmlTable tblScheduledtemplate;
    protected Literal ltHeading;
    protected Label ltReportName;
    protected TextBox tbReportName;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected Label ltSchedule;
    protected LorriLia.Component.Web.UI.OCCombobox ddlSchedule;
    protected Label ltEmail;
    protected TextBox tbEmailIds;
    protected Label lblComment;
    protected Label Label2;
    protected LorriLia.Component.Web.UI.OCCombobox ddlAttachment;
    protected LorriLia.Component.Web.UI.OcButton btnSave;
    protected LorriLia.Component.Web.UI.OcButton btnClear;
    #endregion

    #region attributes

    private int reportId = -1;
    private int primaryId = -1;
    private int secondaryId = -1;
    private DataSet reportDataset;
    private Capability capability;
    #endregion

    #region Properties
    private PopupMaster master;
    protected OCResources ocr;
    #endregion

    #region Events

    /// <summary>
    /// Runs before Load on every request, postbacks included, so each field that Page_Load and the
    /// click handlers depend on is set here.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        master = (PopupMaster)Master;
        ocr = new OCResources();
        PopupMaster masterpageobject = (PopupMaster)Master;
        masterpageobject.ShowPopMenuBar = false;
        notifyMsg.Visible = false;
        // A missing report_id becomes 0, because Convert.ToInt32 of a null string returns 0.
        reportId = Convert.ToInt32(Request.QueryString["report_id"]);

        DataSet ds = new RdlReportDB().GetReportDetails(reportId).DataSet;
        // The code expects the details query to return at least one row. With no row, Rows[0]
        // throws.
        DataRow dr = ds.Tables[0].Rows[0];
        string primaryType = (string)dr["type_id"];
        // For a report whose type_id is Holidays, the primary id is the session account. Otherwise
        // it comes from pNum, or is -1 when pNum is absent.
        if (primaryType.Equals("Holidays"))
        {
            primaryId = SessionSettings.AccountId;
        }
        else
        {
            primaryId = Request.QueryString["pNum"] == null ? -1 : Convert.ToInt32(Request.QueryString["pNum"]);
        }
        secondaryId = Request.QueryString["mid"] == null ? -1 : Convert.ToInt32(Request.QueryString["mid"]);
        reportDataset = ds;
        // Prefills the name from the report itself. LoadValues later replaces it with the saved
        // schedule's name when a schedule exists.
        tbReportName.Text = (string)reportDataset.Tables[0].Rows[0]["name"];
        master.DisableMenuUp(1);
        master.DisableMenuUp(2);
        master.DisableMenuUp(3);
        master.DisableMenuUp(4);

        capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Schedule_ReportsCanAutomaticallySendToYou);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Without the capability, the form table is hidden and a one-line warning is shown.
            // LoadValues still runs in that case.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                free.ShowOneLineAlert = true;
                tblScheduledtemplate.Visible = false;
            }
            LoadValues();
        }
        // This check runs on every request, so both buttons keep the alert script after postbacks
        // too.
        if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
        {
            btnSave.Attributes.Add("onclick", OCConvert.FreeGuardAlertString);
            btnClear.Attributes.Add("onclick", OCConvert.FreeGuardAlertString);
        }
    }

    private void LoadValues()
    {
        DataRow dr = new RdlReportDB().GetRdlSchedule(reportId);
        if (dr != null)
        {
            // The interval is stored in minutes. Dividing by 1440 gives the day count the dropdown
            // uses, so 10080 becomes 7, and integer division drops any part of a day.
            int runInterVal = Convert.ToInt32(dr["runInterval"]);
            ddlSchedule.SelectedValue = Convert.ToString(runInterVal / 1440);
            tbReportName.Text = Convert.ToString(dr["report_name"]);
            tbEmailIds.Text = Convert.ToString(dr["toAddress"]);
            ddlAttachment.SelectedValue = Convert.ToString(dr["exportFormat"]);
        }
    }

    protected void btnSave_Click(object sender, CommandEventArgs e)
    {
        notifyMsg.Visible = false;
        string reportName = tbReportName.Text;
        int schInterval = Convert.ToInt32(ddlSchedule.SelectedValue) * 1440;
        string toAddresses = tbEmailIds.Text.TrimStart(' ',',').TrimEnd(' ',',');
        if (toAddresses.Length == 0)
        {
            notifyMsg.Text = "email cannot be empty";
            notifyMsg.Visible = true;
        }
        else
        {
            // Every comma-separated entry, after trimming, must pass the check. A single bad
            // address blocks the whole save.
            bool isEmailValidStatus = toAddresses.Split(",".ToCharArray()).All(x => Constants.IsValidEmailAddress(x.Trim()));
            if (!isEmailValidStatus)
            {
                notifyMsg.Text = "Some email address is in incorrect format";
                notifyMsg.Visible = true;
            }
            else
            {
                string attachment = Convert.ToString(ddlAttachment.SelectedValue);
                // Saves or updates the schedule using the interval in minutes (7 days gives 10080)
                // and the primary and secondary ids read in Page_Init.
                new RdlReportDB().InsOrUpdRdlSchedule(reportId, reportName, schInterval, toAddresses, attachment, primaryId, secondaryId);
                ScriptManager.RegisterStartupScript(this, GetType(), "CloseRadWindow", "closeRadWindow();", true);
            }
        }
    }

    private void btnClear_Command(object sender, CommandEventArgs e)
    {
        // Removes this report's schedule for the current user.
        new RdlReportDB().DeleteScheduleOnReport(reportId, SessionSettings.UserId);
        ScriptManager.RegisterStartupScript(this, GetType(), "CloseRadWindow", "closeRadWindow();", true);

    }
    #endregion

    #region Web Form Designer generated code
    override protected void OnInit(EventArgs e)
    {
        // Handlers are attached before base.OnInit raises Init. Without this order, Page_Init
        // would not run on the request.
        InitializeComponent();
        base.OnInit(e);
    }

    private void InitializeComponent()
    {
        this.Load += new System.EventHandler(this.Page_Load);
        this.Init += new System.EventHandler(this.Page_Init);
        this.btnSave.Command += new CommandEventHandler(this.btnSave_Click);
        this.btnClear.Command += new CommandEventHandler(this.btnClear_Command);
    }
    #endregion
}
