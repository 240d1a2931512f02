/*
 * Renders the knowledge-base case list for one output request. Page_Init decodes the valx query
 * value into tkbi and loads the project's field list values into ds. It then fills dtContent
 * according to the type parameter: by one topic value (1), by a topic and a subtopic value (2), or
 * by a text search narrowed to chosen topic values (3). Case rows come from initContentDataSet and
 * are compared with display texts that GetFieldValue looks up in ds, so ds must be loaded before
 * any content or heading method runs. showOutput and getDetailUrl build the HTML for one label,
 * value and detail link, re-encoding the kb settings for ExtranetTrackerDetail.aspx.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Web;

using System.Text;

using LorriLia.Utils;

using LorriLia.Component.Web.UI;

using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Tracker;

using LorriLia.BusinessLayer.Tracker;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Extranet.Users
{
    /// <summary>
    /// Output window for the output type given in the query string.
    /// Details of output is captured as querystring.
    /// </summary>
	public class ExtranetTrackerRight : OCBase
    {
        #region protected declarations

        /// <summary>
        /// Query string of the current request, read by Page_Init and by each type branch.
        /// </summary>
        protected NameValueCollection coll;
        protected TrackerDB  tdb;
        /// <summary>
        /// Field list values for the project, loaded once in Page_Init; getFieldName reads its
        /// fieldOptions table and GetFieldValue reads the table chosen by GetTablePosition.
        /// </summary>
        protected DataSet ds;
        /// <summary>
        /// Decoded valx text from which tkbi is built.
        /// </summary>
        protected string vals;
        /// <summary>
        /// HTML fragment shown in lblHeading; it stays null when the type parameter is not 1, 2 or
        /// 3.
        /// </summary>
        public string heading;

        /// <summary>
        /// Kb settings (project, topic, subtopic, selected fields, filter) shared by every content
        /// method; getDetailUrl also overwrites its CaseId.
        /// </summary>
        protected ExtranetKbInfo tkbi;
        /// <summary>
        /// Result rows with eight string columns, created by initContent and appended to by
        /// getContent and getSearchContent.
        /// </summary>
        protected DataTable dtContent;
        /// <summary>
        /// Passed on unchanged in every detail link.
        /// </summary>
        protected int itemId;
        protected int groupId;

        protected OCResources ocr;

        #endregion

        #region Build Output

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // A missing iid or gid becomes 0, because Convert.ToInt32 returns 0 for a null string.
            itemId = Convert.ToInt32(Request.QueryString["iid"]);
            groupId = Convert.ToInt32(Request.QueryString["gid"]);

            string top = string.Empty;
            string stop = string.Empty;
            string topic = string.Empty;
            string subTopic = string.Empty;

            coll = Request.QueryString;
            // valx carries the serialised ExtranetKbInfo; every later step reads tkbi, so this
            // decoding has to come first.
            vals = BaseConversion.FromBase64String(coll["valx"], true);
            tkbi = new ExtranetKbInfo(vals);

            topic = tkbi.TopicId;
            subTopic = tkbi.SubTopicId;
            string cType = coll["type"]; // Output type

            tdb = new TrackerDB();
            // Must be loaded before the switch, since the headings and GetFieldValue read ds.
            ds = tdb.GetFieldListValues(Convert.ToInt32(tkbi.ProjectId));

            // The table must exist before the switch, because each branch adds rows to it and the
            // row count check below reads it even when no branch runs.
            initContent();

            switch (cType)
            {
                // Type 1: top is the id of one value of the topic field; GetFieldValue turns it
                // into the display text that getContent compares with each case row.
                case "1":
                    top = coll["top"];
                    heading = getHeading(top, topic);
                    getContent(GetFieldValue(Convert.ToInt32(topic), Convert.ToInt32(top)), topic);
                    break;
                // Type 2: as type 1 for the topic, plus stop as a value id of the subtopic field;
                // a row must match both.
                case "2":
                    top = coll["top"];
                    stop = coll["stop"];
                    heading = getHeading(top, topic, stop, subTopic);
                    getContent(GetFieldValue(Convert.ToInt32(topic), Convert.ToInt32(top)), topic, GetFieldValue(Convert.ToInt32(subTopic), Convert.ToInt32(stop)), subTopic);
                    break;
                // Type 3: stext is the search text and ssel a comma-separated list of topic value
                // ids, both Base64 encoded as ExtranetTrackerSearch builds them; a missing or
                // empty parameter stays an empty string.
                case "3":
                    string stext = string.Empty;
                    if (coll["stext"] != null)
                    {
                        if (coll["stext"] != string.Empty)
                            stext = BaseConversion.FromBase64String(coll["stext"], true);
                    }
                    string ssel = string.Empty;
                    if (coll["ssel"] != null)
                        if (coll["ssel"] != string.Empty)
                            ssel = BaseConversion.FromBase64String(coll["ssel"], true);
                    // The heading falls back to All Articles only when both are empty; with a
                    // selection but no text it reads Search for: followed by nothing.
                    heading = (stext == String.Empty && ssel == string.Empty) ? getHeading() : getHeading(stext);
                    getSearchContent((TrackerFieldsNameId)Convert.ToInt32(topic), stext, ssel);
                    break;
            }

            lblHeading.Text = heading;

            // Any other type value leaves dtContent empty, so the no-match label shows.
            if (dtContent.Rows.Count == 0)
            {
                lblNoMatch.Visible = true;
                rptCase.Visible = false;
            }
            else
            {
                lblNoMatch.Visible = false;
                rptCase.Visible = true;
                rptCase.DataSource = dtContent.DefaultView;
                rptCase.DataBind();
            }
        }

        /// <summary>
        /// The Id columns hold field names from fieldOptions used as labels, and the Value columns
        /// hold the case's own values; topicId and topicValue are filled only by the search branch.
        /// </summary>
        private void initContent()
        {
            dtContent = new DataTable("contents");
            dtContent.Columns.Add(new DataColumn("caseId", System.Type.GetType("System.String")));
            dtContent.Columns.Add(new DataColumn("caseValue", System.Type.GetType("System.String")));
            dtContent.Columns.Add(new DataColumn("titleId", System.Type.GetType("System.String")));
            dtContent.Columns.Add(new DataColumn("titleValue", System.Type.GetType("System.String")));
            dtContent.Columns.Add(new DataColumn("descId", System.Type.GetType("System.String")));
            dtContent.Columns.Add(new DataColumn("descValue", System.Type.GetType("System.String")));
            dtContent.Columns.Add(new DataColumn("topicId", System.Type.GetType("System.String")));
            dtContent.Columns.Add(new DataColumn("topicValue", System.Type.GetType("System.String")));
        }

        /// <summary>
        /// Maps a field id, given as a string, to its column index in the case-list rows used by
        /// getContent. The four fixed fields have set columns. Any id at or above UDF1 maps to 11
        /// plus its offset, so UDF1 gives 11 and UDF1 + 2 gives 13. Every other id yields
        /// Constants.NotAvailable.
        /// </summary>
        private int findColumnPosition(string stfId)
        {
            TrackerFieldsNameId tfId = (TrackerFieldsNameId)(Convert.ToInt32(stfId));
            int columnPosition = Constants.NotAvailable;
            switch (tfId)
            {
                case TrackerFieldsNameId.TOPIC:
                    columnPosition = 5;
                    break;
                case TrackerFieldsNameId.SUBTOPIC:
                    columnPosition = 6;
                    break;
                case TrackerFieldsNameId.SUBSUBTOPIC:
                    columnPosition = 7;
                    break;
                case TrackerFieldsNameId.PRODUCT:
                    columnPosition = 8;
                    break;
                default:
                    if ((int)tfId >= (int)TrackerFieldsNameId.UDF1)
                    {
                        columnPosition = ((int)tfId) - (int)TrackerFieldsNameId.UDF1 + 11;
                    }
                    break;
            }
            return columnPosition;
        }

        /// <summary>
        /// Decides whether a case row lies within the selected topic values; a null or empty list
        /// means no restriction. Otherwise each selected value id becomes its display text through
        /// GetFieldValue and is compared exactly with the row's topic text. For example, ids 3 and
        /// 7 pass a row whose topic text equals the value text of id 3 or of id 7.
        /// </summary>
        private bool isTopicSearched(ref string[] elements, DataRow drow)
        {
            bool found = false;

            if (elements == null || elements.Length == 0)
                return true;

            int index;

            TrackerFieldsNameId tfn = (TrackerFieldsNameId)(Convert.ToInt32(tkbi.TopicId));
            // The topic column is located with GetCaseListFieldPosition here, not with
            // findColumnPosition as in getContent.
            string topicValue = drow[GetCaseListFieldPosition(tfn)].ToString();

            for (index = 0; index < elements.Length; index++)
            {
                if (GetFieldValue((int)tfn, Convert.ToInt32(elements[index])) == topicValue)
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Returns true when a case row passes the topic restriction and at least one of the kb's
        /// selected fields contains searchText, ignoring case. Description fields are searched in
        /// the extension data set through isCaseExtPresent, and every other field in the row
        /// itself. An empty searchText matches any non-description field, because IndexOf of an
        /// empty string returns 0. So a search with no text lists every row in the chosen topics
        /// when such a field is selected.
        /// </summary>
        private bool isStringPresent(ref DataSet ds, DataRow drow, string selectedTopic, string searchText)
        {
            char[] sep = { ',' };
            string[] elements = null;

            // An empty selectedTopic leaves elements null, which isTopicSearched treats as all
            // topics.
            if (selectedTopic != string.Empty)
                elements = selectedTopic.Split(sep);

            if (isTopicSearched(ref elements, drow))
            {
                int recordPositionToSearch = Convert.ToInt32(drow[0]);
                TrackerFieldsNameId rowSelectedTopic = TrackerFieldsNameId.NI;

                // Walks the selected output fields in order and returns on the first match, so
                // later fields are not checked; with no selected fields the result is false.
                for (int y = 0; y < (int)tkbi.GetFieldSize(); y++)
                {
                    rowSelectedTopic = (TrackerFieldsNameId)(Convert.ToInt32(tkbi.GetSelectedField(y)));
                    switch (rowSelectedTopic)
                    {
                        // DESCRIPTION and the two ids after it are searched in the extension data
                        // set rather than in the case row.
                        case TrackerFieldsNameId.DESCRIPTION:
                        case TrackerFieldsNameId.DESCRIPTION + 1:
                        case TrackerFieldsNameId.DESCRIPTION + 2:
                            {
                                if (isCaseExtPresent(drow, ref ds, rowSelectedTopic, searchText))
                                {
                                    return true;
                                }
                            }
                            break;
                        default:
                            {
                                if (drow[GetCaseListFieldPosition(rowSelectedTopic)].ToString().ToUpper().IndexOf(searchText.ToUpper()) >= 0)
                                {
                                    return true;
                                }
                            }
                            break;

                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Finds the extension row whose first column equals the case row's first column and tests
        /// the column for the given field: DESCRIPTION uses column 1, the next id column 2, the one
        /// after column 3. Returns false when no extension row has that id.
        /// </summary>
        private bool isCaseExtPresent(DataRow drow, ref DataSet ds, TrackerFieldsNameId tfn, string searchText)
        {
            bool present = false;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (Convert.ToInt32(drow[0]) == Convert.ToInt32(row[0]))
                {
                    int pos = -1;
                    switch (tfn)
                    {
                        case TrackerFieldsNameId.DESCRIPTION:
                            pos = 1;
                            break;
                        case TrackerFieldsNameId.DESCRIPTION + 1:
                            pos = 2;
                            break;
                        case TrackerFieldsNameId.DESCRIPTION + 2:
                            pos = 3;
                            break;
                    }

                    // The loop stops at the first extension row with a matching id once a column
                    // is chosen, so a later row with the same id is never tested.
                    if (pos > 0)
                    {
                        if (row[pos].ToString().ToUpper().IndexOf(searchText.ToUpper()) >= 0)
                        {
                            present = true;
                        }
                        break;
                    }
                }
            }

            return present;
        }

        /// <summary>
        /// Fills dtContent with every case row that isStringPresent accepts. Label names come from
        /// fieldOptions rows 1, 10 and 11, values from GetCaseListFieldPosition, and the topic name
        /// and value are filled in too. Title and description are copied without the HTML
        /// conversion that getContent applies.
        /// </summary>
        private void getSearchContent(TrackerFieldsNameId TopicId, string searchText, string selectedTopic)
        {
            DataSet dsCaseInfo = (initContentDataSet());

            // The extension set is requested with the upper-cased text, and isCaseExtPresent still
            // repeats the case-insensitive test on each row.
            DataSet dsCaseExt = new TrackerDB().GetCaseListExt(Convert.ToInt32(tkbi.ProjectId), searchText.ToUpper());

            DataRow drow;

            foreach (DataRow row in dsCaseInfo.Tables["data"].Rows)
            {
                if (isStringPresent(ref dsCaseExt, row, selectedTopic, searchText))
                {
                    drow = dtContent.NewRow();
                    // Label names are taken by row position in fieldOptions, so that table's row
                    // order decides which names appear.
                    drow["caseId"] = dsCaseInfo.Tables["fieldOptions"].Rows[1]["name"].ToString();
                    drow["titleId"] = dsCaseInfo.Tables["fieldOptions"].Rows[10]["name"].ToString();
                    drow["descId"] = dsCaseInfo.Tables["fieldOptions"].Rows[11]["name"].ToString();

                    drow["caseValue"] = row[GetCaseListFieldPosition(TrackerFieldsNameId.CASENUM)].ToString();
                    drow["titleValue"] = row[GetCaseListFieldPosition(TrackerFieldsNameId.SUBJECT)].ToString();
                    drow["descValue"] = row[GetCaseListFieldPosition(TrackerFieldsNameId.DESCRIPTION)].ToString();
                    drow["topicId"] = getFieldName((int)TopicId);
                    drow["topicValue"] = row[GetCaseListFieldPosition(TopicId)].ToString();

                    dtContent.Rows.Add(drow);
                }
            }
        }

        /// <summary>
        /// Creates a new TrackerCaseListInfo on each call; the search loops call this once per row
        /// and field.
        /// </summary>
        private int GetCaseListFieldPosition(TrackerFieldsNameId tfni)
        {
            return new TrackerCaseListInfo().GetCaseListFieldPosition(tfni);
        }

        /// <summary>
        /// Type 2 content: keeps case rows whose topic column equals topicValue and whose subtopic
        /// column equals subTopicValue, both as exact strings. Title and description come from
        /// fixed columns 2 and 3 and pass through OCString.ConvertFromHtml, and the topic columns
        /// are left empty.
        /// </summary>
        private void getContent(string topicValue, string stfId, string subTopicValue, string ssTfId)
        {
            DataSet dsCaseInfo = (initContentDataSet());

            DataRow drow;
            foreach (DataRow row in dsCaseInfo.Tables["data"].Rows)
            {
                // findColumnPosition is evaluated again for both fields on every row.
                if (topicValue == row[findColumnPosition(stfId)].ToString() && subTopicValue == row[findColumnPosition(ssTfId)].ToString())
                {
                    drow = dtContent.NewRow();
                    drow["caseId"] = dsCaseInfo.Tables["fieldOptions"].Rows[1]["name"].ToString();
                    drow["titleId"] = dsCaseInfo.Tables["fieldOptions"].Rows[10]["name"].ToString();
                    drow["descId"] = dsCaseInfo.Tables["fieldOptions"].Rows[11]["name"].ToString();
                    drow["caseValue"] = row[1].ToString();
                    drow["titleValue"] = OCString.ConvertFromHtml(row[2].ToString());
                    drow["descValue"] = OCString.ConvertFromHtml(row[3].ToString());
                    drow["topicId"] = string.Empty;
                    drow["topicValue"] = string.Empty;
                    dtContent.Rows.Add(drow);
                }
            }
        }

        /// <summary>
        /// Loads the case list for the kb's project through tdb, which Page_Init must already have
        /// created. At most one filter type id is passed, and only when FilterTypeId is not empty;
        /// the filter text is trimmed first.
        /// </summary>
        private DataSet initContentDataSet()
        {
            ArrayList arFilterIds = new ArrayList();

            string filterValue = tkbi.FilterString.Trim();
            if (tkbi.FilterTypeId != string.Empty)
            {
                arFilterIds.Add(Convert.ToInt32(tkbi.FilterTypeId));
            }

            return tdb.GetCaseListInfoKB(Convert.ToInt32(tkbi.ProjectId), arFilterIds, filterValue, false);
        }

        /// <summary>
        /// Type 1 content: as the two-field overload, but it matches only the topic column, whose
        /// position is computed once before the loop.
        /// </summary>
        private void getContent(string topicValue, string stfId)
        {
            DataSet dsCaseInfo = (initContentDataSet());
            DataRow drow;

            int columnPosition = findColumnPosition(stfId);
            foreach (DataRow row in dsCaseInfo.Tables["data"].Rows)
            {
                if (topicValue == row[columnPosition].ToString())
                {
                    drow = dtContent.NewRow();
                    drow["caseId"] = dsCaseInfo.Tables["fieldOptions"].Rows[1]["name"].ToString();
                    drow["titleId"] = dsCaseInfo.Tables["fieldOptions"].Rows[10]["name"].ToString();
                    drow["descId"] = dsCaseInfo.Tables["fieldOptions"].Rows[11]["name"].ToString();
                    drow["caseValue"] = row[1].ToString();
                    drow["titleValue"] = OCString.ConvertFromHtml(row[2].ToString());
                    drow["descValue"] = OCString.ConvertFromHtml(row[3].ToString());
                    drow["topicId"] = string.Empty;
                    drow["topicValue"] = string.Empty;

                    dtContent.Rows.Add(drow);
                }
            }
        }

        /// <summary>
        /// Heading for a search with neither text nor a selection.
        /// </summary>
        private string getHeading()
        {
            return string.Format("&nbsp;&nbsp;<b>{0}</b>", ocr["All Articles"]);
        }

        /// <summary>
        /// The search text comes from the query string, so it is HTML encoded before being placed
        /// between the literal tags.
        /// </summary>
        private string getHeading(string stext)
        {
            StringBuilder sbHeading = new StringBuilder();
            sbHeading.Append("&nbsp;&nbsp;");
            sbHeading.Append("<b>");
            sbHeading.Append(ocr["Search for:"]);
            sbHeading.Append("&nbsp;");
            sbHeading.Append(HttpUtility.HtmlEncode(stext));
            sbHeading.Append("</b>");
            return sbHeading.ToString();
        }

        /// <summary>
        /// Builds the topic name, its value and All Articles. Any exception, such as topic or top
        /// not being a number, turns the whole heading into the plain text Error.
        /// </summary>
        private string getHeading(string top, string topic)
        {
            StringBuilder sbHeading = new StringBuilder();
            try
            {
                sbHeading.Append("&nbsp;&nbsp;");

                sbHeading.Append("<b>");
                sbHeading.Append(getFieldName(Convert.ToInt32(topic)));
                sbHeading.Append("</b>");

                sbHeading.Append(": &nbsp;");
                sbHeading.Append(GetFieldValue(Convert.ToInt32(topic), Convert.ToInt32(top)));

                sbHeading.Append("&nbsp;-&nbsp;<b>");
                sbHeading.Append(ocr["All Articles"]);
                sbHeading.Append("</b>");
            }
            catch
            {
                return "Error";
            }

            return sbHeading.ToString();
        }

        /// <summary>
        /// As the one-topic heading, with the subtopic name and value appended after a comma; on
        /// failure it returns a localized error text instead.
        /// </summary>
        private string getHeading(string top, string topic, string stop, string subTopic)
        {
            StringBuilder sbHeading = new StringBuilder();

            try
            {

                sbHeading.Append("&nbsp;&nbsp;");

                sbHeading.Append("<b>");
                sbHeading.Append(getFieldName(Convert.ToInt32(topic)));
                sbHeading.Append("</b>");

                sbHeading.Append(":&nbsp;");
                sbHeading.Append(GetFieldValue(Convert.ToInt32(topic), Convert.ToInt32(top)));
                sbHeading.Append(",&nbsp;");

                sbHeading.Append("<b>");
                sbHeading.Append(getFieldName(Convert.ToInt32(subTopic)));
                sbHeading.Append("</b>");

                sbHeading.Append(":&nbsp;");
                sbHeading.Append(GetFieldValue(Convert.ToInt32(subTopic), Convert.ToInt32(stop)));
                sbHeading.Append("&nbsp;-&nbsp;<b>");
                sbHeading.Append(ocr["All Articles"]);
                sbHeading.Append("</b>");
            }
            catch
            {
                return "&nbsp;" + ocr["***Error***"];
            }

            return sbHeading.ToString();
        }

        /// <summary>
        /// Looks up a field's display name by id in fieldOptions and returns an empty string when
        /// no row matches; the direct (int) cast needs the id column to hold Int32 values.
        /// </summary>
        private string getFieldName(int fieldId)
        {
            string sFieldName = string.Empty;
            foreach (DataRow row in ds.Tables["fieldOptions"].Rows)
            {
                if ((int)row["id"] == fieldId)
                {
                    sFieldName = (string)row["name"];
                    break;
                }
            }
            return sFieldName;
        }

        /// <summary>
        /// Turns a value id of a field into its display text, in the table that
        /// TrackerCaseListInfo.GetTablePosition picks. Table 6 holds values of several fields, told
        /// apart by udfNum = fieldId - 15, so for field 17 only rows with udfNum 2 and the given id
        /// match. Other tables are matched on id alone, and an empty string is returned when
        /// nothing matches.
        /// </summary>
        private string GetFieldValue(int fieldId, int fieldValueId)
        {
            string sFieldValue = string.Empty;
            int tablePosition = new TrackerCaseListInfo().GetTablePosition((TrackerFieldsNameId)fieldId);
            int udfNum = Constants.NotAvailable;
            foreach (DataRow row in ds.Tables[tablePosition].Rows)
            {
                if (tablePosition == 6)
                {
                    udfNum = fieldId - 15;
                    if (Convert.ToInt32(row["udfNum"]) == udfNum)
                    {
                        if (Convert.ToInt32(row["id"]) == fieldValueId)
                        {
                            sFieldValue = row["value"].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    if (Convert.ToInt32(row["id"]) == fieldValueId)
                    {
                        sFieldValue = row["value"].ToString();
                        break;
                    }
                }
            }
            return sFieldValue;
        }

        /// <summary>
        /// Builds one label and value line of HTML, and returns an empty string for a blank key.
        /// With flag N and a case number, the value itself becomes a link to the case detail. With
        /// Y, a more... link follows the value, even when CaseNum is empty. Any other flag gives
        /// plain text. For example, key Title, CaseNum 42 and flag N give a bold Title: label, the
        /// converted value linked to case 42, and a line break.
        /// </summary>
        protected string showOutput(Object key, Object value, Object CaseNum, Object isDescription)
        {
            if (key.ToString().Trim() == String.Empty) {
                return string.Empty;
            }
            StringBuilder sbId = new StringBuilder();
            sbId.Append("<b>");
            sbId.Append(key.ToString());
            sbId.Append(":</b>&nbsp;");

            if (CaseNum.ToString() != "" && isDescription.ToString() == "N")
            {
                sbId.Append("<a href=\"");
                sbId.Append(getDetailUrl(CaseNum.ToString()));
                sbId.Append("\" >");
            }
            // The value passes through OCString.ConvertHtml before output.
            sbId.Append(OCString.ConvertHtml(value.ToString(), false, true, true));

            if (CaseNum.ToString() != "" && isDescription.ToString() == "N")
            {
                sbId.Append("</a>");
            }

            if (isDescription.ToString() == "Y")
            {
                sbId.Append("&nbsp;");
                sbId.Append("<a href=\"");
                sbId.Append(getDetailUrl(CaseNum.ToString()));
                sbId.Append("\" >");
                sbId.Append("<b>");
                sbId.Append(ocr["more..."]);
                sbId.Append("</b>");
                sbId.Append("</a>");
            }
            sbId.Append("<br />");
            return sbId.ToString();
        }

        /// <summary>
        /// Each of these helpers creates its own TrackerDB rather than using tdb.
        /// </summary>
        private TrackerCaseInfo getCaseInfo(int CaseId)
        {
            return new TrackerDB().GetFieldValues(CaseId, false);
        }

        private int GetCaseIdFromCaseNum(string CaseNum)
        {
            return new TrackerDB().GetCaseIdFromCaseNum(CaseNum, Convert.ToInt32(tkbi.ProjectId));
        }

        /// <summary>
        /// Builds the detail link for a case number. The number is written into the shared tkbi
        /// before serialisation, so tkbi.CaseId keeps the last case linked. The encoded settings,
        /// the number, iid and gid are passed on.
        /// </summary>
        protected string getDetailUrl(string CaseNum)
        {
            StringBuilder detailUrl = new StringBuilder();
            tkbi.CaseId = CaseNum;

            detailUrl.Append("ExtranetTrackerDetail.aspx?valx=");
            detailUrl.Append(BaseConversion.ToBase64String(tkbi.ToString(), true));
            detailUrl.Append("&id=");
            detailUrl.Append(CaseNum);
            detailUrl.Append("&iid=");
            detailUrl.Append(itemId.ToString());
            detailUrl.Append("&gid=");
            detailUrl.Append(groupId.ToString());

            return detailUrl.ToString();
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init is attached to that event only there.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

        #region Controls

        protected System.Web.UI.HtmlControls.HtmlHead HEAD1;
        protected System.Web.UI.HtmlControls.HtmlForm frmKb;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblHeading;
        /// <summary>
        /// Bound to dtContent only when it has rows; lblNoMatch shows otherwise.
        /// </summary>
        protected System.Web.UI.WebControls.Repeater rptCase;
        protected System.Web.UI.WebControls.Label lblNoMatch;

        #endregion
    }

}
