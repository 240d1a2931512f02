/*
 * Extends UserInfo with underscore-separated property names, which the existing comment describes
 * as a helper for XML transformation, and accepts date and time format settings through
 * IOCDateTimeFormatInfo. Each wrapper property forwards straight to a base member on the same
 * object, so setting Work_City changes WorkAddress.City directly. The format values are only
 * stored in private fields, and no member here reads them back.
 */
using System.Globalization;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
namespace LorriLia.BusinessLayer.Sync
{
	public class OCUserInfo:UserInfo, IOCDateTimeFormatInfo
	{
		private DateTimeFormatInfo _dateTimeFormat;
		private string _dateFormatStr;
		private string _timeFormatStr;

		/// <summary>
		/// Starts with a fresh DateTimeFormatInfo and empty format strings.
		/// </summary>
		public OCUserInfo()
		{
			this._dateTimeFormat = new DateTimeFormatInfo();
			this._dateFormatStr = string.Empty;
			this._timeFormatStr = string.Empty;
		}

		#region IOCDateTimeFormatInfo 成員
		/// <summary>
		/// The interface members are write-only; values land in the private fields above and
		/// nothing in this class reads them.
		/// </summary>
		public System.Globalization.DateTimeFormatInfo DateTimeFormat
		{
			set{this._dateTimeFormat = value;}
		}
		public string DateFormatStr
		{
			set{this._dateFormatStr = value;}
		}
		public string TimeFormatStr
		{
			set{this._timeFormatStr = value;}
		}
		#endregion

		/// <summary>
		/// Passes ui to the base constructor and does not chain to the parameterless one, so the
		/// three format fields stay null until set.
		/// </summary>
		public OCUserInfo(UserInfo ui):base(ui)
		{
			
		}

		/// <summary>
		/// Returns this same object typed as UserInfo, not a copy, so changes made through the
		/// result show up here.
		/// </summary>
		public UserInfo GetUserInfo()
		{
			return this;
		}

		//Helper property for XML transformation
		public string First_Name
		{
			set{this.FirstName = value;}
			get{return this.FirstName;}
		}
		public string Last_Name
		{
			set{this.LastName = value;}
			get{return this.LastName;}
		}
		public string Email_Address
		{
			set{this.EmailAddress = value;}
			get{return this.EmailAddress;}
		}
		public string Ldap_Account_Name
		{
			set{this.LdapAccountName = value;}
			get{return this.LdapAccountName;}
		}
		/// <summary>
		/// new hides the base Password, and the wrapper forwards to base, so both names read and
		/// write the same value; Organization and Location below follow the same pattern.
		/// </summary>
		public new string Password
		{
			set{base.Password = value;}
			get{return base.Password;}
		}
		public string Work_Phone_Primary
		{
			set{this.WorkPhonePrimary = value;}
			get{return this.WorkPhonePrimary;}
		}
		public string Work_Phone_Secondary
		{
			set{this.WorkPhoneSecondary = value;}
			get{return this.WorkPhoneSecondary;}
		}
		public string Home_Phone
		{
			set{this.HomePhone = value;}
			get{return this.HomePhone;}
		}
		public string Other_Phone
		{
			set{this.OtherPhone = value;}
			get{return this.OtherPhone;}
		}
		public string Cell_Phone
		{
			set{this.CellPhone = value;}
			get{return this.CellPhone;}
		}
		public string Fax_Number
		{
			set{this.FaxNumber = value;}
			get{return this.FaxNumber;}
		}
		/// <summary>
		/// Maps to WorkTitle, not to a member named Title; Department below maps to DepartmentName
		/// in the same way.
		/// </summary>
		public string Title
		{
			set{this.WorkTitle = value;}
			get{return this.WorkTitle;}
		}
		public new string Organization
		{
			set{base.Organization = value;}
			get{return base.Organization;}
		}
		public string Home_Page
		{
			set{this.HomePage = value;}
			get{return this.HomePage;}
		}
		/// <summary>
		/// The work address wrappers read and write fields of the WorkAddress object in place, so
		/// they need WorkAddress to be non-null.
		/// </summary>
		public string Work_Address_Line1
		{
			set{this.WorkAddress.Line1 = value;}
			get{return this.WorkAddress.Line1;}
		}
		public string Work_Address_Line2
		{
			set{this.WorkAddress.Line2 = value;}
			get{return this.WorkAddress.Line2;}
		}
		public string Work_City
		{
			set{this.WorkAddress.City = value;}
			get{return this.WorkAddress.City;}
		}
		public string Work_State
		{
			set{this.WorkAddress.State = value;}
			get{return this.WorkAddress.State;}
		}
		public string Work_Zip
		{
			set{this.WorkAddress.Zip = value;}
			get{return this.WorkAddress.Zip;}
		}
		public string Work_Country
		{
			set{this.WorkAddress.Country = value;}
			get{return this.WorkAddress.Country;}
		}
		/// <summary>
		/// The home address wrappers work the same way through HomeAddress.
		/// </summary>
		public string Home_Address_Line1
		{
			set{this.HomeAddress.Line1 = value;}
			get{return this.HomeAddress.Line1;}
		}
		public string Home_Address_Line2
		{
			set{this.HomeAddress.Line2 = value;}
			get{return this.HomeAddress.Line2;}
		}
		public string Home_City
		{
			set{this.HomeAddress.City = value;}
			get{return this.HomeAddress.City;}
		}
		public string Home_State
		{
			set{this.HomeAddress.State = value;}
			get{return this.HomeAddress.State;}
		}
		public string Home_Zip
		{
			set{this.HomeAddress.Zip = value;}
			get{return this.HomeAddress.Zip;}
		}
		public string Home_Country
		{
			set{this.HomeAddress.Country = value;}
			get{return this.HomeAddress.Country;}
		}
		public new string Location
		{
			set{base.Location = value;}
			get{return base.Location;}
		}
		public string Custom_Field1
		{
			set{this.CustomField1 = value;}
			get{return this.CustomField1;}
		}
		public string Custom_Field2
		{
			set{this.CustomField2 = value;}
			get{return this.CustomField2;}
		}
		public string Custom_Field3
		{
			set{this.CustomField3 = value;}
			get{return this.CustomField3;}
		}
		public string Custom_Field4
		{
			set{this.CustomField4 = value;}
			get{return this.CustomField4;}
		}
		public string Department
		{
			set{this.DepartmentName = value;}
			get{return this.DepartmentName;}
		}
	}
}
