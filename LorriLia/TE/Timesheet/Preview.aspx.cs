/*
 * Builds a printable timesheet preview by loading one timesheet, its group profiles and custom
 * field definitions, mapping them into a Liquid view model and rendering a Liquid template into
 * the page. Page_Init reads the "tid" and "bu" query values, loads every piece of shared state
 * into fields and picks the template. Page_Load checks access for non-admins and then calls
 * OutputTemplate, which reads the template file and renders it with the model from GetPreview.
 * GetPreview relies on the fields filled in Page_Init, so it only works after Init has run.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Collections;
using LorriLia.Utils;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.BusinessLayer.Framework.Custom;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.General;
using LorriLia.DBLayer.Framework.Custom;
using LorriLia.BusinessLayer.Framework;
using System.IO;
using LorriLia.BusinessLayer.Framework.Liquid;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.General.Timesheet;
using CustomDefinitionConstants = LorriLia.BusinessLayer.Framework.Custom.Constants;

namespace LorriLia.TE.Timesheet
{

	#region Class Preview
	public class Preview : OCBase
	{
    #region "Declarations"

    protected LorriLia.DBLayer.TE.TimesheetDB timesheetDb = null;
    /// <summary>
    /// Holds NotAvailable until Page_Init parses the "tid" query value.
    /// </summary>
    protected int timesheetId = LorriLia.Utils.Constants.NotAvailable;
    protected LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo timesheetInfo = null;
    protected WorkflowHistoryInfo workflowHistoryInfo;
    protected string docIdListStr = string.Empty;
    protected OCResources ocr;
    protected PayrollCategoryInfo[] apci;

    protected List<CustomDefinitionInfo> customDefinitionInfoList;
    protected LorriLia.BusinessLayer.TE.Timesheet.TimesheetDetailInfo timesheetDetailInfo;
    protected TimesheetGroupProfile profileInfo = null;
    protected ProjectGroupProfile projectProfile = null;
    protected bool isPayrollVisible = false;
    protected TimeoffList ctrlTimeOffList;

    protected Literal litTemplateName;
    protected HyperLink hypEdit;
    protected LorriLia.Component.Web.UI.OcButton hypPrint;
    protected HyperLink hypCancel;
    protected PlaceHolder placeHolder;

    #endregion

		#region -- preview/template 

    /// <summary>
    /// Assembles the whole template model in one object; each helper it calls reads from
    /// timesheetInfo, so timesheetInfo must already be loaded.
    /// </summary>
    private LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Preview GetPreview()
    {
      LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Preview preview = new LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Preview
      {
        preview_title = ocr["Timesheet Preview"],
        start_date = timesheetInfo.FromDate,
        end_date = timesheetInfo.ToDate.AddDays(-1),
        employee_name = timesheetInfo.UserName,
        organization_name = SessionSettings.GroupName,
        created_date = timesheetInfo.CreatedTimestamp,
        actions = GetActions(),
        project_alias = projectProfile.AccountAlias + "/" + projectProfile.ProjectAlias,
        service_item_alias = profileInfo.ServiceItemAlias,
        payroll_alias = "Payroll",
        is_show_payroll = profileInfo.IsShowPayroll,
        dates = HeaderDates(),
        comments = GetComments(),
        durations = ProcessDurations(),
        timeoffs = GetTimeOff(),

        is_custom1_active = customDefinitionInfoList[0].IsActive,
        custom1_name = customDefinitionInfoList[0].Name,
        is_custom2_active = customDefinitionInfoList[1].IsActive,
        custom2_name = customDefinitionInfoList[1].Name,
        is_custom3_active = customDefinitionInfoList[2].IsActive,
        custom3_name = customDefinitionInfoList[2].Name,
        is_custom4_active = customDefinitionInfoList[3].IsActive,
        custom4_name = customDefinitionInfoList[3].Name,
        is_custom5_active = customDefinitionInfoList[4].IsActive,
        custom5_name = customDefinitionInfoList[4].Name,
        is_custom6_active = customDefinitionInfoList[5].IsActive,
        custom6_name = customDefinitionInfoList[5].Name,
        is_custom7_active = customDefinitionInfoList[6].IsActive,
        custom7_name = customDefinitionInfoList[6].Name,
        is_custom8_active = customDefinitionInfoList[7].IsActive,
        custom8_name = customDefinitionInfoList[7].Name,
        is_custom9_active = customDefinitionInfoList[8].IsActive,
        custom9_name = customDefinitionInfoList[8].Name,

        custom_7 = timesheetInfo.Custom_1,
        custom_8 = timesheetInfo.Custom_2,
        custom_9 = timesheetInfo.Custom_3,
        isInOut = timesheetInfo.KindOfTimesheet == 2
      };
      return preview;
    }

    /// <summary>
    /// Uses the same group path check as GetTemplatePath, so the label shown matches the file that
    /// is actually rendered; change both together.
    /// </summary>
    private string GetTemplateType()
    {
      string customFile = OCConvert.ToUploadGroupPath(SessionSettings.GroupId + "\\Liquid\\TimesheetRow\\preview.liquid");
      return System.IO.File.Exists(customFile) ? "Custom" : "System";
    }
    private string GetTemplatePath()
    {
      string customFile = OCConvert.ToUploadGroupPath(SessionSettings.GroupId + "\\Liquid\\TimesheetRow\\preview.liquid");
      // A group-specific preview.liquid in the upload folder takes precedence over the default
      // under App_Data.
      return System.IO.File.Exists(customFile) ? customFile : Server.MapPath("~/App_Data/Liquid/preview.liquid");
    }

    protected void Page_Init(object sender, EventArgs e)
    {
      ocr = new OCResources();

      timesheetDb = new TimesheetDB();

      // With no "bu" value the page acts as a standalone popup and gets client-side close and
      // print links; with any value both links are hidden.
      string bu = Request.QueryString["bu"];
      if (string.IsNullOrEmpty(bu))
      {
        hypCancel.Visible = true;
        hypCancel.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";
        hypPrint.Visible = true;
        hypPrint.NavigateUrl = "javascript:{window.print();}";
      }
      else
      {
        hypCancel.Visible = false;
        hypPrint.Visible = false;
      }

      // Convert.ToInt32 turns a missing "tid" into 0 and throws FormatException on non-numeric
      // text.
      timesheetId = Convert.ToInt32(Request.QueryString["tid"]);

      timesheetInfo = timesheetDb.GetTimesheetInfo(timesheetId, null, true);

      profileInfo = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
      projectProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);

      (base.Master as PopupMaster).Title = timesheetInfo.UserName;

      // Counts both end dates, so a FromDate and ToDate seven days apart give noOfDays 8;
      // HeaderDates sizes its list from this.
      noOfDays = timesheetInfo.ToDate.Subtract(timesheetInfo.FromDate).Days + 1;

      CustomFieldsDB customFieldsDB = new CustomFieldsDB();
      // Definitions are appended in category order (timesheet, then detail, then detail project
      // task), and GetPreview reads them by position, so this order must not change.
      customDefinitionInfoList = customFieldsDB.GetCustomFields
        (CustomDefinitionConstants.CategoryId.Timesheet, SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition);
      customDefinitionInfoList.AddRange
        (customFieldsDB.GetCustomFields(CustomDefinitionConstants.CategoryId.TimesheetDetail, SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition));
      customDefinitionInfoList.AddRange
        (customFieldsDB.GetCustomFields(CustomDefinitionConstants.CategoryId.TimesheetDetailProjectTask, SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition));
      // Runs after the profiles and custom definitions are loaded, although it only sets the
      // template label and the edit link.
      SetTemplate();


      HtmlGenericControl c = (HtmlGenericControl)this.Page.Master.FindControl("Body");
      // Replaces the master page body's background image with an empty URL so the preview prints
      // without it.
      c.Style.Add("background-image", "url(\"\")");
    }

    /// <summary>
    /// Runs after Page_Init, so timesheetId and timesheetInfo are already loaded when the URL check
    /// and rendering use them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
      (base.Master as PopupMaster).Title = string.Empty;
      //check user permission for this instance
      if (!SessionSettings.IsAdmin)
      {
        SecurityObjectDB secObj = new SecurityObjectDB();
        // Admins skip this per-instance check; for other users it runs before any template output
        // is produced.
        secObj.CheckUrlSecurity(ObjectType.Timesheet, SessionSettings.GetConfigureInfo(), timesheetId, SessionSettings.UserId, false);
      }

      OutputTemplate();
    }

    protected void SetTemplate()
    {
      litTemplateName.Text = GetTemplateType();
      hypEdit.Visible = SessionSettings.IsAdmin;
      // Uri.Query includes the leading "?", so the edit page receives the same query string as
      // this page, including "tid".
      hypEdit.NavigateUrl = @"customTemplate.aspx" + GetQueryString();
    }
    private string GetQueryString()
    {
      string absoluteUri = this.Request.Url.AbsoluteUri;
      Uri uri = new Uri(absoluteUri);
      return uri.Query;
    }
    /// <summary>
    /// Builds template comments in reverse of the order the database returns them.
    /// </summary>
    protected List<Comment> GetComments()
    {
      List<LorriLia.BusinessLayer.TE.Timesheet.TimesheetCommentInfo> comments = new TimesheetDB().GetTimesheetInfoComments(timesheetInfo.TimesheetId, true);

      var tsComments = new List<LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Comment>();
      for (int i = comments.Count - 1; i >= 0; i--)
      {
        var comment = comments[i];
        tsComments.Add(new LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Comment
        {
          date = comment.CommentDate,
          name = comment.UserName,
          text = comment.Comment
        });
      }
      return tsComments;
    }
    /// <summary>
    /// Unlike comments, workflow actions keep their stored history order; each ArrayList item is
    /// cast to WorkflowHistoryInfo and throws if it is another type.
    /// </summary>
    protected List<LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Action> GetActions()
    {
      ArrayList workflows = timesheetInfo.WorkflowHistory;
      var actions = new List<LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Action>();
      for (int i = 0; i < workflows.Count; i++)
      {
        var workflow = (LorriLia.BusinessLayer.Framework.Workflow.WorkflowHistoryInfo)workflows[i];
        actions.Add(new LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Action
        {
          date = workflow.ActionTimestamp,
          name = workflow.Name,
          type = workflow.Action
        });
      }
      return actions;
    }
    protected List<LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.TimeOff> GetTimeOff()
    {
      List<LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.TimeOff> timeoffs = new List<LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.TimeOff>();
      foreach (TimeOffInfo timeOffInfo in timesheetInfo.TimeOffList)
      {
        timeoffs.Add(new LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.TimeOff
        {
          start_date = timeOffInfo.StartDate,
          end_date = timeOffInfo.EndDate,
          hours_per_day = timeOffInfo.Hours,
          description = timeOffInfo.Description,
          category = timeOffInfo.Category,
          category_code = timeOffInfo.CategoryCode,
          approved_by = timeOffInfo.ApprovedBy
        });
      }
      return timeoffs;
    }
    /// <summary>
    /// Sorts timesheetInfo.TimesheetDetails in place, so the shared detail list stays reordered for
    /// any later reader on this request.
    /// </summary>
    private List<LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Duration> ProcessDurations()
    {
      var durations = new List<LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Duration>();

      // Kind 1 sorts by task date only; every other kind breaks date ties by check-in time so
      // in/out rows appear in clock order.
      if (timesheetInfo.KindOfTimesheet == 1)
        timesheetInfo.TimesheetDetails.Sort(delegate(TimesheetDetailInfo x, TimesheetDetailInfo y) { return x.TaskDate.CompareTo(y.TaskDate); });
      else
      {
        timesheetInfo.TimesheetDetails.Sort
          (delegate(TimesheetDetailInfo x, TimesheetDetailInfo y)
          {
            int cp = x.TaskDate.CompareTo(y.TaskDate);
            return (cp == 0) ? x.CheckIntime.CompareTo(y.CheckIntime) : cp;
          });
      }

      foreach (TimesheetDetailInfo detail in timesheetInfo.TimesheetDetails)
      {
        durations.Add
        (
          new LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview.Duration
          {
            date = detail.TaskDate,
            hours = Convert.ToDecimal(detail.TimeDuration),
            billable = detail.IsBillable == "Y",
            details = HttpUtility.HtmlEncode(detail.Description),
            row_number = detail.SerialNumber,
            project_name = GetProjectName(detail.AccountName, detail.ProjectName),
            service_item_name = detail.TaskName,
            payroll_name = detail.PayrollCode,
            custom_1 = detail.Custom_1,
            custom_2 = detail.Custom_2,
            custom_3 = detail.Custom_3,
            custom_4 = detail.Custom_4,
            custom_5 = detail.Custom_5,
            custom_6 = detail.Custom_6,
            CheckInTime = detail.CheckIntime,
            CheckOutTime = detail.CheckOuttime,
            BreakTime = detail.BreakTime,
            regular = detail.PayrollType == "Regular",
            overtime = detail.PayrollType == "Overtime",
          }
        );
      }
      
      return durations;
    }
    /// <summary>
    /// Joins account and project with " / ", for example "A" and "P" give "A / P"; a null or empty
    /// project name returns the account name alone.
    /// </summary>
    private string GetProjectName(string accountName, string projectName)
    {
      string output = accountName;
      output += string.IsNullOrEmpty(projectName) ? string.Empty : " / " + projectName;
      return output;
    }
    
    /// <summary>
    /// The list capacity comes from noOfDays set in Page_Init, and each added date is FromDate
    /// offset by the days field, which is incremented on every iteration.
    /// </summary>
    private List<DateTime> HeaderDates()
    {
      var dates = new List<DateTime>(noOfDays);
      for (int i = 0; i < noOfDays - 1; i++)
        dates.Add(timesheetInfo.FromDate.AddDays(days++));
      return dates;
    }

    #region -- OutputTemplate

    /// <summary>
    /// Reads the template selected by GetTemplatePath, renders it with the GetPreview model and
    /// appends the result to placeHolder as a Literal.
    /// </summary>
    [System.Security.SecurityCritical]
    private void OutputTemplate()
    {
      string data = File.ReadAllText(GetTemplatePath());
      LorriLia.BusinessLayer.Framework.Liquid.Template template = new LorriLia.BusinessLayer.Framework.Liquid.Template(GetPreview(), data);
      var output = new Literal { Text = template.Output };
      placeHolder.Controls.Add(output);
    }
    #endregion
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
		/// event that Page_Init is attached to.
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
    private void InitializeComponent()
    {
      this.Init += new System.EventHandler(this.Page_Init);
      this.Load += new System.EventHandler(this.Page_Load);

    }
		#endregion
    /// <summary>
    /// Page-level counters used by HeaderDates; noOfDays is set in Page_Init.
    /// </summary>
    private int noOfDays = 0;
    private int days = 0;
  }
  #endregion
}
