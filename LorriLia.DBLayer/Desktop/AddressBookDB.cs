/*
 * Wraps the stored procedures that read and change address books and their contacts, using the
 * command, parameter and execution helpers inherited from LorriLiaDB. Every method follows one
 * order: name a stored procedure, add its parameters, execute it, then read output parameters, a
 * reader or a filled DataSet, so output values exist only after execution. Reader rows become
 * UserInfo objects holding two AddressInfo objects, with database nulls replaced by empty strings,
 * -1, Constants.NotAvailable or DateTime.MinValue. InsertAddress and UpdateAddress turn those
 * values back around: a CountryId of -1 or a BirthDate of DateTime.MinValue is sent as a parameter
 * given only a type and size, with no value.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using LorriLia.BusinessLayer.Account;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Desktop
{
	/// <summary>
	/// Database access for address books and their contacts.
	/// </summary>
	public class AddressBookDB : LorriLiaDB
	{
		#region Constructors

		/// <summary>
		/// The connection string goes straight to the base class; the parameterless form leaves the
		/// connection to LorriLiaDB.
		/// </summary>
		public AddressBookDB(string connectionString) : base(connectionString) {}
		public AddressBookDB() : base() {}

		#endregion
	
		#region GetAddressBook
		/// <summary>
		/// This method will return the address books belonging to the user
		/// for given groupId
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet GetAddressBook(int userId, int groupId)
		{
			// A data adapter rather than a command is set up here, so the rows come back through
			// Fill as a DataSet instead of a reader.
			SetSPDataAdapter("GetAddressBooksForUserSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);

			return Fill();
		}

		#endregion

		#region CreateAddressBook
		/// <summary>
		/// This method creates a new (personal) Address Book
		/// </summary>
		/// <returns></returns>
		public int CreateAddressBook(int groupId, int userId, string addressBookName, bool isShared)
		{
			SetSPCommand("InsGroupsNewAddressBookSP");
			AddParameter("@userId", userId);		
			AddParameter("@groupName", addressBookName, 50);
			AddParameter("@groupId", groupId);
			AddParameter("@isShared", isShared);
			// The new address book's id comes back through this output parameter and can only be
			// read once ExecuteNonQuery has run.
			AddOutputParameter("@addressbookId", System.Data.SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (int) GetParameterValue("@addressbookId");
		}
		#endregion

		#region RemoveAddressBook
		/// <summary>
		/// Removes the Address Book entirely
		/// </summary>
		/// <param name="addressbookId"></param>
		/// <param name="currentGroupId"></param>
		/// <returns></returns>
		public int RemoveAddressBook(int addressbookId, int currentGroupId)
		{
			Utils.OCResources r = new LorriLia.Utils.OCResources();
			// Only the address book id goes to the procedure; currentGroupId is not passed, and
			// the method returns 0 whatever the procedure does.
			SetSPCommand("DelGroupsAddressBookSP");
			AddParameter("@addressbookId", addressbookId);
			ExecuteNonQuery();

			return 0;
		}
		#endregion

		#region GetAddressBookInfo
		/// <summary>
		/// This method retrieves the name and sharing state of the particular Address Book
		/// for given addressbookId 
		/// </summary>
		public void GetAddressBookInfo(int addressbookId, ref bool isShare, ref string name)
		{
			SetSPCommand("GetAddressBookInfoSP");
			AddParameter("@addressbookId", addressbookId);
			// The Bit and NVarChar(255) outputs carry the book's sharing flag and name, and they
			// overwrite the caller's ref arguments after execution.
			AddOutputParameter("@isShare", System.Data.SqlDbType.Bit, 1);
			AddOutputParameter("@name", System.Data.SqlDbType.NVarChar, 255);
			ExecuteNonQuery();
			isShare = (bool)GetParameterValue("@isShare");
			name = (string)GetParameterValue("@name"); 
		}

		#endregion

		#region UpdateAddressBookInfo
		/// <summary>
		/// This method will update the address book name and sharing state
		/// based on the address book id
		/// </summary>
		/// <returns>int</returns>
		public int UpdateAddressBookInfo(int addressbookId, bool isShare, string name, int currentGroupId)
		{
			SetSPCommand("UpdAddressBookSP");
			AddParameter("@addressbookId", addressbookId);
			AddParameter("@groupId", currentGroupId);
			AddParameter("@isShare", isShare);
			AddParameter("@name", name, 255);
			// The status integer is whatever the procedure sets; it is returned unchanged.
			AddOutputParameter("@status", System.Data.SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (int) GetParameterValue("@status");
		}
		#endregion

		#region GetAddresses
		/// <summary>
		/// GetAddress retrieves all contacts that belong to a Address Book
		/// for given adressbookId
		/// </summary>
		/// <param name="addressbookId"></param>
		/// <returns>List<UserInfo></returns>
		public List<UserInfo> GetAddresses(int addressbookId, int addressId)
		{
			// This first instance is replaced on every row, so an empty result gives an empty
			// list, not a list with one blank UserInfo.
			UserInfo uf = new UserInfo();
			AddressInfo ai;

			List<UserInfo> userInfoList = new List<UserInfo>();

			SetSPCommand("GetAddressListSP");
			AddParameter("@addressbookId", addressbookId);
			AddParameter("@addressId", addressId);
			// Each row becomes one UserInfo; the reader is closed after the loop, before the list
			// is returned.
			System.Data.SqlClient.SqlDataReader dr =  ExecuteReader();
			while (dr.Read())
			{
				uf = new UserInfo();

				// UserId holds the contact's addressId, which is what UpdateAddress later sends as
				// @addressId; a null id becomes Constants.NotAvailable.
				uf.UserId = Convert.ToInt32(OCConvert.ReplaceDBNull(dr["addressId"], Constants.NotAvailable));
				uf.EmailAddress = Convert.ToString(OCConvert.ReplaceDBNull(dr["emailAddress"], string.Empty));
				
				uf.FirstName = Convert.ToString(OCConvert.ReplaceDBNull(dr["firstName"], string.Empty));				
				uf.LastName = Convert.ToString(OCConvert.ReplaceDBNull(dr["lastName"], string.Empty));

				uf.Location = OCConvert.ReplaceDBNull(dr["location"], string.Empty);
				uf.WorkTitle = OCConvert.ReplaceDBNull(dr["workTitle"], string.Empty);
				
				// The preferred phone is read as an integer, not as a number string, and defaults
				// to Constants.NotAvailable when null.
				uf.PreferredPhoneNumber = Convert.ToInt32(OCConvert.ReplaceDBNull(dr["preferredPhoneNumber"], Constants.NotAvailable));
				
				uf.WorkPhonePrimary = OCConvert.ReplaceDBNull(dr["workPhonePrimary"], string.Empty);
				uf.WorkPhoneSecondary = OCConvert.ReplaceDBNull(dr["workPhoneSecondary"], string.Empty);
				uf.OtherPhone = OCConvert.ReplaceDBNull(dr["otherPhone"], string.Empty);
				uf.CellPhone = OCConvert.ReplaceDBNull(dr["cellPhone"], string.Empty);
				uf.HomePhone = OCConvert.ReplaceDBNull(dr["homePhone"], string.Empty);
				uf.FaxNumber = OCConvert.ReplaceDBNull(dr["faxNumber"], string.Empty);
				uf.BirthDate = OCConvert.ReplaceDBNull(dr["birthDate"], DateTime.MinValue);

				uf.Organization = OCConvert.ReplaceDBNull(dr["organization"], string.Empty);
				// The four custom fields form two name/value pairs: CustomField1 and CustomField2
				// are the first name and value, CustomField3 and CustomField4 the second.
				uf.CustomField1 = OCConvert.ReplaceDBNull(dr["udf1Name"], string.Empty);
				uf.CustomField2 = OCConvert.ReplaceDBNull(dr["udf1Value"], string.Empty);
				uf.CustomField3 = OCConvert.ReplaceDBNull(dr["udf2Name"], string.Empty);
				uf.CustomField4 = OCConvert.ReplaceDBNull(dr["udf2Value"], string.Empty);
				uf.Notes = OCConvert.ReplaceDBNull(dr["notes"], string.Empty);

				uf.HomePage = OCConvert.ReplaceDBNull(dr["homePage"], string.Empty);

				ai = new AddressInfo();
				// Columns prefixed "wa" fill the work address and those prefixed "ha" fill the
				// home address; a null country id becomes -1, the value the insert and update
				// methods check for.
				ai.Line1 = OCConvert.ReplaceDBNull(dr["waline1"], string.Empty);
				ai.Line2 = OCConvert.ReplaceDBNull(dr["waline2"], string.Empty);
				ai.City = OCConvert.ReplaceDBNull(dr["wacity"], string.Empty);
				ai.State = OCConvert.ReplaceDBNull(dr["wastate"], string.Empty);
				ai.Zip = OCConvert.ReplaceDBNull(dr["wazip"], string.Empty);
				ai.Country = OCConvert.ReplaceDBNull(dr["wacountry"], string.Empty);
				ai.CountryId = OCConvert.ReplaceDBNull(dr["workCountryId"], -1);

				uf.WorkAddress = ai;

				ai = new AddressInfo();
				ai.Line1 = OCConvert.ReplaceDBNull(dr["haline1"], string.Empty);
				ai.Line2 = OCConvert.ReplaceDBNull(dr["haline2"], string.Empty);
				ai.City = OCConvert.ReplaceDBNull(dr["hacity"], string.Empty);
				ai.State = OCConvert.ReplaceDBNull(dr["hastate"], string.Empty);
				ai.Zip = OCConvert.ReplaceDBNull(dr["hazip"], string.Empty);
				ai.Country = OCConvert.ReplaceDBNull(dr["hacountry"], string.Empty);
				ai.CountryId = OCConvert.ReplaceDBNull(dr["homeCountryId"], -1);

				uf.HomeAddress = ai;

				userInfoList.Add(uf);
			}
			dr.Close();

			return userInfoList;
		}
		#endregion

		#region GetAlphabetLinks
		/// <summary>
		/// This method returns the alphabets based on the
		/// first letter of the last name for the given Addressbook
		/// </summary>
		/// <param name="orderBy"></param>
		/// <param name="addressbookId"></param>
		/// <returns></returns>
		public List<AlphabetListItem> GetAlphabetLinks(SortByName orderBy, int addressbookId)
		{
			// Builds one entry per letter A to Z and then marks the letters the procedure reports,
			// so the list always has 26 items in alphabetical order.
			char tmpChar;
			int alphabetPos;
			
			AlphabetListItem ali;
			List<AlphabetListItem> alphabetList = new List<AlphabetListItem>();

			// The sort choice is sent as @orderVal, true when sorting by last name.
			bool lastName = orderBy == SortByName.LastName;

			// Codes 65 to 90 are 'A' to 'Z', giving 26 entries, each starting with both flags
			// false.
			for (int i=65; i < 91; i++)
			{
				// Always initialize to false
				ali = new AlphabetListItem((char)i, false, false);
				alphabetList.Add(ali);
			}

			SetSPCommand("GetAddressFirstCharSP");
			AddParameter("@addressbookId", addressbookId);
			AddParameter("@orderVal", lastName);
			System.Data.SqlClient.SqlDataReader dr = ExecuteReader();
			while (dr.Read())
			{
				tmpChar = Convert.ToChar(dr["alphabet"]);
				// A letter's list position is its code minus 65: for 'M' (77) the position is 12.
				// Anything outside A to Z, such as lowercase 'm' (109 gives 44), fails the range
				// check and is ignored.
				alphabetPos = (int)tmpChar - 65;
				if (alphabetPos >= 0 && alphabetPos < alphabetList.Count)
				{
					alphabetList[alphabetPos].IsPresent = true;
				}
			}
			dr.Close();
			return alphabetList;
		}
		#endregion

		#region RemoveAddress
		/// <summary>
		/// This method removes a contact	
		/// </summary>
		/// <returns>Status</returns>
		public int RemoveAddress(int addressId)
		{
			Utils.OCResources r = new LorriLia.Utils.OCResources();
			// As with RemoveAddressBook, the method returns 0 whatever the procedure does.
			SetSPCommand("DelAddressSP");
			AddParameter("@addressId", addressId);
			ExecuteNonQuery();

			return 0;
		}

		#endregion

		#region InsertAddress
		/// <summary>
		/// InsertAddress creates a new contact for a selected Address Book
		/// This method returns addressId
		/// </summary>
		/// <param name="addressbookId"></param>
		/// <param name="uf"></param>
		/// <param name="status"></param>
		/// <returns></returns>
		public int InsertAddress(int addressbookId, UserInfo uf, ref int status)
		{
			// Returns the new contact's addressId and passes the procedure's status back through
			// the ref argument. Both the contact and its WorkAddress and HomeAddress must be set,
			// because their fields are read here.
			SetSPCommand("InsAddressSP");

			AddParameter("@addressbookId", addressbookId);
			
			AddParameter("@firstName", uf.FirstName, 20);
			AddParameter("@lastName", uf.LastName, 20);
			AddParameter("@emailAddress", uf.EmailAddress, 50);
			AddParameter("@workPhonePrimary", uf.WorkPhonePrimary, 25);
			AddParameter("@workTitle", uf.WorkTitle, 50);
			AddParameter("@location", uf.Location, 100);

			AddParameter("@workLine1", uf.WorkAddress.Line1, 0);
			AddParameter("@workLine2", uf.WorkAddress.Line2, 50);
			AddParameter("@workCity", uf.WorkAddress.City, 20);
			AddParameter("@workState", uf.WorkAddress.State, 20);
			AddParameter("@workZip", uf.WorkAddress.Zip, 10);
			AddParameter("@workCountry", uf.WorkAddress.Country, 50);
			// A CountryId of -1, the value GetAddresses uses for a null, is sent as an Int
			// parameter with no value.
			if(uf.WorkAddress.CountryId == -1)
				AddParameter("@workCountryId", System.Data.SqlDbType.Int, 4);
			else
				AddParameter("@workCountryId", uf.WorkAddress.CountryId);

			AddParameter("@homeLine1", uf.HomeAddress.Line1, 50);
			AddParameter("@homeLine2", uf.HomeAddress.Line2, 50);
			AddParameter("@homeCity", uf.HomeAddress.City, 20);
			AddParameter("@homeState", uf.HomeAddress.State, 20);
			AddParameter("@homeZip", uf.HomeAddress.Zip, 10);
			AddParameter("@homeCountry", uf.HomeAddress.Country, 50);

			if(uf.HomeAddress.CountryId == -1)
				AddParameter("@homeCountryId", System.Data.SqlDbType.Int, 4);
			else
				AddParameter("@homeCountryId", uf.HomeAddress.CountryId);

			AddParameter("@workPhoneSecondary", uf.WorkPhoneSecondary, 25);
			AddParameter("@faxNumber", uf.FaxNumber, 25);
			AddParameter("@homePhone", uf.HomePhone, 25);
			AddParameter("@otherPhone", uf.OtherPhone, 25);
			AddParameter("@cellPhone", uf.CellPhone, 25);
			
			AddParameter("@organization", uf.Organization, 100);

			AddParameter("@udf1Name", uf.CustomField1, 50);
			AddParameter("@udf1Value", uf.CustomField2, 50);
			AddParameter("@udf2Name", uf.CustomField3, 50);
			AddParameter("@udf2Value", uf.CustomField4, 50);
			// This procedure takes the notes as @note, while UpdAddressSP takes @notes; each name
			// must match its own procedure.
			AddParameter("@note", uf.Notes, 4000);
			AddParameter("@homePage", uf.HomePage, 255);

			// DateTime.MinValue stands for "no birth date", as in GetAddresses, and is sent as a
			// DateTime parameter with no value.
			if (uf.BirthDate == DateTime.MinValue)
				AddParameter("@birthDate", System.Data.SqlDbType.DateTime, 8);
			else
				AddParameter("@birthDate", uf.BirthDate);

			AddOutputParameter("@status", System.Data.SqlDbType.Int, 4);
			AddOutputParameter("@addressId", System.Data.SqlDbType.Int, 4);
			ExecuteNonQuery();
			// Both outputs are read after execution: status goes to the ref argument and the new
			// addressId is returned.
			status = (int)GetParameterValue("@status");

			return (int)GetParameterValue("@addressId");
		}
		#endregion

		#region UpdateAddress
		/// <summary>
		/// This method updates contact information to given addressId
		/// </summary>
		/// <param name="uf"></param>
		/// <returns></returns>
		public int UpdateAddress(UserInfo uf)
		{
			int status = Constants.NotAvailable;
			DocumentDB tmpDocDB = new DocumentDB();

			SetSPCommand("UpdAddressSP");

			// uf.UserId must hold the contact's addressId, as GetAddresses sets it. WorkAddressId
			// and HomeAddressId are also sent, so the caller must have those ids filled in.
			AddParameter("@addressId", uf.UserId);
			AddParameter("@firstName", uf.FirstName, 20);
			AddParameter("@lastName", uf.LastName, 20);
			AddParameter("@emailAddress", uf.EmailAddress, 50);
			AddParameter("@workAddressId", uf.WorkAddressId);
			AddParameter("@workLine1", uf.WorkAddress.Line1, 50);
			AddParameter("@workLine2", uf.WorkAddress.Line2, 50);
			AddParameter("@workCity", uf.WorkAddress.City, 20);
			AddParameter("@workState", uf.WorkAddress.State, 20);
			AddParameter("@workZip", uf.WorkAddress.Zip, 10);
			AddParameter("@workCountry", uf.WorkAddress.Country, 50);
			// Same -1 country rule as in InsertAddress, for the work address and then the home
			// address.
			if(uf.WorkAddress.CountryId == -1)
				AddParameter("@workCountryId", System.Data.SqlDbType.Int, 4);
			else
				AddParameter("@workCountryId", uf.WorkAddress.CountryId);
			AddParameter("@homeAddressId", uf.HomeAddressId);
			AddParameter("@homeLine1", uf.HomeAddress.Line1, 50);
			AddParameter("@homeLine2", uf.HomeAddress.Line2, 50);
			AddParameter("@homeCity", uf.HomeAddress.City, 20);
			AddParameter("@homeState", uf.HomeAddress.State, 20);
			AddParameter("@homeZip", uf.HomeAddress.Zip, 10);
			AddParameter("@homeCountry", uf.HomeAddress.Country, 50);
			if(uf.HomeAddress.CountryId == -1)
				AddParameter("@homeCountryId", System.Data.SqlDbType.Int, 4);
			else
				AddParameter("@homeCountryId", uf.HomeAddress.CountryId);
			AddParameter("@workPhonePrimary", uf.WorkPhonePrimary, 25);
			AddParameter("@workPhoneSecondary", uf.WorkPhoneSecondary, 25);
			AddParameter("@faxNumber", uf.FaxNumber, 25);
			AddParameter("@homePhone", uf.HomePhone, 25);
			AddParameter("@otherPhone", uf.OtherPhone, 25);
			AddParameter("@cellPhone", uf.CellPhone, 25);
			// The preferred phone number is sent only on update; InsertAddress has no such
			// parameter.
			AddParameter("@preferredPhoneNumber", uf.PreferredPhoneNumber);
			AddParameter("@workTitle", uf.WorkTitle, 50);

			// A birth date of DateTime.MinValue is sent as a parameter with no value, as in
			// InsertAddress.
			if (uf.BirthDate == DateTime.MinValue)
				AddParameter("@birthDate", System.Data.SqlDbType.DateTime, 8);
			else
				AddParameter("@birthDate", uf.BirthDate);

			// The custom fields are sized 50, the same as in InsertAddress.
			AddParameter("@udf1Name", uf.CustomField1, 50);
			AddParameter("@udf1Value", uf.CustomField2, 50);
			AddParameter("@udf2Name", uf.CustomField3, 50);
			AddParameter("@udf2Value", uf.CustomField4, 50);
			AddParameter("@organization", uf.Organization, 100);
			AddParameter("@homePage", uf.HomePage, 255);
			AddParameter("@location", uf.Location, 100);
			AddParameter("@notes", uf.Notes, 4000);
			AddOutputParameter("@status", System.Data.SqlDbType.Int, 4);
			ExecuteNonQuery();
			// The status set by the procedure is returned unchanged to the caller.
			return (int)GetParameterValue("@status");
		}
		#endregion

		#region SearchUsers
		public DataTable SearchUsers(int userId, int groupId, string searchText, string searchBy, bool isAdmin)
		{
			// searchText must not be null. It is upper-cased and wrapped in % wildcards, so "smi"
			// becomes "%SMI%" before it goes out as a 50-character parameter.
			searchText = "%" + searchText.ToUpper() + "%";
			SetSPDataAdapter("GetAddressSearchSP");
			AddParameter("@searchText", searchText, 50);
			AddParameter("@searchBy", searchBy, 50);
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@isAdmin", isAdmin);
			// Only the first table of the filled DataSet is returned.
			return Fill().Tables[0];
		}
		#endregion
	}
}
