/*
 * Reads a report definition XML file, whose path is held in ReportXmlFile, and turns parts of it
 * into report objects. Each public reader loads the file again with XmlDocument and walks down
 * from report_base. The applications section maps an application id to the names of the categories
 * it may show. The categories section describes each category's report types and their filters,
 * with optional SQL templates. GetObjectsFromXML combines both sections, and the other methods
 * answer narrower lookups by category name, report type name or filter qualified name.
 */
using System.Xml;
using System.Collections.Generic;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Reports
{
	public class ReportXml
	{
		#region Private Members
		/// <summary>
		/// Path passed to XmlDocument.Load. It must be set, through the constructor or the
		/// property, before any reader method is called.
		/// </summary>
		private string reportXmlFile = string.Empty;
		#endregion
        #region Public Properties
		public string ReportXmlFile
		{
			get { return reportXmlFile; }
			set { reportXmlFile = value; }
		}
		#endregion
        
		#region Public Methods

        #region Constructors
		public ReportXml()
		{
		}
        public ReportXml(string file)
        {
            reportXmlFile = file;
        }
        #endregion

		/// <summary>
		/// The file is loaded twice: once inside GetDisplayCategoriesList for the allowed category
		/// names, then again here for the category definitions. A category is kept only if its name
		/// text appears exactly in that list. A report type that has a GroupPermission element is
		/// skipped unless groupPermission finds the session group in its comma list. A type without
		/// that element is always included. Required child elements such as name, reportname,
		/// description, header, footer and rdlc_location must exist, because InnerText is read
		/// directly from the SelectSingleNode result.
		/// </summary>
		public ReportApplication GetObjectsFromXML(int appId)
		{
			List<string> categoryStr = this.GetDisplayCategoriesList(appId);
			ReportApplication reportApp = new ReportApplication();
			XmlDocument doc = new XmlDocument();
			doc.Load( this.reportXmlFile );

			XmlNode eleReportBase = doc.SelectSingleNode( "./report_base" );
			XmlNode eleCategories = eleReportBase.SelectSingleNode( "./categories" );

			List<ReportCategory> catlist = new List<ReportCategory>();

			foreach ( XmlNode eleCategory in eleCategories.ChildNodes )
			{
				string name = eleCategory.SelectSingleNode( "./name" ).InnerText;
				if ( !categoryStr.Contains( name ) )
					continue;
				ReportCategory reportCategory = new ReportCategory();
				reportCategory.ReportCategoryName = name;

				XmlNode eleReportTypes = eleCategory.SelectSingleNode( "./report_types" );
				List<ReportType> rtypelist = new List<ReportType>();

				foreach ( XmlNode eleReportType in eleReportTypes.ChildNodes )
				{
					if ( eleReportType.SelectSingleNode( "./GroupPermission" ) != null )
					{
						if ( !groupPermission( new List<string>( eleReportType.SelectSingleNode( "./GroupPermission" ).InnerText.Split( ',' ) ) ) )
							continue;
					}

					ReportType rt = new ReportType();

					rt.ReportTypeName = eleReportType.SelectSingleNode( "./name" ).InnerText;
					rt.ReportName = eleReportType.SelectSingleNode( "./reportname" ).InnerText;
					rt.ReportTypeDesc = eleReportType.SelectSingleNode( "./description" ).InnerText;
					rt.ReportTypeHeader = eleReportType.SelectSingleNode( "./header" ).InnerText;
					rt.ReportTypeFooter = eleReportType.SelectSingleNode( "./footer" ).InnerText;
					rt.ReportTypeRDLC_Loc = eleReportType.SelectSingleNode( "./rdlc_location" ).InnerText;
					if ( eleReportType.SelectSingleNode( "./GroupPermission" ) != null )
					{
						rt.GroupPermissionList = new List<string>( eleReportType.SelectSingleNode( "./GroupPermission" ).InnerText.Split( ',' ) );
					}
					// ReportFilterList is assigned only when a filters element exists. For a
					// report type without one, this method leaves the property unassigned.
					if ( eleReportType.SelectSingleNode( "./filters" ) != null )
					{
						XmlNode eleReportFilters = eleReportType.SelectSingleNode( "./filters" );
						List<ReportFilter> reportFilterList = new List<ReportFilter>();
						foreach ( XmlNode eleReportFilter in eleReportFilters.ChildNodes )
						{
							string filterName = eleReportFilter.SelectSingleNode( "./name" ).InnerText;
							string filterLocation = eleReportFilter.SelectSingleNode( "./location" ).InnerText;
							string fullyQualifiedName = eleReportFilter.SelectSingleNode( "./QualifiedName" ).InnerText;
							// Convert.ToBoolean throws FormatException for any text other than
							// true or false, in any letter case.
							bool isSelected = System.Convert.ToBoolean( eleReportFilter.SelectSingleNode( "./isselected" ).InnerText );
							string defaultValues = eleReportFilter.SelectSingleNode("./Default").InnerText;

							ReportFilter reportFilter = new ReportFilter();
							reportFilter.ReportFilterName = filterName;
							reportFilter.ReportFilterLocation = filterLocation;
							reportFilter.FullyQualifiedName = fullyQualifiedName;
							reportFilter.IsSelected = isSelected;
							reportFilter.DefaultValues = defaultValues;
							// Check if any SQL template node is there.
							if (eleReportFilter.SelectSingleNode("./sqls") != null)
							{
								// Each sql child becomes one template string, in document order. A
								// filter without a sqls element still gets an empty list here, so
								// SqlTemplate is never left null by this method.
								XmlNodeList sqlNode = eleReportFilter.SelectSingleNode("./sqls").SelectNodes("./sql");
								reportFilter.SqlTemplate = new List<string>();
								foreach (XmlNode sql in sqlNode)
								{
									reportFilter.SqlTemplate.Add(sql.InnerText);
								}
							}
							else
								reportFilter.SqlTemplate = new List<string>();

							reportFilterList.Add( reportFilter );
						}
						rt.ReportFilterList = reportFilterList;
					}
					rtypelist.Add( rt );
				}

				reportCategory.ReportTypeList = rtypelist;
				catlist.Add( reportCategory );
			}
			reportApp.Categories = catlist;
			return reportApp;
		}

		/// <summary>
		/// Collects the text of every child under the categories element of each application whose
		/// appid equals applicationID. If several applications share that id, their lists are
		/// concatenated, and an unknown id gives an empty list. An appid whose text is not an
		/// integer makes Convert.ToInt32 throw.
		/// </summary>
		public List<string> GetDisplayCategoriesList(int applicationID)
		{
			List<string> categoryStr = new List<string>();
			XmlDocument doc = new XmlDocument();
			doc.Load( reportXmlFile );
			XmlNode eleReportBase = doc.SelectSingleNode( "./report_base" );
			XmlNode eleApplications = eleReportBase.SelectSingleNode( "./applications" );
			foreach ( XmlNode eleApplication in eleApplications.ChildNodes )
			{
				int id = System.Convert.ToInt32( eleApplication.SelectSingleNode( "./appid" ).InnerText );
				if ( id == applicationID )
				{
					XmlNode eleCategories = eleApplication.SelectSingleNode( "./categories" );
					foreach ( XmlNode catName in eleCategories.ChildNodes )
					{
						categoryStr.Add( catName.InnerText );
					}
				}
			}
			return categoryStr;
		}

		/// <summary>
		/// Matches the category, report type and filter by exact, case-sensitive text. It returns
		/// the sql texts under each matching filter's sqls element, in document order. Results from
		/// all matches are added together, so duplicate names combine their templates. No match, or
		/// no sqls element, gives an empty list.
		/// </summary>
		public List<string> GetSqlTemplate( string categoryId, string typeId, string qualifiedName )
		{
			List<string> sql = new List<string>();
			XmlDocument doc = new XmlDocument();
			doc.Load( reportXmlFile );



			XmlNode eleReportBase = doc.SelectSingleNode( "./report_base" );
			XmlNode eleCategories = eleReportBase.SelectSingleNode( "./categories" );

			foreach ( XmlNode eleCategory in eleCategories.ChildNodes )
			{
				if ( eleCategory.SelectSingleNode( "./name" ).InnerText.Equals( categoryId ) )
				{
					XmlNode eleReportTypes = eleCategory.SelectSingleNode( "./report_types" );

					foreach ( XmlNode eleReportType in eleReportTypes.ChildNodes )
					{
						if ( eleReportType.SelectSingleNode( "./name" ).InnerText.Equals( typeId ) )
						{
							XmlNode eleReportFilters = eleReportType.SelectSingleNode( "./filters" );
							foreach ( XmlNode eleReportFilter in eleReportFilters.ChildNodes )
							{
								if ( eleReportFilter.SelectSingleNode( "./QualifiedName" ).InnerText.Equals( qualifiedName ) )
								{
									XmlNode eleSqls = eleReportFilter.SelectSingleNode( "./sqls" );
									if ( eleSqls != null )
									{
										XmlNodeList sqlNode = eleSqls.SelectNodes( "./sql" );
										foreach ( XmlNode sqlInstance in sqlNode )
										{
											sql.Add( sqlInstance.InnerText );
										}
									}
								}
							}
						}
					}
				}
			}
			return sql;
		}

		/// <summary>
		/// Returns null, not an empty list, when no category and type match or when the matched
		/// type has no filters element. When several report types match, the list built for the
		/// last one with filters replaces the earlier ones.
		/// </summary>
		public List<ReportFilter> GetFilterInfo( string categoryId, string typeId )
		{
			XmlDocument doc = new XmlDocument();
			List<ReportFilter> reportFilterList = null;
			doc.Load( reportXmlFile );



			XmlNode eleReportBase = doc.SelectSingleNode( "./report_base" );
			XmlNode eleCategories = eleReportBase.SelectSingleNode( "./categories" );

			foreach ( XmlNode eleCategory in eleCategories.ChildNodes )
			{
				if ( eleCategory.SelectSingleNode( "./name" ).InnerText.Equals( categoryId ) )
				{
					XmlNode eleReportTypes = eleCategory.SelectSingleNode( "./report_types" );

					foreach ( XmlNode eleReportType in eleReportTypes.ChildNodes )
					{
						if ( eleReportType.SelectSingleNode( "./name" ).InnerText.Equals( typeId ) )
						{
							XmlNode eleReportFilters = eleReportType.SelectSingleNode( "./filters" );
							if ( eleReportFilters != null )
							{
								reportFilterList = new List<ReportFilter>();

								foreach ( XmlNode eleReportFilter in eleReportFilters.ChildNodes )
								{
									string filterName = eleReportFilter.SelectSingleNode( "./name" ).InnerText;
									string filterLocation = eleReportFilter.SelectSingleNode( "./location" ).InnerText;
									string fullyQualifiedName = eleReportFilter.SelectSingleNode( "./QualifiedName" ).InnerText;
									bool isSelected = System.Convert.ToBoolean( eleReportFilter.SelectSingleNode( "./isselected" ).InnerText );
									string defaultValues = eleReportFilter.SelectSingleNode("./Default").InnerText;

									ReportFilter reportFilter = new ReportFilter();
									reportFilter.ReportFilterName = filterName;
									reportFilter.ReportFilterLocation = filterLocation;
									reportFilter.FullyQualifiedName = fullyQualifiedName;
									reportFilter.IsSelected = isSelected;
									reportFilter.DefaultValues = defaultValues;

                                    // Check if any SQL template node is there.
                                    if (eleReportFilter.SelectSingleNode("./sqls") != null)
                                    {
                                        XmlNodeList sqlNode = eleReportFilter.SelectSingleNode("./sqls").SelectNodes("./sql");
                                        reportFilter.SqlTemplate = new List<string>();
                                        foreach (XmlNode aSql in sqlNode)
                                        {
                                            reportFilter.SqlTemplate.Add(aSql.InnerText);
                                        }
                                    }
                                    else
                                        reportFilter.SqlTemplate = new List<string>();

									reportFilterList.Add( reportFilter );
								}
							}

						}
					}
				}

			}
			return reportFilterList;
		}

		/// <summary>
		/// Joins the allowed category names with commas after trimming each one. For names " A" and
		/// "B ", the loop builds "A,B," and TrimEnd drops the final comma, giving "A,B". An
		/// application with no categories gives an empty string.
		/// </summary>
		public string GetCategoryStr( int appid )
		{
			List<string> categoryList = GetDisplayCategoriesList( appid );
			string consolidatedText = string.Empty;
			foreach ( string category in categoryList )
			{
				consolidatedText = consolidatedText + category.Trim() + ",";
			}
			return consolidatedText.TrimEnd( new char[] { ',' } );
		}

		/// <summary>
		/// Compares each list entry with SessionSettings.GroupId converted to text, using an exact
		/// string match. The split entries are not trimmed, so a GroupPermission value must list
		/// ids without spaces, such as 3,5, for groups 3 and 5 to match.
		/// </summary>
		public bool groupPermission( List<string> groups )
		{
			return groups.Contains( System.Convert.ToString( SessionSettings.GroupId ) );
		}


		#endregion
	}
}
