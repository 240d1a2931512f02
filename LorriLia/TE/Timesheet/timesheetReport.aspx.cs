/*
 * Lists timesheets for the users and date range chosen on a SelectTimesheets page, with per-row
 * preview, export and comment controls. On the first request the page casts the current handler to
 * SelectTimesheets and copies its criteria into ViewState, so later postbacks work from ViewState
 * alone. Page_Load sets the menu and header by the saved type: "R" is the report view and any
 * other value the export view. Page_PreRender queries the timesheets again on every request, adds
 * an attachment count to each row and binds the grid. Row events point preview links at the
 * Preview script from WriteClientScript and route export clicks to OnExportCommand.
 */
namespace LorriLia.TE.Timesheet
{
  #region Using

  using System;
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using static LorriLia.BusinessLayer.Framework.Constants;
  using LorriLia.Component.Web.UI;
  using LorriLia.DBLayer.Desktop;
  using LorriLia.DBLayer.Framework;
  using LorriLia.DBLayer.Template;
  using LorriLia.DBLayer.TE;
  using LorriLia.Utils;
  using LorriLia.DBLayer.Account;
  using LorriLia.Component.EMail;
  using LorriLia.BusinessLayer.Framework.Profile;
  using LorriLia.BusinessLayer.TE.Timesheet;
  using LorriLia.BusinessLayer.Template;
  using Telerik.Web.UI;
  using System.Data;
  using OCPage = LorriLia.General.OCPage;
  using Constants = LorriLia.Utils.Constants;

  #endregion

  public class TimesheetReport : OCPage
  {
    protected string helpurl = string.Empty;
    protected OCResources ocr;

    protected Menus menuup;
    protected DocumentDB ddb;
    protected TimesheetDB tdb = null;
    protected string backUrl = string.Empty;
    DataTable dt = null;

    protected System.Web.UI.HtmlControls.HtmlHead head;
    protected System.Web.UI.HtmlControls.HtmlForm ocform;
    protected OCScriptManager ScriptManager1;
    protected Literal popupScript;
    protected Label lblHdrMsg;
    protected System.Web.UI.UserControl notifyMsg;
    protected OCGrid grdTimesheets;
    protected Label lblNoTimeSheet;
    protected OcButton btnCancel;

    #region Init

    protected void Page_Init(object sender, EventArgs e)
    {
      ocr = new OCResources();
      tdb = new TimesheetDB();

      // The current raw URL is kept as the page to come back to.
      backUrl = Request.RawUrl;
      BusyBoxActivate = false;
    }

    protected bool IsExportButtonVisible ()
    {
      // Reads the type saved by Page_Load, so it throws if called before that value exists in
      // ViewState.
      return ViewState["type"].ToString() == "E";
    }

    #endregion

    #region Load

    /// <summary>
    /// Page_Load
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void Page_Load(object sender, EventArgs e)
    {
      if (!IsPostBack)
      {
        // The handler must be the SelectTimesheets page that passed control here, or this cast
        // throws; postbacks skip it and use ViewState.
        SelectTimesheets t = (SelectTimesheets)Context.Handler;
        ViewState["FromDate"] = t.fromDateStr;
        ViewState["ToDate"] = t.toDateStr;
        ViewState["isDCAA"] = t.IsDCAA;
        ViewState["usersListStr"] = t.selectedUsers;
        ViewState["type"] = t.type;

        // Cancel returns to the selection page with the same type, so the user lands back in the
        // same mode.
        btnCancel.NavigateUrl = ocr.AppPath("te/timesheet/selectTimesheets.aspx") + "?type=" + t.type;

        //sorting
        GridSortExpression sortExpression = new GridSortExpression();
        // The default sort puts the newest week first; it is added only on the first request.
        sortExpression.FieldName = "weekStartDate";
        sortExpression.SortOrder = GridSortOrder.Descending;
        grdTimesheets.MasterTableView.SortExpressions.AddSortExpression(sortExpression);

      }
      // Runs on every request so the Preview script always carries the current isDCAA flag.
      WriteClientScript();

      if (ViewState["type"].ToString() == "R")
      {
        menuup.Select(6);

        helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports");
        SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(1).Text, helpurl, "");

        // The header reads "Individual Timesheet Report: (From <from> To <to>)", with both dates
        // in the short date format of the current culture.
        lblHdrMsg.Text = ocr["Individual Timesheet Report: (From "] + Convert.ToDateTime(ViewState["FromDate"]).ToShortDateString() + ocr[" To "] + Convert.ToDateTime(ViewState["ToDate"]).ToShortDateString() + ")";
      }
      else
      {
        menuup.Select(4);

        helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports");
        SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(1).Text, helpurl, "");

        lblHdrMsg.Text = ocr["Individual Timesheet Export"];
      }
    }

    protected string GetWeekStartDate(object o)
    {
      return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
    }


    protected void OnTimesheetsItemCreated(object sender, GridItemEventArgs e)
    {
      // Only data rows have these controls; header, footer and pager items are skipped.
      if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
      {
        HyperLink hlPreview = (HyperLink)e.Item.FindControl("hlPreview");
        hlPreview.Text = "<i class=\"icon-oc-default-preview HyperLinkIcon\"></i>";

        LinkButton btnExport = (LinkButton)e.Item.FindControl("btnExport");
        // ItemCreated also runs when rows are rebuilt on postback, so the Command handler is
        // attached again in time for the click to reach OnExportCommand.
        btnExport.Command += new CommandEventHandler(OnExportCommand);
      }
    }

    protected void OnTimesheetsItemDataBound(object sender, GridItemEventArgs e)
    {
      if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
      {
        HyperLink hlPreview = (HyperLink)e.Item.FindControl("hlPreview");
        // Calls the client-side Preview function written by WriteClientScript, passing the numeric
        // timesheet id.
        hlPreview.NavigateUrl = string.Format("javascript: Preview({0})", Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "timesheetId")));

        LinkButton btnExport = (LinkButton)e.Item.FindControl("btnExport");
        btnExport.Text = "<i class=\"icon-oc-export link-button-icon\"></i>";

        TextBox txtTimesheetId = (TextBox)e.Item.FindControl("txtTimesheetId");
        // The id comes from the row's bound TextBox; non-numeric text makes Convert.ToInt32 throw.
        int timesheetId = Convert.ToInt32(txtTimesheetId.Text);

        TEComments comments = (TEComments)e.Item.FindControl("comments");
        comments.AType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet;
        comments.id = timesheetId;

        Label lblAttachments = (Label)e.Item.FindControl("lblAttachments");
        DataRowView rowView = (DataRowView)e.Item.DataItem;
        // The Attachments column is the one that Page_PreRender adds and fills before binding.
        lblAttachments.Text = rowView["Attachments"].ToString();
      }
    }

    /// <summary>
    /// Page_PreRender
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">EventArgs</param>
    protected void Page_PreRender(object sender, EventArgs e)
    {

      // Reloaded on every request, postbacks included, using the criteria saved in ViewState.
      dt = tdb.GetTimesheets(SessionSettings.GroupId, ViewState["usersListStr"].ToString(), Convert.ToDateTime(ViewState["FromDate"]),
        Convert.ToDateTime(ViewState["ToDate"]), true).Tables[0];
      // The query result has no Attachments column, so it is added here and filled per row below.
      dt.Columns.Add("Attachments");
      ddb = new DocumentDB();
      if (dt.Rows.Count == 0)
      {
        // When no rows come back, the grid is not bound and only this message is shown.
        lblNoTimeSheet.Text = "There is no timesheet in the system for the selected period";
      }
      else
      {
        foreach (DataRow dr in dt.Rows)
        {
          string[] attachments = null;
          string att = ddb.GetItemDocs(Convert.ToInt32(dr["timesheetId"]), (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, 1);
          // GetItemDocs returns the text "null" when there are no documents. Otherwise it returns
          // a comma list, so "a,b,c" counts as 3.
          if (att.Equals("null"))
            dr["Attachments"] = 0;
          else
          {
            attachments = att.Split(new char[] { ',' });
            dr["Attachments"] = attachments.Length;
          }
        }
        grdTimesheets.DataSource = dt.DefaultView;
        grdTimesheets.DataBind();
      }
    }

    protected string GetTimeSheetId(object o)
    {
      return o.ToString();
    }

    protected string GetHours(object total)
    {
      double dTotal = Convert.ToDouble(total);
      // The group profile is fetched on each call, that is, once per formatted value.
      TimesheetGroupProfile tgp = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);

      if (tgp.IsColonBased)
      {
        // For colon-based groups 7.5 splits into hr 7 and min 30, giving "07:30". Otherwise it
        // gives "7.50".
        int hr = (int)dTotal;
        int min = Convert.ToInt32((dTotal - hr) * 60);
        return string.Format("{0,0:D2}:{1,0:D2}", hr, min);
      }
      else
        return string.Format("{0,02:N2}", dTotal);
    }

    /// <summary>
    /// OnGridViewPageIndexChanging
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">GridPageChangedEventArgs</param>
    private void OnGridViewPageIndexChanging(object sender, GridPageChangedEventArgs e)
    {
      ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
    }
    #endregion

    protected void WriteClientScript()
    {
      // The URL carries the literal token timesheetId, which the script's Preview function
      // replaces with the real id.
      string indivUrl = string.Format("te/timesheet/preview.aspx?tid=timesheetId&isDCAA={1}", BaseConversion.ToBase64String(backUrl, true), Convert.ToBoolean(ViewState["isDCAA"]));
      indivUrl = ocr.AppPath(indivUrl);

      // Braces are doubled because the text goes through string.Format, where {0} receives the
      // preview URL.
      string jsPopup =
          @"
<script type=""text/javascript"" language=""javascript"">
  function Preview(id)
  {{
  var url = ""{0}"";
  url = url.replace(/timesheetId/,id);
	prop =  'toolbar=0,resizable=yes,location=0,scrollbars=1,height=550,width=725,left=50,top=50';
	popupHandle = windowOpen(url, 'Preview', prop);
	popupHandle.focus();
 }}
 </script>
 ";
      string popupTxt = string.Format(jsPopup, indivUrl);
      popupScript.Text = popupTxt;
    }

    protected void OnExportCommand(object source, CommandEventArgs e)
    {
      int id = Constants.NotAvailable;
      id = Convert.ToInt32(e.CommandArgument);

      TimesheetInfo tInfo = tdb.GetTimesheetInfo(id, null, true);

      string filename = string.Empty;

      // For example, the file name takes the form Last_First_<from date>_Time.csv, with the period
      // start written as yyyy-MM-dd.
      filename = tInfo.LastName + "_" +  tInfo.FirstName + "_" + tInfo.FromDate.ToString("yyyy-MM-dd") + "_Time.csv";
      // Sends the CSV text of the timesheet to the browser as a file named as above.
      UpDownLoad.Download(filename, tInfo.ToCSV());
    }

    #region Web Form Designer generated code

    protected override void OnInit(EventArgs e)
    {
      // InitializeComponent must run before base.OnInit, or the Init event would fire before
      // Page_Init is attached.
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
        this.PreRender += new System.EventHandler(this.Page_PreRender);
        grdTimesheets.ItemCreated += new GridItemEventHandler(OnTimesheetsItemCreated);
        grdTimesheets.ItemDataBound += new GridItemEventHandler(OnTimesheetsItemDataBound);
        grdTimesheets.PageIndexChanged += new GridPageChangedEventHandler(OnGridViewPageIndexChanging);
    }
    #endregion
  }
}
