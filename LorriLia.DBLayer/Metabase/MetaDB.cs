/*
 * Reads and writes records of configurable entities through stored procedures, along with their
 * field definitions, list values, owners, parent links, relations, contact roles, daily call lists
 * and similar side data. Each method sets up one procedure on this object through the base
 * helpers, adds its parameters, runs it and only then reads output parameters, so that order
 * matters. Record reads pass results through MetaSelectSet.RearrangeSelectSet and then through
 * security passes: RemoveUnreadableRows drops rows for list reads, while FixAttributeReadOnly and
 * FixAttributeForVisible flag fields for single-record and empty-form reads. Insert packs field
 * values into two strings, and Update compares new values with stored ones and writes each changed
 * field through UpdateSingleField.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;

namespace LorriLia.DBLayer.Metabase
{
    public class MetaDB : LorriLiaDB
    {
        #region Constructor

        public MetaDB ( LorriLiaDB ma ) : base ( ma )
        {
        }

        public MetaDB ( string connectionString ) : base ( connectionString )
        {
        }

        public MetaDB () : base ( false ) { }

        #endregion Constructor

        #region Read

        /// <summary>
        /// Returns the records of the entity for the given external key, optionally ordered by a
        /// named field. CheckMetaSqls runs first on a MetaSqlDB built on this object, the same step
        /// that precedes most reads and writes here. The records sit in table 1 of the result,
        /// which is the table RemoveUnreadableRows filters; a return value of -1 becomes an
        /// OCException before any rearranging or filtering is done.
        /// </summary>
        public DataSet GetDataAll ( MetaConstants.MetaEntity me, int externalKeyId, ConfigureInfo session, string orderByField = null )
        {
            // check whether sql meta is defined or not
            MetaSqlDB metaSqlDB = new MetaSqlDB ( this );
            metaSqlDB.CheckMetaSqls ( me, externalKeyId );

            this.SetSPDataAdapter ( "GetMetaAllSP" );
            this.AddParameter ( "@entityId", ( int ) me );
            this.AddParameter ( "@externalKeyId", externalKeyId );
            // A null orderByField is sent through the overload that gives only type and size,
            // NVarChar of 100, with no value; a given field name goes through the value overload
            // instead.
            if ( orderByField == null )
                this.AddParameter ( "@orderByField", SqlDbType.NVarChar, 100 );
            else
                this.AddParameter ( "@orderByField", orderByField );
            this.AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );

            DataSet dsResults = this.Fill ();
            if ( ( int ) this.GetParameterValue ( "@returnValue" ) == -1 )
                throw new OCException ( ExceptionType.DBLayer, "GetDataAll invalid return value" );
            // RearrangeSelectSet reshapes the data set in place; false is passed for record reads
            // and true only for the empty form in GetEmptyData. The owner view is then requested
            // with pkId -1, the no-key form, so that every row's owner can be looked up by key
            // during filtering.
            MetaSelectSet.RearrangeSelectSet ( ref dsResults, false );
            DataView dview = this.GetMetaOwnerInfo ( me, externalKeyId, -1 );
            this.RemoveUnreadableRows ( me, ref dsResults, ref dview, 1, session );

            return dsResults;
        }

        public DataSet GetDataPreferred ( MetaConstants.MetaEntity ma, int externalKeyId, int rows,
            int orderId, bool isDescending, ConfigureInfo session )
        {
            // check whether sql meta is defined or not
            MetaSqlDB metaSqlDB = new MetaSqlDB ( this );
            metaSqlDB.CheckMetaSqls ( ma, externalKeyId );

            this.SetSPDataAdapter ( "GetMetaByPreferredSP" );
            this.AddParameter ( "@entityId", ( int ) ma );
            this.AddParameter ( "@metaId", externalKeyId );
            this.AddParameter ( "@orderId", orderId );
            this.AddParameter ( "@isDescending", isDescending );
            this.AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );

            DataSet dsResults = this.Fill ();
            if ( ( int ) this.GetParameterValue ( "@returnValue" ) == -1 )
                throw new OCException ( ExceptionType.DBLayer, "GetPreferred: invalid return value" );
            // With fewer than two tables there is no record table to filter, so null is returned
            // instead of a data set; callers must handle that null as well as the exception raised
            // for a -1 return value.
            if ( dsResults.Tables.Count < 2 )
                return null;
            MetaSelectSet.RearrangeSelectSet ( ref dsResults, false );
            DataView dview = this.GetMetaOwnerInfo ( ma, externalKeyId, -1 );
            this.RemoveUnreadableRows ( ma, ref dsResults, ref dview, 1, session );
            return dsResults;
        }

        public DataSet GetDataByFilter ( MetaConstants.MetaEntity me, int externalKeyId, int id,
            int orderId, bool isDescending, bool isReport, ConfigureInfo session, bool isExport )
        {
            // Tracker reports bypass the generic procedure and come from TrackerMetaDB, which
            // takes the user and group from the session; on that path no CheckMetaSqls,
            // rearranging or row filtering happens here. Otherwise the filter id, report and
            // export flags and the session's user id go to GetMetaByFilterSP, and the result is
            // rearranged and filtered as in GetDataAll.
            if ( me == MetaConstants.MetaEntity.Tracker && isReport )
                return new TrackerMetaDB ().GetTrackerDataForReport ( externalKeyId, id, session.UserId, session.GroupId );

            this.SetSPDataAdapter ( "GetMetaByFilterSP" );
            this.AddParameter ( "@Id", id );
            this.AddParameter ( "@isReport", isReport );
            this.AddParameter ( "@entityId", ( int ) me );
            this.AddParameter ( "@metaId", externalKeyId );
            this.AddParameter ( "@orderId", orderId );
            this.AddParameter ( "@isDescending", isDescending );
            this.AddParameter ( "@userId", session.UserId );
            this.AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );
            this.AddParameter ( "@isExport", isExport );

            DataSet dsResults = this.Fill ();
            if ( ( int ) this.GetParameterValue ( "@returnValue" ) == -1 )
                throw new OCException ( ExceptionType.DBLayer, "GetDataByFilter: invalid return value" );
            MetaSelectSet.RearrangeSelectSet ( ref dsResults, false );
            DataView dview = this.GetMetaOwnerInfo ( me, externalKeyId, -1 );
            this.RemoveUnreadableRows ( me, ref dsResults, ref dview, 1, session );
            return dsResults;
        }

        /// <summary>
        /// Get the info for Meta with the given Id
        /// </summary>
        /// <param name="ma">MetaConstants.MetaEntity</param>
        /// <param name="externalKeyId"></param>
        /// <param name="pkId"></param>
        /// <returns></returns>
        public MetaInfoCollection GetDataInfoByPk ( MetaConstants.MetaEntity ma,
            int externalKeyId, int pkId, ConfigureInfo session )
        {
            // Goes through GetDataByPk with IsReadOnly false, so field read-only flags are already
            // adjusted for the session's edit roles before the data set becomes a
            // MetaInfoCollection. A missing record yields null rather than an empty collection,
            // which Update relies on receiving for an existing record.
            DataSet dsResults = this.GetDataByPk ( ma, externalKeyId, pkId, false, session );
            return dsResults == null ? null : MetaSelectSet.GetMetaInfoCollection ( ref dsResults, false );
        }

        // This method is for getting all the field names of the meta type "ma", with null values
        public DataSet GetEmptyData ( MetaConstants.MetaEntity ma, int externalKeyId, bool isAllEditable, ConfigureInfo session )
        {
            // Builds a blank form: table 0 named "metabase" holds the field definitions, table 1
            // named "data" is an empty placeholder, and each list table follows with its index as
            // its name.
            DataSet dsResult = new DataSet ();
            // Copy is needed because a DataTable that already belongs to one DataSet cannot be
            // added to another; it also keeps the flag changes made below off the table that
            // GetMetaBase returned.
            DataTable dt = this.GetMetaBase ( ma, externalKeyId ).Copy ();
            dt.TableName = "metabase";
            dsResult.Tables.Add ( dt );
            dsResult.Tables.Add ( new DataTable ( "data" ) );

            DataSet lists = this.GetMetaListValue ( ma, externalKeyId );
            // Table 0 of the list data set is skipped and tables from index 1 are copied under the
            // names "1", "2" and so on; for example three list tables after table 0 land as tables
            // 2, 3 and 4 of the result, named "1", "2" and "3".
            for ( int i = 1; i < lists.Tables.Count; i++ )
            {
                dt = lists.Tables[i].Copy ();
                dt.TableName = i.ToString ();
                dsResult.Tables.Add ( dt );
            }
            MetaSelectSet.RearrangeSelectSet ( ref dsResult, true );
            // Add-role restrictions, read from addRoleId because isNew is true, apply only when
            // isAllEditable is false; the visibility pass runs in both cases.
            if ( !isAllEditable )
                this.FixAttributeReadOnly ( ref dsResult, session, true );
            this.FixAttributeForVisible ( ref dsResult, session );

            return dsResult;
        }

        /// <summary>
        /// Reads one record by primary key. IsReadOnly true skips the edit-role pass, so field
        /// flags stay as the procedure sent them, while the visibility pass runs regardless of
        /// IsReadOnly whenever a non-admin session is given.
        /// </summary>
        public DataSet GetDataByPk ( MetaConstants.MetaEntity ma, int externalKeyId,
            Int32 pkId, bool IsReadOnly, ConfigureInfo session )
        {
            // check whether sql meta is defined or not
            MetaSqlDB metaSqlDB = new MetaSqlDB ( this );
            metaSqlDB.CheckMetaSqls ( ma, externalKeyId );

            this.SetSPDataAdapter ( "GetMetaByPkSP" );
            this.AddParameter ( "@entityId", ( int ) ma );
            this.AddParameter ( "@externalKeyId", externalKeyId );
            this.AddParameter ( "@pkId", pkId );
            this.AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );

            DataSet dsResults = this.Fill ();

            if ( ( int ) this.GetParameterValue ( "@returnValue" ) == -1 )
                throw new OCException ( ExceptionType.DBLayer, "GetDataByPk: invalid return value" );
            // Table 1 holds the record row; when it is empty the method returns null before any
            // rearranging, so a missing key is reported as null and not as an exception.
            if ( dsResults.Tables[1].Rows.Count == 0 )
                return null;
            MetaSelectSet.RearrangeSelectSet ( ref dsResults, false );
            if ( !IsReadOnly )
                this.FixAttributeReadOnly ( ref dsResults, session, false );
            this.FixAttributeForVisible ( ref dsResults, session );
            return dsResults;
        }

        #endregion Read

        #region Write

        /// <summary>
        /// Inserts a meta
        /// </summary>
        /// <param name="ma">MetaConstants.MetaEntity</param>
        /// <param name="externalKeyId"></param>
        /// <param name="hashValues"> Hashtable containing the meta values keyed by attribute id </param>
        /// <param name="lastUpdatedTime">Out value containing the newly inserted row's LastUpdatedTime</param>
        /// <returns> The number identity of the inserted row </returns>
        public int Insert ( MetaConstants.MetaEntity ma, int externalKeyId,
            Hashtable hashValues, Int32 currentUserId, out DateTime lastUpdatedTime )
        {
            // First pass builds fixedStr from fixed fields that are neither read-only nor
            // FullName. Values are appended in metabase row order, separated by ", ", with no
            // field ids, so position is the only link between a value and its field.
            DataTable dtMetaBase = this.GetMetaBase ( ma, externalKeyId );
            StringBuilder sb = new StringBuilder ();
            foreach ( DataRow dr in dtMetaBase.Rows )
            {
                if ( ( bool ) dr["isReadOnly"] )
                    continue;
                MetaConstants.MetaType mt = ( MetaConstants.MetaType ) ( short ) dr["type"];
                bool isFixed = ( bool ) dr["isFixed"];
                if ( mt == MetaConstants.MetaType.FullName )
                    continue;
                if ( !isFixed )
                    continue;
                if ( sb.Length > 0 )
                    sb.Append ( ", " );
                int id = ( int ) dr["id"];
                object oval;
                switch ( mt )
                {
                    // MeetingStaus fields ignore the caller's value and store externalKeyId as a
                    // string.
                    case MetaConstants.MetaType.MeetingStaus:
                        oval = externalKeyId.ToString ();
                        break;
                    case MetaConstants.MetaType.Owner:
                        // Owner falls back to currentUserId when the value is DBNull or converts
                        // to zero or less. A missing key gives null, which Convert.ToInt32 turns
                        // into 0, so it falls back too; a value of 0 or -1 stores currentUserId, a
                        // value of 42 stores 42.
                        if ( Convert.IsDBNull ( hashValues[id] ) )
                        {
                            oval = currentUserId;
                        }
                        else
                        {
                            int ownerId = Convert.ToInt32 ( hashValues[id] );
                            oval = ownerId <= 0 ? currentUserId : Convert.ToInt32 ( hashValues[id] );
                        }
                        break;
                    default:
                        // A missing hashtable entry stays null and is handed unconverted to
                        // MetaTypeSqlConvertTo; a present value first goes through
                        // MetaTypeConvertSql and is then rendered.
                        oval = ( hashValues[id] == null ) ? null : MetaConvert.MetaTypeConvertSql ( hashValues[id], mt, isFixed );
                        break;
                }
                sb.Append ( MetaConvert.MetaTypeSqlConvertTo ( oval, mt, isFixed ) );
            }
            string fixedStr = sb.ToString ();

            sb = new StringBuilder ();
            // Second pass builds udfStr for the non-fixed fields. Unlike the first pass it does
            // not skip read-only fields, and it puts ", " before every value, so a non-empty
            // udfStr starts with a separator: two such fields rendered as a and b give ", a, b".
            // Missing entries reach MetaTypeConvertSql as null.
            foreach ( DataRow dr in dtMetaBase.Rows )
            {
                MetaConstants.MetaType mt = ( MetaConstants.MetaType ) ( short ) dr["type"];
                bool isFixed = ( bool ) dr["isFixed"];
                if ( mt == MetaConstants.MetaType.FullName )
                    continue;
                if ( isFixed )
                    continue;

                sb.Append ( ", " );
                int id = ( int ) dr["id"];
                object oval = MetaConvert.MetaTypeConvertSql ( hashValues[id], mt, isFixed );
                sb.Append ( MetaConvert.MetaTypeSqlConvertTo ( oval, mt, isFixed ) );
            }
            string udfStr = sb.ToString ();

            this.SetSPCommand ( "InsMetaSP" );
            this.AddParameter ( "@entityId", ( int ) ma );
            this.AddParameter ( "@metaId", externalKeyId );
            // Both strings use the NVarChar max-limit size, and externalKeyId is sent as both
            // @metaId and @groupId.
            this.AddParameter ( "@fixedStr", fixedStr, BusinessConstants.SqlNVarCharMaxLimit );
            this.AddParameter ( "@udfStr", udfStr, BusinessConstants.SqlNVarCharMaxLimit );
            this.AddParameter ( "@userId", currentUserId );
            this.AddParameter ( "@groupId", externalKeyId );
            this.AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );
            this.AddOutputParameter ( "@lastUpdatedTime", SqlDbType.DateTime, 8 );

            this.ExecuteNonQuery ();
            // Both outputs are read only after ExecuteNonQuery has run; the direct casts expect
            // the procedure to have set them to values.
            lastUpdatedTime = ( DateTime ) this.GetParameterValue ( "@lastUpdatedTime" );

            return ( int ) this.GetParameterValue ( "@returnValue" );
        }

        /// <summary>
        /// Updates an existing record field by field. It loads the stored values with
        /// GetDataInfoByPk, so the record must exist: a missing record gives a null collection, and
        /// the enumeration below needs a real one. Each changed field is written by its own
        /// UpdateSingleField call, with old and new texts built along the way.
        /// </summary>
        public int Update ( MetaConstants.MetaEntity me, int externalKeyId,
            int pkId, Hashtable vals, ConfigureInfo session, out DateTime lastUpdatedTime )
        {
            int rowsAffected = 0;
            // lastUpdatedTime keeps DateTime.MinValue when nothing is written; otherwise it ends
            // as the time reported by the last field written.
            lastUpdatedTime = DateTime.MinValue;
            var metaCollection = this.GetDataInfoByPk ( me, externalKeyId, pkId, session );
            MetaInfo mi;
            var i = metaCollection.GetEnumerator ();
            while ( i.MoveNext () )
            {
                string oldText = string.Empty;
                string newText = string.Empty;
                var isEquals = true;
                mi = ( MetaInfo ) i.Current;
                var hashVal = vals[mi.Id];
                // isEquals starts true, so an absent or DBNull entry in vals never triggers a
                // write, and neither does a type not listed in the switch; read-only fields are
                // skipped even when a value is given.
                if ( hashVal != null && !Convert.IsDBNull ( hashVal ) )
                {
                    if ( mi.IsReadOnly )
                        continue;
                    switch ( mi.Type )
                    {
                        case MetaConstants.MetaType.Integer:
                        case MetaConstants.MetaType.Money:
                        case MetaConstants.MetaType.Percent:
                        case MetaConstants.MetaType.Decimal:
                        case MetaConstants.MetaType.Text:
                        case MetaConstants.MetaType.OwnerName:
                        case MetaConstants.MetaType.MultipleLineText:
                        case MetaConstants.MetaType.Lookup:

                            // For these types a stored DBNull counts as equal only to an empty
                            // input; otherwise values compare as strings, so a stored 5 and an
                            // input "5" match, while "5" and "5.0" do not.
                            if ( Convert.IsDBNull ( mi.Value ) )
                            {
                                isEquals = Convert.ToString ( hashVal ) == string.Empty;
                            }
                            else
                            {
                                isEquals = Convert.ToString ( mi.Value ) == Convert.ToString ( hashVal );
                                FillOldAndNewValues ( mi.Value, hashVal, out oldText, out newText );
                            }
                            break;
                        // Same rule as the group above, but the stored and new values are compared
                        // through their ToString text.
                        case MetaConstants.MetaType.Image:
                        case MetaConstants.MetaType.MultiLineTextWithLineDifference:
                        case MetaConstants.MetaType.Email:
                            if ( Convert.IsDBNull ( mi.Value ) )
                            {
                                isEquals = Convert.ToString ( hashVal ) == string.Empty;

                            }
                            else
                            {
                                isEquals = mi.Value.ToString () == hashVal.ToString ();
                                FillOldAndNewValues ( mi.Value, hashVal, out oldText, out newText );
                            }
                            break;
                        // Dates compare by their short-date "d" text, so two values on the same
                        // day with different times count as equal and nothing is written. The
                        // input string "NULL" means clearing: against a stored date it always
                        // differs, and "NULL" becomes the new text.
                        case MetaConstants.MetaType.Date:
                            {
                                if ( Convert.IsDBNull ( mi.Value ) )
                                {
                                    // With no stored date, an empty or "NULL" input counts as
                                    // equal; any other input is parsed and differs unless it is
                                    // DateTime.MinValue. oldText and newText stay empty on this
                                    // branch.
                                    if ( hashVal.ToString () != "NULL" && hashVal.ToString () != string.Empty )
                                    {
                                        isEquals = Convert.ToDateTime ( hashVal ) == DateTime.MinValue;
                                    }
                                }
                                else
                                {
                                    oldText = Convert.ToDateTime ( mi.Value ).ToString ( "d" );
                                    
                                    if ( hashVal.ToString () == "NULL" )
                                    {
                                        isEquals = false;
                                        newText = hashVal.ToString ();
                                    }
                                    else
                                    {
                                        isEquals = Convert.ToDateTime ( mi.Value ).ToString ( "d" ) == Convert.ToDateTime ( hashVal ).ToString ( "d" );
                                        newText = Convert.ToDateTime ( hashVal ).ToString ( "d" );
                                    }
                                }
                            }
                            break;
                        // Time follows the Date rules but compares the sortable "s" text, which
                        // carries date and time to the second, so values differing only below a
                        // second count as equal.
                        case MetaConstants.MetaType.Time:
                            if ( Convert.IsDBNull ( mi.Value ) )
                            {
                                if ( hashVal.ToString () != "NULL" && hashVal.ToString () != string.Empty )
                                    isEquals = Convert.ToDateTime ( hashVal ) == DateTime.MinValue;
                            }
                            else
                            {
                                oldText = Convert.ToDateTime ( mi.Value ).ToString ( "s" );
                                
                               if ( hashVal.ToString () == "NULL" )
                                {
                                    isEquals = false;
                                    newText = hashVal.ToString ();
                                }
                                else
                                {
                                    isEquals = Convert.ToDateTime ( mi.Value ).ToString ( "s" ) == Convert.ToDateTime ( hashVal ).ToString ( "s" );
                                    newText = Convert.ToDateTime(hashVal ).ToString ( "s" );
                                }
                            }
                            break;
                        case MetaConstants.MetaType.Boolean:
                            // ConvertToMetaBoolean treats "1" and "true" in any case as true and
                            // anything else as false. A stored DBNull equals a false input;
                            // otherwise both sides compare as booleans, so a stored "1" and an
                            // input "TRUE" are equal and nothing is written.
                            isEquals = Convert.IsDBNull ( mi.Value ) ? !ConvertToMetaBoolean ( hashVal ) : ( ConvertToMetaBoolean ( mi.Value ) == ConvertToMetaBoolean ( hashVal ) );
                            FillOldAndNewValues ( GetBooleanValue ( mi.Value ), ConvertToMetaBoolean ( hashVal ) ? "TRUE" : "FALSE", out oldText, out newText );
                            break;
                        case MetaConstants.MetaType.Status:
                        case MetaConstants.MetaType.DefaultList:
                        case MetaConstants.MetaType.ListWithColor:
                        case MetaConstants.MetaType.Owner:
                        case MetaConstants.MetaType.MeetingStaus:
                            // For list-like fields an empty input becomes "-1", the id compared as
                            // no selection. With no selected item the field is equal only to -1;
                            // otherwise ids are compared, and the new text is the new item's
                            // value, or the raw id when GetNewItem finds none. The cast requires
                            // mi.Value to be a MetaListInfoCollection for these types.
                            string hashStr = hashVal != null ? hashVal.ToString () : null;
                            hashVal = ( hashStr == null || hashStr == string.Empty ) ? "-1" : hashVal;
                            object oldVal = ( ( MetaListInfoCollection ) mi.Value ).GetSelectedItem ();
                            object newVal = ( ( MetaListInfoCollection ) mi.Value ).GetNewItem ( Convert.ToInt32 ( hashVal ) );
                            if ( oldVal == null )
                            {
                                isEquals = Convert.ToInt32 ( hashVal ) == -1;
                            }
                            else
                            {
                                isEquals = ( ( MetaListInfo ) oldVal ).Id == Convert.ToInt32 ( hashVal );
                                FillOldAndNewValues ( ( ( MetaListInfo ) oldVal ).Value, ( newVal == null ) ? hashVal : (( MetaListInfo ) newVal).Value, out oldText, out newText );
                            }
                            break;
                        // DateAndTimeZ compares string forms and leaves oldText and newText empty;
                        // a null stored value equals only an empty input.
                        case MetaConstants.MetaType.DateAndTimeZ:
                            object result = mi.Value;
                            if ( result == null )
                                isEquals = Convert.ToString ( hashVal ) == "";
                            else
                                isEquals = result.ToString () == Convert.ToString ( hashVal );
                            break;
                        // FullName and MyContacts fields are never written from Update.
                        case MetaConstants.MetaType.FullName:
                        case MetaConstants.MetaType.MyContacts:
                            isEquals = true;
                            break;
                    }
                }
                // The field id, type and fixed flag come from the stored MetaInfo, while the value
                // written is the caller's raw entry; UpdateSingleField does the conversion.
                if ( !isEquals )
                {
                    try
                    {
                        rowsAffected += this.UpdateSingleField ( session.GroupId, me, externalKeyId, pkId, mi.Id,
                            hashVal, mi.Type, mi.IsFixed, session.UserId, oldText, newText, out lastUpdatedTime );
                    }
                    catch ( Exception e )
                    {
                        // Any failure is rethrown with the field's name in the message and the
                        // original exception as inner exception, so callers can report which field
                        // was rejected.
                        throw new Exception ( string.Format ( "There is an error in the Field <b>{0}</b>. Please Check the data.", mi.Name ), e );
                    }
                        
                }
            }
            // rowsAffected sums the values UpdateSingleField returns; a sum of 0 returns 0 and any
            // other sum returns -1, so the result does not tell how many fields changed.
            return ( rowsAffected == 0 ) ? 0 : -1;
        }

        // For Tracker Updation
        private void FillOldAndNewValues ( object miValue, object hashVal, out string oldValue, out string newValue )
        {
            // Both arguments must be non-null; each becomes its ToString text for the change
            // entry.
            oldValue = miValue.ToString ();
            newValue = hashVal.ToString ();
        }

        //Convert the Boolean Value to Sting.

        private string GetBooleanValue ( object value )
        {
            // Only the text "1" maps to "TRUE"; every other value, including DBNull with its empty
            // text, gives "FALSE".
            return ( value.ToString () == "1" ) ? "TRUE" : "FALSE";
        }

        // Convert to Meta Boolean Value.
        private bool ConvertToMetaBoolean ( object val )
        {
            // Convert.ToString gives empty text for null and DBNull, so both count as false here.
            return Convert.ToString ( val ) == "1" || Convert.ToString ( val ).ToUpper () == "TRUE";
        }

        /// <summary>
        /// Writes one field through UpdMetaSP. The value is converted with MetaTypeConvertSql and
        /// rendered with MetaTypeSqlConvertTo, the same two steps Insert uses, and its ToString
        /// text is sent, so the rendered value must not be null. oldText and newText travel with
        /// the write, and the parent object type is derived from the entity.
        /// </summary>
        public int UpdateSingleField ( int groupId, MetaConstants.MetaEntity me,
            int externalKeyId, int pkId, int attributeId, object oval, MetaConstants.MetaType mt, bool isFixed, int currentUserId, string oldText, string newText, out DateTime lastUpdatedTime )
        {
            // check whether sql meta is defined or not
            MetaSqlDB metaSqlDB = new MetaSqlDB ( this );
            metaSqlDB.CheckMetaSqls ( me, externalKeyId );

            oval = MetaConvert.MetaTypeConvertSql ( oval, mt, isFixed );
            oval = MetaConvert.MetaTypeSqlConvertTo ( oval, mt, isFixed );

            this.SetSPCommand ( "UpdMetaSP" );
            this.AddParameter ( "@entityId", ( int ) me );
            this.AddParameter ( "@parentObjectType", ( int ) MetaConstants.GetObjectTypeFromEntity ( me ) );
            this.AddParameter ( "@metaId", externalKeyId );
            this.AddParameter ( "@attributeId", attributeId );
            this.AddParameter ( "@value", oval.ToString (), BusinessConstants.SqlNVarCharMaxLimit );
            this.AddParameter ( "@pkId", pkId );
            this.AddParameter ( "@isFixed", isFixed );
            this.AddParameter ( "@userId", currentUserId );
            this.AddParameter ( "@groupId", groupId );
            this.AddParameter ( "@oldText", oldText );
            this.AddParameter ( "@newText", newText );
            this.AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );
            this.AddOutputParameter ( "@lastUpdatedTime", SqlDbType.DateTime, 8 );
            this.ExecuteNonQuery ();
            lastUpdatedTime = ( DateTime ) this.GetParameterValue ( "@lastUpdatedTime" );
            return ( int ) this.GetParameterValue ( "@returnValue" );
        }

        public int Delete ( MetaConstants.MetaEntity me, int externalKeyId, List<int> pkId, int userId, int groupId )
        {
            // The keys become one comma-separated string: keys 5, 7 and 9 build "5,7,9," and the
            // trim drops the trailing comma to give "5,7,9". An empty list sends an empty string.
            string stringPkId = string.Empty;
            foreach ( int intPkId in pkId )
                stringPkId += string.Format ( "{0},", intPkId );
            // check whether sql meta is defined or not
            MetaSqlDB metaSqlDB = new MetaSqlDB ( this );
            metaSqlDB.CheckMetaSqls ( me, externalKeyId );
            this.SetSPCommand ( "DelMetaSP", 300 );
            this.AddParameter ( "@entityId", ( int ) me );
            this.AddParameter ( "@parentObjectType", ( int ) MetaConstants.GetObjectTypeFromEntity ( me ) );
            this.AddParameter ( "@metaId", externalKeyId );
            this.AddParameter ( "@pkId", stringPkId.TrimEnd ( ',' ).Trim () );
            this.AddParameter ( "@userId", userId );
            this.AddParameter ( "@groupId", groupId );
            this.AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );
            this.ExecuteNonQuery ();
            return ( int ) this.GetParameterValue ( "@returnValue" );
        }

        #endregion Write

        #region MetaInfo related Functions

        /// <summary>
        /// Returns the field definitions of the entity, whose rows callers read for columns such as
        /// id, type, isFixed, isReadOnly and columnName. Tracker entities come from TrackerMetaDB
        /// instead; all others come from table 0 of GetMetaBaseSP after CheckMetaSqls.
        /// </summary>
        public DataTable GetMetaBase ( MetaConstants.MetaEntity ma, int externalKeyId )
        {
            if ( ma == MetaConstants.MetaEntity.Tracker )
                return new TrackerMetaDB ().GetTrackerMetabase ( externalKeyId, true );

            // check whether sql meta is defined or not
            MetaSqlDB metaSqlDB = new MetaSqlDB ( this );
            metaSqlDB.CheckMetaSqls ( ma, externalKeyId );

            this.SetSPDataAdapter ( "GetMetaBaseSP" );
            this.AddParameter ( "@entityId", ( int ) ma );
            this.AddParameter ( "@metaId", externalKeyId );
            DataSet dsResult = this.Fill ();
            return dsResult.Tables[0];
        }

        /// <summary>
        /// The output is cast directly to string, so the procedure must set it to a value.
        /// </summary>
        public string GetMetaCustomInfo ( int attributeId )
        {
            SetSPCommand ( "GetMetaCustomSP" );
            this.AddParameter ( "@attributeId", attributeId );
            this.AddOutputParameter ( "@retVal", SqlDbType.NVarChar, 255 );

            this.ExecuteNonQuery ();

            return ( string ) this.GetParameterValue ( "@retVal" );
        }

        /// <summary>
        /// Returns the raw list data set. The overload taking an attribute id reads table 0 as the
        /// field rows with id and type, and treats each following table as the items of one list
        /// field in the order those fields appear in table 0; GetEmptyData copies those tables by
        /// index.
        /// </summary>
        public DataSet GetMetaListValue ( MetaConstants.MetaEntity ma, int externalKeyId )
        {
            // check whether sql meta is defined or not
            MetaSqlDB metaSqlDB = new MetaSqlDB ( this );
            metaSqlDB.CheckMetaSqls ( ma, externalKeyId );

            this.SetSPDataAdapter ( "GetMetaListsSP" );
            this.AddParameter ( "@entityId", ( int ) ma );
            this.AddParameter ( "@externalKeyId", externalKeyId );

            return this.Fill ();
        }

        /// <summary>
        /// Get the list table for the given attributeId or for Field Actions
        /// </summary>
        /// <param name="ma">MetaConstants.MetaEntity</param>
        /// <param name="externalKeyId"></param>
        /// <param name="attributeId">value <code>-3</code> to get the first list table</param>
        /// <returns>The DataTable</returns>
        public DataTable GetMetaListValue ( MetaConstants.MetaEntity ma, int externalKeyId, int attributeId )
        {
            // j counts list and lookup-list fields seen so far in table 0, and that count is the
            // index of the matching list table, since table 0 holds the field rows. For fields
            // Text, List id 10 and LookupList id 12, asking for 12 counts 1 at id 10, 2 at id 12
            // and returns table 2.
            DataSet dsMetaList = this.GetMetaListValue ( ma, externalKeyId );

            DataTable dtMetaList = null;
            int j = 0;
            if ( dsMetaList.Tables[0].Rows.Count > 0 )
            {
                for ( int i = 0; i < dsMetaList.Tables[0].Rows.Count; i++ )
                {
                    DataRow dr = dsMetaList.Tables[0].Rows[i];
                    MetaConstants.MetaBasicType mbt = MetaConstants.GetBasicType ( ( MetaConstants.MetaType ) ( int ) ( short ) dr["type"] );
                    // For -3 the first row, whatever its type, returns the last table of the set
                    // and sets j to 1, so no exception follows.
                    if ( attributeId == -3 ) // get the first list table
                    {
                        j++;
                        dtMetaList = dsMetaList.Tables[dsMetaList.Tables.Count - 1];
                        break;
                    }
                    else if ( mbt == MetaConstants.MetaBasicType.List || mbt == MetaConstants.MetaBasicType.LookupList )
                    {
                        j++;
                        if ( ( int ) dr["id"] == attributeId )
                        {
                            dtMetaList = dsMetaList.Tables[j];
                            break;
                        }
                    }
                }
            }

            // j stays 0 only when table 0 is empty, or when it has no list fields and -3 was not
            // asked; then an OCException is thrown. When list fields exist but none has the
            // requested id, the method returns null.
            if ( j == 0 )
                throw new OCException ( ExceptionType.DBLayer, "GetMetaListValue: invalid return value" );

            return dtMetaList;
        }

        /// <summary>
        /// Single quotes in the search text are doubled before MetaSearch.GetSearchWhereClause
        /// turns it into a where clause, with the list data set passed by reference. The clause is
        /// sent with a size of 4000 and rows as the top count; the result is then filtered as in
        /// GetDataAll.
        /// </summary>
        public DataSet GetDataSearchClause ( MetaConstants.MetaEntity ma, int externalKeyId, int rows,
            int orderId, bool isDescending, string searchStr, int searchId, ConfigureInfo session, int filterId )
        {
            DataSet dsMetaList = this.GetMetaListValue ( ma, externalKeyId );
            searchStr = searchStr.Replace ( "'", "''" );
            searchStr = MetaSearch.GetSearchWhereClause ( ref dsMetaList, searchStr, searchId, filterId, ma, false );

            this.SetSPDataAdapter ( "GetMetaBySearchClauseSP" );
            this.AddParameter ( "@topNum", rows );
            this.AddParameter ( "@entityId", ( int ) ma );
            this.AddParameter ( "@metaId", externalKeyId );
            this.AddParameter ( "@orderId", orderId );
            this.AddParameter ( "@isDescending", isDescending );
            this.AddParameter ( "@searchWhereClause", searchStr, 4000 );
            this.AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );
            DataSet dsResults = this.Fill ();
            if ( ( int ) this.GetParameterValue ( "@returnValue" ) == -1 )
                throw new OCException ( ExceptionType.DBLayer, "GetDataSearchClause: invalid return value" );
            DataView dview = this.GetMetaOwnerInfo ( ma, externalKeyId, -1 );            
            MetaSelectSet.RearrangeSelectSet ( ref dsResults, false );
            this.RemoveUnreadableRows ( ma, ref dsResults, ref dview, 1, session );
            return dsResults;
        }

        public int InsertPickList ( int attributeId, string name )
        {
            this.SetSPCommand ( "InsMetaPickListSP" );
            this.AddParameter ( "@attributeId", attributeId );
            this.AddParameter ( "@name", name, 4000 );
            this.AddOutputParameter ( "@listId", SqlDbType.Int, 4 );

            this.ExecuteNonQuery ();

            return ( int ) this.GetParameterValue ( "@listId" );
        }

        public void DeletePickList ( int picklistId )
        {
            this.SetSPCommand ( "DelMetaPickListSP" );
            this.AddParameter ( "@picklistId", picklistId );

            this.ExecuteNonQuery ();
        }

        /// <summary>
        /// The search expression is sent with a size of 255 and the whole filled data set is
        /// returned.
        /// </summary>
        public DataSet GetPickList ( int attributeId, string searchStr )
        {
            this.SetSPDataAdapter ( "GetMetaPickListSP" );
            this.AddParameter ( "@attributeId", attributeId );
            this.AddParameter ( "@searchExpression", searchStr, 255 );

            DataSet dsResults = this.Fill ();

            return dsResults;
        }

        #endregion MetaInfo related Functions

        #region MetaOwner Functions

        /// <summary>
        /// Returns a view over table 0 sorted by id, so that DataView.Find in RemoveUnreadableRows
        /// can locate a record's owner by key. pkId -1 sends the typed parameter with no value
        /// instead of a key.
        /// </summary>
        public DataView GetMetaOwnerInfo ( MetaConstants.MetaEntity me, int externalKeyId, int pkId )
        {
            this.SetSPDataAdapter ( "GetMetaOwnerInfoSP" );

            this.AddParameter ( "@entityId", ( int ) me );
            this.AddParameter ( "@metaId", externalKeyId );
            if ( pkId == -1 )
                this.AddParameter ( "@pkId", SqlDbType.Int, 4 );
            else
                this.AddParameter ( "@pkId", pkId );
            DataSet dsResults = this.Fill ();

            return new DataView ( dsResults.Tables[0], string.Empty, "id", DataViewRowState.CurrentRows );
        }

        #endregion MetaOwner Functions

        #region Security

        // This function removes unreadable rows(records)
        public void RemoveUnreadableRows ( MetaConstants.MetaEntity me, ref DataSet ds, ref DataView dview, int tableNum, ConfigureInfo session )
        {
            // With no session nothing is removed. Otherwise a row is kept when the session is
            // admin or creator for its owner; failing that, the per-record access entry keyed by
            // the row's first column decides, and rows without such an entry follow the default
            // read right for the object type.
            BusinessConstants.ObjectType ot = MetaConstants.GetObjectTypeFromEntity ( me );
            if ( session != null )
            {
                SecurityObjectDB sodb = new SecurityObjectDB ( this );
                // sechash maps record keys to per-record access for this user and object type; so
                // is the default entry for the same type, indexed by the type's int value.
                Hashtable sechash =
                    sodb.GetAccessInfoHashForUser ( session.GroupId, session.UserId, ot );

                SecurityObject so =
                    ( sodb.GetSecurityObjectsDefault ( session.GroupId, ot, session.UserId ) )[( int ) ot];
                bool metaReadable = so.AccessRead;

                foreach ( DataRow dr in ds.Tables[tableNum].Rows )
                {
                    // dr[0] must be the record key and must appear in the owner view: Find returns
                    // -1 for a missing key, and the view indexer does not accept -1.
                    int ownerId = ( Int32 ) dview[dview.Find ( dr[0] )]["ownerId"];
                    if ( session.IsAdminOrCreator ( ownerId ) )
                        continue;

                    SecurityObject roleAccessForObj = ( SecurityObject ) sechash[dr[0]];
                    if ( roleAccessForObj != null )
                    {
                        if ( !roleAccessForObj.AccessRead )
                            dr.Delete ();
                        else
                            continue;
                    }
                    else if ( !metaReadable )
                        dr.Delete ();
                }

                // Delete on a row that was not newly added only marks it as deleted, so the
                // foreach over the same collection keeps going; AcceptChanges after the loop
                // removes the marked rows from the table.
                ds.Tables[tableNum].AcceptChanges ();
            }
        }

        public SecurityObject GetAccessPermission ( MetaConstants.MetaEntity me, int pkId, int currentUserId, int currentGroupId )
        {
            SecurityObjectDB securityObjectDB = new SecurityObjectDB ();
            return securityObjectDB.GetAccessInfo ( currentGroupId, currentUserId, MetaConstants.GetObjectTypeFromEntity ( me ), pkId );
        }

        /// <summary>
        /// Marks fields read-only for users outside the role allowed to edit them; admins and a
        /// null session leave flags unchanged. isNew picks addRoleId instead of editRoleId, and a
        /// DBNull role id leaves the field as it is.
        /// </summary>
        private void FixAttributeReadOnly ( ref DataSet ds, ConfigureInfo session, bool isNew )
        {
            if ( session != null )
            {
                if ( session.IsAdmin )
                    return;
                RolesDB srdb = new LorriLia.DBLayer.Security.RolesDB ( this );
                DataTable dtRoleUser = srdb.GetRoleUsers ( session.GroupId );
                foreach ( DataRow dr in ds.Tables[0].Rows )
                {
                    int roleId;
                    if ( !isNew )
                    {
                        if ( Convert.IsDBNull ( dr["editRoleId"] ) )
                            continue;
                        roleId = ( int ) dr["editRoleId"];
                    }
                    else
                    {
                        if ( Convert.IsDBNull ( dr["addRoleId"] ) )
                            continue;
                        roleId = ( int ) dr["addRoleId"];
                    }

                    // Role id -3 leaves the field unchanged. -2 marks it read-only for non-admins,
                    // and since admins returned above, every -2 field becomes read-only here. Any
                    // other id is looked up among the group's role members.
                    switch ( roleId )
                    {
                        case -3:
                            continue;
                        case -2:
                            if ( !session.IsAdmin )
                                dr["isReadOnly"] = true;
                            continue;
                    }
                    // A user outside the role gets a read-only field only when the role has at
                    // least one member; a role with no members restricts nobody. For role 7 with
                    // users 3 and 5, user 5 keeps edit access and user 9 does not.
                    DataView dvUsers = new DataView ( dtRoleUser, "roleId=" + roleId.ToString (), "", DataViewRowState.OriginalRows );
                    bool isRoleUser = false;
                    for ( int i = 0 ; i < dvUsers.Count ; i++ )
                    {
                        if ( Convert.ToInt32 ( dvUsers[i]["userId"] ) == session.UserId )
                        {
                            isRoleUser = true;
                            break;
                        }
                    }
                    if ( !isRoleUser && dvUsers.Count > 0 )
                        dr["isReadOnly"] = true;
                }
            }
        }

        /// <summary>
        /// Same role logic as FixAttributeReadOnly, driven by viewRoleId and clearing isVisible
        /// instead of setting isReadOnly; admins and a null session leave all fields visible as
        /// sent.
        /// </summary>
        private void FixAttributeForVisible ( ref DataSet ds, ConfigureInfo session )
        {
            if ( session != null )
            {
                if ( session.IsAdmin )
                    return;
                RolesDB srdb = new RolesDB ( this );
                DataTable dtRoleUser = srdb.GetRoleUsers ( session.GroupId );
                foreach ( DataRow dr in ds.Tables[0].Rows )
                {
                    // The direct cast requires viewRoleId to hold an int in every field row.
                    int viewId = ( int ) dr["viewRoleId"];
                    switch ( viewId )
                    {
                        case -3:
                            continue;
                        case -2:
                            if ( !session.IsAdmin )
                                dr["isVisible"] = false;
                            continue;
                    }
                    DataView dvUsers = new DataView ( dtRoleUser, "roleId=" + dr["viewRoleId"].ToString (), "", DataViewRowState.OriginalRows );
                    bool isRoleUser = false;
                    for ( int i = 0 ; i < dvUsers.Count ; i++ )
                    {
                        if ( Convert.ToInt32 ( dvUsers[i]["userId"] ) == session.UserId )
                        {
                            isRoleUser = true;
                            break;
                        }
                    }
                    if ( !isRoleUser && dvUsers.Count > 0 )
                        dr["isVisible"] = false;
                }
            }
        }

        #endregion Security

        /// <summary>
        /// Convert.ToString turns a DBNull output into an empty string, so a missing name comes
        /// back empty.
        /// </summary>
        public string GetMetaName ( MetaConstants.MetaEntity me, int primaryKey )
        {
            SetSPCommand ( "GetMetaNameSP" );
            AddParameter ( "@entityId", ( int ) me );
            AddParameter ( "@pkId", primaryKey );
            AddOutputParameter ( "@retValue", SqlDbType.NVarChar, 255 );

            ExecuteNonQuery ();

            return Convert.ToString ( GetParameterValue ( "@retValue" ) );
        }

        /// <summary>
        /// Sends both the new and old owner ids plus display names for the change, with the parent
        /// object type derived from the entity; nothing is returned.
        /// </summary>
        public void SetMetaOwner ( MetaConstants.MetaEntity me, int metaId, int pkId, int ownerId, int oldOwnerId, string attributeName, string ownerName, int currentUserId, int currentGroupId )
        {
            SetSPCommand ( "UpdMetaOwnerSP" );

            AddParameter ( "@entityId", ( int ) me );
            AddParameter ( "@parentObjectType", ( int ) MetaConstants.GetObjectTypeFromEntity ( me ) );
            AddParameter ( "@metaId", metaId );
            AddParameter ( "@pkId", pkId );
            AddParameter ( "@ownerId", ownerId );
            AddParameter ( "@oldOwnerId", oldOwnerId );
            AddParameter ( "@groupId", currentGroupId );
            AddParameter ( "@userId", currentUserId );
            AddParameter ( "@ownerName", ownerName );
            AddParameter ( "@attributeName", attributeName );
            ExecuteNonQuery ();
        }

        /// <summary>
        /// Writes one change-history entry (the fields of a HistoryInfo) for a record.
        /// </summary>
        public void InsMetaHistory ( BusinessConstants.ObjectType oType, int primaryKey, MetaConstants.MetaEntity childEntity,
            MetaConstants.MetaHistoryState action, string title, string desc, int userId, DateTime timestamp )
        {
            SetSPCommand ( "InsMetaHistorySP" );

            AddParameter ( "@objectType", ( int ) oType );
            AddParameter ( "@primaryKey", primaryKey );
            AddParameter ( "@childEntityId", ( int ) childEntity );
            AddParameter ( "@action", ( int ) action );
            AddParameter ( "@title", title );
            AddParameter ( "@description", desc );
            AddParameter ( "@userId", userId );
            AddParameter ( "@timestamp", timestamp );
            ExecuteNonQuery ();
        }

        /// <summary>
        /// Reads the child object types configured for the entity and filters them: Email and
        /// Calendar are dropped when the email capability is not allowed for the session, Document
        /// is dropped in the standard edition, and duplicates keep their first position. If nothing
        /// is left, the default allowed children of the entity's object type are returned instead.
        /// </summary>
        public List<BusinessConstants.ObjectType> GetMetaChildObjects ( MetaConstants.MetaEntity me,
            int metaId, ConfigureInfo session )
        {
            LorriLia.BusinessLayer.Framework.Version.Capability cap =
                new LorriLia.BusinessLayer.Framework.Version.Capability ( session, LorriLia.BusinessLayer.Framework.Version.CapabilityName.AccessEmailFeature );
            LorriLia.BusinessLayer.Account.OCSysInfo ocSysInfo = ( LorriLia.BusinessLayer.Account.OCSysInfo ) new OCResources ().License;

            List<BusinessConstants.ObjectType> list = new List<BusinessConstants.ObjectType> ();
            this.SetSPDataAdapter ( "GetMetaChildObjectsSP" );
            int e = ( int ) me;
            this.AddParameter ( "@entityId", e );
            this.AddParameter ( "@metaId", metaId );

            DataSet dsResults = this.Fill ();
            foreach ( DataRow dr in dsResults.Tables[0].Rows )
            {
                // childObjectId must come back as a boxed int for this enum cast to succeed.
                BusinessConstants.ObjectType childType = ( BusinessConstants.ObjectType ) dr["childObjectId"];
               
                if ( !cap.IsAllowed && childType == BusinessConstants.ObjectType.Email )
                    continue;
               
                if ( !cap.IsAllowed && childType == BusinessConstants.ObjectType.Calendar )
                    continue;
                
                 if ( LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition && childType == BusinessConstants.ObjectType.Document )
                    continue;
              
                if ( !list.Contains ( childType ) )
                    list.Add ( childType );
            }
            if ( list.Count == 0 )
            {
                LorriLia.BusinessLayer.ObjectTypeRelation otr = new LorriLia.BusinessLayer.ObjectTypeRelation ();
                list = otr.GetAllowedChildren ( MetaConstants.GetObjectTypeFromEntity ( me ), session );
            }
            return list;
        }

        /// <summary>
        /// Replaces the configured child types: every row for the entity is deleted first, then one
        /// insert runs per id. Every element of arr must be a boxed int for the foreach cast.
        /// Returns 0.
        /// </summary>
        public int UpdateMetaChildObjects ( MetaConstants.MetaEntity me, int metaId, ArrayList arr )
        {
            this.SetSPCommand ( "DelMetaChildObjectsSP" );
            this.AddParameter ( "@entityId", ( int ) me );
            this.AddParameter ( "@metaId", metaId );
            ExecuteNonQuery ();

            foreach ( int childObjectId in arr )
            {
                this.SetSPCommand ( "InsMetaChildObjectsSP" );
                this.AddParameter ( "@entityId", ( int ) me );
                this.AddParameter ( "@metaId", metaId );
                this.AddParameter ( "@childobjectId", childObjectId );
                ExecuteNonQuery ();
            }

            return 0;
        }

        public DataTable GetSectionInfo ( MetaConstants.MetaEntity me, int metaId )
        {
            SetSPDataAdapter ( "GetMetaSectionInfoSP" );
            AddParameter ( "@entityId", ( int ) me );
            AddParameter ( "@metaId", metaId );
            DataSet dsResult = Fill ();
            return dsResult.Tables[0];
        }

        public string GetMetaEmailAddress ( int entityId, int primaryKey, bool isAlternate = false )
        {
            SetSPCommand ( "GetMetaEmailAddressSP" );
            AddParameter ( "@entityId", entityId );
            AddParameter ( "@primaryKey", primaryKey );
            AddParameter ( "@isAlternate", isAlternate );
            AddOutputParameter ( "@retVal", SqlDbType.NVarChar, 255 );

            ExecuteNonQuery ();

            return Convert.IsDBNull ( GetParameterValue ( "@retVal" ) ) ? string.Empty : ( string ) GetParameterValue ( "@retVal" );
        }

        public DataTable GetMetaKeys ( MetaConstants.MetaEntity me, int metaId )
        {
            SetSPDataAdapter ( "GetMetaKeysSP" );
            AddParameter ( "@entityId", ( int ) me );
            AddParameter ( "@metaId", metaId );
            DataSet dsResult = Fill ();
            return dsResult.Tables[0];
        }

        /// <summary>
        /// Uses its own SqlConnection and SqlDataAdapter instead of the base helpers, with
        /// parameters added through AddParameters. SqlDataAdapter.Fill opens a closed connection
        /// and closes it again, and the finally block closes it on every path as well. Any fill
        /// error is wrapped in an OCException.
        /// </summary>
        public DataSet GetMetaChildInfo ( MetaConstants.MetaEntity me, int childentityId, int metaId, int objectId )
        {
            SqlConnection conn = new SqlConnection ( this.ConnectionString );
            SqlDataAdapter dAdapter = new SqlDataAdapter ( "GetMetaChildInfoSP", conn );
            dAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            SqlCommand sqlCommand = dAdapter.SelectCommand;

            AddParameters ( sqlCommand, "@childentityId", childentityId, SqlDbType.Int, 4 );
            AddParameters ( sqlCommand, "@metaId", metaId, SqlDbType.Int, 4 );
            AddParameters ( sqlCommand, "@parentTypeId", ( int ) MetaConstants.GetObjectTypeFromEntity ( me ), SqlDbType.Int, 4 );
            AddParameters ( sqlCommand, "@parentId", objectId, SqlDbType.Int, 4 );

            DataSet dsResult = new DataSet ();
            try
            {
                dAdapter.Fill ( dsResult );
            }
            catch ( Exception e )
            {
                throw new OCException ( ExceptionType.DBLayer, e );
            }
            finally
            {
                conn.Close ();
            }

            // CreatedDate and CloseDate are converted to the user's time zone only when table 0
            // has those columns.
            foreach ( DataColumn dCol in dsResult.Tables[0].Columns )
            {
                if ( dCol.ColumnName == "CreatedDate" )
                    OCDateTime.ConvertToUserTz ( dsResult, "CreatedDate", 0, true );
                if ( dCol.ColumnName == "CloseDate" )
                    OCDateTime.ConvertToUserTz ( dsResult, "CloseDate", 0, true );
            }
            return dsResult;
        }

        public void UpdateMetaParentObject ( MetaConstants.MetaEntity childMe, MetaConstants.MetaEntity parentMe, int primaryId, int objectId )
        {
            SetSPCommand ( "UpdMetaParentObjectSP" );
            AddParameter ( "@entityId", ( int ) childMe );
            AddParameter ( "@primaryId", primaryId );
            AddParameter ( "@parentTypeId", ( int ) MetaConstants.GetObjectTypeFromEntity ( parentMe ) );
            AddParameter ( "@parentId", objectId );

            ExecuteNonQuery ();
        }

        /// <summary>
        /// Same own-connection pattern as GetMetaChildInfo, returning the filled set without any
        /// time-zone conversion.
        /// </summary>
        public DataSet GetMetaInfo ( MetaConstants.MetaEntity me, int metaId, int primaryKey )
        {
            SqlConnection conn = new SqlConnection ( this.ConnectionString );
            SqlDataAdapter dAdapter = new SqlDataAdapter ( "GetMetaInfoSP", conn );
            dAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            SqlCommand sqlCommand = dAdapter.SelectCommand;

            AddParameters ( sqlCommand, "@entityId", ( int ) me, SqlDbType.Int, 4 );
            AddParameters ( sqlCommand, "@metaId", metaId, SqlDbType.Int, 4 );
            AddParameters ( sqlCommand, "@primaryKey", primaryKey, SqlDbType.Int, 4 );

            DataSet dsResult = new DataSet ();
            try
            {
                dAdapter.Fill ( dsResult );
            }
            catch ( Exception e )
            {
                throw new OCException ( ExceptionType.DBLayer, e );
            }
            finally
            {
                conn.Close ();
            }

            return dsResult;
        }

        /// <summary>
        /// Creates an account from a contact through InsAccountFromContactSP, passing the Account
        /// object type as parent type. Any exception is logged and reported as -1, so callers
        /// cannot tell a failure from a procedure that returns -1.
        /// </summary>
        public int ConvertContact ( MetaConstants.MetaEntity me, int metaId, int primaryKey, int currentUserId )
        {
            try
            {
                SetSPCommand ( "InsAccountFromContactSP" );

                AddParameter ( "@entityId", ( int ) me );
                AddParameter ( "@metaId", metaId );
                AddParameter ( "@primaryKey", primaryKey );
                AddParameter ( "@userId", currentUserId );
                AddParameter ( "@parentObjectType", ( int ) MetaConstants.GetObjectTypeFromEntity ( MetaConstants.MetaEntity.Account ) );
                AddOutputParameter ( "@returnValue", SqlDbType.Int, 4 );

                ExecuteNonQuery ();

                return ( int ) GetParameterValue ( "@returnValue" );
            }
            catch ( Exception e )
            {
                OCLogger.WriteException ( new OCException ( ExceptionType.General, e.Message ) );
                return -1;
            }
        }

        /// <summary>
        /// Returns an empty string when there is no table, no row, or the regarding column is
        /// DBNull.
        /// </summary>
        public string GetMetaRegardingName ( BusinessConstants.ObjectType oType, int objectId )
        {
            SetSPDataAdapter ( "GetMetaRegardingNameSP" );
            AddParameter ( "@objectTypeId", ( int ) oType );
            AddParameter ( "@objectId", objectId );
            DataSet ds = Fill ();
            if ( ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 &&
                !Convert.IsDBNull ( ds.Tables[0].Rows[0]["regarding"] ) )
                return ( string ) ds.Tables[0].Rows[0]["regarding"];
            return string.Empty;
        }

        /// <summary>
        /// parentType and objectId keep the caller's values unless exactly one row comes back, so
        /// zero or several rows leave both unchanged.
        /// </summary>
        public void GetMetaParentInfo ( MetaConstants.MetaEntity me, int metaId, int pkId,
            ref BusinessConstants.ObjectType parentType, ref int objectId )
        {
            SetSPDataAdapter ( "GetMetaParentInfoSP" );
            AddParameter ( "@entityId", ( int ) me );
            AddParameter ( "@metaId", metaId );
            AddParameter ( "@pkId", pkId );
            DataSet ds = Fill ();
            if ( ds.Tables.Count > 0 )
                if ( ds.Tables[0].Rows.Count == 1 )
                {
                    parentType = ( BusinessConstants.ObjectType ) Convert.ToInt32 ( ds.Tables[0].Rows[0]["parentObjectType"] );
                    objectId = Convert.ToInt32 ( ds.Tables[0].Rows[0]["parentObjectId"] );
                }
        }

        public void UpdateMetaParentInfo ( MetaConstants.MetaEntity me, int metaId, int pkId,
            BusinessConstants.ObjectType parentType, int parentObjectId )
        {
            SetSPCommand ( "UpdMetaParentInfoSP" );
            AddParameter ( "@entityId", ( int ) me );
            AddParameter ( "@metaId", metaId );
            AddParameter ( "@pkId", pkId );
            AddParameter ( "@parentObjectType", ( int ) parentType );
            AddParameter ( "@parentObjectId", parentObjectId );

            ExecuteNonQuery ();
        }

        public List<RoleInfo> GetContactRoles ( int orgId )
        {
            SetSPDataAdapter ( "GetMetaContactRoleSP" );
            AddParameter ( "@orgId", orgId );
            DataSet ds = Fill ();
            List<RoleInfo> roles = new List<RoleInfo> ();
            RoleInfo role;
            foreach ( DataRow dr in ds.Tables[0].Rows )
            {
                // Each RoleInfo carries only id and name; roleName must not be DBNull for the
                // string cast.
                role = new RoleInfo ( ( int ) dr["roleId"], ( string ) dr["roleName"], string.Empty, null, null );
                roles.Add ( role );
            }
            return roles;
        }

        public void InsertMetaRoleInfo ( int orgId, string roleName )
        {
            SetSPDataAdapter ( "AddMetaContactRoleSP" );
            AddParameter ( "@orgId", orgId );
            AddParameter ( "@name", roleName );
            ExecuteNonQuery ();
        }

        public void UpdateMetaRoleInfo ( int contactRoleId, string roleName )
        {
            SetSPDataAdapter ( "UpdMetaContactRoleSP" );
            AddParameter ( "@contactRoleId", contactRoleId );
            AddParameter ( "@name", roleName );
            ExecuteNonQuery ();
        }

        public void DeleteMetaRoleInfo ( int contactRoleId )
        {
            SetSPDataAdapter ( "DelMetaContactRoleSP" );
            AddParameter ( "@contactRoleId", contactRoleId );
            ExecuteNonQuery ();
        }

        /// <summary>
        /// Makes the organisation's stored role names match the given list by name: names not
        /// stored are added, stored names not in the list are deleted. For stored A and B and a
        /// list of B and C, C is added and A deleted. Current roles are read before the transaction
        /// starts.
        /// </summary>
        public bool UpdateContactRoles ( int orgId, List<string> roles )
        {
            List<RoleInfo> existingroles = GetContactRoles ( orgId );
            InitTransaction ( System.Data.IsolationLevel.ReadUncommitted );
            try
            {
                foreach ( string role in roles )
                {
                    RoleInfo matchRole = existingroles.Find ( ri => ri.RoleName == role );
                    if ( matchRole == null )
                    {
                        SetSPDataAdapter ( "AddMetaContactRoleSP" );
                        AddParameter ( "@orgId", orgId );
                        AddParameter ( "@name", role );
                        ExecuteNonQuery ();
                    }
                }
                foreach ( RoleInfo existingRole in existingroles )
                {
                    // roles.Find returns null when no name matches, which IsNullOrEmpty treats as
                    // missing, so that stored role is deleted.
                    string matchRole = roles.Find ( s => s == existingRole.RoleName );
                    if ( string.IsNullOrEmpty ( matchRole ) )
                    {
                        SetSPDataAdapter ( "DelMetaContactRoleSP" );
                        AddParameter ( "@contactRoleId", existingRole.RoleId );
                        ExecuteNonQuery ();
                    }
                }
                Commit ();
            }
            catch
            {
                // Any exception rolls back every add and delete made in this call and reports
                // false instead of rethrowing.
                Rollback ();
                return false;
            }
            return true;

        }


        // for Contact-Role relation details
        public List<ContactRoleDetail> GetContactRoleDetails ( MetaConstants.MetaEntity me, int metaId )
        {
            SetSPDataAdapter ( "GetMetaContactRoleDetailSP" );
            AddParameter ( "@parentObjectType", ( int ) MetaConstants.GetObjectTypeFromEntity ( me ) );
            AddParameter ( "@parentObjectId", metaId );
            DataSet ds = Fill ();

            List<ContactRoleDetail> list = new List<ContactRoleDetail> ();
            foreach ( DataRow dr in ds.Tables[0].Rows )
            {
                ContactRoleDetail cRole = new ContactRoleDetail ();
                cRole.ContactId = Convert.ToInt32 ( dr["contactId"] );
                cRole.FirstName = OCConvert.ReplaceDBNull ( dr["firstName"], string.Empty );
                cRole.LastName = OCConvert.ReplaceDBNull ( dr["lastName"], string.Empty );
                cRole.RoleId = Convert.ToInt32 ( dr["roleId"] );
                cRole.RoleName = OCConvert.ReplaceDBNull ( dr["roleName"], string.Empty );
                cRole.EmailAddress = OCConvert.ReplaceDBNull ( dr["emailAddress"], string.Empty );
                cRole.WorkPhone = OCConvert.ReplaceDBNull ( dr["workPhone"], string.Empty );
                cRole.IsPrimary = Convert.ToBoolean ( dr["isPrimary"] );
                list.Add ( cRole );
            }

            return list;
        }

        public void InsertContactRoleDetails ( List<ContactRoleDetail> cList, int objectType, int objectId )
        {
            //first delete the entries
            DeleteContactRoleDetails ( objectType, objectId, -1 );
            // IsPrimary is sent as 1 or 0; the delete call before the loop passes -1 as contact
            // id.
            foreach ( ContactRoleDetail cDetail in cList )
            {
                SetSPDataAdapter ( "InsMetaContactRoleDetailsSP" );
                AddParameter ( "@contactId", cDetail.ContactId );
                AddParameter ( "@roleId", cDetail.RoleId );
                AddParameter ( "@isPrimary", ( cDetail.IsPrimary ? 1 : 0 ) );
                AddParameter ( "@objectType", objectType );
                AddParameter ( "@objectId", objectId );
                ExecuteNonQuery ();
            }
        }
        public void DeleteContactRoleDetails ( int objectTypeId, int objectId, int contactId )
        {
            SetSPDataAdapter ( "DelMetaContactRoleDetailsSP" );
            AddParameter ( "@objectType", objectTypeId );
            AddParameter ( "@objectId", objectId );
            AddParameter ( "@contactId", contactId );
            ExecuteNonQuery ();
        }


        // Relationship methods

        public List<RelationType> GetRelationTypes ( int groupId )
        {
            SetSPDataAdapter ( "GetRelationTypesSP" );
            AddParameter ( "@groupId", groupId );
            DataSet ds = Fill ();
            List<RelationType> list = new List<RelationType> ();
            RelationType rType;
            foreach ( DataRow dr in ds.Tables[0].Rows )
            {
                // Each RelationType carries the groupId passed in, not a value read from the row.
                rType = new RelationType ( ( int ) dr["RelationTypeId"], groupId,
                    ( string ) dr["RelationName"] );
                list.Add ( rType );
            }
            return list;
        }
        public int InsertRelationType ( RelationType rType )
        {
            SetSPDataAdapter ( "InsRelationTypeSP" );
            AddParameter ( "@RelationName", rType.RelationName );
            AddParameter ( "@groupId", rType.GroupId );
            AddOutputParameter ( "@RelationTypeId", SqlDbType.Int, 4 );
            ExecuteNonQuery ();

            return ( int ) GetParameterValue ( "@RelationTypeId" );
        }

        public void UpdateRelationType ( RelationType rType )
        {
            SetSPDataAdapter ( "UpdRelationTypeSP" );
            AddParameter ( "@RelationName", rType.RelationName );
            AddParameter ( "@RelationTypeId", rType.RelationTypeId );
            ExecuteNonQuery ();
        }

        public void DeleteRelationType ( int relationTypeId )
        {
            SetSPDataAdapter ( "DelRelationTypeSP" );
            AddParameter ( "@RelationTypeId", relationTypeId );
            ExecuteNonQuery ();
        }

        //****Relation

        public List<Relation> GetRelations ( int parentObjectTypeId, int parentObjectId )
        {
            SetSPDataAdapter ( "GetRelationsSP" );
            AddParameter ( "@parentObjectId", parentObjectId );
            AddParameter ( "@parentObjectTypeId", parentObjectTypeId );
            DataSet ds = Fill ();
            List<Relation> list = new List<Relation> ();
            Relation r;
            foreach ( DataRow dr in ds.Tables[0].Rows )
            {
                // The direct casts require every listed column to be non-null in each row.
                r = new Relation ( ( int ) dr["RelationId"], 
                    ( string ) dr["ObjectName"], ( string ) dr["ParentObjectName"],
                    ( string ) dr["RelationName"], (int ) dr["parentId"],
                    ( int ) dr["parentTypeId"], ( int ) dr["childId"],
                    ( int ) dr["childTypeId"]);
                list.Add ( r );
            }
            return list;
        }

        public Relation GetRelationDetails ( int relationId )
        {
            SetSPDataAdapter ( "GetRelationDetailsSP" );
            AddParameter ( "@RelationId", relationId );
            DataSet ds = Fill ();
            // Reads the first row of table 0, so the relation must exist; an empty result throws
            // on the row index.
            DataRow dr = ds.Tables[0].Rows[0];
            Relation r = new Relation ( ( int ) dr["RelationId"], ( int ) dr["RelationTypeId"],
                 ( int ) dr["ObjectId"], ( int ) dr["ObjectTypeId"], ( int ) dr["ParentObjectId"],
                 ( int ) dr["ParentObjectTypeId"] );
            return r;
        }

        public int InsertRelationDetails ( Relation rType )
        {
            SetSPDataAdapter ( "InsRelationSP" );
            AddParameter ( "@RelationTypeId", rType.RelationTypeId );
            AddParameter ( "@parentObjectId", rType.ParentObjectId );
            AddParameter ( "@parentObjectTypeId", rType.ParentObjectTypeId );
            AddParameter ( "@objectId", rType.ObjectId );
            AddParameter ( "@objectTypeId", rType.ObjectTypeId );

            AddOutputParameter ( "@RelationId", SqlDbType.Int, 4 );
            ExecuteNonQuery ();
            // The new relation's id is read from the @RelationId output after the insert runs.
            return ( int ) GetParameterValue ( "@RelationId" );

        }

        public void DeleteRelationDetails ( int relationId )
        {
            SetSPDataAdapter ( "DelRelationSP" );
            AddParameter ( "@RelationId", relationId );
            ExecuteNonQuery ();

        }

        public void UpdateRelationDetails ( Relation rType )
        {
            SetSPDataAdapter ( "UpdRelationSP" );
            AddParameter ( "@RelationTypeId", rType.RelationTypeId );
            AddParameter ( "@parentObjectId", rType.ParentObjectId );
            AddParameter ( "@parentObjectTypeId", rType.ParentObjectTypeId );
            AddParameter ( "@objectId", rType.ObjectId );
            AddParameter ( "@objectTypeId", rType.ObjectTypeId );
            AddParameter ( "@RelationId", rType.RelationId );
            ExecuteNonQuery ();
        }
        public DataSet GetContactDetails(int groupId)
        {
                SetSPDataAdapter("GetContactDetailsSP");
                AddParameter("@groupId", groupId);
                return Fill();
         }
        public DataSet GetContactDuplicates(int groupId,string sqlStatement)
        {
            SetSPDataAdapter("GetContactDuplicatesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@sqlStatement", sqlStatement);
            return Fill();

        }

        public DataSet ImportContactsForDuplicates(int groupId, string cols, string col1, string col2, string col3, string col4, bool isUdfColSelected, int metaEntityId)
        {
            SetSPDataAdapter("ImpContactDuplicatesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@columns", cols);
            AddParameter("@col1", col1);
            AddParameter("@col2", col2);
            AddParameter("@col3", col3);
            AddParameter("@col4", col4);
            AddParameter("@isUdfPresent", isUdfColSelected);
            AddParameter("@eId", metaEntityId);
            return Fill();
        } 

        public DataTable GetMetaDataByPkForDuplicates(MetaConstants.MetaEntity ma, int externalKeyId, string pkIds)
        {
            this.SetSPDataAdapter("GetMetaByPkForDuplicatesSP");
            this.AddParameter("@entityId", (int)ma);
            this.AddParameter("@externalKeyId", externalKeyId);
            this.AddParameter("@pkId", pkIds);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);

            DataSet dsResults = this.Fill();
            // Returns the rows only when their count equals the number of comma-separated ids: for
            // "3,8,15" exactly three rows are needed, otherwise null.
            if (dsResults.Tables.Count > 0 && dsResults.Tables[0].Rows.Count == pkIds.Split(',').Length)
                return dsResults.Tables[0];
            return null;

        }
        public int UpdateChildrenForDuplicates(MetaConstants.MetaEntity me, int groupId, string pkIds, int masterPkId)
        {
            //Method to updates children table's column(with ID fields) from pkId to masterPkId
            SetSPCommand("UpdMetaDependenceSP", 300);
            // groupId is sent as @metaId, and the method returns 0 whatever the procedure reports.
            AddParameter("@entityId", (int)me);
            AddParameter("@parentObjectType", (int)MetaConstants.GetObjectTypeFromEntity(me));
            AddParameter("@metaId", groupId);
            AddParameter("@pkId", pkIds);
            AddParameter("@masterPkId", masterPkId);
            AddOutputParameter("@returnValue",  SqlDbType.Int, 4);

            ExecuteNonQuery();

            return 0;
        }

        /// <summary>
        /// Same as GetDataByFilter with a search clause and without the export flag, except that
        /// errors are logged instead of thrown. On error the result is null when Fill itself
        /// failed, or the data set as far as it was processed when a later step failed.
        /// </summary>
        public DataSet GetDataByFilterSearch(MetaConstants.MetaEntity me, int externalKeyId, int id,
            int orderId, bool isDescending, bool isReport, ConfigureInfo session, string searchStr)
        {
            
            if (me == MetaConstants.MetaEntity.Tracker && isReport)
                return new TrackerMetaDB().GetTrackerDataForReport(externalKeyId, id, session.UserId, session.GroupId);

            DataSet dsResults = null;
            try
            {
                this.SetSPDataAdapter("GetMetaByFilterSearchSP");
                this.AddParameter("@Id", id);
                this.AddParameter("@isReport", isReport);
                this.AddParameter("@entityId", (int)me);
                this.AddParameter("@metaId", externalKeyId);
                this.AddParameter("@orderId", orderId);
                this.AddParameter("@isDescending", isDescending);
                this.AddParameter("@userId", session.UserId);
                this.AddParameter("@searchWhereClause", searchStr);
                this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);

                dsResults = this.Fill();
                if ((int)this.GetParameterValue("@returnValue") == -1)
                    throw new OCException(ExceptionType.DBLayer, "GetDataByFilter: invalid return value");
                MetaSelectSet.RearrangeSelectSet(ref dsResults, false);              
                DataView dview = this.GetMetaOwnerInfo(me, externalKeyId, -1);
                this.RemoveUnreadableRows(me, ref dsResults, ref dview, 1, session);
            }
            catch(Exception e){
             OCLogger.WriteException(new OCException( ExceptionType.General, e.Message));
            }
            return dsResults;
        }

        public int CreateOrRetriveAccountMeta(int OCAccountMetaId, int OCOrgId, int OCUserId, 
            string accountName, string accountNumber, string mainPhone, string otherPhone,
            string fax, string address1, string address2, string city, string zipcode,string email_address) 
        {
            SetSPDataAdapter("InsOrGetOCAccountDataSP");
            AddParameter("@OCUserId", OCUserId);
            AddParameter("@OCAccountMetaId", OCAccountMetaId);
            AddParameter("@accountNumber", accountNumber);
            AddParameter("@OCOrgId", OCOrgId);
            // accountName is sent twice, as @accountName with size 255 and as @shortName with size
            // 40. The returned id comes from the @OCRetAcctMetaId output.
            AddParameter("@accountName", accountName, 255);
            AddParameter("@shortName", accountName, 40);
            AddParameter("@otherPhone", otherPhone);
            AddParameter("@mainPhone", mainPhone);
            AddParameter("@fax", fax);
            AddParameter("@address1", address1);
            AddParameter("@address2", address2);
            AddParameter("@city", city);
            AddParameter("@zipcode", zipcode);
            AddParameter("@email_address", email_address);
            AddOutputParameter("@OCRetAcctMetaId", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@OCRetAcctMetaId");
        }

        public DataTable GetMetaShortListForAdmin(MetaConstants.MetaEntity entity, int groupId)
        {
            this.SetSPDataAdapter("GetMetaShortListForAdminSP");
            this.AddParameter("@entityId", (int)entity);
            this.AddParameter("@groupId", groupId);
            DataSet dsResult = this.Fill();
            return dsResult.Tables[0];
        }

       


        public void InsertDailyCallList(int contactId, int group_id, int modified_by_user_id, DateTime modified_by_datetime, int recurrencefreq, DateTime next_date, DateTime manual_date_1, DateTime manual_date_2, DateTime manual_date_3 )
        {

            this.SetSPCommand("InsDailyCallListSp");
            this.AddParameter("@contactId", contactId);
            this.AddParameter("@group_id", group_id);
            this.AddParameter("@modified_by_user_id", modified_by_user_id);
            this.AddParameter("@modified_by_datetime", modified_by_datetime);
            this.AddParameter("@recurrencefreq", recurrencefreq);
            // DateTime.MinValue in any of the four date arguments means no date: that parameter is
            // added by type and size without a value. modified_by_datetime has no such handling
            // and is always sent as given.
            if (next_date == DateTime.MinValue)
                this.AddParameter("@next_date", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@next_date", next_date);
            if (manual_date_1 == DateTime.MinValue)
                this.AddParameter("@manual_date_1", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@manual_date_1", manual_date_1);
            if (manual_date_2 == DateTime.MinValue)
                this.AddParameter("@manual_date_2", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@manual_date_2", manual_date_2);
            if (manual_date_3 == DateTime.MinValue)
                this.AddParameter("@manual_date_3", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@manual_date_3", manual_date_3);
           
            this.ExecuteNonQuery();


        }
        public DataTable GetDailyCallList(DateTime startDate, int category, int group_id, int owner_id)
        {
            this.SetSPDataAdapter("GetDailyCallListSp");
            this.AddParameter("@startDate", startDate);
            this.AddParameter("@category", category);
            this.AddParameter("@group_id", group_id);
            this.AddParameter("@owner_id", owner_id);
            // Category 1 sorts "Desc"; every other category, including 2, sorts "Asc".
            if (category == 1)
            {
                this.AddParameter("@sortOrder", "Desc");
            }
            else if (category == 2)
            {
                this.AddParameter("@sortOrder", "Asc");
            }
            else
            {
                this.AddParameter("@sortOrder", "Asc");
            }
            DataSet dsResult = this.Fill();
            return dsResult.Tables[0];
        }
        public List<DailyCall> GetDailyCallForContact(int contactId)
        {
            this.SetSPDataAdapter("GetDailyCallForContactSp");
            this.AddParameter("@contactId", contactId);
            DataSet dsResult = this.Fill();
            List<DailyCall> row = new List<DailyCall>();
            foreach ( DataRow dr in dsResult.Tables[0].Rows )
            {
                // Each row becomes a DailyCall built from the DataRow itself.
                DailyCall item = new DailyCall ( dr );             
                row.Add(item);
            }
            return row;
        }

        /// <summary>
        /// Same MinValue rule as InsertDailyCallList for the four dates; the group id is not sent
        /// on update.
        /// </summary>
        public void UpdateDailyCallList(int contactId,int modified_by_user_id, DateTime modified_by_datetime, int recurrencefreq, DateTime next_date, DateTime manual_date_1, DateTime manual_date_2, DateTime manual_date_3)
        {

            this.SetSPCommand("UpdDailyCallListSp");
            this.AddParameter("@contactId", contactId);
            
            this.AddParameter("@modified_by_user_id", modified_by_user_id);
            this.AddParameter("@modified_by_datetime", modified_by_datetime);
            this.AddParameter("@recurrencefreq", recurrencefreq);
            if (next_date == DateTime.MinValue)
                this.AddParameter("@next_date", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@next_date", next_date);
            if (manual_date_1 == DateTime.MinValue)
                this.AddParameter("@manual_date_1", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@manual_date_1", manual_date_1);
            if (manual_date_2 == DateTime.MinValue)
                this.AddParameter("@manual_date_2", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@manual_date_2", manual_date_2);
            if (manual_date_3 == DateTime.MinValue)
                this.AddParameter("@manual_date_3", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@manual_date_3", manual_date_3);
            this.ExecuteNonQuery();


        }
        public void DeleteDailyCallList(int dailyCallDatesId, bool isRemoveButtonClicked)
        {
            this.SetSPCommand("DelDailyCallListSp");
            this.AddParameter("@dailyCallDatesId", dailyCallDatesId);
            this.AddParameter("@isRemove", isRemoveButtonClicked);
            this.ExecuteNonQuery();
        }

        public void ReplaceDailyCallListRecurringDate(int dailyCallListId, DateTime callDate)
        {
            this.SetSPCommand("RplDailyCallListRecurringDateSp");
            this.AddParameter("@dailyCallListId", dailyCallListId);
            this.AddParameter("@callDate", callDate);
            this.ExecuteNonQuery();
        }
        public DataTable GetSocialNetworking(int contactId, int group_id)
        {
            this.SetSPDataAdapter("GetSocialNetworkingSp");
            this.AddParameter("@contactId", contactId);
            this.AddParameter("@group_id", group_id);
            DataSet dsResult = this.Fill();
            return dsResult.Tables[0];
        }
        /// <summary>
        /// Insert and UpdateSocialNetworking send the same parameters; only the procedure differs.
        /// </summary>
        public void InsertSocialNetworking(int contactId, int group_id, int modified_by_user_id, DateTime modified_by_datetime, string facebook, string twitter, string linkedIn, string googlePlus, string skypeId)
        {

            this.SetSPCommand("InsSocialNetworkingSp");
            this.AddParameter("@contactId", contactId);
            this.AddParameter("@group_id", group_id);
            this.AddParameter("@modified_by_user_id", modified_by_user_id);
            this.AddParameter("@modified_by_datetime", modified_by_datetime);
            this.AddParameter("@facebook", facebook);
            this.AddParameter("@twitter", twitter);
            this.AddParameter("@linkedin", linkedIn);
            this.AddParameter("@googleplus", googlePlus);
            this.AddParameter("@skypeId", skypeId);
            this.ExecuteNonQuery();
        }
        public void UpdateSocialNetworking(int contactId, int group_id, int modified_by_user_id, DateTime modified_by_datetime, string facebook, string twitter, string linkedIn, string googlePlus, string skypeId)
        {
            this.SetSPCommand("UpdSocialNetworkingSp");
            this.AddParameter("@contactId", contactId);
            this.AddParameter("@group_id", group_id);
            this.AddParameter("@modified_by_user_id", modified_by_user_id);
            this.AddParameter("@modified_by_datetime", modified_by_datetime);
            this.AddParameter("@facebook", facebook);
            this.AddParameter("@twitter", twitter);
            this.AddParameter("@linkedin", linkedIn);
            this.AddParameter("@googleplus", googlePlus);
            this.AddParameter("@skypeId", skypeId);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// The procedure must return three tables: tasks, calendar entries and email activities, in
        /// that order. Each gets its own permission pass with its own object type and the id,
        /// OwnerId and GroupId columns before they are merged.
        /// </summary>
        public DataTable GetActivitiesForMetabase(int parentTypeId, int parentId,ConfigureInfo session)
        {
            this.SetSPDataAdapter("GetActivitiesForMetabaseSP");
            this.AddParameter("@parentTypeId", parentTypeId);
            this.AddParameter("@parentId", parentId);

            DataSet dsResult = this.Fill();
            DataTable tasks = dsResult.Tables[0];
            DataTable calender = dsResult.Tables[1];
            DataTable email = dsResult.Tables[2];
            // Security
            new SecurityObjectDB().SetPermissionOnDataSet(ref tasks, BusinessConstants.ObjectType.Todo, "id", "OwnerId", "GroupId", GroupSelection.All, session, string.Empty);
            new SecurityObjectDB().SetPermissionOnDataSet(ref calender, BusinessConstants.ObjectType.Event, "id", "OwnerId", "GroupId", GroupSelection.All, session, string.Empty);
            new SecurityObjectDB().SetPermissionOnDataSet(ref email, BusinessConstants.ObjectType.Activity, "id", "OwnerId", "GroupId", GroupSelection.All, session, string.Empty);

            // Only task rows go through ConvertEventsToUserTz, because it runs on the copy before
            // calendar rows are merged; email rows are merged only when present. Created is then
            // converted for every merged row.
            DataTable returnVal = tasks.Copy();
            OCDateTime.ConvertEventsToUserTz(returnVal, session.UserTzInfo, "StartDate", "EndDate");
            returnVal.Merge(calender);
            if (email != null) {
                if (email.Rows.Count > 0)
                {
                    returnVal.Merge(email);
                }
            }
            OCDateTime.ConvertToUserTz(returnVal, "Created", true);
            return returnVal;
        }

        public void RemoveEntityParent(int entityId, int primaryKey)
        {
            SetSPCommand("UpdRemoveEntityParentMetaSP");
            AddParameter("@entityId", entityId);
            AddParameter("@pkId", primaryKey);
            this.ExecuteNonQuery();
        }

        public string GetMetaTableStartName(MetaConstants.MetaEntity metaEntity)
        {
            // Maps five entities to their table name prefix; Project, Case and any other entity
            // fall back to "contactmeta".
            switch (metaEntity)
            {
                case MetaConstants.MetaEntity.Contact:
                    return "contactmeta";
                case MetaConstants.MetaEntity.Account:
                    return "accountmeta";
                case MetaConstants.MetaEntity.Opportunity:
                    return "opportunitymeta";
                case MetaConstants.MetaEntity.Campaign:
                    return "campaignmeta";
                case MetaConstants.MetaEntity.Competitor:
                    return "competitormeta";
                case MetaConstants.MetaEntity.Project:
                case MetaConstants.MetaEntity.Case:
                default:
                    return "contactmeta";
            }
        }

        public DataSet GetMetaUnAssignedList(int entityId, int groupId)
        {
             SetSPDataAdapter("GetMetaUnAssignedListSP");
            AddParameter("@entityId", entityId);
            AddParameter("@groupId", groupId);
            return Fill();
        }

        static public void RunRule(ConfigureInfo session, LorriLia.BusinessLayer.Framework.Constants.ApplicationType applicationType, Hashtable hashValues, List<string> conditionTypes, string additionalParameter)
        {
            // Runs the SAVE and POST rules once per condition type with the same hash values and a
            // shared webActions list; each run's action results are discarded.
            List<string> webActions = new List<string>();
            foreach (string condition in conditionTypes)
            {
                object[] actionResults;
                Rules.RuleBaseDB.RunRule((int)applicationType,
                     "SAVE", hashValues, null,
                     out actionResults, webActions, condition, "POST", -1,
                                    additionalParameter, session,-1);
            }
        }

        #region ContactSync

        public void InsertContact(string firstName,string lastName,string emailAddress,int groupId,int userId)
        {
            SetSPCommand("InsMetaContactSP");
            AddParameter("@firstName", firstName);
            AddParameter("@lastName", lastName);
            AddParameter("@emailAddress", emailAddress);
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            ExecuteNonQuery();

        }


        #endregion

        // Meta Unsubscribe Campaign Mails
        public void UnsubscribeCampaignMails(int contactId)
        {
            SetSPCommand("UpdMetaContactUnsubscribeSP");
            AddParameter("@contactId", contactId);
            ExecuteNonQuery();
        }

        public DataSet GetChildTableFromAttributeId(int attributeId, int parentid)
        {
            SetSPDataAdapter("GetChildTableFromAttributeIdSP");
            AddParameter("@attributeId", attributeId);
            AddParameter("@parent_id", parentid);
            return Fill();
        }

        public DataSet GetMetaOpportunityDetailsToConvert(int opportunityId)
        {
            SetSPDataAdapter("GetMetaOpportunityForConvertProjectSP");
            AddParameter("@opportunityId", opportunityId);
            return Fill();
        }

        /// <summary>
        /// Creates an account with only its name set: the account fields for the session's group
        /// are scanned for the account_name column, and the trimmed name is stored under that
        /// field's id. In Insert the owner falls back to the session's user because no owner value
        /// is given. New MetaDB instances are used rather than this one; returns the new record's
        /// id.
        /// </summary>
        public int AddNewAccount(string accountName)
        {
            int accountMetaId;

            Hashtable hashValues = new Hashtable();
            DataTable tabColumns = new MetaDB().GetMetaBase(MetaConstants.MetaEntity.Account, SessionSettings.GroupId);
            foreach (DataRow dr in tabColumns.Rows)
            {
                int id = Convert.ToInt32(dr["id"]);

                switch ((string)dr["columnName"])
                {
                    case "account_name":
                        hashValues[id] = accountName.Trim();
                        break;
                }
            }

            accountMetaId = new MetaDB().Insert(MetaConstants.MetaEntity.Account, SessionSettings.GroupId, hashValues, SessionSettings.UserId, out DateTime lastUpdatedTime);

            return accountMetaId;
        }
        public DataSet getChildAttributIds(int metaId, int parentAttributeId, int parentItemId)
        {
            this.SetSPDataAdapter("getChildAttributeIdsSP");
            this.AddParameter("@metaId", metaId);
            this.AddParameter("@parentAttributeId", parentAttributeId);
            this.AddParameter("@parentItemId", parentItemId);
            return this.Fill();
        }
        public DataSet GetPreviousValueForActions(int actionAttributeId, int triggerAttributeId, string triggerAttributeValue, int groupId)
        {
            this.SetSPDataAdapter("getPreviousValueForActionsSP");
            this.AddParameter("@actionAttributeId", actionAttributeId);
            this.AddParameter("@triggerAttributeId", triggerAttributeId);
            this.AddParameter("@triggerAttributeValue", triggerAttributeValue);
            this.AddParameter("@groupId", groupId);
            return this.Fill();
        }

        public DataSet GetMetaNewChildrenCount(int objectTypeId, int objectId, int userId, int groupId, int childEntityId)
        {
            this.SetSPDataAdapter("GetMetaNewChildrenCountSP");
            this.AddParameter("@objectTypeId", objectTypeId);
            this.AddParameter("@objectId", objectId);
            this.AddParameter("@userId", userId);
            this.AddParameter("@groupId", groupId);
            this.AddParameter("@childEntityId", childEntityId);
            return this.Fill();
        }

        public DataSet UpdateMetaChildrenLastVisitedTime(int objectTypeId, int objectId, int userId, int childEntityId)
        {
            this.SetSPDataAdapter("UpdMetaChildrenLastVisitedTimeSP");
            this.AddParameter("@objectTypeId", objectTypeId);
            this.AddParameter("@objectId", objectId);
            this.AddParameter("@userId", userId);
            this.AddParameter("@childEntityId", childEntityId);
            return this.Fill();
        }

        public bool GetMetaFieldValueExists(int attributeId, string currentValue)
        {
            this.SetSPDataAdapter("GetMetaFieldValueExistsSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@currentValue", currentValue, 512);            
            this.AddOutputParameter("@isExist", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            // The int output becomes true for any non-zero value; the value checked is sent with
            // size 512.
            return Convert.ToBoolean(this.GetParameterValue("@isExist"));
        }

        /// <summary>
        /// Get the list items that get displayed on list screen
        /// </summary>
        /// <param name="entityId"> Entity Id</param>
        /// <param name="groupId"> Group Id</param>
        /// <returns>Comma seperated string of field ids</returns>
        public string GetMetaListScreenDisplayFields(int entityId, int groupId)
        {
            // Field ids 4, 9 and 12 give "4,9,12"; no rows give an empty string.
            this.SetSPDataAdapter("GetMetaListScreenDisplayFieldsSP");
            this.AddParameter("@entityId", entityId);
            this.AddParameter("@groupId", groupId);
            DataSet ds = this.Fill();
            var oValue = new StringBuilder();
            foreach (DataRow dr in ds.Tables[0].Rows)
                oValue.AppendFormat("{0},", dr["id"]);

            return oValue.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Get meta list value for given attribute
        /// </summary>
        /// <param name="attributeId">Based on this attribute detail we will get entity and group id
        /// get the metalist from metamanager using both</param>
        /// <returns></returns>
        public DataSet GetMetaListValue(int attributeId)
        {
            // The fill result is ignored; only the entity and group outputs are used, each falling
            // back to 0 when DBNull, and the list data set is then loaded through GetMetaListValue
            // for that entity and group.
            this.SetSPDataAdapter("GetMetaListsWithAttributeIdSP");
            this.AddParameter("@attributeId", attributeId);            
            this.AddOutputParameter("@entityId", SqlDbType.Int, 4);
            this.AddOutputParameter("@groupId", SqlDbType.Int, 4);
            this.Fill();                       
            var entityId = Convert.IsDBNull(this.GetParameterValue("@entityId")) ? 0 : (int)this.GetParameterValue("@entityId");
            var groupId = Convert.IsDBNull(this.GetParameterValue("@groupId"))? 0 : (int)this.GetParameterValue("@groupId");
            return this.GetMetaListValue((MetaConstants.MetaEntity)entityId, groupId);
        }

        /// <summary>
        /// Get contact email address for account's
        /// </summary>
        /// <param name="accountId">Account Id</param>
        /// <returns>DataTable of contact email addresses</returns>
        public DataTable GetMetaAccountsContactEmailAddresses(int accountId)
        {
            this.SetSPDataAdapter("GetMetaAccountsContactEmailAddressesSP");
            this.AddParameter("@accountId", accountId);            
            return this.Fill().Tables[0];
        }
        public DataSet GetMetaColumnValueUsingAttrId(int attributeId, int contactId)
        {
            this.SetSPDataAdapter("GetMetaColummnValueSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@contactId", contactId);
            return this.Fill();
        }
    }
}
