using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using LorriLia.BusinessLayer.Reports;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.DBLayer.Reports;
using LorriLia.Utils;
using Microsoft.Reporting.WebForms;

namespace LorriLia.General.Reports
{
    /// <summary>
    /// Fills the values a report filter builds into that filter's SQL templates, and builds a
    /// report's data from its definition (.rdlc): the query of each of its data sets, narrowed by
    /// the conditions its filters give.
    /// </summary>
    public class ReportProcessor
    {
        private string dataSetName = string.Empty;
        private string reportSql = string.Empty;
        private int groupId = -1;

        /// <summary>
        /// Each template gets {0} replaced by the value, as DateFilter fills {0} and {1} with its
        /// range.
        /// </summary>
        public static List<string> replaceSQL(List<string> sqlTemplate, string value)
        {
            List<string> sqlQueryList = new List<string>();
            foreach (string sqlTemplateItem in sqlTemplate)
                sqlQueryList.Add(string.Format(sqlTemplateItem, value));
            return sqlQueryList;
        }

        /// <summary>
        /// Reads the report's query from its definition: the first data set's command text, with
        /// the conditions of the filters the viewer's search put in the request ("tsql": one list
        /// a filter) added to it: each filter's first condition.
        /// </summary>
        public void ProcessDynamicData(string rdlcFile, string categoryId, string typeId, int primaryId, int secondaryId, int groupId)
        {
            this.groupId = groupId;
            XElement dataSet = Elements(XDocument.Load(rdlcFile).Root, "DataSet").FirstOrDefault();
            if (dataSet == null)
                throw new OCException(ExceptionType.NotFound, "The report definition has no data set");
            dataSetName = (string)dataSet.Attribute("Name");
            reportSql = Elements(dataSet, "CommandText").Select(c => c.Value).FirstOrDefault() ?? string.Empty;

            AddConditions(HttpContext.Current == null ? null : HttpContext.Current.Items["tsql"] as List<List<string>>);
        }

        private void AddConditions(List<List<string>> sqlList)
        {
            if (sqlList == null)
                return;
            foreach (List<string> filterSql in sqlList)
            {
                if (filterSql.Count > 0 && !filterSql[0].Trim().Equals(string.Empty))
                    reportSql += " " + filterSql[0];
            }
        }

        /// <summary>
        /// Runs a saved report on its schedule (the settings RDLScheduler stores): the report's
        /// query with the filters saved with it, for the schedule's primary and secondary ids (a
        /// holidays report for the account, as the viewer does), rendered in the schedule's format
        /// (".pdf" or ".xls") and queued as an e-mail of the account to the schedule's addresses,
        /// with the report attached and replies going to the user who scheduled it.
        /// </summary>
        public void RunScheduledReport(int reportId, int accountId)
        {
            ReportInfo report = new RdlReportDB().GetReportDetails(reportId);
            DataRow schedule = new RdlReportDB().GetRdlSchedule(reportId);
            if (schedule == null)
                throw new OCException(ExceptionType.NotFound, string.Format("Report {0} has no schedule", reportId));

            string rdlcFile = ReportFolder(report.GroupId, report.CategoryId, report.SecondaryId) + Convert.ToString(report.DataSet.Tables[0].Rows[0]["rdl_location"]);

            int primaryId = report.TypeId.Equals("Holidays") ? accountId : OCConvert.ReplaceDBNull(schedule["primaryId"], Constants.NotAvailable);
            int secondaryId = OCConvert.ReplaceDBNull(schedule["secondaryId"], Constants.NotAvailable);

            ProcessDynamicData(rdlcFile, report.CategoryId, report.TypeId, primaryId, secondaryId, report.GroupId);
            var savedFilters = new List<string>();
            if (report.DataSet.Tables.Count > 1)
            {
                foreach (DataRow filter in report.DataSet.Tables[1].Rows)
                    savedFilters.Add(((string)filter["filter"]).TrimEnd(','));
            }
            AddConditions(GetRdlSqlList(new List<List<string>>(), savedFilters, report.CategoryId, report.TypeId));

            var localReport = new LocalReport { ReportPath = rdlcFile };
            localReport.DataSources.Add(GetRDLCReportDataFromDB(reportId, primaryId, secondaryId));
            string extension = Convert.ToString(schedule["exportFormat"]).Equals(".xls") ? ".xls" : ".pdf";
            byte[] content = localReport.Render(extension == ".xls" ? "Excel" : "PDF");

            string reportName = OCConvert.ReplaceDBNull(schedule["report_name"], report.Name);
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string file = Path.Combine(folder, string.Join("_", reportName.Split(Path.GetInvalidFileNameChars())) + extension);
                File.WriteAllBytes(file, content);

                var mailInfo = new MailMessageInfo
                {
                    From = new AccountDB().GetTemplateEmailSender(accountId),
                    Subject = reportName,
                    Body = string.Format("{0}\r\n{1}", reportName, report.Description),
                    Attachments = new List<string> { file },
                    ReplyToEmailAddress = Convert.ToString(schedule["fromAddress"])
                };
                foreach (string address in Convert.ToString(schedule["toAddress"]).Split(','))
                {
                    if (!address.Trim().Equals(string.Empty))
                        mailInfo.ToList.Add(new EmailAddressInfo(address.Trim()));
                }
                var message = new OCMailMessage(mailInfo);
                try
                {
                    new EmailQueueDb().InsertEmailInQueue(null, accountId, null, null, message);
                }
                finally
                {
                    message.DisposeStream();
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The organization's folder of a category's reports, where the viewer reads them.</summary>
        public static string ReportFolder(int groupId, string categoryId, int secondaryId)
        {
            if (secondaryId != -1 && categoryId.ToLower().Equals("issues"))
                return OCConvert.ToUploadGroupPath(string.Format("{0}\\{1}\\{2}\\", groupId, categoryId, secondaryId));
            return OCConvert.ToUploadGroupPath(string.Format("{0}\\{1}\\", groupId, categoryId));
        }

        /// <summary>
        /// The report's data: its query (see ProcessDynamicData) run for the report's primary and
        /// secondary ids, under the data set name the definition gives.
        /// </summary>
        public ReportDataSource GetRDLCReportDataFromDB(int reportId, int primaryId, int secondaryId)
        {
            if (reportSql.Trim().Equals(string.Empty))
                throw new OCException(ExceptionType.NotFound, string.Format("Report {0} has no query", reportId));
            return new ReportDataSource(dataSetName, new RdlReportDB().GetRdlcReportData(reportSql, dataSetName, groupId, primaryId, secondaryId));
        }

        /// <summary>
        /// The filters stored with the report, as the viewer shows them: the definition's
        /// description, one line each, the first its own text and each other one "filter#value".
        /// </summary>
        public List<string> getFilterDispalyStr(string rdlcFile)
        {
            XElement description = XDocument.Load(rdlcFile).Root.Elements().FirstOrDefault(e => e.Name.LocalName == "Description");
            var lines = new List<string>();
            if (description == null)
                return lines;
            foreach (string line in description.Value.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                if (lines.Count == 0 || line.Contains("#"))
                    lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// Writes the text into the report's header field for the filters (the page header's
        /// textbox named "txtFilters"), saving the definition when it changes.
        /// </summary>
        public void UpdateReportHeader(string rdlcFile, string header)
        {
            XDocument doc = XDocument.Load(rdlcFile);
            XElement pageHeader = Elements(doc.Root, "PageHeader").FirstOrDefault();
            if (pageHeader == null)
                return;
            XElement textbox = Elements(pageHeader, "Textbox").FirstOrDefault(t => (string)t.Attribute("Name") == "txtFilters");
            XElement value = textbox == null ? null : Elements(textbox, "Value").FirstOrDefault();
            if (value == null || value.Value == header)
                return;
            value.Value = header;
            doc.Save(rdlcFile);
        }

        /// <summary>
        /// Adds to the conditions the user chose those of the filters stored with the report that
        /// the user left alone (each "class,location,values", values split by ':' and with ','
        /// written "!#"), built by the filter's own class from the report type's templates.
        /// </summary>
        public List<List<string>> GetRdlSqlList(List<List<string>> sqlList, List<string> outerFilters, string categoryId, string typeId)
        {
            var reportXml = new ReportXml(new OCResources().ResourceDiskPath(Constants.RdlReportXML));
            foreach (string outerFilter in outerFilters)
            {
                string[] parts = outerFilter.Split(',');
                if (parts.Length < 3 || parts[2].Trim().Equals(string.Empty))
                    continue;
                Type filterType = typeof(ReportProcessor).Assembly.GetType(parts[0]);
                if (filterType == null || !typeof(IFilters).IsAssignableFrom(filterType))
                    continue;
                var filter = (IFilters)Activator.CreateInstance(filterType);
                sqlList.Add(filter.GetSql(parts[2].Replace("!#", ","), categoryId, typeId, reportXml.GetSqlTemplate(categoryId, typeId, parts[0])));
            }
            return sqlList;
        }

        private static IEnumerable<XElement> Elements(XElement parent, string localName)
        {
            return parent.Descendants().Where(e => e.Name.LocalName == localName);
        }
    }
}
