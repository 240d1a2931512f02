/*
 * Builds an in-memory case record from a data reader that returns several result sets in a fixed
 * order. The constructor reads them in sequence: the main case row, then the creator's name and
 * email, then user-defined field values, then one more set that is read and ignored. After that it
 * closes the reader. Lookup ids default to Utils.Constants.NotAvailable, and the Status,
 * Criticality, Kind and Category getters use that value to show Unspecified in place of the stored
 * text. User-defined fields are kept in a Hashtable keyed by Int32 number, which GetUdf,
 * GetSortedKeys, IsUdfPresent and GetFieldValue all read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;
 
using LorriLia.Utils;


namespace LorriLia.BusinessLayer.Tracker
{
	/// <summary>
	/// This class represents a case object. It allows loading case details from a stored procedure
	/// spGetCase. 
	/// 
	/// This class will contain info for a case only. All the ids related to this case will be available
	/// but all their names will not be available.
	/// </summary>

	public class TrackerCaseInfo 
	{		
		/// <summary>
		/// Display texts stored next to their ids. The public getters hide them behind Unspecified
		/// when the matching id is NotAvailable, but GetFieldValue returns them raw.
		/// </summary>
		private string			_status;	
		private string			_kind;	
		private string			_criticality;
		private string			_category;
		/// <summary>
		/// Raw creator name from the second result set; the CreatedByName getter may replace it
		/// with a portal label for external cases.
		/// </summary>
		private String			_createdByName;

		/// <summary>
		/// Constructor
		/// </summary>
		public	TrackerCaseInfo()
		{
			_status			  			= string.Empty;
			_kind			  			= string.Empty;
			_criticality 				= string.Empty; 
			_category		  			= string.Empty;
			_createdByName				= string.Empty;
			
			// CcEmailAddresses is get-only, so this is the only place it gets a list. Both reader
			// constructors chain here through this(), so the list exists before any addresses are
			// added.
			CcEmailAddresses			= new List<string>();
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public	TrackerCaseInfo(SqlDataReader sqlDataReader):this(sqlDataReader, true)
        {}

		/// <summary>
		/// This constructor will build a case Info object from the data given in sqlDataReader.
		/// 
		/// The result sets are expected in a very specific order.
		/// </summary>

		public	TrackerCaseInfo(SqlDataReader sqlDataReader,bool isSessionAvailable):this()
		{
			//
			// Get the first column. The first column must contain the 
			// most important information.
			//
            this.IsNoRow = true;
			// IsNoRow stays true only if the first result set is empty. If it holds several rows,
			// each scalar keeps the last row's value, while CcEmailAddresses collects addresses
			// from every row.
			while (sqlDataReader.Read())
			{
                this.IsNoRow = false;
				CaseNum									= sqlDataReader["caseNum"].ToString();			
				Title									= sqlDataReader["title"].ToString();
				Description								= sqlDataReader["description"].ToString();
				Resolution								= sqlDataReader["resolution"].ToString();
				Comments								= sqlDataReader["comments"].ToString();
                // With a session, the stored time goes through OCDateTime.ConvertToUserTz; without
                // one, the database value is used unchanged. The same choice applies to
                // ModifiedDate.
                CreatedDate                             = isSessionAvailable ? OCDateTime.ConvertToUserTz(Convert.ToDateTime(sqlDataReader["createdDate"]), null) : Convert.ToDateTime(sqlDataReader["createdDate"]);
				_status									= OCConvert.ReplaceDBNull(sqlDataReader["status"], string.Empty);
				StatusId								= OCConvert.ReplaceDBNull(sqlDataReader["statusId"], Utils.Constants.NotAvailable);
				_criticality							= OCConvert.ReplaceDBNull(sqlDataReader["criticality"], string.Empty);
				CriticalityId							= OCConvert.ReplaceDBNull(sqlDataReader["criticalityId"], Utils.Constants.NotAvailable);
				_category								= OCConvert.ReplaceDBNull(sqlDataReader["category"], string.Empty);
				CategoryId								= OCConvert.ReplaceDBNull(sqlDataReader["categoryId"], Utils.Constants.NotAvailable);
				_kind									= OCConvert.ReplaceDBNull(sqlDataReader["kind"], string.Empty);
				KindId									= OCConvert.ReplaceDBNull(sqlDataReader["kindId"], Utils.Constants.NotAvailable);
				CreatedById								= OCConvert.ReplaceDBNull(sqlDataReader["createdById"], Utils.Constants.NotAvailable);
				OCConvert.ReplaceDBNull(sqlDataReader["modifiedById"], Utils.Constants.NotAvailable);
				ModifiedByName							= sqlDataReader["modifiedByName"].ToString();
				ModifiedByEmailAddress					= sqlDataReader["modifiedByEmailAddress"].ToString();
                ModifiedDate                            = isSessionAvailable ? OCDateTime.ConvertToUserTz(Convert.ToDateTime(sqlDataReader["modifiedDate"]), null) : Convert.ToDateTime(sqlDataReader["modifiedDate"]);
				ExternalEmailAddress					= sqlDataReader["externalEMail"].ToString();
				// Only the exact text "Y" gives true; "y", "N" or an empty value give false.
				IsExternal								= (sqlDataReader["isExternal"].ToString() == "Y");
				IsActive 								= (sqlDataReader["isActive"].ToString() == "Y");
				// These four columns go through Convert.ToInt32 without a DBNull check, so the
				// procedure must return a value for each of them.
				ObjectTypeId							= Convert.ToInt32(sqlDataReader["objectTypeId"]);
				ObjectId								= Convert.ToInt32(sqlDataReader["objectId"]);
				_createdByName							= string.Empty;
				AssignedId								= OCConvert.ReplaceDBNull(sqlDataReader["assignedId"], Utils.Constants.NotAvailable);
				AssignedName							= OCConvert.ReplaceDBNull(sqlDataReader["assignedName"], string.Empty);
				AssignedEmailAddress					= OCConvert.ReplaceDBNull(sqlDataReader["assignedEmail"], string.Empty);
				ExternalItemId							= Convert.ToInt32(sqlDataReader["ExternalItemId"]);
				ProjectId								= Convert.ToInt32(sqlDataReader["ProjectId"]);

				string ccEmailAddresses					= sqlDataReader["ccEmailAddress"].ToString();
				if(!string.IsNullOrEmpty(ccEmailAddresses))
				{
					// The split does not trim, and empty pieces are dropped. For example, "a,,b,
					// c" gives "a", "b" and " c".
					string[] ccEmails					= ccEmailAddresses.Split(',');
					foreach(string ccEmail in ccEmails)
					{
						if(!string.IsNullOrEmpty(ccEmail))
						{
							CcEmailAddresses.Add(ccEmail);
						}
					}
				}
			}
			// Moving to the next result set here is what keeps the second loop reading creator
			// data rather than case rows.
			sqlDataReader.NextResult();

			//
			// Read createdBy person
			//
			while(sqlDataReader.Read())
			{
				// If this set has no rows, _createdByName stays empty and CreatedByEmailAddress
				// keeps its default.
				_createdByName							= sqlDataReader["createdByName"].ToString();
				CreatedByEmailAddress					= sqlDataReader["createdByEmailAddress"].ToString();
			}
			sqlDataReader.NextResult();

			//
			// Read Udfs
			//
			Udfs										= new Hashtable();
			// Each row of the third result set pairs a UDF number with its text value; Udfs was
			// reset just above, so only this case's values are kept.
			while (sqlDataReader.Read()) 
			{
				// SetUdf overwrites, so if the same udfNum appears twice, the later row wins.
				SetUdf(Convert.ToInt32(sqlDataReader["udfNum"]), 	 sqlDataReader["udfValue"].ToString());
			}
			sqlDataReader.NextResult();

			if(sqlDataReader.Read())
			{
			}

			// The reader is closed by this constructor, so the caller cannot read further result
			// sets from it.
			sqlDataReader.Close();
		}

        #region Public 

        #region Public properties
        public int ProjectId
		{
			get;
			set;
		}

		public string ProjectName
		{
			get;
			set;
		}

		public string Status
		{
			// For example, StatusId equal to NotAvailable returns Unspecified even if _status
			// holds text. The setter changes only the text, not the id.
			get{ return StatusId == Utils.Constants.NotAvailable ? Utils.Constants.Unspecified : _status;	}
			set{ _status = value;}
		}

		public string Criticality
		{
			get{ return CriticalityId == Utils.Constants.NotAvailable ? Utils.Constants.Unspecified : _criticality;	}
			set{ _criticality = value;}
		}

		public string Kind
		{
			get{ return KindId == Utils.Constants.NotAvailable ? Utils.Constants.Unspecified : _kind;	}
			set{ _kind = value;}
		}

		public string Category
		{
			get{ return CategoryId == Utils.Constants.NotAvailable ? Utils.Constants.Unspecified : _category;	}
			set{ _category = value;}
		}

		public string CreatedByName
		{
			get
			{ 
				// External cases with an email show a label in the form "Customer Portal user
				// (address)" in place of the stored name. This is the same condition
				// IsExtranetUser checks.
				if(IsExternal && !string.IsNullOrEmpty(ExternalEmailAddress))
				{
					return "Customer Portal user" + " (" + ExternalEmailAddress + ")";
				}
				else
				{
					return _createdByName;
				}
				
			}
			set{ _createdByName = value;}
		}

		/// <summary>
		/// A missing number returns an empty string, and a stored "-1" returns Unspecified. With
		/// type "Boolean", "1" gives "Yes" and any other value gives "No"; every other type returns
		/// the stored text.
		/// </summary>
		public string GetUdf(Int32 udfNum, string type = "Text")
		{
			if(Udfs.Count > 0 && Udfs[udfNum] != null )
			{
				if((string)Udfs[udfNum] == "-1")
				{
					return Utils.Constants.Unspecified;
				}
				else
				{
					if(type == "Boolean")
					{
						return ((string)Udfs[udfNum] == "1" ? "Yes" : "No");
					}
					else
					{
						return (string)Udfs[udfNum];
					}
				}
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Copies the Hashtable keys into an Int32 array and sorts them ascending, for example keys
		/// 5, 2, 9 give 2, 5, 9. This works because SetUdf only adds Int32 keys.
		/// </summary>
		public Int32[] GetSortedKeys()
		{
			Int32[] keys = new Int32[Udfs.Count];
			Udfs.Keys.CopyTo(keys, 0);
			Array.Sort(keys);

			return keys; 
		}

		/// <summary>
		/// Scans every key and stops at the first match; it returns false when Udfs is empty.
		/// </summary>
		public Boolean IsUdfPresent(Int32 udfNum)
		{
			Boolean flag = false;

			foreach(Int32 k in Udfs.Keys)
			{
				if (k == udfNum)
				{
					flag = true;
					break;
				}
				else
				{
					continue;
				}
			}

			return flag;
		}

		public void SetUdf( Int32 udfNum, string val )
		{
			Udfs[udfNum] = val;
		}

		public IDictionaryEnumerator GetEnumerator()
		{
			return Udfs.GetEnumerator();
		}

		public Int32 UdfCount()
		{
			return Udfs.Count;
		}

		/// <summary>
		/// The named cases return the raw backing text, so status, criticality, kind and category
		/// are not replaced by Unspecified. The creator case also skips the portal label that
		/// CreatedByName adds.
		/// </summary>
		public string	GetFieldValue(TrackerFieldsNameId fieldId)
		{
			string fieldValue ;

			switch (fieldId)
			{				
				case TrackerFieldsNameId.CaseNumName		:
					fieldValue = this.CaseNum;
					break;

				case TrackerFieldsNameId.TitleName			:
					fieldValue = this.Title;
					break;

				case TrackerFieldsNameId.DescriptionName	:
					fieldValue = this.Description;
					break;

				case TrackerFieldsNameId.ResolutionName		:
					fieldValue = this.Resolution;
					break;

				case TrackerFieldsNameId.CommentsName		:
					fieldValue = this.Comments;
					break;

				case TrackerFieldsNameId.CreatedDateName	:
					fieldValue = this.CreatedDate.ToLongDateString();
					break;

				case TrackerFieldsNameId.ModifiedDateName	:
					fieldValue = this.ModifiedDate.ToLongDateString();
					break;

				case TrackerFieldsNameId.CreateUserName		:
					fieldValue = this._createdByName;
					break;

				case TrackerFieldsNameId.ModifiedUserName	:
					fieldValue = this.ModifiedByName;
					break;

				case TrackerFieldsNameId.StatusName	:
						fieldValue = this._status;					
					break;

				case TrackerFieldsNameId.AssignedName	:
					fieldValue = this.AssignedName;
					break;

				case TrackerFieldsNameId.CriticalityName	:
						fieldValue = this._criticality;					
					break;

				case TrackerFieldsNameId.KindName	:
						fieldValue = this._kind;					
					break;

				case TrackerFieldsNameId.CategoryName	:
						fieldValue = this._category;					
					break;

				default						:
					// Any other field id is treated as a UDF. Its number is the enum's integer
					// value minus 15, so a value of 17 looks up UDF 2 as plain text.
					fieldValue = this.GetUdf(Convert.ToInt32(fieldId) - 15, "Text");
					break;
			}	

			return fieldValue;
		}
	
		#endregion	/* Public Properties */

		#region Public Variables
		
		/// <summary>
		/// These defaults hold until the reader constructor overwrites them. The id fields start as
		/// NotAvailable, which the text getters above test for.
		/// </summary>
		public int				CaseId							{ get; set; } = Utils.Constants.NotAvailable;
		public string			CaseNum							{ get; set; } = string.Empty;
		public int				StatusId						{ get; set; } = Utils.Constants.NotAvailable;
		public int				CriticalityId					{ get; set; } = Utils.Constants.NotAvailable;
		public int				KindId 							{ get; set; } = Utils.Constants.NotAvailable;
		public int				CategoryId						{ get; set; } = Utils.Constants.NotAvailable;
		public string			Title							{ get; set; } = string.Empty;
		public string			Description						{ get; set; } = string.Empty;
		public string			Resolution						{ get; set; } = string.Empty;
		public string			Comments						{ get; set; } = string.Empty;
		public DateTime			CreatedDate						{ get; set; } = DateTime.MinValue;
		public DateTime			ModifiedDate					{ get; set; } = DateTime.MinValue;
		public int				CreatedById						{ get; set; } = Utils.Constants.NotAvailable;
		public string			ModifiedByName					{ get; set; } = string.Empty;
		public int				AssignedId						{ get; set; } = Utils.Constants.NotAvailable;
		public string			AssignedName					{ get; set; } = string.Empty;
		public string			AssignedEmailAddress			{ get; set; } = string.Empty;
		public string			ModifiedByEmailAddress			{ get; set; } = string.Empty;
		public string			CreatedByEmailAddress			{ get; set; } = string.Empty;
		public string			ExternalEmailAddress			{ get; set; } = string.Empty;		
		
		/// <summary>
		/// Unlike the other fields, ExternalItemId has no initializer, so it starts at 0 until the
		/// reader sets it.
		/// </summary>
		public int				ExternalItemId					{get; set;}
		public bool				IsExternal						{ get; set; } = false;
		public bool				IsActive						{ get; set; } = true;
		public int				ObjectTypeId					{ get; set; } = Utils.Constants.NotAvailable;
		public int				ObjectId						{ get; set; } = Utils.Constants.NotAvailable;
		/// <summary>
		/// Only the reference is private to set; callers can still add or remove entries in the
		/// table itself.
		/// </summary>
		public Hashtable			Udfs							{ get; private set; } = new Hashtable();

		/// <summary>
		/// Lets callers tell an empty first result set apart from a loaded case, since the default
		/// values alone look the same either way.
		/// </summary>
		public bool				IsNoRow							{ get; private set; } = false;

		#endregion	/* Public Variables */	

        #endregion

        #region Private

        #region Private variables
        #endregion	/* Private Variables */
		

		#region External variables


		/// <summary>
		/// Filled only by the reader constructor; callers can still add to or clear the list they
		/// get back.
		/// </summary>
		public List<string> CcEmailAddresses
		{
			get;
		}

		#endregion


		#region Private Members
		#endregion

		#region External members		
		#endregion

		#endregion	/* Private */

		#region External properties
        /// <summary>
        /// True only when the case is external and ExternalEmailAddress is non-empty.
        /// </summary>
        public bool IsExtranetUser { get { return IsExternal && ExternalEmailAddress.Length > 0; } }
        #endregion
    }
}
