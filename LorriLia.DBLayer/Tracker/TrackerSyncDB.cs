/*
 * Copies a tracker project's setup between the database and a DataSet of linked tables: Project,
 * one table per fixed field, List with ListValue, and Udfs with Udf and UdfListValue.
 * LoadProjectStructure fills the caller's DataSet from TrackerDB field options and project info,
 * then returns it as XML. The DataSet-based CreateNewProject reads that same shape back. It
 * inserts the project first to get a new id, then writes fixed field names, fixed column options,
 * list values and user-defined fields. If a step throws after the id is known, the project is
 * deleted. Each stored-procedure call follows the base class pattern SetSPCommand, AddParameter,
 * ExecuteNonQuery, and runs in that order on the shared current command.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Tracker;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Tracker
{
	/// <summary>
	/// Works through the command helpers it inherits from LorriLiaDB, and creates a new TrackerDB
	/// for each lookup or single-row insert.
	/// </summary>
	public class TrackerSyncDB : LorriLiaDB
	{
		public TrackerSyncDB( string connectionString ) : base( connectionString ) // calls base constructor first
		{
		}
		public TrackerSyncDB() : base()
		{
		}
		/// <summary>
		/// Returns an xml string of the project structure.
		/// </summary>
		/// <param name="projectId"></param>
		/// <returns></returns>
		public string LoadProjectStructure( DataSet ds, int projectId )
		{
			// dsRow holds the index that addTableRow returns for the row just added. tableRow
			// keeps the index of the current parent List or Udfs row, so child rows can still link
			// to it after dsRow has moved on.
			int dsRow	= -1;
			int tableRow	= -1;
			// The fieldOptions rows are read by position: 1 is the case id, 2 to 5 are the four
			// lists, 6 to 9 are created or modified by and date, 10 to 13 are title, description,
			// resolution and comments, 14 is assigned, and 15 onward are user-defined fields. The
			// lookup must return at least 15 rows in this order, or Rows[n] throws.
			DataSet fieldOptiionsVal = new TrackerDB().GetFieldListValues( projectId );

			// Every child row below links to Project Rows[0]. The caller's DataSet is therefore
			// expected to hold no Project row before this call.
			dsRow = addTableRow( ds, "Project", "Type", "Imported Project" );
			TrackerProjectInfo tpi = new TrackerDB().GetProjectInfo( projectId );
			ds.Tables["Project"].Rows[dsRow]["CaseListRows"]		= tpi.NumberRecordsPerPage.ToString();
			// The scheme is written as "Fixed" when IsPrefix is true and "Initials" otherwise.
			// insertProjectOptions reverses this: "Initials" becomes N and any other text becomes
			// Y.
			ds.Tables["Project"].Rows[dsRow]["CaseNamingScheme"]	= tpi.IsPrefix ? "Fixed" : "Initials";
			ds.Tables["Project"].Rows[dsRow]["CaseNamingPrefix"]	= tpi.Prefix;
			ds.Tables["Project"].Rows[dsRow]["HelpPopUpPath"]		= "";

			// SetParentRow without a relation argument needs the DataSet schema to define a
			// relation between the two tables. It throws if none fits.
			dsRow = addTableRow( ds, "CaseId", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[1]["name"] );
			ds.Tables["CaseId"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			dsRow = addTableRow( ds, "CreatedBy", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[6]["name"] );
			// ColumnSelect is filled only for the created and modified fields, the four lists,
			// assigned and the user-defined fields. It is not filled for case id, title,
			// description, resolution or comments.
			ds.Tables["CreatedBy"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[6]["isSelected"] );
			ds.Tables["CreatedBy"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			dsRow = addTableRow( ds, "CreatedDate", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[8]["name"] );
			ds.Tables["CreatedDate"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[8]["isSelected"] );
			ds.Tables["CreatedDate"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			dsRow = addTableRow( ds, "ModifiedBy", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[7]["name"] );
			ds.Tables["ModifiedBy"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[7]["isSelected"] );
			ds.Tables["ModifiedBy"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			dsRow = addTableRow( ds, "ModifiedDate", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[9]["name"] );
			ds.Tables["ModifiedDate"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[9]["isSelected"] );
			ds.Tables["ModifiedDate"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			dsRow = addTableRow( ds, "Title", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[10]["name"] );
			ds.Tables["Title"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			dsRow = addTableRow( ds, "Description", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[11]["name"] );
			ds.Tables["Description"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			dsRow = addTableRow( ds, "Resolution", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[12]["name"] );
			ds.Tables["Resolution"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			dsRow = addTableRow( ds, "Comments", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[13]["name"] );
			ds.Tables["Comments"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );

			// Each of the four List rows gets a Type. insertFixedFieldValues,
			// insertFixedFieldOptions and insertFieldLists later switch on that Type.
			dsRow = addTableRow( ds, "List", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[2]["name"] );
			ds.Tables["List"].Rows[dsRow]["Type"] = "Status";
			ds.Tables["List"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[2]["isSelected"] );
			ds.Tables["List"].Rows[dsRow]["Sorted"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[2]["isListSorted"] );
			ds.Tables["List"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			// tableRow is saved here because each ListValue added in the loop below overwrites
			// dsRow.
			tableRow = dsRow;
			foreach( DataRow dr in fieldOptiionsVal.Tables["status"].Rows )
			{
				dsRow = addTableRow( ds, "ListValue", "Name", (string) dr["value"] );
				// Only an exact "Y" marks a default. Any other text leaves the Default column
				// unset.
				if( (string) dr["isDefault"] == "Y" )
				{
					ds.Tables["ListValue"].Rows[dsRow]["Default"] = "Y";
				}
				ds.Tables["ListValue"].Rows[dsRow].SetParentRow( ds.Tables["List"].Rows[tableRow] ); 
			}

			dsRow = addTableRow( ds, "List", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[3]["name"] );
			ds.Tables["List"].Rows[dsRow]["Type"] = "Criticality";
			ds.Tables["List"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[3]["isSelected"] );
			ds.Tables["List"].Rows[dsRow]["Sorted"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[3]["isListSorted"] );
			ds.Tables["List"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			tableRow = dsRow;
			foreach( DataRow dr in fieldOptiionsVal.Tables["criticality"].Rows )
			{
				dsRow = addTableRow( ds, "ListValue", "Name", (string)dr["value"] );
				// Only criticality values carry Days. ToString turns a DBNull expiry time into an
				// empty string, which insertFieldListValues reads back as NotAvailable.
				ds.Tables["ListValue"].Rows[dsRow]["Days"] = dr["expiryTime"].ToString();
				if( (string) dr["isDefault"] == "Y" )
				{
					ds.Tables["ListValue"].Rows[dsRow]["Default"] = "Y";
				}
				ds.Tables["ListValue"].Rows[dsRow].SetParentRow( ds.Tables["List"].Rows[tableRow] );
			}

			dsRow = addTableRow( ds, "List", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[4]["name"] );
			ds.Tables["List"].Rows[dsRow]["Type"] = "Category";
			ds.Tables["List"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[4]["isSelected"] );
			ds.Tables["List"].Rows[dsRow]["Sorted"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[4]["isListSorted"] );
			ds.Tables["List"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			tableRow = dsRow;
			foreach( DataRow dr in fieldOptiionsVal.Tables["category"].Rows )
			{
				dsRow = addTableRow( ds, "ListValue", "Name", (string) dr["value"] );
				if( (string) dr["isDefault"] == "Y" )
				{
					ds.Tables["ListValue"].Rows[dsRow]["Default"] = "Y";
				}
				ds.Tables["ListValue"].Rows[dsRow].SetParentRow( ds.Tables["List"].Rows[tableRow] );
			}

			dsRow = addTableRow( ds, "List", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[5]["name"] );
			ds.Tables["List"].Rows[dsRow]["Type"] = "Kind";
			ds.Tables["List"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[5]["isSelected"] );
			ds.Tables["List"].Rows[dsRow]["Sorted"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[5]["isListSorted"] );
			ds.Tables["List"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			tableRow = dsRow;
			foreach( DataRow dr in fieldOptiionsVal.Tables["kind"].Rows )
			{
				dsRow = addTableRow( ds, "ListValue", "Name", (string) dr["value"] );
				if( (string) dr["isDefault"] == "Y" )
				{
					ds.Tables["ListValue"].Rows[dsRow]["Default"] = "Y";
				}
				ds.Tables["ListValue"].Rows[dsRow].SetParentRow( ds.Tables["List"].Rows[tableRow] );
			}

			dsRow = addTableRow( ds, "Assigned", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[14]["name"] );
			ds.Tables["Assigned"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[14]["isSelected"] );
			ds.Tables["Assigned"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );

			// An empty field name makes addTableRow skip the column assignment, so this row holds
			// no values and serves only as the parent of the Udf rows.
			dsRow = addTableRow( ds, "Udfs", "", "" );
			ds.Tables["Udfs"].Rows[dsRow].SetParentRow( ds.Tables["Project"].Rows[0] );
			tableRow = dsRow;
			int		udfRow = -1;
			int		selectIndex = -1;
			string	udfType = string.Empty;

			// User-defined fields start at fieldOptions row 15. udfNum in the udf table counts
			// from zero at that point, so fieldOptions row 17 matches udfNum 2.
			for( int i = 15; i < fieldOptiionsVal.Tables["fieldOptions"].Rows.Count; i++ )
			{
				dsRow = addTableRow( ds, "Udf", "Name", (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[i]["name"] );
				udfType = (string) fieldOptiionsVal.Tables["fieldOptions"].Rows[i]["type"];
				ds.Tables["Udf"].Rows[dsRow]["Type"] = udfType;

				// Only list-type fields get child value rows. Other types produce a bare Udf row.
				if( udfType == Constants.UdfListName )
				{
					selectIndex = i - 15;

					// The whole udf table is scanned once for each list field, keeping only the
					// rows whose udfNum equals this field's offset.
					foreach( DataRow dr in fieldOptiionsVal.Tables["udf"].Rows )
					{
						if( selectIndex == Convert.ToInt32( dr["udfNum"]) )
						{
							udfRow = addTableRow( ds, "UdfListValue", "Name", (string) dr["name"] );
							// Unlike the fixed lists, this check upper-cases the flag, so "y" also
							// counts as a default.
							if( dr["isDefault"].ToString().ToUpper() == "Y" )
							{
								ds.Tables["UdfListValue"].Rows[udfRow]["Default"] = "Y";
							}
							ds.Tables["UdfListValue"].Rows[udfRow].SetParentRow( ds.Tables["Udf"].Rows[dsRow] );
						}
					}
				}
				ds.Tables["Udf"].Rows[dsRow]["ColumnSelect"] = boolToStr( fieldOptiionsVal.Tables["fieldOptions"].Rows[i]["isSelected"] );
				// Sorted is copied as raw data here, whereas the List rows convert the same flag
				// with boolToStr.
				ds.Tables["Udf"].Rows[dsRow]["Sorted"] = fieldOptiionsVal.Tables["fieldOptions"].Rows[i]["isListSorted"];
				ds.Tables["Udf"].Rows[dsRow].SetParentRow( ds.Tables["Udfs"].Rows[tableRow] );
			}			
			// GetXml serializes the whole DataSet, including any rows the caller had already put
			// into it.
			return ds.GetXml();
		}

		/// <summary>
		/// Returns the table's row count taken before the add. Since Rows.Add appends, this equals
		/// the new row's index: an empty table yields 0, and a table with three rows yields 3.
		/// </summary>
		private int addTableRow( DataSet ds, string tableName, string fieldName, string val )
		{
			DataTable	dt	= ds.Tables[tableName];
			int			row	= dt.Rows.Count;
			DataRow		dr	= dt.NewRow();
			if( fieldName != string.Empty )
			{
				dr[fieldName] = val;
			}		
			dt.Rows.Add( dr );
			return row;
		}

		private string boolToStr( object val )
		{
			// DBNull gives "N". Otherwise Convert.ToBoolean decides, so true or 1 gives "Y", while
			// a string other than "true" or "false" makes it throw a FormatException.
			return( Convert.IsDBNull( val ) ? "N" : Convert.ToBoolean( val ) ? "Y" : "N" );
		}

		/// <summary>
		/// Create a copy of an existing project.
		/// </summary>
		/// <param name="selId"></param>
		/// <param name="projectName"></param>
		/// <param name="ds"></param>
		/// <param name="currentGroupId"></param>
		/// <param name="currentUserId"></param>
		/// <returns></returns>
		public int CreateNewProject( int selId, string projectName, DataSet ds, int currentGroupId, int currentUserId )
		{
			// Starts as NotAvailable, so the catch block deletes a project only once
			// insertProjectOptions has returned a positive id.
			int projectId = Constants.NotAvailable;

            try
			{
                // selId is used as a row index into the Project table by insertProjectOptions, and
                // as a Project_Id filter value by the other steps. It must be valid as both.
                projectId = insertProjectOptions( ds, selId, projectName, currentGroupId, currentUserId );
                // A non-positive id skips the remaining inserts and is returned to the caller
                // unchanged.
                if (projectId > 0)
                {
                    // These steps all need the new projectId, which is why they run after the
                    // project row exists.
                    insertFixedFieldValues( projectId, ds, selId );
                    insertFixedFieldOptions( projectId, ds, selId );
                    insertFieldLists( projectId, ds, selId );
                    insertUdfMain( projectId, ds, selId );
                }
			}
			catch( Exception e )
			{
                // Removes the partly built project, then rethrows the original error wrapped as a
                // database exception.
                if (projectId > 0)
                    new TrackerDB().DeleteProject(projectId, currentUserId, currentGroupId);
                throw new OCException(ExceptionType.DataBaseException, e);
			}
            return projectId;
		}

		private void insertFixedFieldValues( int projectId, DataSet ds, int selId )
		{
			// The command must be set before any AddParameter call, because parameters attach to
			// the current command.
			SetSPCommand( "InsTrackerFixedFieldNamesSP" );

			DataView dv = new DataView( ds.Tables["List"] );
			dv.RowFilter = "Project_Id = " + selId;

			string	status		= string.Empty;
			string	kind		= string.Empty;
			string	criticality = string.Empty;
			string	category	= string.Empty;

			for( int i = 0; i < dv.Count; i++ )
			{
				// The code reads the lower-case "type" column. DataColumnCollection lookups fall
				// back to a case-insensitive match, so this finds the "Type" column. Unknown types
				// are ignored, the last row of a repeated type wins, and a missing type stays an
				// empty string.
				switch( (string)dv[i]["type"] )
				{
					case "Status":
						status		= (string)dv[i]["Name"];
						break;
					case "Criticality":
						criticality = (string)dv[i]["Name"];
						break;
					case "Kind":
						kind		= (string)dv[i]["Name"];
						break;
					case "Category":
						category	= (string)dv[i]["Name"];
						break;	
				}
			}
			// get fixed field names
			string		caseNum		= getFixedFieldValue( ds, selId, "CaseId", "Name" );
			// Each name comes from the first row of its table for this project. A table with no
			// matching row gives an empty string.
			string		createdBy	= getFixedFieldValue( ds, selId, "CreatedBy", "Name" );
			string		createdDate = getFixedFieldValue( ds, selId, "CreatedDate", "Name" );
			string		modifiedBy	= getFixedFieldValue( ds, selId, "ModifiedBy", "Name" );
			string		modifiedDate = getFixedFieldValue( ds, selId, "ModifiedDate", "Name" );
			string		title		= getFixedFieldValue( ds, selId, "Title", "Name" );
			string		description = getFixedFieldValue( ds, selId, "Description", "Name" );
			string		resolution	= getFixedFieldValue( ds, selId, "Resolution", "Name" );
			string		comments	= getFixedFieldValue( ds, selId, "Comments", "Name" );
			string		assigned	= getFixedFieldValue( ds, selId, "Assigned", "Name" );
	
			AddParameter( "@projectId",			projectId );
			AddParameter( "@caseNum",			caseNum, 10 );
			AddParameter( "@createdBy",			createdBy, 20 );
			AddParameter( "@createdDate",		createdDate, 20 );
			AddParameter( "@modifiedBy",		modifiedBy, 20 );
			AddParameter( "@modifiedDate",		modifiedDate, 20 );
			AddParameter( "@title",				title, 20 );
			AddParameter( "@description",		description, 20 );
			AddParameter( "@resolution",		resolution, 20 );
			AddParameter( "@comments",			comments, 20 );
			AddParameter( "@assigned",			assigned, 20 );
			AddParameter( "@status",			status, 20 );
			AddParameter( "@criticality",		criticality, 20 );
			AddParameter( "@kind",				kind, 20 );
			AddParameter( "@category",			category, 20 );
			ExecuteNonQuery();
		}

		/// <summary>
		/// Filters the table by Project_Id and returns the named column of the first match. The
		/// string cast requires that column to hold text, so a DBNull value throws.
		/// </summary>
		private string getFixedFieldValue( DataSet ds, int selId, string tableName, string colName )
		{
			string		str = string.Empty;
			DataView	dv	= new DataView( ds.Tables[tableName] );
			dv.RowFilter	= "Project_Id = " + selId;	
			if( dv.Count > 0 )
			{
				str = (string) dv[0][colName];
			}
			return str;
		}

		private int insertProjectOptions( DataSet ds, int selId, string projectName, int currentGroupId, int currentUserId )
		{
			SetSPCommand( "InsTrackerProjectInfoSP" );

			// Here selId is the position of the row in the Project table, not a filter value.
			int		numberRecordsPerPage	= Convert.ToInt32( ds.Tables["Project"].Rows[selId]["CaseListRows"] );
			string	caseNamingScheme		= (string) ds.Tables["Project"].Rows[selId]["CaseNamingScheme"];
			string	caseNumberingPrefix		= (string) ds.Tables["Project"].Rows[selId]["CaseNamingPrefix"];
	
			AddParameter( "@caseListRows",		numberRecordsPerPage );
			AddParameter( "@groupId",			currentGroupId );
			AddParameter( "@projectName",		projectName, 40 );
			// Only "Initials" maps to N. "Fixed", or any other scheme text, maps to Y.
			AddParameter( "@isPrefix",			caseNamingScheme == "Initials" ? "N" : "Y", 1 );
			AddParameter( "@CaseNamingPrefix",	caseNumberingPrefix, 3 );
			AddParameter( "@userId", currentUserId );
			// The procedure returns the new project id through this output parameter, which is
			// read once ExecuteNonQuery has run.
			AddOutputParameter( "@projectId",	SqlDbType.Int, 4 );
			ExecuteNonQuery();

			return( (int) GetParameterValue( "@projectId" ) );
		}

		/// <summary>
		/// Each List row of the source project is matched to its FieldTypes code, and its values
		/// are found through the row's List_Id. A list with an unknown Type is skipped.
		/// </summary>
		private void insertFieldLists( int projectId, DataSet ds, int selId )
		{
			DataView dv = new DataView( ds.Tables["List"] );
			dv.RowFilter = "Project_Id = " + selId;
			int typeId =0;

			for( int i = 0; i < dv.Count; i++ )
			{
				string sortOrder = (string) dv[i]["Sorted"];

				switch( (string) dv[i]["type"] )
				{
					case "Status":
						// typeId is reassigned in every case before it is used, so its value never
						// carries over from one list to the next.
						typeId = (int) Constants.FieldTypes.Status;
						insertFieldListValues( projectId, ds, typeId, (int) dv[i]["List_Id"], sortOrder );
						break;
					case "Criticality":
						typeId = (int) Constants.FieldTypes.Criticality;
						insertFieldListValues( projectId, ds, typeId, (int) dv[i]["List_Id"], sortOrder );
						break;
					case "Category":
						typeId = (int) Constants.FieldTypes.Category;
						insertFieldListValues( projectId, ds, typeId, (int) dv[i]["List_Id"], sortOrder );
						break;
					case "Kind":
						typeId = (int) Constants.FieldTypes.Kind;
						insertFieldListValues( projectId, ds, typeId, (int) dv[i]["List_Id"], sortOrder );
						break;
				}
			}
		}

		/// <summary>
		/// Inserts one field list value for each ListValue row linked to listId, all under the same
		/// field type and sort flag.
		/// </summary>
		private void insertFieldListValues( int projectId, DataSet ds, int fieldType, int listId, string sortOrder )
		{
			DataView dv = new DataView( ds.Tables["ListValue"] );
			dv.RowFilter = "List_Id = " + listId;
			int days;
			for( int i = 0; i < dv.Count; i++ )
			{
				// Null or empty Days becomes NotAvailable. For example, "5" gives 5, and an empty
				// string gives NotAvailable.
				days = dv[i]["Days"] == DBNull.Value || dv[i]["Days"].ToString() == String.Empty ? Constants.NotAvailable : Convert.ToInt32( dv[i]["Days"] );
				new TrackerDB().InsertFieldListValue( projectId, fieldType, days, (string) dv[i]["Name"], sortOrder );
			}
		}

		/// <summary>
		/// Only the first Udfs row of the source project is used.
		/// </summary>
		private void insertUdfMain( int projectId, DataSet ds, int selId )
		{
			DataView dv	= new DataView( ds.Tables["Udfs"] );
			dv.RowFilter = "Project_Id = " + selId;
			if( dv.Count > 0 )
			{
				DataView udfDetail = new DataView( ds.Tables["Udf"] );
				udfDetail.RowFilter = "Udfs_Id = " + dv[0]["Udfs_Id"];
			
				// udfNum counts from 1 in the order of the filtered rows. The first field is
				// updated as number 1, and its list values use type DynamicList + 1.
				int udfNum = 0;
				for( int i = 0; i < udfDetail.Count; i++ )
				{
					udfNum++;
					new TrackerDB().UpdateUdfName( projectId, (string)udfDetail[i]["Name"], (string)udfDetail[i]["Type"], (string)udfDetail[i]["ColumnSelect"], udfNum );
					if( (string) udfDetail[i]["Type"] == Constants.UdfListName )
					{
						// ChildRelations[0] is taken to be the relation from Udf to UdfListValue.
						// A different first child relation on the Udf table would read the wrong
						// rows.
						foreach( DataRow row in udfDetail[i].Row.GetChildRows( udfDetail.Table.ChildRelations[0] ) )
						{
							// User-defined list values are always inserted with no day count and a
							// sort flag of "N".
							new TrackerDB().InsertFieldListValue( projectId, (int) Constants.FieldTypes.DynamicList + udfNum, Constants.NotAvailable, (string) row["Name"], "N" );
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the ColumnSelect Y/N flags of the four lists and the four created or modified
		/// fields. Fields with no row for this project send an empty string.
		/// </summary>
		private void insertFixedFieldOptions( int projectId, DataSet ds, int selId )
		{
			SetSPCommand( "InsTrackerFixedOptionsSP" );

			DataView dv = new DataView( ds.Tables["List"] );
			dv.RowFilter = "Project_Id = " + selId;

			string	status		= string.Empty;
			string	kind		= string.Empty;
			string	criticality = string.Empty;
			string	category	= string.Empty;

			for( int i = 0; i < dv.Count; i++ )
			{
				switch( (string) dv[i]["type"] )
				{
					case "Status":
						status		= (string) dv[i]["ColumnSelect"];
						break;
					case "Criticality":
						criticality = (string) dv[i]["ColumnSelect"];
						break;
					case "Kind":
						kind		= (string) dv[i]["ColumnSelect"];
						break;
					case "Category":
						category	= (string) dv[i]["ColumnSelect"];
						break;	
				}
			}

			string	createdBy	= getFixedFieldValue( ds, selId, "CreatedBy", "ColumnSelect" );
			string	createdDate = getFixedFieldValue( ds, selId, "CreatedDate", "ColumnSelect" );
			string	modifiedBy	= getFixedFieldValue( ds, selId, "ModifiedBy", "ColumnSelect" );
			string	modifiedDate = getFixedFieldValue( ds, selId, "ModifiedDate", "ColumnSelect" );

			AddParameter( "@projectId",		projectId );
			AddParameter( "@createdBy",		createdBy, 1 );
			AddParameter( "@createdDate",	createdDate, 1 );
			AddParameter( "@modifiedBy",	modifiedBy, 1 );
			AddParameter( "@modifiedDate",	modifiedDate, 1 );
			AddParameter( "@status",		status, 1 );
			AddParameter( "@criticality",	criticality, 1 );
			AddParameter( "@kind",			kind, 1 );
			AddParameter( "@category",		category, 1 );
			ExecuteNonQuery();
		}

		/// <summary>
		/// Create a new project from the projec information object.
		/// </summary>
		/// <param name="tpi"></param>
		/// <param name="currentGroupId"></param>
		/// <param name="currentUserId"></param>
		/// <returns></returns>
		public int CreateNewProject( TrackerProjectInfo tpi, int currentGroupId, int currentUserId )
		{
			// An empty project name returns NotAvailable without calling the database. A null name
			// does not match this check.
			if( tpi.ProjectName == string.Empty ) return Constants.NotAvailable;

			SetSPCommand( "InsTrackerProjectInfoSP" );

			// When no page size is set, 30 rows per page is sent.
			AddParameter( "@caseListRows",		tpi.NumberRecordsPerPage == Constants.NotAvailable	? 30  : tpi.NumberRecordsPerPage );
			AddParameter( "@groupId",			currentGroupId );
			// This path sends the name with size 20, while the DataSet copy path sends 40.
			AddParameter( "@projectName",		tpi.ProjectName, 20 );
			AddParameter( "@isPrefix",			tpi.IsPrefix	? "Y" : "N", 1 );
			AddParameter( "@CaseNamingPrefix",	tpi.Prefix, 3 );
            AddParameter( "@userId", currentUserId );
			AddOutputParameter( "@projectId",	SqlDbType.Int, 4 );
            ExecuteNonQuery();

			return( (int) GetParameterValue( "@projectId" ) );
		}

		/// <summary>
		/// Turns on all eight column options for the new project.
		/// </summary>
		public void InsertFixedFieldOptions( int projectId )
		{
			SetSPCommand( "InsTrackerFixedOptionsSP" );

			AddParameter( "@projectId",		projectId );
			AddParameter( "@createdBy",		"Y", 1 );
			AddParameter( "@createdDate",	"Y", 1 );
			AddParameter( "@modifiedBy",	"Y", 1 );
			AddParameter( "@modifiedDate",	"Y", 1 );
			AddParameter( "@status",		"Y", 1 );
			AddParameter( "@criticality",	"Y", 1 );
			AddParameter( "@kind",			"Y", 1 );
			AddParameter( "@category",		"Y", 1 );
			ExecuteNonQuery();
		}

		/// <summary>
		/// The arguments come in a different order from the procedure's parameters: status,
		/// criticality, category and kind come before the created and modified fields. Callers must
		/// pass them by this signature's order.
		/// </summary>
		public void InsertFixedFieldValues( int projectId, string caseName, string status, string criticality, string category, string kind,
			string createdBy, string modifiedBy, string createdDate, string modifiedDate, string assigned, string title, string description,
			string resolution, string comments ) 
		{
			SetSPCommand( "InsTrackerFixedFieldNamesSP" );

			AddParameter( "@projectId",			projectId );
			AddParameter( "@caseNum",			caseName, 10 );
			AddParameter( "@createdBy",			createdBy, 20 );
			AddParameter( "@createdDate",		createdDate, 20 );
			AddParameter( "@modifiedBy",		modifiedBy, 20 );
			AddParameter( "@modifiedDate",		modifiedDate, 20 );
			AddParameter( "@assigned",			assigned, 20 );
			AddParameter( "@title",				title, 20 );
			AddParameter( "@description",		description, 20 );
			AddParameter( "@resolution",		resolution, 20 );
			AddParameter( "@comments",			comments, 20 );
			AddParameter( "@status",			status, 20 );
			AddParameter( "@criticality",		criticality, 20 );
			AddParameter( "@kind",				kind, 20 );
			AddParameter( "@category",			category, 20 );
			ExecuteNonQuery();
		}
	}
}
