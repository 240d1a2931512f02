/*
 * Builds the filter panel for one report type. It looks up the category and type named in fGeneral
 * inside fReportApplication, loads each filter's user control from its configured path and
 * pre-fills the control with saved arguments. Each control gets the ID "fil_" plus the filter
 * name, which GetLocValString and GetFilterDisplayString use to collect its values. Both
 * properties must be set before Load, and the controls are rebuilt on every request.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Reports;
using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls
{
    /// <summary>
    ///		Summary description for filter.
    /// </summary>
    public partial class FilterMain : System.Web.UI.UserControl
    {
        #region ServerControlsHandles

        protected HtmlTable tblMain;
        protected PlaceHolder phFilters;

        #endregion
        private GeneralObject _fGeneral;
        private ReportApplication _fReportApplication;
        private ReportCategory fCategory = null;
        /// <summary>
        /// Set in Page_Load and left null when either lookup fails; the string methods below depend
        /// on it.
        /// </summary>
        private ReportType fType = null;
        #region PageControlsEvents
        protected void Page_Init(object sender, EventArgs e)
        {
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            OCResources oCResources = new OCResources();
            // FIRST FETCH TYPE OBJECT
            fCategory = fReportApplication.Categories.Find(delegate (ReportCategory rc)
                {
                    return rc.ReportCategoryName == fGeneral.Category;
                }
                );
            fType = fCategory == null ? null : fCategory.ReportTypeList.Find(delegate(ReportType rt)
            {
                return rt.ReportTypeName == fGeneral.Type;
            }
            );
            Table tbl = new Table();
            int filterCtr = 0;
            // With no matching category or type, nothing is added to phFilters and no script is
            // registered.
            if (fType == null)
                return;
            // An empty filter list shows a message row instead, and the loop below then adds
            // nothing.
            if (fType.ReportFilterList.Count == 0)
            {
                TableRow trow = new TableRow();
                TableCell tcell = new TableCell();
                tcell.Style.Add("padding", "10px 0 0 10px");
                Label lbl = new Label();
                lbl.Text = "No filters are available for selection";
                tcell.Controls.Add(lbl);
                trow.Cells.Add(tcell);
                tbl.Controls.Add(trow);
            }
            foreach (ReportFilter rf in fType.ReportFilterList)
            {
                // Each filter gets a padded spacer row, followed by a row that holds its control.
                TableRow trow = new TableRow();
                TableCell tcell = new TableCell();
                tcell.Style.Add("padding", "10px 0 0 10px");
                trow.Cells.Add(tcell);
                tbl.Controls.Add(trow);
                trow = new TableRow();
                tcell = new TableCell();
                Literal lit = new Literal();
                tcell.Controls.Add(lit);
                Control ctrl = new Control();
                // ReportFilterLocation is a path under "General/Reports/" resolved through
                // AppPath. An empty value leaves the cell without a control, and a null value
                // would throw on Equals.
                if (!rf.ReportFilterLocation.Equals(string.Empty))
                {
                    ctrl = this.Page.LoadControl(oCResources.AppPath("General/Reports/" + rf.ReportFilterLocation));
                    // Controls that do not implement IFilters are still added, but the string
                    // methods below skip them.
                    if (ctrl is IFilters)
                    {
                        IFilters ifc = (IFilters)ctrl;
                        // LOAD EARLIER ARGUMENTS AND SHOW
                        ifc.LoadValues(rf.Arguments);
                    }
                    // This ID is the lookup key for GetLocValString and GetFilterDisplayString, so
                    // filter names must be unique within the type.
                    ctrl.ID = "fil_" + rf.ReportFilterName;
                    tcell.Controls.Add(ctrl);
                }
                lit = new Literal();
                lit.Text = string.Format("</div >");
                tcell.Controls.Add(lit);
                trow.Cells.Add(tcell);
                tbl.Controls.Add(trow);
            }
            phFilters.Controls.Add(tbl);
            if (!this.Page.ClientScript.IsClientScriptBlockRegistered("cblScript"))
            {
                // Defines toggleCheckAll(id, count, ischecked), which checks or clears elements
                // id_0 through id_{count-1}; for example, id "cbl" with count 3 touches cbl_0,
                // cbl_1 and cbl_2.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" function toggleCheckAll(id,count, ischecked)");
                sb.AppendLine("{");
                sb.AppendLine("  for(var ii=0;ii<count;ii++)\r\n{");
                sb.AppendLine("    var cbid = id+'_'+ii;");
                sb.AppendLine("    document.getElementById(cbid).checked = (ischecked)?'checked':'';");
                sb.AppendLine("}\r\n}");
                this.Page.ClientScript.RegisterClientScriptBlock(this.Page.GetType(), "cblScript", sb.ToString(), true);
            }
        }

        #endregion

        /// <summary>
        /// Supplies the Category and Type names that Page_Load matches by exact string comparison.
        /// </summary>
        public GeneralObject fGeneral
        {
            get
            {
                return _fGeneral;
            }
            set
            {
                _fGeneral = value;
            }
        }
        public ReportApplication fReportApplication
        {
            get
            {
                return _fReportApplication;
            }
            set
            {
                _fReportApplication = value;
            }
        }
        /// <summary>
        /// Appends each filter's value string followed by "~", in ReportFilterList order. A filter
        /// without an IFilters control still gets its "~" so positions line up: three filters with
        /// the second one missing give "a~~c~". Returns an empty string when fType is null.
        /// </summary>
        public string GetLocValString()
        {
            StringBuilder sb = new StringBuilder();
            if (fType != null)
            {
                foreach (ReportFilter rf in fType.ReportFilterList)
                {
                    IFilters ifc = phFilters.FindControl("fil_" + rf.ReportFilterName) as IFilters;
                    if (ifc != null)
                        sb.Append(ifc.GetLocValueString());
                    sb.Append("~");
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Uses the same layout with ";" after each entry, but reads fType without checking it, so
        /// it requires Page_Load to have found the report type.
        /// </summary>
        public string GetFilterDisplayString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ReportFilter rf in fType.ReportFilterList)
            {
                RadTreeView rTreeView = phFilters.FindControl("RadTreeView1") as RadTreeView;
                IFilters ifc = phFilters.FindControl("fil_" + rf.ReportFilterName) as IFilters;
                if (ifc != null)
                    sb.AppendFormat(ifc.GetDisplayString());
                sb.Append(";");
            }
            return sb.ToString();
        }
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);

        }
        #endregion
    }
}
