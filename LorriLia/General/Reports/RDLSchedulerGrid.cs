/*
 * Lists the scheduled reports of the session's group in a grid, each row with a delete button that
 * asks for confirmation before removing that schedule. Page_Init sets up the capability check and
 * hides the empty-list label and the warning. Page_Load binds the grid on every request and, when
 * the capability is missing, hides the grid behind the warning. Period turns a stored interval in
 * minutes into a readable label.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Reports;
using LorriLia.DBLayer.Reports;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Version;

namespace LorriLia.General.Reports;

/// <summary>
///		Summary description for RDLSchedulerGrid.
/// </summary>
public class RDLSchedulerGrid : System.Web.UI.UserControl
{
    #region Controls
    protected LorriLia.UserControl.GuardWarning free;
    protected HtmlGenericControl divSchedulerGrid;
    protected Label lblNoRecords;
    protected LorriLia.Component.Web.UI.OCGrid gvReports;
    #endregion
    #region Atrributes

    private Capability capability;
    // Resources
    private OCResources ocr = null;
    private string uploadFolder = string.Empty;
    private string DatePattern = "yyyyMMdd-HHmmss";
    public string reportType = string.Empty;
    private string lblText = "*** There are no reports in this category ***";
    #endregion
    #region properties
    #endregion
    #region Events
    protected void Page_Init(object sender, EventArgs e)
    {
        //Set Properties
        capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Schedule_ReportsCanAutomaticallySendToYou);
        lblNoRecords.Text = lblText;
        lblNoRecords.Visible = false;
        free.Visible = false;
        ocr = new OCResources();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        uploadFolder = String.Format(@"{0}\{1}", OCConvert.ToUploadUserPath(SessionSettings.UserId.ToString()), "Scheduled Reports");
        // Rebinds on every request, postbacks included, so the grid reflects the stored schedules
        // after each round trip.
        LoadGrid();

        if (!capability.IsAllowed)
        {
            free.Capability = capability;
            free.Visible = true;
            divSchedulerGrid.Visible = false;
        }
    }

    protected string Period(object runInterval)
    {
        // Converts minutes to whole days, so 43200 gives 30 and the label "Every 30 Days". Any day
        // count not listed, 365 included, falls to the default label.
        int schDt = Convert.ToInt32(runInterval) / 1440;
        switch (schDt)
        {
            case 1:
                return "Daily";
            case 7:
                return "Weekly";
            case 30:
                return "Every 30 Days";
            case 90:
                return "Every 90 Days";
            default:
                return "Every 365 Days";
        }
    }

    #endregion

    #region methods
    private void LoadGrid()
    {
        RdlReportDB rdlReport = new RdlReportDB();
        DataTable table = rdlReport.GetAllRdlSchedule(SessionSettings.GroupId).Tables[0];
        // Without the capability, the grid binds to Clone, which copies the table's columns but
        // none of its rows, so the grid renders empty.
        gvReports.DataSource = capability.IsAllowed ? table.AsDataView() : table.Clone().AsDataView();
        gvReports.DataBind();
    }
    private void gvReports_RowCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
        // Only item and alternating-item rows are handled, because header, footer and other row
        // types have no remove button.
        if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
        {
            LinkButton lb = (LinkButton)e.Item.FindControl("btnRemove");
            lb.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
            // The delete handler is attached as each data row is created, before data binding.
            lb.Command += DeleteRpt;
        }
    }
    private void gvReports_RowDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
        if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
        {
            LinkButton lb = (LinkButton)e.Item.FindControl("btnRemove");
            // The confirmation prompt text is looked up through the localized resources.
            lb.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this Report?"]));
        }
    }

    private void DeleteRpt(Object sender, CommandEventArgs e)
    {
        // The button's command argument carries the schedule id. After the delete, the grid is
        // rebound so the removed row disappears.
        int scheduleId = Convert.ToInt32(e.CommandArgument);
        RdlReportDB rdlReport = new RdlReportDB();
        rdlReport.DeleteScheduleByPrimaryId(scheduleId);
        LoadGrid();
    }

    #endregion

    #region Web Form Designer generated code
    override protected void OnInit(EventArgs e)
    {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        // InitializeComponent runs first, so Page_Init is attached before base.OnInit raises Init.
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
        this.gvReports.ItemCreated += gvReports_RowCreated;
        this.gvReports.ItemDataBound += gvReports_RowDataBound;
    }
    #endregion
}
