/*
 * Carries list-page state (entity, ids, filter, sort order, search and paging) between pages
 * through the URL, keeps a saved report definition, and builds SQL WHERE fragments from a user's
 * search text. MetaQueryString reads each value from the request's query string with a default for
 * any missing key, and ToString writes them back into a URL in a fixed order. MetaSearch turns
 * search text into terms joined by AND/OR and builds one bracketed clause per term. Every search
 * method reads column metadata from the same dsLists set: table 0 describes searchable columns,
 * the following tables hold values for list columns in the same order, and the last table holds
 * subscriber types.
 */
using System;
using System.Collections;
using System.Text;
using LorriLia.Utils;
namespace LorriLia.BusinessLayer.Metabase
{
	/// <summary>
	/// Holds list-page state as auto-properties, so a URL built by ToString can be read back by the
	/// Page constructor with the same keys, apart from CustomId, which appears only when it is
	/// above -1.
	/// </summary>
	[Serializable()]
    public class MetaQueryString
    {
        /// <summary>
        /// Sets defaults where -1 means "not chosen" for filter, order and primary key, and sort
        /// order starts descending. CustomId is not assigned here, so it keeps 0, and ToString will
        /// then emit pNum=0.
        /// </summary>
        public MetaQueryString(MetaConstants.MetaEntity me, int externalId)
        {
            this.IsAlphabeticSearch = false;
            this.Show = string.Empty;
            this.SearchId = 0;
            this.PageNum = 0;
            this.SearchStr = "";
            this.IsDescending = true;
            this.OrderId = -1;
            this.FilterId = -1;
            this.PrimaryKey = -1;
            this.Me = me;
            this.ExternalId = externalId;
            this.ProjectName = string.Empty;
        }
        /// <summary>
        /// Applies all defaults through the two-argument constructor first and then overrides only
        /// the primary key.
        /// </summary>
        public MetaQueryString(MetaConstants.MetaEntity me, int externalId, int primaryKey)
            : this(me, externalId)
        {
            this.PrimaryKey = primaryKey;
        }
        /// <summary>
        /// Sets every value from the arguments except CustomId, which stays 0 and is therefore
        /// written as pNum=0 by ToString.
        /// </summary>
        public MetaQueryString(MetaConstants.MetaEntity me, int externalId, int primaryKey, int filterId, int orderId, bool isDescending, string searchStr, int pageNum, int searchId, string show, bool isAlphabeticSearch, string projectName)
        {
            this.Me = me;
            this.ExternalId = externalId;
            this.PrimaryKey = primaryKey;
            this.FilterId = filterId;
            this.OrderId = orderId;
            this.IsDescending = isDescending;
            this.SearchStr = searchStr;
            this.PageNum = pageNum;
            this.SearchId = searchId;
            this.Show = show;
            this.IsAlphabeticSearch = isAlphabeticSearch;
            this.ProjectName = projectName;
        }
        /// <summary>
        /// Assigns defaults first and then reads each key from the request. A missing or empty key
        /// keeps its default, except "eid", which falls back to currentGroupId. A value that cannot
        /// be converted, such as mid=abc or isDescending=yes, aborts the whole constructor with an
        /// OCException of type DATA_FORMAT. The key "pNum" fills CustomId, while "pageNum" fills
        /// PageNum.
        /// </summary>
        public MetaQueryString(System.Web.UI.Page page, int currentGroupId)
        {
            this.Me = MetaConstants.MetaEntity.None;
            this.IsAlphabeticSearch = false;
            this.Show = string.Empty;
            this.SearchId = 0;
            this.PageNum = 0;
            this.SearchStr = "";
            this.IsDescending = true;
            this.OrderId = -1;
            this.FilterId = -1;
            this.PrimaryKey = -1;
            this.ExternalId = -1;
            this.CustomId = -1;
            this.ProjectName = string.Empty;
            try
            {
                string strQueryStringParam = page.Request.QueryString["mid"];
                // A missing "mid" becomes entity value 0. The cast accepts any integer, even one
                // that is no member of the enum.
                this.Me = (MetaConstants.MetaEntity)(string.IsNullOrEmpty(strQueryStringParam) ? 0 : Convert.ToInt32(strQueryStringParam));

                strQueryStringParam = page.Request.QueryString["eid"];
                this.ExternalId = string.IsNullOrEmpty(strQueryStringParam) ? currentGroupId : Convert.ToInt32(strQueryStringParam);

                strQueryStringParam = page.Request.QueryString["pkey"];
                this.PrimaryKey = string.IsNullOrEmpty(strQueryStringParam) ? -1 : Convert.ToInt32(strQueryStringParam);

                strQueryStringParam = page.Request.QueryString["pNum"];
                this.CustomId = string.IsNullOrEmpty(strQueryStringParam) ? -1 : Convert.ToInt32(strQueryStringParam);

                strQueryStringParam = page.Request.QueryString["filterId"];
                this.FilterId = string.IsNullOrEmpty(strQueryStringParam) ? -1 : Convert.ToInt32(strQueryStringParam);

                strQueryStringParam = page.Request.QueryString["orderId"];
                this.OrderId = string.IsNullOrEmpty(strQueryStringParam) ? -1 : Convert.ToInt32(strQueryStringParam);

                strQueryStringParam = page.Request.QueryString["isDescending"];
                // Convert.ToBoolean accepts "True" or "false" in any case but not "1". This
                // matches the "True"/"False" text that ToString writes.
                this.IsDescending = string.IsNullOrEmpty(strQueryStringParam) ? true : Convert.ToBoolean(strQueryStringParam);

                strQueryStringParam = page.Request.QueryString["searchStr"];
                this.SearchStr = string.IsNullOrEmpty(strQueryStringParam) ? "" : strQueryStringParam;

                strQueryStringParam = page.Request.QueryString["pageNum"];
                this.PageNum = string.IsNullOrEmpty(strQueryStringParam) ? 0 : Convert.ToInt32(strQueryStringParam);

                strQueryStringParam = page.Request.QueryString["searchId"];
                this.SearchId = string.IsNullOrEmpty(strQueryStringParam) ? 0 : Convert.ToInt32(strQueryStringParam);

                strQueryStringParam = page.Request.QueryString["show"];
                this.Show = string.IsNullOrEmpty(strQueryStringParam) ? string.Empty : strQueryStringParam;

                strQueryStringParam = page.Request.QueryString["isAlphabeticSearch"];
                this.IsAlphabeticSearch = (string.IsNullOrEmpty(strQueryStringParam) ? false : Convert.ToBoolean(strQueryStringParam));

                strQueryStringParam = page.Request.QueryString["projName"];
                this.ProjectName = (string.IsNullOrEmpty(strQueryStringParam) ? string.Empty : strQueryStringParam);
            }
            catch (Exception exc)
            {
                // Wraps any parse failure in a single data-format exception, keeping the original
                // as the inner exception.
                throw new OCException(ExceptionType.DATA_FORMAT, "Could not read the query string", exc);
            }
        }
        /// <summary>
        /// Appends every value to the given url in a fixed key order, using the same keys the Page
        /// constructor reads. Only searchStr is URL-encoded; show, projName and the numbers are
        /// appended as they are. pNum is added only when CustomId is above -1. For example,
        /// ExternalId 5 with the other defaults gives
        /// "...?mid=N&amp;eid=5&amp;pkey=-1&amp;filterId=-1&amp;orderId=-1&amp;isDescending=True&amp;searchStr=&amp;pageNum=0&amp;...".
        /// </summary>
        public string ToString(string url)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(url);
            sb.Append("?mid=" + ((int)this.Me).ToString());
            sb.Append("&eid=" + this.ExternalId.ToString());
            sb.Append("&pkey=" + this.PrimaryKey.ToString());
            sb.Append("&filterId=" + this.FilterId.ToString());
            sb.Append("&orderId=" + this.OrderId.ToString());
            sb.Append("&isDescending=" + this.IsDescending.ToString());
            sb.Append("&searchStr=" + System.Web.HttpUtility.UrlEncode(this.SearchStr));
            sb.Append("&pageNum=" + this.PageNum.ToString());
            sb.Append("&searchId=" + this.SearchId.ToString());
            sb.Append("&show=" + this.Show);
            // AppendFormat writes the bool as "True" or "False", the same text bool.ToString gives
            // for isDescending.
            sb.AppendFormat("&isAlphabeticSearch={0}", this.IsAlphabeticSearch);
            sb.Append("&projName=" + this.ProjectName.ToString());
            if (this.CustomId > -1)
            {
                sb.Append("&pNum=" + this.CustomId.ToString());
            }
            return sb.ToString();
        }
        /// <summary>
        /// Builds a URL that keeps only the entity and external id and forces pkey=0. All filter,
        /// sort, search and paging state is dropped.
        /// </summary>
        public string ToStringForNew(string url)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(url);
            sb.Append("?mid=" + ((int)this.Me).ToString());
            sb.Append("&eid=" + this.ExternalId.ToString());
            sb.Append("&pkey=0");
            return sb.ToString();
        }
        public bool IsFilteredSearch
        {
            get
            {
                // Counts as filtered when a filter is chosen, the search text is non-empty, or
                // alphabetic search is on. Sort order and page number do not count.
                return (this.FilterId > -1 || this.SearchStr.Length > 0 || this.IsAlphabeticSearch == true);
            }
        }
        /// <summary>
        /// Chooses a fixed page path for each listed entity and builds the full URL through
        /// ToString. Any entity not listed, including None, gives an empty string.
        /// </summary>
        public string ResponseUrl
        {
            get
            {
                OCResources o = new OCResources();

                string url = string.Empty;
                switch (this.Me)
                {
                    case MetaConstants.MetaEntity.Contact:
                        url = this.ToString(o.AppPath(@"crm/contacts/contact.aspx"));
                        break;
                    case MetaConstants.MetaEntity.Account:
                        url = this.ToString(o.AppPath(@"crm/accounts/account.aspx"));
                        break;
                    case MetaConstants.MetaEntity.Opportunity:
                        url = this.ToString(o.AppPath(@"crm/opportunities/opportunity.aspx"));
                        break;
                    case MetaConstants.MetaEntity.CampaignInfo:
                        url = this.ToString(o.AppPath(@"crm/Campaign/Campaign.aspx"));
                        break;
                    case MetaConstants.MetaEntity.Competitor:
                        url = this.ToString(o.AppPath(@"crm/Competitor/competitor.aspx"));
                        break;
                    case MetaConstants.MetaEntity.Task:
                        url = this.ToString(o.AppPath(@"desktop/task/editTask.aspx"));
                        break;
                    case MetaConstants.MetaEntity.Projects:
                        url = this.ToString(o.AppPath(@"projects/viewProject.aspx"));
                        break;
                    case MetaConstants.MetaEntity.TrackerCase:
                        url = this.ToString(o.AppPath(@"tracker/viewCase.aspx"));
                        break;
                }
                return url;
            }
        }

        public MetaConstants.MetaEntity Me { get; set; }
        public int ExternalId { get; set; }
        public int PrimaryKey { get; set; }
        /// <summary>
        /// Read from the "pNum" key, separately from PageNum, which uses "pageNum". ToString writes
        /// it back only when it is above -1.
        /// </summary>
        public int CustomId { get; set; }
        public int FilterId { get; set; }
        public int OrderId { get; set; }
        public bool IsDescending { get; set; }
        public string SearchStr { get; set; }
        public int PageNum { get; set; }
        public int SearchId { get; set; }
        public string Show { get; set; }
        public string ProjectName { get; set; }
        public bool IsAlphabeticSearch { get; set; }

    }

    /// <summary>
    /// Describes a saved report whose filter is either an MF or an ExtMF, depending on which
    /// constructor filled it. The other filter stays null.
    /// </summary>
    public class MetaReportInfo
    {
        string _name = null;
        string _description = null;
        bool _isPrivate = false;

        int _entityId = -1;
        int _metaId = -1;
        int _reportId = -1;
        /// <summary>
        /// At most one of these two is set by a constructor. IsExtFilter and GetAttributes decide
        /// which one to use by testing _filter for null.
        /// </summary>
        Filter.MF _filter = null;
        Filter.ExtMF _extFilter = null;
        Filter.Criteria _criteria = null;
        bool _isOwner = false;

        int _createdByUserId = -1;

        public MetaReportInfo()
        {
        }

        public MetaReportInfo(string name, string description, bool isPrivate, bool isOwner, int entityId, int metaId, int reportId, Filter.MF filter, Filter.Criteria criteria, int createdByUserId)
        {
            _name = name;
            _description = description;
            _isPrivate = isPrivate;
            _isOwner = isOwner;
            _entityId = entityId;
            _metaId = metaId;
            _reportId = reportId;
            _filter = filter;
            _criteria = criteria;
            _createdByUserId = createdByUserId;
        }

        public MetaReportInfo(string name, string description, bool isPrivate, bool isOwner, int entityId, int metaId, int reportId, Filter.ExtMF extFilter, Filter.Criteria criteria, int createdByUserId)
        {
            _name = name;
            _description = description;
            _isPrivate = isPrivate;
            _isOwner = isOwner;
            _entityId = entityId;
            _metaId = metaId;
            _reportId = reportId;
            _extFilter = extFilter;
            _criteria = criteria;
            _createdByUserId = createdByUserId;
        }

        /// <summary>
        /// Always passes _filter, never _extFilter, plus an empty final string. For a report built
        /// with an ExtMF, this hands over a null filter.
        /// </summary>
        public MetaFilterInfo GetFilterInfo()
        {
            return new MetaFilterInfo(_name, _isPrivate, _isOwner, _entityId, _metaId, _reportId, _filter, "");
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public bool IsOwner
        {
            get
            {
                return _isOwner;
            }
            set
            {
                _isOwner = value;
            }
        }

        public bool IsPrivate
        {
            get
            {
                return _isPrivate;
            }
            set
            {
                _isPrivate = value;
            }
        }

        public int EntityId
        {
            get
            {
                return _entityId;
            }
            set
            {
                _entityId = value;
            }
        }

        public int MetaId
        {
            get
            {
                return _metaId;
            }
            set
            {
                _metaId = value;
            }
        }

        public int ReportId
        {
            get
            {
                return _reportId;
            }
            set
            {
                _reportId = value;
            }
        }

        public Filter.MF Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                _filter = value;
            }
        }

        public Filter.ExtMF ExtFilter
        {
            get
            {
                return _extFilter;
            }
            set
            {
                _extFilter = value;
            }
        }

        public Filter.Criteria Criteria
        {
            get
            {
                return _criteria;
            }
            set
            {
                _criteria = value;
            }
        }

        public int CreatedByUserId
        {
            get
            {
                return _createdByUserId;
            }
            set
            {
                _createdByUserId = value;
            }
        }

        /// <summary>
        /// True whenever _filter is null. This includes an instance made with the default
        /// constructor, where both filters are null.
        /// </summary>
        public bool IsExtFilter()
        {
            return (_filter == null);
        }

        /// <summary>
        /// Splits the FAs string of whichever filter IsExtFilter selects on commas, without
        /// trimming. For example, "a, b" gives "a" and " b", and an empty string gives one empty
        /// element.
        /// </summary>
        public string[] GetAttributes()
        {
            char[] charSeparator = new char[] { ',' };
            return IsExtFilter() ? _extFilter.FAs.Split(charSeparator) : _filter.FAs.Split(charSeparator);
        }
    }

	/// <summary>
	/// Builds SQL WHERE text by pasting values into the SQL string. Single quotes are doubled by
	/// EscapeSqlLiteral, and LIKE wildcards are escaped with a backslash by
	/// FormatExactSearchString.
	/// </summary>
	public class MetaSearch
    {
        /// <summary>
        /// Tokenizes the search text, treats even positions as terms and odd positions as
        /// connectors, and wraps each term's clause in parentheses. For example, acme "big deal" or
        /// foo gives tokens [acme, AND, "big deal", or, foo] and the output "(c1) AND (c2) OR
        /// (c3)", left for SQL's usual AND-before-OR precedence. Empty search text gives an empty
        /// string.
        /// </summary>
        static public string GetSearchWhereClause(ref System.Data.DataSet dsLists, string searchStr, int searchId, int filterId, MetaConstants.MetaEntity ma, bool isAlphabetSearch)
        {
            string singleTokenSearchClause = string.Empty;
            var searchTokens = TokenizeStringWithAndOr(ref searchStr);

            var searchStrBuilder = new StringBuilder();

            for (int i = 0; i < searchTokens.Count; i++)
            {
                var token       = searchTokens[i].ToString();
                // A double quote anywhere in the term switches to exact matching. The quotes are
                // stripped later by FormatExactSearchString.
                bool isExactSearch = token.Contains("\"");
                // Connectors are upper-cased and padded with spaces, so a typed "or" becomes " OR
                // ".
                if (i % 2 == 1)
                {
                    searchStrBuilder.AppendFormat(" {0} ", token.ToUpper());
                    continue;
                }

                singleTokenSearchClause = GetWhereClausePart(ref dsLists, searchId, filterId, ma, isAlphabetSearch, token, isExactSearch);
                searchStrBuilder.AppendFormat("({0})", singleTokenSearchClause);
            }

            return searchStrBuilder.ToString();
        }

        /// <summary>
        /// Picks the clause style from searchId: -1 searches tags only, -2 searches fixed name and
        /// email columns, -3 searches a contact's parent subscriber type, and any other value
        /// searches columns. In that default branch, non-alphabetic contact searches also OR in the
        /// parent clause, and the tag clause is OR-ed in only when searchId is 0, meaning all
        /// columns.
        /// </summary>
        private static string GetWhereClausePart(ref System.Data.DataSet dsLists, int searchId, int filterId, MetaConstants.MetaEntity ma, bool isAlphabetSearch, string item, bool isExactSearch)
        {
            string strWhere = string.Empty;

            switch (searchId)
            {
                // this is the case for tag search
                case -1:
                    {
                        strWhere = GetTagSearchWhereClausePart(ref dsLists, ma, item, isExactSearch);
                    }
                    break;

                // this is the case for mobile search
                case -2:
                    {
                        strWhere = GetSearchWhereClausePartForMobile(ref dsLists, ma, item);
                    }
                    break;
                // only for parent search in contact
                case -3:
                    {
                        strWhere = GetParentSearchWhereClausePart(ref dsLists, ma, item, isExactSearch);
                    }
                    break;
                default:
                    {
                        // Built for every default-branch search but used only when searchId is 0,
                        // as the final check below shows.
                        string strTagWhere = GetTagSearchWhereClausePart(ref dsLists, ma, item, isExactSearch);
                        if (ma == MetaConstants.MetaEntity.Contact)
                        {
                            string strParentWhere = GetParentSearchWhereClausePart(ref dsLists, ma, item, isExactSearch);
                            // Alphabetic contact searches use only the column clause, without the
                            // parent clause.
                            if (isAlphabetSearch)
                                strWhere = GetSearchWhereClausePart(ref dsLists, item, searchId, filterId, isAlphabetSearch, isExactSearch);
                            else if (strParentWhere != string.Empty)
                            {
                                // Joins as "columns  or (parent)", so a contact matches either by
                                // its own columns or by a matching subscriber type.
                                strWhere = string.Format("{0}  or ({1})", GetSearchWhereClausePart(ref dsLists, item, searchId, filterId, isAlphabetSearch, isExactSearch), strParentWhere);
                            }

                            else
                                strWhere = GetSearchWhereClausePart(ref dsLists, item, searchId, filterId, isAlphabetSearch, isExactSearch);
                        }
                        else
                        {

                            strWhere = GetSearchWhereClausePart(ref dsLists, item, searchId, filterId, isAlphabetSearch, isExactSearch);
                        }
                        if (strTagWhere != string.Empty && searchId == 0)
                        {
                            strWhere = string.Format("{0} OR {1}", strWhere, strTagWhere);

                        }
                    }
                    break;
            }

            return strWhere;
        }

        /// <summary>
        /// The regex matches either a double-quoted phrase, kept with its quotes, or a run of
        /// non-space characters plus trailing spaces, which Trim removes. "AND" is inserted between
        /// two neighbouring terms when neither is OR. For example, "red car or bike" gives [red,
        /// AND, car, or, bike], with "or" kept in its typed case.
        /// </summary>
        private static ArrayList TokenizeStringWithAndOr(ref string searchStr)
        {
            var regexWordsAndPhrases  = new System.Text.RegularExpressions.Regex("\"[^\"]+\"|[^\\s]+\\s*");
            var matchedPhrases        = regexWordsAndPhrases.Matches(searchStr);

            ArrayList words = new System.Collections.ArrayList();
            string lastWord = string.Empty;
            for (int i = 0; i < matchedPhrases.Count; i++)
            {
                if (lastWord.ToUpper() != "OR" && matchedPhrases[i].ToString().Trim().ToUpper() != "OR" && lastWord != string.Empty)
                {
                    words.Add("AND");
                }

                lastWord = matchedPhrases[i].ToString().Trim();
                words.Add(lastWord);
            }

            return words;
        }

        /// <summary>
        /// Finds, for the entity's object type, the metadata rows for fixed column names and builds
        /// a contains-match on them. Contact and Account OR three columns together. Opportunity,
        /// Campaign and Competitor use one column. Folder and any other type give an empty string.
        /// </summary>
        private static string GetSearchWhereClausePartForMobile(ref System.Data.DataSet dsLists, MetaConstants.MetaEntity ma, string item)
        {
            string colForDisplayName = string.Empty;
            string colForShortName = string.Empty;
            string colForEmail = string.Empty;

            string email = string.Empty;
            string shortName = string.Empty;

            string name = string.Empty;

            BusinessConstants.ObjectType objectType = MetaConstants.GetObjectTypeFromEntity(ma);
            switch (objectType)
            {
                case BusinessConstants.ObjectType.Contact:
                    name = "first_name";
                    shortName = "last_name";
                    email = "email_address";
                    break;
                case BusinessConstants.ObjectType.Account:
                    name = "account_name";
                    shortName = "short_name";
                    email = "email_address";
                    break;
                case BusinessConstants.ObjectType.Opportunity:
                    name = "opportunity_title";
                    break;
                case BusinessConstants.ObjectType.Campaign:
                    name = "name";
                    break;
                case BusinessConstants.ObjectType.Competitor:
                    name = "name";
                    break;
                case BusinessConstants.ObjectType.Folder:
                    break;
            }

            // Rows are matched on columnName only and qualified with their tableName. If several
            // rows match, the last one wins.
            foreach (System.Data.DataRow dr in dsLists.Tables[0].Rows)
            {
                string columnName = dr["columnName"].ToString();

                if (columnName == name)
                {
                    colForDisplayName = string.Format("{0}.{1}", (string)dr["tableName"], (string)dr["columnName"]);

                }
                if (columnName == shortName)
                {
                    colForShortName = string.Format("{0}.{1}", (string)dr["tableName"], (string)dr["columnName"]);
                }

                if (columnName == email)
                {
                    colForEmail = string.Format("{0}.{1}", (string)dr["tableName"], (string)dr["columnName"]);
                }

            }

            string strWhere = string.Empty;
            // Only single quotes are doubled here. A % or _ in the term keeps its LIKE meaning,
            // because no ESCAPE clause or wildcard escaping is used on this path.
            item = EscapeSqlLiteral(item);

            switch (objectType)
            {
                case BusinessConstants.ObjectType.Contact:
                case BusinessConstants.ObjectType.Account:
                    strWhere = string.Format("{0} like '%{1}%' OR {2} like '%{1}%' OR {3} like '%{1}%'", colForDisplayName, item, colForShortName, colForEmail);
                    break;
                case BusinessConstants.ObjectType.Campaign:
                case BusinessConstants.ObjectType.Opportunity:
                case BusinessConstants.ObjectType.Competitor:
                    strWhere = string.Format("{0} like '%{1}%'", colForDisplayName, item);
                    break;
                case BusinessConstants.ObjectType.Folder:
                    break;
            }

            return strWhere;


        }

        /// <summary>
        /// Prepares the term for tags without date reformatting: quotes are stripped for exact
        /// terms, and LIKE wildcards are escaped for the rest. It then finds the row's identifier
        /// column, where the last Identifier row wins, and the first ForeignKey column. The result
        /// is "idColumn in (subquery)".
        /// </summary>
        private static string GetTagSearchWhereClausePart(ref System.Data.DataSet dsLists, MetaConstants.MetaEntity ma, string innerSearchString, bool isExactSearch = false)
        {
            innerSearchString = FormatExactSearchString(innerSearchString, isExactSearch, true);
            string idColumnName = string.Empty;
            string groupIdColumnName = string.Empty;

            BusinessConstants.ObjectType objectType = MetaConstants.GetObjectTypeFromEntity(ma);
            foreach (System.Data.DataRow dr in dsLists.Tables[0].Rows)
            {
                MetaConstants.MetaType currentDbType = (MetaConstants.MetaType)(short)dr["type"];
                if (currentDbType == MetaConstants.MetaType.Identifier)
                {
                    idColumnName = string.Format("{0}.{1}", (string)dr["tableName"], (string)dr["columnName"]);
                }

                // The empty check keeps the first ForeignKey row. Later foreign keys are ignored.
                if (currentDbType == MetaConstants.MetaType.ForeignKey && groupIdColumnName == string.Empty)
                {
                    groupIdColumnName = string.Format("{0}.{1}", (string)dr["tableName"], (string)dr["columnName"]);
                }
            }

            // The group column is passed as a qualified column name, so the subquery refers to the
            // outer row.
            var subQuery = CreateTagSqlSelectStatement(objectType, groupIdColumnName, innerSearchString, isExactSearch);
            var whereClause =
                   $@"
                                    {idColumnName} in 
                                    (
                                    {subQuery}
                                    )
                                ";
            return whereClause;
        }

        /// <summary>
        /// Joins tagobject to tag and taggroup, limited to the object type and to tag groups whose
        /// org_id equals the outer row's group column. Exact terms must equal the tag name or
        /// tag-group name. Other terms are a contains-match with a backslash escape. Quote doubling
        /// happens after the caller's wildcard escaping, so o'k_1 becomes o''k\_1.
        /// </summary>
        private static string CreateTagSqlSelectStatement(BusinessConstants.ObjectType objectType, string stringGroupId, string innerSearchString, bool isExactSearch)
        {
            innerSearchString = EscapeSqlLiteral(innerSearchString);
            var sqlSelectStatement = $@"
                select tagobject.object_id from tagobject, tag, taggroup 
                    where tagobject.tag_id = tag.tag_id
                    and taggroup.tag_group_id = tag.tag_group_id
                    and tagobject.object_type_id = {(int)objectType} 
                    and taggroup.org_id = {stringGroupId} 
                ";

            sqlSelectStatement += isExactSearch ?
                        $@" and (tag.name = '{innerSearchString}' OR taggroup.name = '{innerSearchString}') " :
                        $@" and (tag.name LIKE '%{innerSearchString}%' ESCAPE '\' OR taggroup.name LIKE '%{innerSearchString}%' ESCAPE '\') ";

            return sqlSelectStatement;
        }


        /// <summary>
        /// For exact terms, removes every double quote and, unless told to skip, replaces text that
        /// DateTime.TryParse accepts with DateTime.ToString in the current culture. For other
        /// terms, it prefixes LIKE special characters with a backslash, for example 50%_a becomes
        /// 50\%\_a, to match the ESCAPE '\' clauses.
        /// </summary>
        private static string FormatExactSearchString(string item, bool isExactSearch, bool isSkipDateFormatting = false)
        {
            if (isExactSearch)
            {
                item = item.Replace("\"", "");
                if (!isSkipDateFormatting)
                {
                    System.DateTime exactItemDate = DateTime.MinValue;
                    if (DateTime.TryParse(item, out exactItemDate))
                    {
                        item = exactItemDate.ToString();
                    }
                }
            }
            else
            {
                // Backslash must be replaced first; otherwise the backslashes added before %, _
                // and [ would themselves be doubled.
                item = item.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_").Replace("[", "\\[");//replacing _ and % and \\ with \_  ,  \%  and \\ respectively. Because \_ etc. are escape charactersnow
            }
            return item;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a '...' literal, for example O'Brien
        /// becomes O''Brien. Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Takes the last table of dsLists as subscriber types with "id" and "value" columns and
        /// collects the ids whose value matches the term, ignoring case. It builds
        /// "contactmeta.parent_object_type = SubscriberType and parent_object_id in(...)". With no
        /// match, the list is "0", so the SQL stays well-formed and matches only id 0.
        /// </summary>
        private static string GetParentSearchWhereClausePart(ref System.Data.DataSet dsLists, MetaConstants.MetaEntity ma, string item, bool isExactSearch = false)
        {
            if (isExactSearch)
                item = FormatExactSearchString(item, isExactSearch);
            System.Data.DataTable dtSubscriberTypes = dsLists.Tables[dsLists.Tables.Count - 1];
            string subscrberTypes = string.Empty;
            foreach (System.Data.DataRow dr in dtSubscriberTypes.Rows)
            {
                // && binds tighter than ||, so this reads as (exact and equal) or (not exact and
                // contains). For example, "gold" matches a value of "Gold Member" only when not
                // exact.
                if (isExactSearch && dr["value"].ToString().ToLower().Equals(item.ToLower()) || !isExactSearch && dr["value"].ToString().ToLower().Contains(item.ToLower()))
                {
                    subscrberTypes = subscrberTypes.Length > 0 ? subscrberTypes + ", " + dr["id"].ToString() : dr["id"].ToString();
                }
            }

            string strWhere = string.Empty;
            strWhere = " contactmeta.parent_object_type = " + (int)BusinessConstants.ObjectType.SubscriberType + " and contactmeta.parent_object_id in(" + (subscrberTypes == string.Empty ? "0" : subscrberTypes) + ")";
            return strWhere;
        }

        /// <summary>
        /// Walks the column rows of table 0 and adds one OR-joined condition per searched column. A
        /// non-zero searchId restricts the search to the row with that id. Zero searches every
        /// column except Boolean ones. Ids columns add nothing. List columns compare against
        /// matching value ids, Boolean columns compare against 1 or 0, and all others compare
        /// against the formatted term.
        /// </summary>
        private static string GetSearchWhereClausePart(ref System.Data.DataSet dsLists, string item, int searchId, int filterId, bool isAlphabetSearch, bool isExactSearch)
        {
            // List values are matched in memory by GetIdForList, not by SQL LIKE, so the term
            // keeps no wildcard escaping. For exact terms, it still loses its quotes and is
            // date-formatted.
            string listItem = isExactSearch ? FormatExactSearchString(item, isExactSearch) : item;
            item = FormatExactSearchString(item, isExactSearch);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string lhs;
            int listCountValue = 0;
            MetaConstants.MetaType type;
            int dbSearchId;
            foreach (System.Data.DataRow dr in dsLists.Tables[0].Rows)
            {
                dbSearchId = (int)dr["id"];
                type = (MetaConstants.MetaType)(short)dr["type"];
                if (MetaConstants.GetBasicType(type) == MetaConstants.MetaBasicType.List)
                {
                    // Counted before the skip checks, so the count stays equal to this list's
                    // table index in dsLists even when earlier list columns are skipped.
                    listCountValue++;
                }
                if (searchId != 0)
                {
                    if (dbSearchId != searchId)
                    {
                        continue;
                    }
                }
                else
                {
                    if (MetaConstants.GetBasicType(type) == MetaConstants.MetaBasicType.Boolean)
                    {
                        continue;
                    }
                }
                lhs = (string)dr["tableName"] + '.' + (string)dr["columnName"];
                switch (MetaConstants.GetBasicType(type))
                {
                    case MetaConstants.MetaBasicType.Ids:
                        break;

                    case MetaConstants.MetaBasicType.List:
                        {
                            System.Collections.Generic.List<int> listId = GetIdForList(ref dsLists, listCountValue, listItem, filterId);
                            if (listId.Count == 0)
                            {
                                // When no list value matches, the literal -2 is compared instead,
                                // keeping one condition for this column.
                                AddCondition(ref sb, type, lhs, "-2", filterId, isAlphabetSearch, isExactSearch);
                            }
                            else
                            {
                                foreach (int id in listId)
                                {
                                    AddCondition(ref sb, type, lhs, id.ToString(), filterId, isAlphabetSearch, isExactSearch);
                                }
                            }
                        }
                        break;

                    case MetaConstants.MetaBasicType.Boolean:

                        // Reached only when searchId names a Boolean column. YES or TRUE, in any
                        // case, becomes 1; every other term, including NO, becomes 0.
                        switch (item.ToUpper())
                        {
                            case "YES":
                            case "TRUE":
                                AddCondition(ref sb, type, lhs, "1", filterId, isAlphabetSearch, isExactSearch);
                                break;
                            default:
                                AddCondition(ref sb, type, lhs, "0", filterId, isAlphabetSearch, isExactSearch);
                                break;
                        }

                        break;

                    default:
                        AddCondition(ref sb, type, lhs, item, filterId, isAlphabetSearch, isExactSearch);
                        break;
                }

            }

            return sb.ToString();

        }

        /// <summary>
        /// Appends one bracketed condition, preceded by " OR " when the builder already has text,
        /// so all conditions for one term are OR-ed. Text columns use equality for exact terms.
        /// Otherwise they use LIKE, as a prefix match for alphabetic search or a contains-match.
        /// List and other columns are cast to varchar and matched either whole or, when filterId is
        /// -3, by prefix.
        /// </summary>
        private static void AddCondition(ref System.Text.StringBuilder sb, MetaConstants.MetaType type, string lhs, string item, int filterId, bool isAlpabetSearch, bool isExactSearch)
        {
            string escapeChar = " ESCAPE '\\'"; // if quotation is not given, the string will take the previous string as well.
            // Runs after FormatExactSearchString, so a term can carry both the backslash escapes
            // and doubled quotes.
            item = EscapeSqlLiteral(item);

            if (sb.Length > 0)
            {
                sb.Append(" OR ");
            }

            MetaConstants.MetaBasicType btype = MetaConstants.GetBasicType(type);
            sb.Append("(");
            switch (btype)
            {
                case MetaConstants.MetaBasicType.Text:
                    {
                        if (isExactSearch)
                        {
                            sb.AppendFormat("{0}='{1}'", lhs, item);
                        }
                        else
                        {
                            sb.AppendFormat("{0} LIKE {1}", lhs, isAlpabetSearch ? "'" + item + "%'" : "'%" + item + "%'");
                            sb.Append(escapeChar);
                        }
                    }
                    break;

                case MetaConstants.MetaBasicType.List:
                    {
                        if (isExactSearch)
                        {
                            sb.AppendFormat("CAST({0} AS varchar)='{1}'", lhs, item);
                        }
                        else
                        {
                            // For list columns the term is an id. Without filterId -3, LIKE '12'
                            // matches only 12. With -3, '12%' also matches 120 or 1234.
                            sb.AppendFormat("CAST({0} AS varchar) LIKE {1}", lhs, filterId == -3 ? "'" + item + "%'" : "'" + item + "'");
                            sb.Append(escapeChar);
                        }
                    }
                    break;

                case MetaConstants.MetaBasicType.Date:
                    {

                        if (type == MetaConstants.MetaType.DateTime)
                        {
                            if (isExactSearch)
                            {
                                sb.AppendFormat("CAST({0} AS varchar)='{1}'", lhs, item);
                            }
                            else
                            {
                                try
                                {
                                    // A term Convert.ToDateTime accepts is rewritten as
                                    // yyyy-MM-ddTHH:mm:ss before matching. If conversion throws,
                                    // the catch below uses the term as typed.
                                    sb.AppendFormat("CAST({0} AS varchar) LIKE {1}", lhs, filterId == -3 ? "'" + item + "%'" : "'" + Convert.ToDateTime(item).ToString("yyyy-MM-dd'T'HH:mm:ss") + "'");
                                }
                                catch
                                {

                                    sb.AppendFormat("CAST({0} AS varchar) LIKE {1}", lhs, filterId == -3 ? "'" + item + "%'" : "'" + item + "'");
                                }
                                sb.Append(escapeChar);
                            }
                        }
                        else
                            sb.AppendFormat("CONVERT(char(8), {0},112)={1}", lhs, OCDateTime.ParseApproximate(item).ToString("yyyyMMdd"));
                    }
                    break;
                default:
                    {
                        if (isExactSearch)
                        {
                            sb.AppendFormat("CAST({0} AS varchar)='{1}'", lhs, item);
                        }
                        else
                        {
                            sb.AppendFormat("CAST({0} AS varchar) LIKE {1}", lhs, filterId == -3 ? "'" + item + "%'" : "'" + item + "'");
                            sb.Append(escapeChar);
                        }
                    }
                    break;
            }
            sb.Append(")");
        }

        /// <summary>
        /// Reads the values table at index listCount and collects the ids whose "value" contains
        /// the term, or starts with it when filterId is -3, comparing in upper case. An empty term
        /// matches every row, because IndexOf and StartsWith both succeed on an empty string.
        /// </summary>
        private static System.Collections.Generic.List<int> GetIdForList(ref System.Data.DataSet dsLists, int listCount, string item, int filterId)
        {
            System.Collections.Generic.List<int> listId = new System.Collections.Generic.List<int>();

            if (dsLists.Tables.Count >= listCount)
            {
                foreach (System.Data.DataRow dr in dsLists.Tables[listCount].Rows)
                {
                    if (filterId != -3)
                    {
                        if (((string)dr["value"]).ToUpper().IndexOf(item.ToUpper()) != -1)
                        {
                            listId.Add((int)dr["id"]);
                        }
                    }
                    else
                    {
                        if (((string)dr["value"]).ToUpper().StartsWith(item.ToUpper()))
                        {
                            listId.Add((int)dr["id"]);
                        }
                    }
                }
            }
            return listId;
        }
    }
}
