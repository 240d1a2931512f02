/*
 * Shows the group's timesheet submission status for a recent period and emails status notices to
 * selected members. Page_Init sets up the grid columns and hides the grid and action buttons on
 * every request. Event handlers turn them back on as needed: LoadGrid when a period is loaded, and
 * butCommand on its error paths. Page_Load checks the TEXwms capability and fills the period list
 * on the first request. Choosing a period or the SubmitPeriod command calls LoadGrid. The
 * SendEmail command walks the checked grid rows, calls SendEmail for each one and builds a table
 * of failures, or a success message if none fail.
 */
namespace LorriLia.TE.Timesheet {
  #region Using

  using System;
  using System.Drawing;
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;

  using static LorriLia.BusinessLayer.Framework.Constants;
  using LorriLia.Component.EMail;
  using LorriLia.Component.Web.UI;
  using LorriLia.DBLayer.Account;
  using LorriLia.DBLayer.Template;
  using LorriLia.DBLayer.TE;
  using LorriLia.BusinessLayer.Template;
  using System.Data;
  using Telerik.Web.UI;
  using OCPage = LorriLia.General.OCPage;
  using OCResources = LorriLia.Utils.OCResources;
  using SessionSettings = LorriLia.Utils.SessionSettings;
  using Constants = LorriLia.BusinessLayer.Framework.Constants;

  #endregion

  /// <summary>
  /// TimesheetSubmission
  /// </summary>
  public class TimesheetSubmission : OCPage {

    #region Private Variables
    
    protected string helpurl = string.Empty;
    protected OCResources ocr;
    protected Menus menuup;
    protected TemplateDB tDB;
    protected DataView _dv;
    protected DataTable dtTimesheet;

    protected LorriLia.UserControl.GuardWarning free;
    /// <summary>
    /// Decides whether the guard warning replaces the page's top table.
    /// </summary>
    private LorriLia.BusinessLayer.Framework.Version.Capability capability;

    protected OcButton btnEmail;
    protected CheckBox chkDocs;
    protected OCGrid grdSubmission;
    protected OcButton hypPeriod;
    protected OcButton hypReturn;
    protected Literal lit;
    protected LorriLia.UserControl.Notify notifyMsg;
    protected OCScriptManager ScriptManager1;
    protected System.Web.UI.HtmlControls.HtmlHead head;
    protected System.Web.UI.HtmlControls.HtmlForm ocform;
    protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
    protected OcButton btnBack;
    protected System.Web.UI.HtmlControls.HtmlTable tblTop;
    protected System.Web.UI.HtmlControls.HtmlTable tblMemberList;
    protected System.Web.UI.HtmlControls.HtmlGenericControl loc2;
    protected OCCombobox ddlWeeks;
    protected OcButton btnEmail2;
    protected HyperLink hypCancel;
    protected Panel pnlEmailStatusMsg;
    protected PlaceHolder phStatus;
    
    #endregion


    #region Initialization 

    /// <summary>
    /// Page_Init
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Init(object sender, EventArgs e) {
        ocr = new OCResources();
        tDB = new TemplateDB();
        // With paging off, all rows render on one page, so the loops over grdSubmission.Items
        // cover every member.
        grdSubmission.AllowPaging = false;
        dtTimesheet = new DataTable();

        grdSubmission.Columns[1].ItemStyle.Width = Unit.Percentage(1);
        
        // Columns 2 to 6 all get left alignment, middle vertical alignment, no wrapping and a
        // localized header.
        SetupGridHeader(2, ocr["Name"], HorizontalAlign.Left, HorizontalAlign.Left, false);
        SetupGridHeader(3, ocr["Email"], HorizontalAlign.Left, HorizontalAlign.Left, false);
        SetupGridHeader(4, ocr["Status"], HorizontalAlign.Left, HorizontalAlign.Left, false);
        SetupGridHeader(5, ocr["Type"], HorizontalAlign.Left, HorizontalAlign.Left, false);
        SetupGridHeader(6, ocr["Period Starting"], HorizontalAlign.Left, HorizontalAlign.Left, false);
        // Hidden on every request; LoadGrid and the command handlers make these visible again when
        // they apply.
        grdSubmission.Visible = false;
        btnEmail.Visible = btnEmail2.Visible = btnBack.Visible = false;

        // Back, Cancel and the period link all go to the timesheet search page.
        btnBack.NavigateUrl = hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/search.aspx");

        hypPeriod.NavigateUrl = ocr.AppPath("te/timesheet/search.aspx");
        
        notifyMsg.Visible = false;
        
        //subscribe capability
        capability = new LorriLia.BusinessLayer.Framework.Version.Capability(SessionSettings.GetConfigureInfo(), LorriLia.BusinessLayer.Framework.Version.CapabilityName.TEXwms);
    }

    private void Page_Load(object sender, EventArgs e) { 
        // Without the capability, the guard warning is shown and the top table is hidden, but the
        // rest of Page_Load still runs.
        if ( !capability.IsAllowed ) {
            free.Capability = capability;
            free.Visible = true;
            free.ShowOneLineAlert = true;
            tblTop.Visible = false;
        }

        if (!Page.IsPostBack) {
            //Setup the submission period
            ddlWeeks.Items.Add(new OCComboBoxItem(ocr["-- Select Period --"], "-1"));
            // Item values are week counts from "1" to "12"; "-1" marks no selection.
            ddlWeeks.Items.Add(new OCComboBoxItem(ocr["Last Week"], "1"));
            for (int i = 2; i <= 12; i++) {
                ddlWeeks.Items.Add(new OCComboBoxItem(ocr["Last "] + i + ocr[" Weeks"], i.ToString()));
            }
        }

        // With no period chosen, only the navigation links stay visible.
        if (ddlWeeks.SelectedItem.Value == "-1") {
            grdSubmission.Visible = false;
            btnEmail.Visible = btnEmail2.Visible = false;
            btnBack.Visible = hypCancel.Visible = true;
            hypPeriod.Visible = true;
        }
        // Menu index 6 is selected and the framework title is set on every request.
        menuup.Select(6);
        helpurl = Constants.GetHelpUrl("timesheet.using_timesheet.searching_timesheets.html#timesheet.using_timesheet.searching_timesheets");

        SetFramework(false, (int)Constants.ApplicationType.Timesheet, ocr["Timesheet Submission"], helpurl, "");
    }

    
    /// <summary>
    /// ddlWeeks_SelectedIndexChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ddlWeeks_SelectedIndexChanged(object sender, EventArgs e) {
        // LoadGrid runs only for a real period; choosing the placeholder leaves the grid hidden.
        if (ddlWeeks.SelectedItem.Value != "-1") {
            LoadGrid();
        }
    }
    #endregion
    

    #region Load Grid
    
    /// <summary>
    /// LoadGrid
    /// </summary>
    protected void LoadGrid() {
        // By default, rows are grouped by status id, ascending.
        LoadGrid("statusId", "ASC");
    }

    /// <summary>
    /// LoadGrid
    /// </summary>
    /// <param name="sortExp">string</param>
    /// <param name="sortDir">string</param>
    protected void LoadGrid(string sortExp, string sortDir) {
        TimesheetDB dbTimesheet = new TimesheetDB();
        // One is added to the chosen week count, so "Last 3 Weeks" passes 4 to
        // TimesheetSubmissions.
        _dv = dbTimesheet.TimesheetSubmissions(SessionSettings.GroupId, Convert.ToInt32(ddlWeeks.SelectedValue) + 1).DefaultView;
        // The sort string has the form "statusId ASC".
        _dv.Sort = sortExp + " " + sortDir;

        grdSubmission.DataSource = _dv;
        grdSubmission.DataBind();

        // The loaded grid shows the email buttons and hides the period link.
        grdSubmission.Visible = true;
        btnEmail.Visible = btnEmail2.Visible = true;
        btnBack.Visible = hypCancel.Visible = true; ;
        hypPeriod.Visible = false;
    }

    /// <summary>
    /// Submitted rows are yellow, Open rows light coral and any other status light green.
    /// </summary>
    protected Color GetBackColor(object statusId) {
        if (Convert.ToInt32(statusId) == (int)TimesheetStatus.Submitted) {
            return Color.Yellow;
        } else if (Convert.ToInt32(statusId) == (int)TimesheetStatus.Open) {
            return Color.LightCoral;
        }
        return Color.LightGreen;
    }

    /// <summary>
    /// When isHide is true, the column is only hidden and no style or header is set.
    /// </summary>
    protected void SetupGridHeader(int colNum, string name, HorizontalAlign headerHor, HorizontalAlign itemHor, bool isHide) {
        if (isHide) {
            grdSubmission.Columns[colNum].Visible = false;
        } else { 
            grdSubmission.Columns[colNum].HeaderStyle.HorizontalAlign = headerHor;
            grdSubmission.Columns[colNum].ItemStyle.HorizontalAlign = itemHor;
            grdSubmission.Columns[colNum].ItemStyle.VerticalAlign = VerticalAlign.Middle;
            grdSubmission.Columns[colNum].ItemStyle.Wrap = false;
            grdSubmission.Columns[colNum].HeaderStyle.Wrap = false;
            // The header text is taken from ocr using the name it is passed.
            grdSubmission.Columns[colNum].HeaderText = ocr[name];
        }
    }

    /// <summary>
    /// CheckBoxIsVisible
    /// </summary>
    /// <param name="statusId">object</param>
    /// <returns>System.Boolean</returns>
    protected bool CheckBoxIsVisible(object statusId) {
        // Hides the row checkbox only when the status id equals 2.
        return !(Convert.ToInt32(statusId) == 2);
    }

    protected bool IsCheckboxTicked() {
        // Returns at the first checked row; false means no checkbox is ticked.
        for (int i = 0; i < grdSubmission.Items.Count; i++) {
            GridItem row = grdSubmission.Items[i];
            CheckBox chkAlert = (CheckBox)row.FindControl("chkAlert");
            if (chkAlert.Checked) {
                return true;
            }
        }
        return false;
    }

    protected string GetIds(object ostatus) {
        return ostatus.ToString();
    }

    /// <summary>
    /// Looks up the account's template sender and sends one T&amp;E system email carrying the
    /// status, period start, member name and address. The SMTP connection closes after each send.
    /// The caller treats a return value of 0 as a failure.
    /// </summary>
    protected int SendEmail(string status, string toName, string toEmail, string startDate) {
        TemplateDB tempDB = new TemplateDB();
        AccountDB _accountDB = new AccountDB();
        EmailAddressInfo senderInfo = null;    
   
        senderInfo = _accountDB.GetTemplateEmailSender(SessionSettings.AccountId);        
        
        int retStatus = tempDB.SendTimeAndExpensesSystemEmail(TemplateNameId.TimeAndExpenses,
            SessionSettings.UserId, SessionSettings.GroupId, (int)Constants.ApplicationType.Timesheet, 
            status, startDate,
            toName, toName, toEmail,  string.Empty,
            senderInfo.Name, 
            senderInfo.Email, 
            string.Empty,
            string.Empty, 
            SessionSettings.GroupName, 0,
            string.Empty, SessionSettings.EmailAddress, string.Empty,"");


        tempDB.DisconnectSMTP();
        return retStatus;
    }
    #endregion


    #region Grid Event Handler

    /// <summary>
    /// butCommand
    /// </summary>
    /// <param name="o">object</param>
    /// <param name="e">System.Web.UI.CommandEventArgs</param>
    protected void butCommand(object o, CommandEventArgs e) {
        // Unknown command names fall through to default and do nothing.
        switch (e.CommandName) {
            case "SubmitPeriod":
                if (ddlWeeks.SelectedItem.Value != "-1")  {
                    LoadGrid();
                } else {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Error: No Period selected"];
                }
                break;
            case "SendEmail":
                // Buttons are turned back on here because Page_Init hid them for this request;
                // return skips all sending.
                if (!Constants.IsEnterpriseEdition) {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["This feature is not support in your Edition of LorriLia"];
                    btnEmail.Visible = btnEmail2.Visible = true;
                    btnBack.Visible = true;
                    return;
                }
                // Sending starts only when at least one row is checked; otherwise the else branch
                // shows an error.
                if (IsCheckboxTicked()) {
                    // The member list is swapped for the status panel, whose return link reloads
                    // this page fresh.
                    tblMemberList.Visible = false;
                    pnlEmailStatusMsg.Visible = true;
                    hypReturn.NavigateUrl = ocr.AppPath("te/timesheet/timesheetsubmission.aspx");
                
                    // isSuccess also means no failure has been written yet. The first failure adds
                    // the error label, the table and its header row, then clears it, so later
                    // failures add only data rows.
                    bool isSuccess = true;
                    Table resultTable = new Table();
                    for ( int i = 0; i < grdSubmission.Items.Count; i++) {
                        GridItem row = grdSubmission.Items[i];
                        CheckBox chkAlert = (CheckBox)row.FindControl("chkAlert");
                        if (chkAlert.Checked) {
                            // Name, email, status and period are read from the row's labels and
                            // passed to SendEmail as they are shown.
                            Label lblMemberName = (Label)row.FindControl("lblMemberName");
                            Label lblEmail = (Label)row.FindControl("lblEmail");
                            Label lblStatus = (Label)row.FindControl("lblStatus");
                            Label lblPeriod = (Label)row.FindControl("lblPeriod");

                            int retStatus = SendEmail(lblStatus.Text, lblMemberName.Text, lblEmail.Text,lblPeriod.Text);
                            // A result of 0 counts as a failed send for this member.
                            if (retStatus == 0) {
                                if (isSuccess) {

                                    Label lblError = new Label();
                                    lblError.Text = ocr["<b style=\"color:red\">There was an error in sending email to the following members</b>"];
                                    resultTable.BorderWidth = Unit.Pixel(1);
                                    resultTable.CellPadding = 4;
                                    phStatus.Controls.Add(lblError);
                                    phStatus.Controls.Add(resultTable);


                                    TableRow tableRow = new TableRow();
                                    TableCell tableCell = new TableCell();
                                    tableCell.Text = ocr["Status"];
                                    tableRow.Controls.Add(tableCell);

                                    tableCell = new TableCell();
                                    tableCell.Text = ocr["Name"];
                                    tableRow.Controls.Add(tableCell);

                                    tableCell = new TableCell();
                                    tableCell.Text = ocr["Email"];
                                    tableRow.Controls.Add(tableCell);

                                    tableCell = new TableCell();
                                    tableCell.Text = ocr["Period"];
                                    tableRow.Controls.Add(tableCell);

                                    resultTable.Controls.Add(tableRow);

                                    isSuccess = false;
                                }


                                // Adds one row per failed member, in the same column order as the
                                // header.
                                TableRow row2 = new TableRow();
                                TableCell cell2 = new TableCell();
                                cell2.Text = lblStatus.Text;
                                row2.Controls.Add(cell2);

                                cell2 = new TableCell();
                                cell2.Text = lblMemberName.Text;
                                row2.Controls.Add(cell2);

                                cell2 = new TableCell();
                                cell2.Text = lblEmail.Text;
                                row2.Controls.Add(cell2);


                                cell2 = new TableCell();
                                cell2.Text = lblPeriod.Text;
                                row2.Controls.Add(cell2);

                                resultTable.Controls.Add(row2);
                            }

                        }
                    }

                    // The success message appears only if no send returned 0.
                    if (isSuccess) {
                        Label lblSuccess = new Label();
                        lblSuccess.Text = ocr["<b style=\"color:green\">Timesheet submission status emails were successfully sent.</b>"];
                        phStatus.Controls.Add(lblSuccess);
                    }
                } else {
                    // Nothing was ticked, so the buttons are shown again and no email is sent.
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Error: No user selected"];
                    btnEmail.Visible = btnEmail2.Visible = true;
                    btnBack.Visible = true;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// grdSubmission_SortCommand
    /// </summary>
    /// <param name="source">object</param>
    /// <param name="e">Telerik.Web.UI.GridSortCommandEventArgs</param>
    protected void grdSubmission_SortCommand(object source, GridSortCommandEventArgs e) {
        string strSortDir = string.Empty;
        // GridSortOrder.None leaves the direction empty, so the DataView sorts by the column
        // alone, which defaults to ascending.
        if (e.NewSortOrder == GridSortOrder.Ascending) {
            strSortDir = "ASC";
        } else if (e.NewSortOrder == GridSortOrder.Descending) {
            strSortDir = "DESC";
        }
        LoadGrid(e.SortExpression, strSortDir);
    }

    protected string GetTimesheetPeriod(object startDate) {
        // The value must be a boxed DateTime; a DBNull here would throw InvalidCastException.
        return ((DateTime)startDate).ToString(LorriLia.Utils.DateTimeConst.MediumDateFormat);
    }
    #endregion

    #region Web Form Designer generated code

    protected override void OnInit(EventArgs e) {
        // InitializeComponent runs before base.OnInit so that Page_Init is attached before the
        // Init event fires.
        InitializeComponent();
        base.OnInit(e);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.Load += new System.EventHandler(this.Page_Load);
        this.Init += new System.EventHandler(this.Page_Init);
        grdSubmission.SortCommand += new GridSortCommandEventHandler(grdSubmission_SortCommand);
        ddlWeeks.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlWeeks_SelectedIndexChanged);
    }
    #endregion
}
}
