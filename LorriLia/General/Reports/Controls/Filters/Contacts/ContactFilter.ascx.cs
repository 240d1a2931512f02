/*
 * Report filter control that narrows contact-style entities with scope radios and a clause
 * builder, and turns the selection into an SQL condition plus an escaped value string. The entity
 * comes from the mid query string and picks the tree node whose text is its name; the radios and
 * the builder live in that node's first child. Page_Init, hooked in OnInit, sets the organization
 * id and seeds the builder from a condXml entry in ViewState, which LoadValues writes. Page_Load
 * then loads the metabase and calls LoadValues. GetValueString packs SQL and filter XML into one
 * string, and GetSql unpacks the SQL part.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase.Filter;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Reports;
using LorriLia.DBLayer.Metabase;
using LorriLia.General.Metabase.MetaFilter;

namespace LorriLia.General.Reports.Controls.Filters.Contacts
{
    public class ContactFilter : System.Web.UI.UserControl, IFilters
    {
        #region Declarations

        private string[] args = null;
        protected Utils.OCResources ocr;
        private DataTable dtMetabase = null;
        private MetaConstants.MetaEntity Me;
        private int ExternalId;
        public int SecondaryId;

        private const int ConditionSize = 6;    // No. of conditions available for Clause Builder
        private int sessionUserId;
        private int sessionOrgId;
        private int sessionAccountId;

        protected Literal litNoFilter;
        protected RadTreeView ContactTreeView;
        protected RadTreeNode rtNode;
        #endregion

        protected void Page_Init(object sender, EventArgs e)
        {
            // Convert.ToInt32 returns 0 for a missing mid, so the entity then becomes MetaEntity
            // value 0.
            Me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            rtNode.Text = Convert.ToString(Me);
            object ConditionFilterData = this.ViewState["condXml"];
            // The lookup relies on rtNode's text, set just above, matching the entity name; the
            // radios and builder are then read from that node's first child.
            RadTreeNode parentNode = ContactTreeView.FindNodeByText(Convert.ToString(Me));
            RadioButton radScopeMe = (RadioButton)parentNode.Nodes[0].FindControl("radScopeMe");
            RadioButton radScopeAll = (RadioButton)parentNode.Nodes[0].FindControl("radScopeAll");
            ClauseBuilder clauseBuilder = (ClauseBuilder)parentNode.Nodes[0].FindControl("clauseBuilder");
            clauseBuilder.BASE_URL = Request.Url.AbsoluteUri;
            clauseBuilder.RuleDomain = "CrmFilter";
            clauseBuilder.FORM_KEY = "hSe1D2PqQjXNcTVp";
            // Extranet users are scoped to their extranet organization and others to their group.
            // Page_Load and LoadValues run after Init and rely on this id being set here.
            sessionOrgId = Utils.SessionSettings.IsExtranetUser ? Utils.SessionSettings.ExtranetOrgId : Utils.SessionSettings.GroupId;
            ExternalId = sessionOrgId;
            clauseBuilder.AllAttributes = new Metabase.MetaFilter.AttributesWithListValues(Me, ExternalId);
            if (ConditionFilterData != null)
            {
                string ConditionFilterDataString = ConditionFilterData.ToString();
                ocr = new Utils.OCResources();

                // Undoes the escaping of the stored XML, turning '*' back into ':' and '!@!' back
                // into ','.
                ConditionFilterDataString = ConditionFilterDataString.Replace("*", ":").Replace("!@!", ",");
                MetaFilterInfo metaFilterInfo = new MetaFilterInfo();

                MF mf = new MF();
                metaFilterInfo.EntityId = ExternalId;
                metaFilterInfo.MetaId = (int)Me;
                metaFilterInfo.Filter = (MF)Utils.Service.DeserializeXmlString(ConditionFilterDataString, mf);
                // ConditionXml is the text from the first <Filter> tag to the end with every </MF>
                // removed, so "<MF><Filter>..</Filter></MF>" gives "<Filter>..</Filter>".
                if (ConditionFilterDataString.Contains("<Filter>"))
                {
                    metaFilterInfo.ConditionXml = ConditionFilterDataString.Substring(ConditionFilterDataString.IndexOf("<Filter>")).Replace("</MF>", "");
                }
                string condition = new Metabase.MetaFilter.Utility().ExtractConditionFromFilter(clauseBuilder, metaFilterInfo);
                clauseBuilder.ClauseInitialXml = condition;
            }
            // Extranet users get no scope or clause controls; only the litNoFilter message is
            // shown.
            if (Utils.SessionSettings.IsExtranetUser)
            {
                radScopeMe.Visible = false;
                radScopeAll.Visible = false;
                clauseBuilder.Visible = false;
                rtNode.Visible = false;
                litNoFilter.Visible = true;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Without mid, SecondaryId keeps its current value, which is 0 on a fresh control
            // instance.
            if (Request.QueryString["mid"] != null)
            {
                SecondaryId = Convert.ToInt32(Request.QueryString["mid"]);
            }


            Me = (MetaConstants.MetaEntity)Convert.ToInt32(SecondaryId);
            dtMetabase = new MetaDB().GetMetaBase(Me, ExternalId);
            // The args field is not assigned anywhere in this class, so this passes null and
            // LoadValues only configures the clause builder before returning.
            LoadValues(args);
        }

        /// <summary>
        /// Builds six blank condition rows (ConditionSize). The first row has an empty prefix and
        /// the rest have AND, and every row has attrId 0 and operId -1, which GetDisplayString
        /// treats as empty.
        /// </summary>
        protected DataTable ConditionSource()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("attrId", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("operId", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("prefix", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("field", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("operation", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("condition", Type.GetType("System.String")));

            for (int index = 0; index < ConditionSize; ++index)
            {
                AddConditionEmptyRow(ref dt, index == 0);
            }
            return dt;
        }

        private void AddConditionEmptyRow(ref DataTable dt, bool isFirstRow)
        {
            const int EMPTY = 0;
            DataRow dr = dt.NewRow();

            dr["prefix"] = (isFirstRow) ? "" : "AND";
            dr["attrId"] = EMPTY;
            dr["operId"] = -1;
            dr["field"] = dr["operation"] = dr["condition"] = "";
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// Recovers the SQL part of a GetValueString result by taking everything before the last
        /// ':' and turning each '!#' back into ','. GetValueString turns ':' in the XML into '*',
        /// so the last ':' is the separator; " AND (a!# b):&lt;MF&gt;..&lt;/MF&gt;" yields " AND
        /// (a, b)". A string with no ':' makes Substring throw.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {

            List<string> where = new List<string>();

            where.Add(args.Substring(0, args.LastIndexOf(':')).Replace("!#", ","));

            return where;

        }

        /// <summary>
        /// Returns empty when the builder yields no real condition. Otherwise it returns " AND
        /// sql:xml", with ':' in the XML turned into '*', newlines into spaces and every comma into
        /// "!#", so GetSql can split on the last ':'.
        /// </summary>
        public string GetValueString()
        {

            Me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);

            RadTreeNode parentNode = ContactTreeView.FindNodeByText(Convert.ToString(Me));
            ClauseBuilder clauseBuilder = (ClauseBuilder)parentNode.Nodes[0].FindControl("clauseBuilder");
            RadioButton radScopeMe = (RadioButton)parentNode.Nodes[0].FindControl("radScopeMe");
            string conditionSql = GetConditionSql(clauseBuilder);
            if (conditionSql == string.Empty) return string.Empty;
            string filterXml = clauseBuilder.GetFilterXml(string.Empty);
            string value = string.Format(" AND {0}:{1}", conditionSql, filterXml.Replace(':', '*'));
            return value.Replace("\n", " ").Replace(",", "!#");

        }

        /// <summary>
        /// Returns empty when the generated SQL holds only parentheses, spaces and line breaks, for
        /// example "( )"; otherwise returns the untrimmed SQL.
        /// </summary>
        public string GetConditionSql(ClauseBuilder clauseBuilder)
        {

            string conditionXml = clauseBuilder.GetConditionXml();
            Metabase.MetaFilter.ClauseSql clauseSql = new Metabase.MetaFilter.ClauseSql(conditionXml, clauseBuilder.AllAttributes);
            string sql = clauseSql.ToString();
            char[] trimeeds = new char[] { '(', ')', ' ', '\r', '\n' };
            if (sql.Trim(trimeeds).Length == 0) { return string.Empty; }
            else { return clauseSql.ToString(); }

        }

        /// <summary>
        /// Finds the current report category and type by the names FilterMain holds. For each
        /// filter of that type whose name matches this class case-insensitively, it appends
        /// "FullyQualifiedName,ReportFilterLocation". GetValueString's result follows after ';'
        /// when it is not blank, and a category or type that is not found causes a
        /// NullReferenceException.
        /// </summary>
        public string GetLocValueString()
        {
            FilterMain CurrentFilterMain = (FilterMain)Parent.NamingContainer;

            ReportCategory reportCategory = CurrentFilterMain.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == CurrentFilterMain.fGeneral.Category);
            ReportType reportType = reportCategory.ReportTypeList.Find(rt => rt.ReportTypeName == CurrentFilterMain.fGeneral.Type);

            StringBuilder stringBuilder = new StringBuilder();
            string fullyQualifiedName = typeof(ContactFilter).ToString().ToLower();

            foreach (ReportFilter reportFilter in reportType.ReportFilterList)
            {
                if (reportFilter.FullyQualifiedName.ToLower().Equals(fullyQualifiedName))
                {
                    stringBuilder.Append(reportFilter.FullyQualifiedName);
                    stringBuilder.Append(",");
                    stringBuilder.Append(reportFilter.ReportFilterLocation);
                }
            }
            string value = GetValueString();
            string ret;
            if (value.Trim().Equals(string.Empty)) ret = string.Format("{0}", stringBuilder.ToString());
            else ret = string.Format("{0};{1}", stringBuilder.ToString(), value);
            return ret;
        }

        /// <summary>
        /// Configures the clause builder for the current entity. Given at least two elements,
        /// args[0] is the scope condition and args[1] the escaped filter XML; both are stored in
        /// ViewState as isArgs and condXml, and args[1] is unescaped to seed the builder.
        /// </summary>
        public void LoadValues(string[] args)
        {
            Me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            rtNode.Text = Convert.ToString(Me);
            RadTreeNode parentNode = ContactTreeView.FindNodeByText(Convert.ToString(Me));
            RadioButton radScopeMe = (RadioButton)parentNode.Nodes[0].FindControl("radScopeMe");
            RadioButton radScopeAll = (RadioButton)parentNode.Nodes[0].FindControl("radScopeAll");
            ClauseBuilder clauseBuilder = (ClauseBuilder)parentNode.Nodes[0].FindControl("clauseBuilder");
            clauseBuilder.BASE_URL = Request.Url.AbsoluteUri;
            clauseBuilder.RuleDomain = "CrmFilter";
            clauseBuilder.FORM_KEY = "hSe1D2PqQjXNcTVp";
            clauseBuilder.AllAttributes = new Metabase.MetaFilter.AttributesWithListValues(Me, sessionOrgId);
            // Null or single-element args stop here, after the builder setup only.
            if (args == null || args.Length == 1) return;
            string ConditionFilterData = string.Empty;
            this.ViewState["isArgs"] = args[0];
            this.ViewState["condXml"] = args[1];
            ConditionFilterData = args[1];
            ConditionFilterData = ConditionFilterData.Replace("*", ":").Replace("!@!", ",");
            MetaFilterInfo metaFilterInfo = new MetaFilterInfo();
            MF mf = new MF();
            metaFilterInfo.EntityId = sessionOrgId;
            metaFilterInfo.MetaId = (int)Me;
            metaFilterInfo.Filter = (MF)Utils.Service.DeserializeXmlString(ConditionFilterData, mf);
            if (ConditionFilterData.Contains("<Filter>"))
            {
                metaFilterInfo.ConditionXml = ConditionFilterData.Substring(ConditionFilterData.IndexOf("<Filter>")).Replace("</MF>", "");
            }
            string condition = new Metabase.MetaFilter.Utility().ExtractConditionFromFilter(clauseBuilder, metaFilterInfo);
            clauseBuilder.ClauseInitialXml = condition;
            ocr = new Utils.OCResources();
            dtMetabase = new MetaDB().GetMetaBase(Me, ExternalId);
            string strUser = args[0];
            string strCondParam = args[1].Replace('*', ':').Replace("!@!", ",");
            // Owned-by-me is chosen when the scope text contains "users.user_id = " in any letter
            // case; otherwise All is chosen, so exactly one radio ends up checked.
            radScopeMe.Checked = strUser.ToLower().Contains("users.user_id = ");
            radScopeAll.Checked = !strUser.ToLower().Contains("users.user_id = ");
            XmlDocument xmlDoc = new XmlDocument();
            // LoadXml throws an XmlException if the unescaped condition is not well-formed XML.
            xmlDoc.LoadXml(strCondParam);
        }

        public string GetDisplayString()
        {
            Me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);

            RadTreeNode parentNode = ContactTreeView.FindNodeByText(Convert.ToString(Me));
            RadioButton radScopeMe = (RadioButton)parentNode.Nodes[0].FindControl("radScopeMe");

            string condition = string.Empty;
            string fieldValue = string.Empty;
            string operationValue = string.Empty;
            string metaStr = string.Empty;

            switch (Me)
            {
                case MetaConstants.MetaEntity.Contact: metaStr = "Contacts# "; break;
                case MetaConstants.MetaEntity.Account: metaStr = "Accounts# "; break;
                case MetaConstants.MetaEntity.Opportunity: metaStr = "Opportunities# "; break;
                case MetaConstants.MetaEntity.Competitor: metaStr = "Competitor# "; break;
                default: metaStr = "Items# "; break;
            }

            if (radScopeMe.Checked) metaStr += " Owned By Me";
            else metaStr += "All I can see";


            DataTable dt = ConditionSource();
            foreach (DataRow dr in dt.Rows)
            {
                int attrId = Convert.ToInt32(dr["attrId"]);
                if (attrId != 0)
                {   //Not Empty
                    condition = (string)dr["condition"];
                    // attrId -1 is shown as [Tag]; any other id is looked up in the metabase
                    // loaded by Page_Load or LoadValues.
                    if (attrId == -1) fieldValue = "[Tag]";
                    else fieldValue = LorriLia.BusinessLayer.Metabase.MetaConstants.GetAttributeName(ref dtMetabase, Convert.ToInt32(dr["attrId"]));
                    operationValue = LorriLia.BusinessLayer.Metabase.MetaConstants.GetConditionString(
                        (LorriLia.BusinessLayer.Metabase.MetaConstants.FilterFunction)Convert.ToInt32(dr["operId"]));

                    metaStr += ", and " + fieldValue + " " + operationValue + " " + condition.Replace("|", " or ");

                }
            }
            return metaStr;

        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init runs in this same
        /// Init phase.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
