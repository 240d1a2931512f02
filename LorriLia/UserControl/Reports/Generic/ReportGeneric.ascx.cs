/*
 * Builds a report from the ocreportdefault template, shapes it from Driver's data and criteria,
 * and hands it to the viewer cv1; ReportExport can then stream the same report to the browser as a
 * file. Page_Load runs the steps in a fixed order: viewer options, a new template, the data
 * source, title and footer, column headings, hiding unused columns, hiding or sorting the three
 * group levels, moving columns, record sorts and totals. The field ros is the shared handle to the
 * template's report objects, and most steps use it instead of their oRpt parameter. Driver must be
 * assigned before Load, and ReportExport needs the oRpt that Page_Load built.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Web;
using LorriLia.Utils;


namespace LorriLia.UserControl.Reports.Generic
{
    public class ReportGeneric : System.Web.UI.UserControl
    {
        private const int GROUPMARGIN = 10;
        /// <summary>
        /// Used as the summary title in the viewer; ReportExport replaces it with the criteria's
        /// ReportHeader.
        /// </summary>
        public string ReportTitle = "Report";
        /// <summary>
        /// Supplies the dataset, headings, criteria, formulas and layout values; Page_Load
        /// dereferences it, so the host must set it before Load.
        /// </summary>
        public GenericReport Driver;
        protected ocreportdefault oRpt;
        /// <summary>
        /// Set in Page_Load from the template's ReportObjects; HideField, HideSingleGroup,
        /// ShowTotals and RearrangeFields read it, so it must be assigned before they run.
        /// </summary>
        private ReportObjects ros;
        /// <summary>
        /// Created in Page_Init and used here only to look up the download error message.
        /// </summary>
        private OCResources ocr;
        protected CrystalReportViewer cv1;

        private void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Viewer options are set before the report is built, so they do not depend on it.
            InitializeReportParameters();
            oRpt = new ocreportdefault();

            // Must be cached before any step below that reaches objects through ros.
            ros = oRpt.ReportDefinition.ReportObjects;

            // The data source is attached before the layout changes, which then act on a template
            // that already has its data.
            oRpt.SetDataSource(Driver.ReportDs);
            AddHeaderFooter();
            ChangeFieldName(ref oRpt);
            HideField(ref oRpt);
            HideGroup(ref oRpt);
            RearrangeFields(ref oRpt);

            SortRecord(ref oRpt);
            ShowTotals(ref oRpt);
            // The report is handed to the viewer only after every change has been applied.
            this.cv1.ReportSource = oRpt;
        }


        /// <summary>
        /// The summary title comes from ReportTitle and the comments from the criteria's
        /// ReportFooter.
        /// </summary>
        private void AddHeaderFooter()
        {
            oRpt.SummaryInfo.ReportTitle = this.ReportTitle;
            oRpt.SummaryInfo.ReportComments = Driver.ReportCriteria.ReportFooter;
        }
        private void InitializeReportParameters()
        {
            cv1.DisplayToolbar = true;
            cv1.EnableDrillDown = true;
            cv1.HasGotoPageButton = true;
            cv1.HasPageNavigationButtons = true;
            cv1.HasRefreshButton = true;
            cv1.HasSearchButton = true;
            cv1.BorderStyle = BorderStyle.Dotted;
            cv1.BorderWidth = Unit.Pixel(1);
            cv1.DisplayGroupTree = false;
            cv1.DisplayPage = true;
            cv1.HasExportButton = false;
            cv1.HasPrintButton = false;
            cv1.HasCrystalLogo = false;
        }
        /// <summary>
        /// Sets the text of ocFieldHeader1 through ocFieldHeader{ReportFieldsLimit} from
        /// Driver.GetFieldHeading(i); with a limit of 3, headers 1, 2 and 3 are set. Every such
        /// object must exist and be a TextObject, or the cast throws.
        /// </summary>
        private void ChangeFieldName(ref ocreportdefault oRpt)
        {
            TextObject txtReportFormat;  // Column instance

            for (int i = 1; i <= MetaConstants.ReportFieldsLimit; i++)
            {
                txtReportFormat = (TextObject)oRpt.ReportDefinition.ReportObjects["ocFieldHeader" + i.ToString()];
                txtReportFormat.Text = Driver.GetFieldHeading(i);
            }
        }
        /// <summary>
        /// Suppresses both the header and the detail object of each column past LastActiveField;
        /// with LastActiveField 4 and a limit of 6, columns 5 and 6 are hidden, and when
        /// LastActiveField is at or above the limit nothing is hidden.
        /// </summary>
        private void HideField(ref ocreportdefault oRpt)
        {
            // Hides columns after LastActiveField, up to and including the column numbered
            // ReportFieldsLimit.
            for (int i = Driver.LastActiveField + 1; i <= MetaConstants.ReportFieldsLimit; i++)
            {
                ros["ocFieldHeader" + i.ToString()].ObjectFormat.EnableSuppress = true;
                ros["ocField" + i.ToString()].ObjectFormat.EnableSuppress = true;
            }
        }
        /// <summary>
        /// Handles the three group levels one at a time; ReportCriteria.Groups must have at least
        /// three entries.
        /// </summary>
        private void HideGroup(ref ocreportdefault oRpt)
        {
            HideSingleGroup(ref oRpt, 1);
            HideSingleGroup(ref oRpt, 2);
            HideSingleGroup(ref oRpt, 3);
        }
        /// <summary>
        /// A group value of -1 means no grouping at that level: its formula is emptied and its
        /// header and footer sections are suppressed. Any other value keeps the group, hides the
        /// detail column numbered like the level (group 2 hides ocField2) and applies the group's
        /// sort direction.
        /// </summary>
        private void HideSingleGroup(ref ocreportdefault oRpt, int whichGroup)
        {
            FormulaFieldDefinitions FFDef = oRpt.DataDefinition.FormulaFields;
            Sections mySections = oRpt.ReportDefinition.Sections;

            // A whichGroup outside 1..3 keeps -1 and so takes the hiding path.
            int testValue = -1;
            switch (whichGroup)
            {
                case 1:
                    testValue = Driver.ReportCriteria.Groups[0];
                    break;
                case 2:
                    testValue = Driver.ReportCriteria.Groups[1];
                    break;
                case 3:
                    testValue = Driver.ReportCriteria.Groups[2];
                    break;
            }

            if (testValue == -1)
            {
                FFDef["ocFormulaGroup" + whichGroup.ToString()].Text = "";
                mySections["ocGroupHeader" + whichGroup.ToString() + "Section"].SectionFormat.EnableSuppress = true;
                mySections["ocGroupFooter" + whichGroup.ToString() + "Section"].SectionFormat.EnableSuppress = true;
            }
            else
            {

                ros["ocField" + whichGroup.ToString()].ObjectFormat.EnableSuppress = true;
                SortGroup(ref oRpt, whichGroup);
            }
        }
        /// <summary>
        /// Applies the three record sort levels; OrderBySorts and SortByFormula need at least three
        /// entries each.
        /// </summary>
        private void SortRecord(ref ocreportdefault oRpt)
        {
            SortRecordSingle(ref oRpt, 1);
            SortRecordSingle(ref oRpt, 2);
            SortRecordSingle(ref oRpt, 3);
        }
        /// <summary>
        /// The formula ocFormulaSort{n} always gets its text from SortByFormula[n-1], even when no
        /// direction is chosen. Only record sort fields whose formula name contains
        /// ocFormulaSort{n} get the direction.
        /// </summary>
        private void SortRecordSingle(ref ocreportdefault oRpt, int whichSort)
        {
            SortFields sortFields = oRpt.DataDefinition.SortFields;
            FormulaFieldDefinitions FFDef = oRpt.DataDefinition.FormulaFields;

            // -1 is the starting value, so only an explicit Ascending or Descending from the
            // criteria changes a direction.
            MetaConstants.ReportSortOrder testValue = (MetaConstants.ReportSortOrder)(-1);
            switch (whichSort)
            {
                case 1:
                    testValue = Driver.ReportCriteria.OrderBySorts[0];
                    break;
                case 2:
                    testValue = Driver.ReportCriteria.OrderBySorts[1];
                    break;
                case 3:
                    testValue = Driver.ReportCriteria.OrderBySorts[2];
                    break;
            }

            // whichSort 1..3 maps to SortByFormula indexes 0..2.
            FFDef["ocFormulaSort" + whichSort.ToString()].Text = Driver.SortByFormula[whichSort - 1];

            // The matching sort field takes the chosen direction; any other value keeps the
            // template's direction.
            for (int numFields = 0; numFields < sortFields.Count; numFields++)
            {
                if (sortFields[numFields].SortType != SortFieldType.RecordSortField ||
                    sortFields[numFields].Field.FormulaName.IndexOf("ocFormulaSort" + whichSort.ToString()) == -1)
                    continue;
                if (testValue == MetaConstants.ReportSortOrder.Ascending)
                    sortFields[numFields].SortDirection = CrystalDecisions.Shared.SortDirection.AscendingOrder;
                else if (testValue == MetaConstants.ReportSortOrder.Descending)
                    sortFields[numFields].SortDirection = CrystalDecisions.Shared.SortDirection.DescendingOrder;
            }
        }
        /// <summary>
        /// Sets the two total formulas, then gives the matching total objects in all three group
        /// footers the same Left and Width, so each total sits in the same place at every group
        /// level. TotalFormula, TotalLeft and TotalWidth need two entries.
        /// </summary>
        private void ShowTotals(ref ocreportdefault oRpt)
        {

            FormulaFieldDefinitions FFDef = oRpt.DataDefinition.FormulaFields;

            FFDef["ocFormulaTotal1"].Text = Driver.TotalFormula[0];
            FFDef["ocFormulaTotal2"].Text = Driver.TotalFormula[1];

            ros["ocGroupFooter3Total1"].Left = Driver.TotalLeft[0];
            ros["ocGroupFooter3Total2"].Left = Driver.TotalLeft[1];
            ros["ocGroupFooter2Total1"].Left = Driver.TotalLeft[0];
            ros["ocGroupFooter2Total2"].Left = Driver.TotalLeft[1];
            ros["ocGroupFooter1Total1"].Left = Driver.TotalLeft[0];
            ros["ocGroupFooter1Total2"].Left = Driver.TotalLeft[1];

            ros["ocGroupFooter3Total1"].Width = Driver.TotalWidth[0];
            ros["ocGroupFooter3Total2"].Width = Driver.TotalWidth[1];
            ros["ocGroupFooter2Total1"].Width = Driver.TotalWidth[0];
            ros["ocGroupFooter2Total2"].Width = Driver.TotalWidth[1];
            ros["ocGroupFooter1Total1"].Width = Driver.TotalWidth[0];
            ros["ocGroupFooter1Total2"].Width = Driver.TotalWidth[1];
        }
        /// <summary>
        /// Called only for active groups from HideSingleGroup; GroupSorts[n-1] sets the direction
        /// of group sort fields whose formula name contains ocFormulaGroup{n}.
        /// </summary>
        private void SortGroup(ref ocreportdefault oRpt, int whichGroup)
        {
            SortFields sortFields = oRpt.DataDefinition.SortFields;
            MetaConstants.ReportSortOrder testValue = (MetaConstants.ReportSortOrder)(-1);

            switch (whichGroup)
            {
                case 1:
                    testValue = Driver.ReportCriteria.GroupSorts[0];
                    break;
                case 2:
                    testValue = Driver.ReportCriteria.GroupSorts[1];
                    break;
                case 3:
                    testValue = Driver.ReportCriteria.GroupSorts[2];
                    break;
            }

            // The matching sort field takes the chosen direction; any other value keeps the
            // template's direction.
            for (int numFields = 0; numFields < sortFields.Count; numFields++)
            {
                if (sortFields[numFields].SortType != SortFieldType.GroupSortField ||
                    sortFields[numFields].Field.FormulaName.IndexOf("ocFormulaGroup" + whichGroup.ToString()) == -1)
                    continue;
                if (testValue == MetaConstants.ReportSortOrder.Ascending)
                    sortFields[numFields].SortDirection = CrystalDecisions.Shared.SortDirection.AscendingOrder;
                else if (testValue == MetaConstants.ReportSortOrder.Descending)
                    sortFields[numFields].SortDirection = CrystalDecisions.Shared.SortDirection.DescendingOrder;
            }
        }

        /// <summary>
        /// Each position moves a column's header and detail objects to the same Left and Width so
        /// the heading stays above its data; PositionId is the column number used in the object
        /// names.
        /// </summary>
        private void RearrangeFields(ref ocreportdefault oRpt)
        {
            foreach (CriteriaPosition position in Driver.Position)
            {
                ros["ocFieldHeader" + position.PositionId.ToString()].Left = position.Left;
                ros["ocFieldHeader" + position.PositionId.ToString()].Width = position.Width;
                ros["ocField" + position.PositionId.ToString()].Left = position.Left;
                ros["ocField" + position.PositionId.ToString()].Width = position.Width;
            }
        }

        /// <summary>
        /// The int is cast to ReportExportFormat; a value matching no case keeps the octet-stream
        /// type, an empty file name and options with no format chosen. The title is switched to
        /// ReportHeader and the data source set again before export. oRpt must already exist from
        /// Page_Load.
        /// </summary>
        public void ReportExport(int format)
        {
            DiskFileDestinationOptions objDiskOpts = new DiskFileDestinationOptions();
            ExportOptions objExportOptions = new ExportOptions();

            oRpt.SummaryInfo.ReportTitle = Driver.ReportCriteria.ReportHeader;
            oRpt.SetDataSource(Driver.ReportDs);

            // Defaults kept when no case below matches.
            string mimeType = "application/octet-stream";
            string fileName = string.Empty;
            switch ((ReportExportFormat)format)
            {
                case ReportExportFormat.Excel:
                    objExportOptions.ExportFormatType = ExportFormatType.Excel;
                    objExportOptions.FormatOptions = new ExcelFormatOptions();
                    mimeType = "application/vnd.ms-excel";
                    fileName = "report.xls";
                    break;
                case ReportExportFormat.HTML:
                    objExportOptions.ExportFormatType = ExportFormatType.HTML32;
                    objExportOptions.FormatOptions = new HTMLFormatOptions();
                    mimeType = "text/html";
                    fileName = "report.htm";
                    break;
                case ReportExportFormat.HTMLWithLayout:
                    // HTMLWithLayout differs from HTML only in using the HTML 4.0 export type
                    // instead of HTML 3.2.
                    objExportOptions.ExportFormatType = ExportFormatType.HTML40;
                    objExportOptions.FormatOptions = new HTMLFormatOptions();
                    mimeType = "text/html";
                    fileName = "report.htm";
                    break;
                case ReportExportFormat.PDF:
                    objExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    objExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
                    mimeType = "application/pdf";
                    fileName = "report.pdf";
                    break;
                case ReportExportFormat.RTF:
                    objExportOptions.ExportFormatType = ExportFormatType.RichText;
                    objExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
                    mimeType = "application/rtf";
                    fileName = "report.rtf";
                    break;
                case ReportExportFormat.Word:
                    objExportOptions.ExportFormatType = ExportFormatType.WordForWindows;
                    objExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
                    mimeType = "application/msword";
                    fileName = "report.doc";
                    break;

            }
            ExportRequestContext exportRequestContextObj = new ExportRequestContext();
            exportRequestContextObj.ExportInfo = objExportOptions;
            // The whole report is rendered to a stream here, before any download starts.
            Stream fileStream = oRpt.FormatEngine.ExportToStream(exportRequestContextObj);
            try
            {
                UpDownLoad.Download(fileName, fileStream, mimeType);
            }
            catch (Exception ex)
            {
                // Any download failure is rethrown as an OCException with the localized message
                // and the original exception inside.
                throw new OCException(ExceptionType.FileOrDirectoryNotFound, ocr["Download File Error"], ex);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs in this same
            // request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

    }
}
