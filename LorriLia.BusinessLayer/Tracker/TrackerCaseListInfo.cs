using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Tracker
{
	/// <summary>
	/// Search,Column settings related to Tracker Case List
	/// </summary>
	public class TrackerCaseListInfo
	{
		/// <summary>
		/// like or not like condition used while framing the search expression
		/// </summary>
		protected bool isLike = true;

		#region Methods

		#region Search

		/// <summary>
		/// Framing the query expression based on the filter options and search string.
		/// </summary>
		/// <param name="al">Filter Options array list</param>
		/// <param name="searchStr">search string</param>
		///<param name="dtNames">datatable containing  all the field names</param>
		///<param name="isLikeVal">like or not like condition</param>
		/// <returns>WHERE clause for query expression</returns>
		public string SearchExpression(ArrayList al,string searchStr,DataTable dtNames,bool isLikeVal)
		{
			// Stored on the instance because GetQueryString reads this field, not a parameter, to
			// choose LIKE or NOT LIKE for every field clause built below.
			this.isLike = isLikeVal;
			string searchExpr = string.Empty;
			// A null or empty list yields an empty string, which callers get back as "no search
			// condition".
			if(al != null)
			{
				StringBuilder result = new StringBuilder();
				if(al.Count > 1)//for multiple selected fileds
				{
					for(int i=0;i < al.Count;i++)
					{
						// A positive search matches if any field matches, so clauses are joined
						// with OR. A NOT LIKE search must hold for every field, so they are joined
						// with AND. Example with fields Title and Status, searching "x": (a LIKE
						// '%X%' OR b LIKE '%X%'), or (a NOT LIKE ... AND b NOT LIKE ...).
						if (result.Length > 0)
						{
                            if (this.isLike)
                            {
                                result.Append(" OR ");
                            }
                            else
                            {
                                result.Append(" AND ");
                            }
						}
						result.Append(this.SearchExpression(Convert.ToInt32(al[i]),searchStr,dtNames));
					}
					// The parentheses keep the OR/AND group intact when the caller joins this
					// expression to other WHERE conditions.
					result.Insert(0,"(");
					result.Append(")");
					searchExpr = result.ToString();
				}
				else if(al.Count == 1)//for only one selected field
			    {
					searchExpr = this.SearchExpression(Convert.ToInt32(al[0]),searchStr,dtNames);
				}
			}
			return searchExpr;
		}

		/// <summary>
		/// Framing the query expression based on the single filter options and search string.
		/// </summary>
		/// <param name="value">Filter Options value</param>
		/// <param name="searchStr">search string</param>
		/// <param name="dtNames">datatable containing  all the field names</param>
		/// <returns>query expression</returns>
		private string SearchExpression(int value,string searchStr,DataTable dtNames )
		{
			// Ids above 15 are custom fields, stored as the custom field number plus 15 (see
			// GetFieldOptionsForProjects). Ids up to 15 are cast to the fixed field enum.
			if(value > 15)
			{
				// This is a linear scan of dtNames. A boolean custom field needs its screen text
				// converted to the database form before matching; any other type, or an id not
				// found, is matched as plain text.
				foreach(DataRow dr in dtNames.Rows)
				{
                    if ((int)dr["id"] == value && ((string)dr["type"]).Equals(Utils.Constants.UdfBooleanName))
                    {
                        return this.udfQueryString(value, OCConvert.ConvertTrackerScreenToBooleanDB(searchStr));
                    }
				}
				return this.udfQueryString(value, searchStr);
			}
			else
			{
				return this.fixedFieldQueryString((TrackerFieldsNameId)value, searchStr);
			}
		}

		/// <summary>
		/// Get Like string
		/// </summary>
		/// <param name="isLikeVal">LIKE or NOT LIKE</param>
		/// <returns>Like string</returns>
		protected string GetLikeString(bool isLikeVal)
		{
			// The result depends on the isLike field set by SearchExpression.
			return (this.isLike) ? " like " : " not like ";
		}

		/// <summary>
		/// Get Query string
		/// for text udfs , sql server says all the strings in the search string will
		/// contain whitespace as seperator, but accessing there was no issue.
		/// hence formatting the sql server query string
		/// </summary>
		/// <param name="lhs">Column Name </param>
		/// <param name="rhs">Column value </param>
		/// <param name="isList">"field is: list/user / date"</param>
		/// <returns></returns>
		protected string GetQueryString(string lhs,string rhs,bool isList)
		{
			// For list, user and date fields a NULL column would make both LIKE and NOT LIKE
			// evaluate to unknown and drop the row. ISNULL turns it into '' so NOT LIKE still
			// returns issues with no value.
			lhs = (isList) ? "ISNULL(" + lhs + " , '')" : lhs;
			// Single quotes are doubled so the text stays inside the SQL literal. For example,
			// O'NEIL becomes '%O''NEIL%', a substring match on both sides. A null search string is
			// treated as empty, giving '%%'.
			rhs = (rhs ?? string.Empty).Replace("'", "''");
			return "(" + lhs + this.GetLikeString(this.isLike) + "'%" + rhs + "%')";
		}

		/// <summary>
		/// Get User Query string
		/// </summary>
		/// <param name="lhs">Column Name </param>
		/// <param name="rhs">Column value </param>
		/// <param name="andCond">Compare query</param>
		/// <returns></returns>
		protected string GetUserQueryString(string lhs,string rhs,string andCond)
		{
			// The extra condition picks which user role (creator, modifier or assignee) the
			// users_1 row must match. It is always joined with AND, even for NOT LIKE searches.
			string querStr = this.GetQueryString(lhs,rhs,false) + " AND " + andCond;
			return "("+ querStr + ")";
		}
		/// <summary>
		/// Getting the equivalent fixed field search expression.
		/// </summary>
		/// <param name="tid">fixed field id</param>
		/// <param name="searchStr">search string</param>
		/// <returns>query expression</returns>
		protected string fixedFieldQueryString(TrackerFieldsNameId tid,string searchStr)
		{
			string queryStr = string.Empty;
			switch(tid)
			{
			case TrackerFieldsNameId.CaseNumName:
					// Both column and search text are upper-cased so the match ignores case
					// whatever the column collation. searchStr must not be null here, because
					// ToUpper is called before GetQueryString's null guard.
					queryStr = this.GetQueryString("UPPER(utcases.case_num)",searchStr.ToUpper(),false);
					break;
				case TrackerFieldsNameId.StatusName:
					queryStr = this.GetQueryString("UPPER(utstatus.ut_value)",searchStr.ToUpper(),true);
					break;
				case TrackerFieldsNameId.CriticalityName:
					queryStr = this.GetQueryString("UPPER(utcriticality.ut_value)",searchStr.ToUpper(),true);
					break;
				case TrackerFieldsNameId.CategoryName:
					queryStr = this.GetQueryString("UPPER(utcategory.ut_value)",searchStr.ToUpper(),true);
					break;
				case TrackerFieldsNameId.KindName:
					queryStr = this.GetQueryString("UPPER(utkind.ut_value)",searchStr.ToUpper(),true);
					break;
				case TrackerFieldsNameId.CreateUserName:
					queryStr = this.GetUserQueryString("UPPER(users_1.last_name + ', ' + users_1.first_name)",searchStr.ToUpper(),
						"(users_1.user_id = utcases.created_by_user_id)");
					break;
				case TrackerFieldsNameId.ModifiedUserName:
					queryStr = this.GetUserQueryString("UPPER(users_1.last_name + ', ' + users_1.first_name)",searchStr.ToUpper(),
						"(users_1.user_id = utcases.modified_by_user_id)");
					break;
				case TrackerFieldsNameId.CreatedDateName:
					// Timestamps are converted to varchar so a partial date or time typed by the
					// user can be matched as text.
					queryStr = this.GetQueryString("UPPER(CONVERT(varchar, utcases.created_by_timestamp))",searchStr.ToUpper(),false); 
					break;
				case TrackerFieldsNameId.ModifiedDateName:
					queryStr = this.GetQueryString("UPPER(CONVERT(varchar, utcases.modified_by_timestamp))",searchStr.ToUpper(),false);
					break;
				case TrackerFieldsNameId.AssignedName:
					queryStr = this.GetUserQueryString("UPPER(users_1.last_name + ', ' + users_1.first_name)",searchStr.ToUpper(),
						"(users_1.user_id = utcases.assigned)");
					break;
				case TrackerFieldsNameId.TitleName:
					queryStr = this.GetQueryString("UPPER(utcases.Title)",searchStr.ToUpper(),false); 
					break;
				case TrackerFieldsNameId.DescriptionName:
					queryStr = this.GetQueryString("UPPER(utcases.Description)",searchStr.ToUpper(),false); 
					break;
				case TrackerFieldsNameId.ResolutionName:
					queryStr = this.GetQueryString("UPPER(utcases.Resolution)",searchStr.ToUpper(),false); 
					break;
				case TrackerFieldsNameId.CommentsName:
					queryStr = this.GetQueryString("UPPER(utcases.Comments)",searchStr.ToUpper(),false);
					break;
			}
			// An id with no case here, for example UserNameName, returns an empty string.
			return queryStr;
		}

		/// <summary>
		/// returns the related query expression associated with udfs 
		/// </summary>
		/// <param name="id">Filter option id</param>
		/// <param name="searchStr">string typed by user for search</param>
		/// <returns>query expression</returns>
		protected string udfQueryString(int id,string searchStr)
		{
			// The custom field table alias uses the number without the 15 offset. For example, id
			// 18 becomes UPPER(utudfs_3.ut_value). The text is matched as a list field, so NULL
			// values become ''.
			return this.GetQueryString("UPPER(utudfs_"+(id-15).ToString()+ ".ut_value)", searchStr.ToUpper(),true);
		}
		#endregion

		#region Case List Page

		/// <summary>
		/// change word "Unspecified" in screen to ""
		/// to make the data suitabe for inserting in table
        ///take viewable or exported text as parameter.
		/// </summary>
		/// <param name="ds">caseslist dataset</param>
		/// <param name="tablePosition">table to manipulate</param>
		/// <param name="isDisp">Display or export value</param>
		/// <param name="isBlank">Is dblist an SQLParser</param>
		public void ChangeNullToUnspecified(DataSet ds,int tablePosition, bool isDisp, bool isBlank)
		{
			// Columns 5 to 8 are the Status, Criticality, Category and Kind positions given by
			// GetCaseListFieldPosition. Only these list columns are filled.
			for(int i=0; i < ds.Tables[tablePosition].Rows.Count; i++)
			{
				this.ChangeNullToUnspecified(ds,tablePosition,i,5,isDisp,isBlank);
				this.ChangeNullToUnspecified(ds,tablePosition,i,6,isDisp,isBlank);
				this.ChangeNullToUnspecified(ds,tablePosition,i,7,isDisp,isBlank);
				this.ChangeNullToUnspecified(ds,tablePosition,i,8,isDisp,isBlank);
			}
		}

		/// <summary>
		/// change word "Unspecified" in screen to ""
		/// to make the data suitabe for inserting in table
		/// </summary>
		/// <param name="ds">caseslist dataset</param>
		/// <param name="tablePosition">table to manipulate</param>
		/// <param name="row">row number in the table</param>
		/// <param name="column">column number in the table</param>
		/// <param name="isDisp">Display or export value</param>
		/// <param name="isBlank">Is dblist an SQLParser</param>
		public void ChangeNullToUnspecified(DataSet ds,int tablePosition,int row,int column, bool isDisp, bool isBlank)
		{
			// Only DBNull cells are replaced. Existing values, including empty strings, are left
			// alone.
			if(Convert.IsDBNull(ds.Tables[tablePosition].Rows[row][column]))
			{
				if (!isBlank)
				{
					// The display form is passed through OCString.ConvertHtml for the page. The
					// export form keeps the raw text.
					ds.Tables[tablePosition].Rows[row][column] = (isDisp) ? OCString.ConvertHtml(Utils.Constants.Unspecified, false, false, false) : Utils.Constants.Unspecified;
				}
				else
				{
                    ds.Tables[tablePosition].Rows[row][column] = string.Empty;
				}
			}
		}

		#endregion

		#region Table Creation

		#region Show Link

		/// <summary>
		/// This datatable is used in caselistAllButtons.cs to generate 
		/// XML file which is to be converted in datatable.
		/// its intial value is caseslog intial value also.
		///Option values are	S-Link without any imagenotationclassname in it.
		///					D-Link with image in it
		///					DT-Link with image and classname notation in it SelectAny
		/// </summary>
		/// <param name="dataSet">result dataset from method : TrackerCaseListInfo.GetFieldOptions</param>
		/// <param name="sortField">	The field that is displayed beside </param>
		/// <returns>DataTable of columns to be displayed as showlink items</returns>
		public DataTable GetShowLink(DataSet dataSet, string sortField)
		{
			DataTable showLinkDT = new DataTable("columnSelect");
			showLinkDT.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			showLinkDT.Columns.Add(new DataColumn("options", System.Type.GetType("System.String")));
			// The rows at index 1 and 10 of fieldOptions are always listed first with their own
			// option codes, whether or not they are selected.
			AddRowToShowLink(showLinkDT, (string)dataSet.Tables["fieldOptions"].Rows[1]["name"], "SN" ,string.Empty); //caslist notation and class name notation
			AddRowToShowLink(showLinkDT, (string)dataSet.Tables["fieldOptions"].Rows[10]["name"], "TN" ,string.Empty); //case list notation class name notation
			// With no sort field given, the name in row 8 is used as the default.
			if(sortField == string.Empty)
			{
				sortField = (string)dataSet.Tables["fieldOptions"].Rows[8]["name"];
			}
			// If the sort field is one of the two rows already added, it is cleared so the loop
			// below does not insert it again at position 2.
			if((string)dataSet.Tables["fieldOptions"].Rows[1]["name"] == sortField || (string)dataSet.Tables["fieldOptions"].Rows[10]["name"] == sortField)
			{
				sortField = string.Empty;
			}
			DataRow drTemp;
			for(int i=0;i<dataSet.Tables["fieldOptions"].Rows.Count;i++)
			{
				drTemp = dataSet.Tables["fieldOptions"].Rows[i];
				// isSelected is a string column, so the bool stored into it reads back as "True"
				// or "False". The comparison depends on that exact text.
				if((string)drTemp["isSelected"]=="True" || (string)drTemp["name"]==sortField)
				{
					if(((string)drTemp["type"]).ToLower().Contains("date"))
					{
						// The row index i is compared with field ids, so this check relies on row
						// positions in fieldOptions matching the enum values.
						if(i == (int)TrackerFieldsNameId.CreatedDateName || i == (int)TrackerFieldsNameId.ModifiedDateName)
							AddRowToShowLink(showLinkDT, (string)drTemp["name"], "DT" ,sortField);//date sorted and cblistnotation
						else
							AddRowToShowLink(showLinkDT, (string)drTemp["name"], "D" ,sortField);//date sorted
					}
					else
					{
						AddRowToShowLink(showLinkDT, (string)drTemp["name"], "S" ,sortField);//list /text or other fields
					}
				}
			}
			
			return showLinkDT;
		}

		/// <summary>
		/// this function is used to show field name in the column list of the case list page.
		/// </summary>
		/// <param name="dt">data table</param>
		/// <param name="name">name</param>
		/// <param name="options">options</param>
		/// <param name="sortField">sortField</param>
		private void AddRowToShowLink(DataTable dt, string name, string options, string sortField)
		{
			DataRow drTemp = dt.NewRow();
			drTemp["name"] = name;
			drTemp["options"] = options;
			if(name == sortField)
			{
				// The sort field row goes to index 2, straight after the two fixed rows added
				// first. GetShowLink always adds those two first, so the index exists. A row whose
				// name is in those two positions is added at the end instead.
				dt.Rows.InsertAt(drTemp,2);
			}
			else
			{
				dt.Rows.Add(drTemp);
			}
		}
		#endregion

		#region FilterOptions

		/// <summary>
		/// This datatable is used in caselistAllButtons.cs to generate 
		/// XML file which is to be converted in datatable.
		/// its intial value is caseslog intial value also.
		/// </summary>
		/// <param name="result">combined result set from GetFilterOptionsDS and caselistAllbuttons.cs</param>
		/// <returns>Datatable of filter options and selected filter option</returns>
		public DataTable GetFilterOptions(DataSet result)
		{
			OCResources oclp = new OCResources();

			DataTable filterOptionsDT = new DataTable("filterOptions");
			filterOptionsDT.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
			filterOptionsDT.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			DataRow dr;
			dr = filterOptionsDT.NewRow();
			// The three built-in choices always come first, in this order. Saved filters from the
			// first table of result follow in their query order.
			dr["id"] = (int)TrackerFilterChoiceId.AllCases; 
			dr["name"] = oclp["-- All Issues --"];
			filterOptionsDT.Rows.Add(dr);
			dr = filterOptionsDT.NewRow();
			dr["id"] = (int)TrackerFilterChoiceId.StarredCases; 
			dr["name"] = oclp["-- Starred Issues --"];
			filterOptionsDT.Rows.Add(dr);
			dr = filterOptionsDT.NewRow();
			dr["id"] = (int)TrackerFilterChoiceId.ArchivedCases; 
			dr["name"] = oclp["-- Archived Issues --"];
			filterOptionsDT.Rows.Add(dr);
			DataRow drTemp;
			for(int i=0;i<result.Tables[0].Rows.Count;i++)
			{
				drTemp = result.Tables[0].Rows[i];
				dr = filterOptionsDT.NewRow();
				// filterId is converted with Convert.ToInt32 so any numeric database type fits the
				// Int32 column.
				dr["id"] = Convert.ToInt32(drTemp["filterId"]); 
				dr["name"] = (string)drTemp["filterName"];
				filterOptionsDT.Rows.Add(dr);
			}
			
			return filterOptionsDT;
		}
		#endregion

		#region FieldOptions

		/// <summary>
		/// To generate datatable containing all the fields and udfs along with their Properties 
		/// from datareader object that is used in case lists
		/// </summary>
		/// <param name="sdr">SQLDataReader object</param>
		/// <returns>Datatable</returns>
		public DataTable GetFieldOptionsForProjects(SqlDataReader sdr)
		{
			DataTable dt = new DataTable("fieldOptions");
			dt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("isSort", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("isSelected", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("isActive", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("type", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("isListSorted", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("isAdminEdit", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("isMandatory", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("displayOrder", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("isColorCoded", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("isStyleCoded", System.Type.GetType("System.Int32")));

			DataRow dr;
			OCResources oclp = new OCResources();

			#region Fixed fields
			// Row 0 is the "Any Field" placeholder. addSelectedToOptions indexes rows by field id,
			// which relies on this row shifting the fixed fields so each row index matches its id.
			dr = dt.NewRow();
			dr["id"] = Utils.Constants.NotAvailable;
			dr["name"] =  oclp["-- Any Field --"];
			dr["isColorCoded"] = dr["isStyleCoded"] = false;
			dr["isSelected"] = false;
			dt.Rows.Add(dr);
			while (sdr.Read())
			{
				dr = dt.NewRow();
				dr["id"] = Convert.ToInt32(sdr["id"]);
				dr["name"] = sdr["name"].ToString();
				// Boolean values stored in these string columns read back as "True" or "False",
				// which GetShowLink compares against.
				dr["isSelected"] =  (sdr["isSelected"].ToString() == "Y");
				// This value from the reader is overwritten below by the id range rule.
				dr["isSort"] = sdr["isSorted"].ToString();
				dr["isActive"] = sdr["isactive"].ToString();
				switch(Convert.ToInt32(sdr["id"]))
				{
                    case (int)TrackerFieldsNameId.CaseNumName:
						dr["type"] = Utils.Constants.NotAvailable;
						break;
                    case (int)TrackerFieldsNameId.AssignedName:
                    case (int)TrackerFieldsNameId.TitleName:
					case  (int)TrackerFieldsNameId.DescriptionName:
					case  (int)TrackerFieldsNameId.ResolutionName:
					case (int)TrackerFieldsNameId.CommentsName:
						dr["type"] = Utils.Constants.UdfTextName;
						break;
					case (int)TrackerFieldsNameId.StatusName:
                    case (int)TrackerFieldsNameId.CriticalityName:
                    case (int)TrackerFieldsNameId.CategoryName:
                    case (int)TrackerFieldsNameId.KindName:
						dr["type"] = Utils.Constants.UdfListName;
						break;
					case (int)TrackerFieldsNameId.CreateUserName:
                    case (int)TrackerFieldsNameId.ModifiedUserName:
						dr["type"] = Utils.Constants.UdfUserName;
						break;
					case (int)TrackerFieldsNameId.CreatedDateName:
                    case (int)TrackerFieldsNameId.ModifiedDateName:
						dr["type"] = Utils.Constants.UdfDateName;
						break;
				}
				int idx = Convert.ToInt32(sdr["id"]);
				// Fixed ids 11 to 13 are marked not sortable. Every other fixed field is sortable.
				if (idx >= 11 && idx <= 13)
				{
					dr["isSort"] = false;
				}
				else
				{
					dr["isSort"]=true;
				}

				dr["isAdminEdit"] = (Convert.IsDBNull(sdr["isAdminEdit"])==false && (string)sdr["isAdminEdit"]=="Y");
				dr["isMandatory"] = (Convert.IsDBNull(sdr["isMandatory"])==false && (string)sdr["isMandatory"]=="Y");
				// A missing display order becomes Utils.Constants.NotAvailable instead of DBNull.
				dr["displayOrder"] = (Convert.IsDBNull(sdr["displayOrder"])) ? Utils.Constants.NotAvailable : sdr["displayOrder"];
				dr["isColorCoded"] = (Convert.IsDBNull(sdr["colorCode"]))? 0:sdr["colorCode"];
				dr["isStyleCoded"] = (Convert.IsDBNull(sdr["styleCode"]))? 0:sdr["styleCode"];
				dt.Rows.Add(dr);
			}
			#endregion
			#region UDF fields
			// The reader must return fixed fields first and custom fields in a second result set.
			sdr.NextResult();
			while (sdr.Read())
			{
				dr =dt.NewRow();
				// The custom field number is offset by 15 so it cannot collide with fixed field
				// ids. This is the same offset udfQueryString subtracts.
				dr["id"] = Convert.ToInt32(sdr["udfNum"])+ 15;
				dr["name"] = sdr["udfName"].ToString();
				dr["isSelected"] = (string.Compare(sdr["isSelected"].ToString(),"Y") == 0);
				// Only text, user, e-mail and list custom fields are sortable.
				if(sdr["type"].ToString()==Utils.Constants.UdfTextName || sdr["type"].ToString()==Utils.Constants.UdfUserName
					|| sdr["type"].ToString()==Utils.Constants.UdfEMailName || sdr["type"].ToString()==Utils.Constants.UdfListName)
				{
					dr["isSort"] = true;
				}
				else
				{
					dr["isSort"] = false;
				}
				dr["isListSorted"] = (Convert.IsDBNull(sdr["isSorted"]) == false && (string)sdr["isSorted"]=="Y");
				dr["type"] =sdr["type"].ToString();
				dr["isActive"] = (Convert.IsDBNull(sdr["isactive"])) ?  string.Empty: sdr["isactive"].ToString();
				dr["isAdminEdit"] = (Convert.IsDBNull(sdr["isAdminEdit"])==false && (string)sdr["isAdminEdit"]=="Y");
				dr["isMandatory"] = (Convert.IsDBNull(sdr["isMandatory"])==false && (string)sdr["isMandatory"]=="Y");
				dr["displayOrder"] = (Convert.IsDBNull(sdr["displayOrder"])) ? Utils.Constants.NotAvailable : sdr["displayOrder"];
				// Custom field rows leave isColorCoded and isStyleCoded unset (DBNull).
				dt.Rows.Add(dr);
			}
			#endregion
			// The reader is closed here, so the caller must not read from it afterwards.
			sdr.Close();
			return dt;
		}

		/// <summary>
		/// add selected column to data table from sql data reader
		/// </summary>
		/// <param name="sdr">SQLDataReader object</param>
		/// <param name="dt">Datatable object to be added column </param>
		/// <param name="tid">id of the field</param>		
		/// <param name="selName">column name that is to be added</param>
		private void addSelectedToOptions(SqlDataReader sdr,DataTable dt,TrackerFieldsNameId tid, string selName)
		{
			// The row is looked up by position equal to the field id, which assumes the
			// placeholder row 0 and ordered fixed rows.
			dt.Rows[(int)tid]["isSelected"] =  (sdr[selName].ToString()=="Y");
		}

		/// <summary>
		/// add row to data table from sql data reader
		/// </summary>
		/// <param name="sdr">SQLDataReader object</param>
		/// <param name="dt">Datatable object to be added column </param>
		/// <param name="tid">id of the field</param>		
		/// <param name="dbName">column name</param>
		private void addRowToOptions(SqlDataReader sdr, DataTable dt,TrackerFieldsNameId tid, string dbName, bool isSort, string type, string isAdminEdit, string isMandatory, bool isColorCodedId, bool isStyleCodedId)
		{
			DataRow dr =dt.NewRow();
			dr["id"] = (int)tid;
			dr["name"] = sdr[dbName].ToString();
			dr["isSort"] = isSort;
			dr["isSelected"] = false;
			dr["type"] = type;
			dr["isColorCoded"] = isColorCodedId;
			dr["isStyleCoded"] = isStyleCodedId;

			// An empty column name means the field has no such setting, and it is stored as false
			// without reading the reader.
			dr["isAdminEdit"] = (isAdminEdit!=string.Empty && !Convert.IsDBNull(sdr[isAdminEdit]) && (string)sdr[isAdminEdit]=="Y");
			
			if (tid == TrackerFieldsNameId.TitleName)
			{
				// Title is always mandatory, whatever the database holds.
				dr["isMandatory"] = true;
			}
			else
			{
				dr["isMandatory"] = (isMandatory!=string.Empty && !Convert.IsDBNull(sdr[isMandatory]) && (string)sdr[isMandatory]=="Y");
			}
			
			dt.Rows.Add(dr);
		}
		#endregion

		#endregion

		#region GetCaseListFieldPosition

		/// <summary>
		///This method used by caseslistallbuttons.cs
		/// to get the position of column where caseslist datatable columns are initialized 
		/// at GetCaseList method returning Title,Assigned field 
		/// </summary>
		/// <param name="fieldId">Field Id</param>
		/// <returns>Field position</returns>
		public int GetCaseListFieldPosition(TrackerFieldsNameId fieldId)
		{
			int position = 0;
			switch(fieldId)
			{
			    case TrackerFieldsNameId.CaseNumName:
					position = 1;
					break;
				case TrackerFieldsNameId.TitleName:
					position = 2;
					break;
				case TrackerFieldsNameId.DescriptionName:
					position = 3;
					break;
				case TrackerFieldsNameId.CreatedDateName:
					position = 4;
					break;
				case TrackerFieldsNameId.StatusName:
					position = 5;
					break;
				case TrackerFieldsNameId.CriticalityName:
					position = 6;
					break;
				case TrackerFieldsNameId.CategoryName:
					position = 7;
					break;
				case TrackerFieldsNameId.KindName:
					position = 8;
					break;
				case TrackerFieldsNameId.CreateUserName:
					position = 9;
					break;
				case TrackerFieldsNameId.ModifiedUserName:
					position = 10;
					break;
				case TrackerFieldsNameId.ModifiedDateName:
					position = 11;
					break;
				default:
					// Custom fields follow ModifiedDate at position 11. For example, id 16 (custom
					// field 1) gives 16 - 15 + 11 = 12.
					position = (int)fieldId - 15 + 11;
					break;
			}
			return position;
		}

		/// <summary>
		/// Returns position in DS
		/// </summary>
		/// <param name="id">field id</param>
		/// <returns>table position</returns>
		public int GetTablePosition(TrackerFieldsNameId id)
		{
			int position = 0;
			switch(id)
			{

				case TrackerFieldsNameId.StatusName:
					position = 0;
					break;
				case TrackerFieldsNameId.CriticalityName:
					position = 1;
					break;
				case TrackerFieldsNameId.CategoryName:
					position = 2;
					break;
				case TrackerFieldsNameId.KindName:
					position = 3;
					break;
				// Every custom field (id 15 and up) maps to table 6. Other fixed ids not listed
				// keep 0.
				default :
					if((int)id >= 15)
					{
						position = 6;
					}
					break;
			}
			return position;
		}
		#endregion

		#endregion
	}
}
