using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Reports;
using LorriLia.DBLayer.Reports;
using LorriLia.UserControl;
using LorriLia.Utils;
using ReportControls = LorriLia.General.Reports.Controls;

namespace LorriLia.General.Reports
{
    /// <summary>
    /// The report wizard (a popup of the reports pages): the report's category, type and texts, its
    /// fields, their settings and groups, the filters its users may change and the filters' values.
    /// It saves the report (a copy of its type's definition in the organization's report folder, or
    /// the custom definition the user uploads) and closes, handing the viewer's address to the page
    /// that opened it. With "file" and "report_id" in the query it edits that report.
    /// </summary>
    public class RDLReportWizard : OCBase
    {
        #region Controls
        protected GuardWarning free;
        protected Notify notifyMsg;
        protected Wizard Wizard1;
        protected WizardStep gs, sf, af, gf, fselectstep, fil;
        protected Literal Literal1, Literal2, Literal3, Literal4, Literal5, Literal6;
        protected ReportControls.General genCtrl;
        protected ReportControls.SelectControl sCtrl;
        protected ReportControls.advanced1 advCtrl;
        protected ReportControls.ReportGroup grpCtrl;
        protected ReportControls.FilterSelect fselect;
        protected ReportControls.FilterMain FilterCtrl;
        #endregion

        protected OCResources ocr;
        private ReportApplication repApplication;
        private GeneralObject savedGeneral;
        private Capability capability;
        private int appId;
        private int reportId = -1;
        private int primaryId = -1;
        private int secondaryId = -1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            ((PopupMaster)Master).ShowPopMenuBar = false;
            appId = Convert.ToInt32(Request.QueryString["appId"]);
            if (!string.IsNullOrEmpty(Request.QueryString["report_id"]))
                reportId = Convert.ToInt32(Request.QueryString["report_id"]);
            if (!string.IsNullOrEmpty(Request.QueryString["pNum"]))
                primaryId = Convert.ToInt32(Request.QueryString["pNum"]);
            if (!string.IsNullOrEmpty(Request.QueryString["mid"]))
                secondaryId = Convert.ToInt32(Request.QueryString["mid"]);

            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.CanRunOrScheduleReport);
            repApplication = new ReportXml(ocr.ResourceDiskPath(Constants.RdlReportXML)).GetObjectsFromXML(appId);
            if (reportId != -1)
                repApplication = new RdlReportDB().GetRdlReport(reportId.ToString(), repApplication, out savedGeneral);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The controls of every step read what the wizard hands them in their own Load, which
            // follows this one.
            genCtrl.RepApplication = repApplication;
            if (!IsPostBack)
            {
                if (savedGeneral != null)
                    genCtrl.GeneralData = savedGeneral;
                if (!capability.IsAllowed)
                {
                    free.Capability = capability;
                    free.Visible = true;
                    free.ShowOneLineAlert = true;
                    Wizard1.Visible = false;
                }
                LoadFields(genCtrl.GeneralData);
            }
            GeneralObject general = genCtrl.GeneralData;
            fselect.fGeneral = FilterCtrl.fGeneral = general;
            fselect.fReportApplication = FilterCtrl.fReportApplication = repApplication;
            ApplyEndUserFilters();
        }

        private ReportType ChosenType()
        {
            GeneralObject general = genCtrl.GeneralData;
            ReportCategory category = repApplication.Categories.Find(c => c.ReportCategoryName == general.Category);
            return category == null ? null : category.ReportTypeList.Find(t => t.ReportTypeName == general.Type);
        }

        /// <summary>
        /// The filters the user ticked on the permissions step (kept in view state when the step is
        /// left, as the catalogue is read again on each request) are the ones the report's users
        /// may change.
        /// </summary>
        private void ApplyEndUserFilters()
        {
            var chosen = ViewState["endUserFilters"] as List<string>;
            ReportType type = ChosenType();
            if (chosen == null || type == null || type.ReportFilterList == null)
                return;
            foreach (ReportFilter filter in type.ReportFilterList)
                filter.IsSelectedForEndUser = chosen.Contains(filter.FullyQualifiedName + "," + filter.ReportFilterLocation);
        }

        private void KeepEndUserFilters(int leftStepIndex)
        {
            if (leftStepIndex != Wizard1.WizardSteps.IndexOf(fselectstep))
                return;
            ViewState["endUserFilters"] = fselect.CheckBoxList1.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Value).ToList();
            ApplyEndUserFilters();
        }

        /// <summary>
        /// The fields of the chosen category and type (their names "Table.Field", shown by the part
        /// after the dot) for the field, setting and group steps.
        /// </summary>
        private void LoadFields(GeneralObject general)
        {
            DataSet fields = new RdlReportDB().GetDynamicFields(general.Category, general.Type, primaryId, secondaryId, SessionSettings.GroupId);
            var fieldList = new List<FieldMap>();
            var groupList = new List<ReportGroupObj>();
            foreach (DataRow row in fields.Tables[0].Rows)
            {
                string name = Convert.ToString(row["name"]);
                string alias = name.Substring(name.IndexOf('.') + 1);
                string dataType = Convert.ToString(row["type"]);
                fieldList.Add(new FieldMap(name, alias, dataType, false, 10));
                groupList.Add(new ReportGroupObj(name, alias, dataType, false, string.Empty, false, 0, string.Empty, string.Empty, string.Empty, string.Empty, groupList.Count));
            }
            sCtrl.alResList = fieldList;
            advCtrl.alResList = fieldList;
            grpCtrl.alResList = groupList;
        }

        protected void Wizard1_ActiveStepChanged(object sender, EventArgs e)
        {
            notifyMsg.Visible = false;
        }

        protected void Wizard1_NextButtonClick(object sender, WizardNavigationEventArgs e)
        {
            KeepEndUserFilters(e.CurrentStepIndex);
            // Leaving the general step takes the fields of the type chosen there; leaving the field
            // step hands the chosen fields to the setting step.
            if (e.CurrentStepIndex == Wizard1.WizardSteps.IndexOf(gs))
            {
                LoadFields(genCtrl.GeneralData);
                sCtrl.ControlReload(true);
                grpCtrl.ControlReload(true);
            }
            else if (e.CurrentStepIndex == Wizard1.WizardSteps.IndexOf(sf))
            {
                advCtrl.alResList = sCtrl.UCData();
                advCtrl.ControlReload(true);
            }
        }

        protected void Wizard1_PreviousButtonClick(object sender, WizardNavigationEventArgs e)
        {
            KeepEndUserFilters(e.CurrentStepIndex);
        }

        protected void Wizard1_CancelButtonClick(object sender, EventArgs e)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "CloseRadWindow", "CloseModal();", true);
        }

        /// <summary>
        /// Saves the report and closes the wizard with the viewer's address of the report.
        /// </summary>
        protected void btnStartViewReport_Click(object sender, EventArgs e)
        {
            GeneralObject general = genCtrl.GeneralData;
            string folder = ReportProcessor.ReportFolder(SessionSettings.GroupId, general.Category, secondaryId);
            Directory.CreateDirectory(folder);
            int savedId;
            var reportDb = new RdlReportDB();
            if (general.Category.ToLower().Contains("custom"))
            {
                HttpPostedFile upload = genCtrl.captureCustomData();
                if (upload == null)
                {
                    notifyMsg.Text = ocr["Select a file with '.rdlc' Extension"];
                    notifyMsg.Visible = true;
                    return;
                }
                string fileName = Guid.NewGuid().ToString("N") + ".rdlc";
                upload.SaveAs(folder + fileName);
                savedId = reportDb.InsertCustomRdlReport(fileName, general, SessionSettings.GroupId, SessionSettings.UserId);
            }
            else
            {
                ReportType type = ChosenType();
                string valString = FilterCtrl.GetLocValString();
                string fileName = reportId == -1 ? Guid.NewGuid().ToString("N") + ".rdlc" : Path.GetFileName(Request.QueryString["file"]);
                WriteDefinition(ocr.ResourceDiskPath(type.ReportTypeRDLC_Loc), folder + fileName, general.Description, FilterCtrl.GetFilterDisplayString());
                if (reportId == -1)
                {
                    savedId = reportDb.InsertRdlReport(repApplication, general, fileName, valString, SessionSettings.GroupId, SessionSettings.UserId, secondaryId);
                }
                else
                {
                    reportDb.UpdateRdlReport(general, repApplication, valString, reportId.ToString(), SessionSettings.UserId);
                    savedId = reportId;
                }
            }
            string mid = secondaryId != -1 ? "&mid=" + secondaryId : string.Empty;
            string url = string.Format("ViewReport.aspx?report_id={0}&appId={1}{2}", savedId, appId, mid);
            ScriptManager.RegisterStartupScript(this, GetType(), "CloseRadWindow", string.Format("newCloseModal('{0}');", HttpUtility.JavaScriptStringEncode(url)), true);
        }

        /// <summary>
        /// Writes the report's definition from its type's: the description holds the report's own
        /// text, then one line for each filter ("name# values"), as the viewer reads it back.
        /// </summary>
        private static void WriteDefinition(string templateFile, string reportFile, string description, string filterDisplay)
        {
            XDocument doc = XDocument.Load(templateFile);
            XNamespace ns = doc.Root.Name.Namespace;
            var lines = new List<string> { description };
            lines.AddRange(filterDisplay.Split(';').Where(line => line.Contains("#")));
            XElement element = doc.Root.Element(ns + "Description");
            if (element == null)
                doc.Root.AddFirst(element = new XElement(ns + "Description"));
            element.Value = string.Join("\n", lines);
            doc.Save(reportFile);
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion
    }
}
