/*
 * Builds one report grid for each category named in ReportCategoriesStr, in that string's order,
 * inside the phReportGrids placeholder. On the first request, the categories for the current AppId
 * are read from the report XML resource and kept in ViewState, and postbacks reuse that stored
 * list. CreateControls runs on every request because dynamically loaded controls must be
 * re-created each time to keep their state and events.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Reports;
using LorriLia.Utils;

namespace LorriLia.General.Reports;

/// <summary>
///		Summary description for ReportCategories.
/// </summary>
public class ReportCategories : System.Web.UI.UserControl
{

    #region Controls
    protected PlaceHolder phReportGrids;
    #endregion Controls
    #region Attributes
    private List<LorriLia.BusinessLayer.Reports.ReportCategory> mReportCategories;

    protected OCResources ocr;

    private string[] ReportCategoriesList;
    public string ReportCategoriesStr = string.Empty;

    #endregion Attributes


    #region Properties

    /// <summary>
    /// Read from the session when the control is constructed.
    /// </summary>
    public int GroupId { get; set; } = SessionSettings.GroupId;

    public int AppId
    {
        // Context.Items lasts for one request and is shared with other code in that request. The
        // unboxing cast throws if appId was never set.
        get { return (int)Context.Items["appId"]; }
        set { Context.Items["appId"] = value; }
    }

    #endregion Properties

    #region Events
    protected void Page_Init(object sender, System.EventArgs e)
    {
        ocr = new OCResources();
    }

    private void Page_Load(object sender, System.EventArgs e)
    {
        // ReportCategoriesStr must be set before Load runs. An empty string yields one blank name,
        // which is trimmed and matched like any other name.
        ReportCategoriesList = ReportCategoriesStr.Split(',');

        //Load the page for the first time
        if (!IsPostBack)
        {
            var reportxml = new ReportXml
            {
                ReportXmlFile = this.ocr.ResourceDiskPath(Constants.RdlReportXML)
            };
            // The list is stored in ViewState next, so its element type must be serializable.
            mReportCategories = reportxml.GetObjectsFromXML(AppId).Categories;

            //Store the the reportCategories at the viewstate
            ViewState["reportCategories"] = mReportCategories;
        }
        else
        {
            //Get the stored reportCategories from the viewstate
            mReportCategories = (List<LorriLia.BusinessLayer.Reports.ReportCategory>)ViewState["reportCategories"];
        }

        CreateControls();
    }

    private void CreateControls()
    {
        Table table = new Table();
        foreach (string t in ReportCategoriesList)
        {
            string reportCategoryName = t.Trim();
            // Names are trimmed and then compared exactly, case included.
            LorriLia.BusinessLayer.Reports.ReportCategory reportCategory = mReportCategories.Find(rc => rc.ReportCategoryName.Equals(reportCategoryName));

            // A name with no matching category, or a category with no report types, produces no
            // grid.
            if (reportCategory?.ReportTypeList == null || reportCategory.ReportTypeList.Count == 0)
                continue;

            TableRow row = new TableRow();
            TableCell cell = new TableCell();
            RdlReportGrid grid = (RdlReportGrid)LoadControl("RdlReportGrid.ascx");

            if (grid == null)
                continue;

            grid.ReportCategory = reportCategory;
            grid.Category = reportCategoryName;
            cell.Controls.Add(grid);
            row.Cells.Add(cell);
            table.Controls.Add(row);

            // Each grid row is followed by a spacer row whose single cell is 10 pixels high.
            row = new TableRow();
            cell = new TableCell();
            cell.Height = 10;
            row.Cells.Add(cell);
            table.Controls.Add(row);
        }
        // The table is added even when no category qualified, in which case it is empty.
        phReportGrids.Controls.Add(table);
    }

    #endregion Events

    #region Web Form Designer generated code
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
}
