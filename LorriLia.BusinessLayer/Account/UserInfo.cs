/*
 * Holds one user account's profile, contact, address, access and two-factor data as a serializable
 * object. There are three ways to build one. The default constructor sets most strings to empty,
 * most ids to Utils.Constants.NotAvailable and Active to true. The copy constructor rebuilds each
 * value through the source's public properties. The DataRow constructor fills only a short-view
 * subset of columns, with fallbacks for DBNull. Yes/no flags are stored as "Y"/"N" strings behind
 * bool properties, and derived values such as PreferredPhoneValue and the full-name variants are
 * worked out again on every read.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using LorriLia.Utils;

#endregion USING DIRECTIVES

namespace LorriLia.BusinessLayer.Account
{
    /// <summary>
    /// Represents a LorriLia user.
    /// </summary>
    [Serializable]
    public class UserInfo
    {
        #region Members

        private int _UserId;
        /// <summary>
        /// No constructor assigns these two fields, so Skin and BodyStyle stay null until a caller
        /// sets them through their properties.
        /// </summary>
        private string _Skin, _BodyStyle;
        private bool _IsExtranetUser;
        private string _CurrencyCode;
        private bool _Active;
        private string _FirstName;
        private string _LastName;
        private string _emailAddress;
        private int _LastUpdatedByUserId;
        private DateTime _LastUpdatedTimestamp;
        private string _Password;
        private DateTime _UserCreatedTimestamp;
        private string _ActivationCode;
        /// <summary>
        /// Backing string for IsCodeActivated. Only the exact value "Y" reads as true, so the
        /// initial "" reads as false.
        /// </summary>
        private string _isCodeActivated;
        private string _LdapAccountName;
        private int _WorkAddressId;
        private int _AccessRightsId;
        private int _HomeAddressId;
        private string _WorkPhonePrimary, _WorkPhoneSecondary, _FaxNumber, _HomePhone, _OtherPhone, _CellPhone;
        /// <summary>
        /// Selects one of five phone fields, with values 1 to 5 as listed on PreferredPhoneNumber.
        /// PreferredPhoneValue treats any other value as no preference.
        /// </summary>
        private int _PreferredPhoneNumber;
        private string _WorkTitle;
        private DateTime _BirthDate;
        private string _Organization;
        private string _CustomField1, _CustomField2, _CustomField3, _CustomField4;
        private string _HomePage;
        private string _Location;
        private string _GroupCustom1, _GroupCustom2, _GroupCustom3, _GroupCustom4, _GroupCustom5;
        private string _Notes;
        /// <summary>
        /// The default constructor gives both addresses a new AddressInfo rather than null. The
        /// DataRow constructor leaves them null because it does not chain to the default
        /// constructor.
        /// </summary>
        private AddressInfo _WorkAddress;
        private AddressInfo _HomeAddress;

        private string _MobileEmailAddress;

        /// <summary>
        /// Null means no SMS details. The DataRow constructor builds an instance only when the
        /// smsDetails column is not DBNull.
        /// </summary>
        private SmsInfo _SmsDetails;

        private int _DepartmentId;
        private string _DepartmentName;
        private int _LocationId;
        private string _LocationName;

        #endregion

        /// <summary>
        /// Builds an empty account. Numeric ids use Utils.Constants.NotAvailable, text fields are
        /// "", timestamps and the birth date are DateTime.MinValue, and Active starts as true.
        /// ReportToUserId is set to the literal -1 instead of the shared constant.
        /// </summary>
        public UserInfo()
        {
            _UserId = Utils.Constants.NotAvailable;
            _Active = true;
            _FirstName = "";
            _LastName = "";
            // Both flag strings start empty. Their bool properties compare against "Y", so an
            // empty value reads as false, the same as "N".
            _resetPassword = "";
            _emailAddress = "";
            _readTermsCond = "";
            _LastUpdatedByUserId = Utils.Constants.NotAvailable;
            _LastUpdatedTimestamp = DateTime.MinValue;
            _Password = "";
            _UserCreatedTimestamp = DateTime.MinValue;
            _ActivationCode = "";
            _isCodeActivated = "";
            _LdapAccountName = "";
            _WorkAddressId = Utils.Constants.NotAvailable;
            _AccessRightsId = Utils.Constants.NotAvailable;
            _HomeAddressId = Utils.Constants.NotAvailable;
            _WorkPhonePrimary = "";
            _WorkPhoneSecondary = "";
            _FaxNumber = "";
            _HomePhone = "";
            _OtherPhone = "";
            _CellPhone = "";
            _PreferredPhoneNumber = Utils.Constants.NotAvailable;
            _WorkTitle = "";
            _BirthDate = DateTime.MinValue;
            _CustomField1 = "";
            _CustomField2 = "";
            _CustomField3 = "";
            _CustomField4 = "";
            _Organization = "";
            _HomePage = "";
            _Location = "";
            _GroupCustom1 = "";
            _GroupCustom2 = "";
            _GroupCustom3 = "";
            _GroupCustom4 = "";
            _GroupCustom5 = "";
            _Notes = "";
            _WorkAddress = new AddressInfo();
            _HomeAddress = new AddressInfo();
            IsAdmin = false;
            _CurrencyCode = String.Empty;
            _MobileEmailAddress = String.Empty;
            _IsExtranetUser = false;
            _SmsDetails = null;
            _DepartmentId = Utils.Constants.NotAvailable;
            _DepartmentName = "";
            _LocationId = Utils.Constants.NotAvailable;
            _LocationName = "";
            ReportToUserId = -1;
            Is2FaEnabled = false;
            TwoFaMethod = String.Empty;
            // EmployeeId and UniqueKey are not assigned here, so they start as null.
            TwoFaCode = String.Empty;
        }

        /// <summary>
        /// Copies the source value by value through its public properties. The three "Y"/"N" flags
        /// are passed through their bool getters and written back, so the stored text is
        /// normalised. For example, a source whose _resetPassword is "" reads as false and becomes
        /// "N" in the copy.
        /// </summary>
        public UserInfo(UserInfo ui)
        {
            // The ui argument is dereferenced immediately, so passing null throws
            // NullReferenceException.
            _UserId = ui.UserId;
            _Active = ui.Active;
            _FirstName = ui.FirstName;
            _LastName = ui.LastName;
            _resetPassword = ui.ResetPassword ? "Y" : "N";
            _emailAddress = ui.EmailAddress;
            _readTermsCond = ui.ReadTermsCond ? "Y" : "N";
            _LastUpdatedByUserId = ui.LastUpdatedByUserId;
            _LastUpdatedTimestamp = ui.LastUpdatedTimestamp;
            _Password = ui.Password;
            _UserCreatedTimestamp = ui.UserCreatedTimestamp;
            _ActivationCode = ui.ActivationCode;
            _isCodeActivated = ui.IsCodeActivated ? "Y" : "N";
            _LdapAccountName = ui.LdapAccountName;
            _WorkAddressId = ui.WorkAddressId;
            _WorkAddress = ui.WorkAddress;
            _AccessRightsId = ui.AccessRightsId;
            _HomeAddressId = ui.HomeAddressId;
            _HomeAddress = ui.HomeAddress;
            _WorkPhonePrimary = ui.WorkPhonePrimary;
            _WorkPhoneSecondary = ui.WorkPhoneSecondary;
            _FaxNumber = ui.FaxNumber;
            _HomePhone = ui.HomePhone;
            _OtherPhone = ui.OtherPhone;
            _CellPhone = ui.CellPhone;
            _PreferredPhoneNumber = ui.PreferredPhoneNumber;
            _WorkTitle = ui.WorkTitle;
            _BirthDate = ui.BirthDate;
            _CustomField1 = ui.CustomField1;
            _CustomField2 = ui.CustomField2;
            _CustomField3 = ui.CustomField3;
            _CustomField4 = ui.CustomField4;
            _Organization = ui.Organization;
            _HomePage = ui.HomePage;
            _Location = ui.Location;
            _GroupCustom1 = ui.GroupCustom1;
            _GroupCustom2 = ui.GroupCustom2;
            _GroupCustom3 = ui.GroupCustom3;
            _GroupCustom4 = ui.GroupCustom4;
            _GroupCustom5 = ui.GroupCustom5;
            _Notes = ui.Notes;
            IsAdmin = ui.IsAdmin;
            _CurrencyCode = ui.CurrencyCode;
            _MobileEmailAddress = ui.MobileEmailAddress;
            _IsExtranetUser = ui.IsExtranetUser;
            _DepartmentId = ui.DepartmentId;
            _DepartmentName = ui.DepartmentName;
            _LocationId = ui.LocationId;
            _LocationName = ui.LocationName;
            UniqueKey = ui.UniqueKey;
            ReportToUserId = ui.ReportToUserId;
            Is2FaEnabled = ui.Is2FaEnabled;
            TwoFaMethod = ui.TwoFaMethod;
            TwoFaCode = ui.TwoFaCode;
        }

        //for short view
        public UserInfo(DataRow drow)
        {
            // Reads the short-view columns, using OCConvert.ReplaceDBNull with a fallback for each
            // nullable column. This constructor does not chain to the default one. Every field it
            // skips keeps its .NET default: strings such as HomePhone and the flag strings are
            // null, and ints such as DepartmentId are 0 rather than NotAvailable.
            _UserId = OCConvert.ReplaceDBNull(drow["userId"], Utils.Constants.NotAvailable);
            // Compares the boxed column value with "Y" using Equals, so only the exact string "Y"
            // gives true. DBNull or any other text gives false.
            _Active = drow["active"].Equals("Y");
            // Assigned through the EmailAddress property rather than the field, so the stored
            // address is lower-cased. The string.Empty fallback keeps ToLower from running on
            // null.
            EmailAddress = OCConvert.ReplaceDBNull(drow["emailAddress"], string.Empty);
            _FirstName = OCConvert.ReplaceDBNull(drow["firstName"], string.Empty);
            _LastName = OCConvert.ReplaceDBNull(drow["lastName"], string.Empty);
            _Location = OCConvert.ReplaceDBNull(drow["location"], string.Empty);
            _WorkTitle = OCConvert.ReplaceDBNull(drow["workTitle"], string.Empty);
            _MobileEmailAddress = OCConvert.ReplaceDBNull(drow["mobileEmailAddress"], string.Empty);
            _PreferredPhoneNumber = OCConvert.ReplaceDBNull(drow["preferredPhoneNumber"], Utils.Constants.NotAvailable);
            _WorkPhonePrimary = OCConvert.ReplaceDBNull(drow["workPhonePrimary"], string.Empty);
            _WorkPhoneSecondary = OCConvert.ReplaceDBNull(drow["workPhoneSecondary"], string.Empty);
            _OtherPhone = OCConvert.ReplaceDBNull(drow["otherPhone"], string.Empty);
            _CellPhone = OCConvert.ReplaceDBNull(drow["cellPhone"], string.Empty);
            _FaxNumber = OCConvert.ReplaceDBNull(drow["faxNumber"], string.Empty);
            _LastUpdatedTimestamp = OCConvert.ReplaceDBNull(drow["lastUpdatedTimestamp"], DateTime.MinValue);
            _BirthDate = OCConvert.ReplaceDBNull(drow["birthDate"], DateTime.MinValue);
            _Organization = OCConvert.ReplaceDBNull(drow["organization"], string.Empty);
            // Unlike the other columns, isExternal has no DBNull fallback. The row must hold a
            // non-null boolean here, otherwise the unboxing cast throws InvalidCastException.
            _IsExtranetUser = (bool)drow["isExternal"];
            // The column is cast to string and handed to the SmsInfo constructor. A DBNull value
            // leaves UserSmsInfo null.
            _SmsDetails = Convert.IsDBNull(drow["smsDetails"]) ? null : new SmsInfo((string)drow["smsDetails"]);
        }
        #region Public Properties

        /// <summary>
        /// Id of another user this account reports to. The default constructor sets it to -1, and
        /// the DataRow constructor leaves it at 0.
        /// </summary>
        public int ReportToUserId { get; set; }
        public bool IsAdmin { get; set; }
        public string Skin
        {
            get { return _Skin; }
            set { _Skin = value; }
        }

        public string BodyStyle
        {
            get { return _BodyStyle; }
            set { _BodyStyle = value; }
        }

        public bool IsExtranetUser
        {
            get { return _IsExtranetUser; }
            set { _IsExtranetUser = value; }
        }

        public string CurrencyCode
        {
            get { return _CurrencyCode; }
            set { _CurrencyCode = value; }
        }
        /// <summary>
        /// User id.
        /// </summary>
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Is account active.
        /// </summary>
        public bool Active
        {
            get { return _Active; }
            set { _Active = value; }
        }

        /// <summary>
        /// First name.
        /// </summary>
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        /// <summary>
        /// Last name.
        /// </summary>
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        /// <summary>
        /// Holds "Y" or "N". The ResetPassword getter is true only for "Y", so "", "N" and null all
        /// read as false.
        /// </summary>
        private string _resetPassword;
        /// <summary>
        /// Does password needs to be reset
        /// </summary>
        public bool ResetPassword
        {
            get { return this._resetPassword == "Y"; }
            set { this._resetPassword = value ? "Y" : "N"; }
        }


        /// <summary>
        /// Email address.
        /// </summary>
        public string EmailAddress
        {
            // Lower-cases the address on every assignment, so lookups against this value see one
            // case. Assigning null throws NullReferenceException because ToLower is called on the
            // value.
            set { this._emailAddress = value.ToLower(); }
            get { return this._emailAddress; }
        }

        private string _readTermsCond;

        /// <summary>
        /// Read terms & conditions.
        /// </summary>
        public bool ReadTermsCond
        {
            // Same "Y"/"N" encoding as ResetPassword: only a stored "Y" reads as true.
            get { return this._readTermsCond == "Y"; }
            set { this._readTermsCond = value ? "Y" : "N"; }
        }

        /// <summary>
        /// User id of the last person that updated personal or system data for this account.
        /// </summary>
        public int LastUpdatedByUserId
        {
            get { return _LastUpdatedByUserId; }
            set { _LastUpdatedByUserId = value; }
        }

        /// <summary>
        /// Last time personal or system data for this account was updated.
        /// </summary>
        public DateTime LastUpdatedTimestamp
        {
            get { return _LastUpdatedTimestamp; }
            set { _LastUpdatedTimestamp = value; }
        }

        /// <summary>
        /// Password. Hashed.
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// Timestamp when this account was created.
        /// </summary>
        public DateTime UserCreatedTimestamp
        {
            get { return _UserCreatedTimestamp; }
            set { _UserCreatedTimestamp = value; }
        }

        /// <summary>
        /// Used in conjunction with Activated field, to test if an usr has activated its own account.
        /// </summary>
        public string ActivationCode
        {
            get { return _ActivationCode; }
            set { _ActivationCode = value; }
        }

        /// <summary>
        /// Is code activated.
        /// </summary>
        public bool IsCodeActivated
        {
            // Uses the same "Y"/"N" encoding as the other flags, so setting false stores "N".
            get { return this._isCodeActivated == "Y"; }
            set { this._isCodeActivated = value ? "Y" : "N"; }
        }

        /// <summary>
        /// LDAP account name.
        /// </summary>
        public string LdapAccountName
        {
            get { return _LdapAccountName; }
            set { _LdapAccountName = value; }
        }

        public int WorkAddressId
        {
            get { return _WorkAddressId; }
            set { _WorkAddressId = value; }
        }

        public AddressInfo WorkAddress
        {
            get { return _WorkAddress; }
            set { _WorkAddress = value; }
        }

        public int HomeAddressId
        {
            get { return _HomeAddressId; }
            set { _HomeAddressId = value; }
        }

        public AddressInfo HomeAddress
        {
            get { return _HomeAddress; }
            set { _HomeAddress = value; }
        }

        /// <summary>
        /// No constructor sets this, so it is null until assigned.
        /// </summary>
        public string EmployeeId { get; set; }

        public int AccessRightsId
        {
            get { return _AccessRightsId; }
            set { _AccessRightsId = value; }
        }

        public string WorkPhonePrimary
        {
            get { return _WorkPhonePrimary; }
            set { _WorkPhonePrimary = value; }
        }

        public string WorkPhoneSecondary
        {
            get { return _WorkPhoneSecondary; }
            set { _WorkPhoneSecondary = value; }
        }

        public string FaxNumber
        {
            get { return _FaxNumber; }
            set { _FaxNumber = value; }
        }

        public string HomePhone
        {
            get { return _HomePhone; }
            set { _HomePhone = value; }
        }

        public string OtherPhone
        {
            get { return _OtherPhone; }
            set { _OtherPhone = value; }
        }

        public string CellPhone
        {
            get { return _CellPhone; }
            set { _CellPhone = value; }
        }

        /// <summary>
        /// 1: work phone primary
        /// 2: work phone secondary
        /// 3: home phone
        /// 4: other phone
        /// 5: cell phone
        /// </summary>
        public int PreferredPhoneNumber
        {
            get { return _PreferredPhoneNumber; }
            set { _PreferredPhoneNumber = value; }
        }

        /// <summary>
        /// Returns the phone number chosen by PreferredPhoneNumber, or a fallback when that choice
        /// gives nothing. For example, preference 2 with WorkPhoneSecondary "222" returns "222"
        /// directly. Preference 5 with an empty CellPhone falls through to the fallback below.
        /// </summary>
        public string PreferredPhoneValue
        {
            get
            {
                string ret;
                switch (PreferredPhoneNumber)
                {
                    case 1: ret = WorkPhonePrimary; break;
                    case 2: ret = WorkPhoneSecondary; break;
                    case 3: ret = HomePhone; break;
                    case 4: ret = OtherPhone; break;
                    case 5: ret = CellPhone; break;
                    // Any preference outside 1 to 5 ends up here with an empty result, which then
                    // always triggers the fallback.
                    default: ret = String.Empty; break;
                }

                // Only a null or empty string triggers this fallback. Each later non-empty number
                // overwrites the one before it, so the last of work primary, work secondary, home,
                // other and cell wins. For example, with work primary "111", cell "555" and no
                // usable preference, the result is "555". The fax number is never a candidate.
                if (string.IsNullOrEmpty(ret))
                {
                    if (WorkPhonePrimary != string.Empty)
                        ret = WorkPhonePrimary;
                    if (WorkPhoneSecondary != string.Empty)
                        ret = WorkPhoneSecondary;
                    // HomePhone is tested with IsNullOrEmpty. The DataRow constructor never reads
                    // a home phone column, so HomePhone is null on objects built from a row.
                    if (!string.IsNullOrEmpty(HomePhone))
                        ret = HomePhone;
                    if (OtherPhone != string.Empty)
                        ret = OtherPhone;
                    if (CellPhone != string.Empty)
                        ret = CellPhone;
                }
                return ret;
            }
        }

        public string WorkTitle
        {
            get { return _WorkTitle; }
            set { _WorkTitle = value; }
        }

        public DateTime BirthDate
        {
            get { return _BirthDate; }
            set { _BirthDate = value; }
        }

        public string Organization
        {
            get { return _Organization; }
            set { _Organization = value; }
        }

        public string HomePage
        {
            get { return _HomePage; }
            set { _HomePage = value; }
        }

        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        public string GroupCustom1
        {
            get { return _GroupCustom1; }
            set { _GroupCustom1 = value; }
        }

        public string GroupCustom2
        {
            get { return _GroupCustom2; }
            set { _GroupCustom2 = value; }
        }

        public string GroupCustom3
        {
            get { return _GroupCustom3; }
            set { _GroupCustom3 = value; }
        }

        public string GroupCustom4
        {
            get { return _GroupCustom4; }
            set { _GroupCustom4 = value; }
        }

        public string GroupCustom5
        {
            get { return _GroupCustom5; }
            set { _GroupCustom5 = value; }
        }

        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }

        //not an internal member
        public string FullName
        {
            // Formatting is left to OCConvert.ToFullName, which receives the last name first and
            // then the first name. The value is worked out again on every read, so it follows
            // later changes to either name.
            get => OCConvert.ToFullName(LastName, FirstName);
        }

        public string FullNameWithStar
        {
            get
            {
                // Appends two asterisks for administrators. For example, an admin whose FullName
                // is "Doe, Ann" shows as "Doe, Ann**", and a non-admin shows just the name.
                return FullName + (IsAdmin ? "**" : "");
            }
        }

        public string FullNameWithEmail
        {
            get
            {
                // Reads the email backing field directly, so the address passed to the formatter
                // is the lower-cased form stored by the EmailAddress setter.
                return OCConvert.ToFullName(LastName, FirstName, _emailAddress);
            }
        }

        public string MobileEmailAddress
        {
            get { return _MobileEmailAddress; }
            set { _MobileEmailAddress = value; }
        }

        public string CustomField1
        {
            get { return _CustomField1; }
            set { _CustomField1 = value; }
        }

        public string CustomField2
        {
            get { return _CustomField2; }
            set { _CustomField2 = value; }
        }

        public string CustomField3
        {
            get { return _CustomField3; }
            set { _CustomField3 = value; }
        }

        public string CustomField4
        {
            get { return _CustomField4; }
            set { _CustomField4 = value; }
        }

        /// <summary>
        /// Exposes the SMS details, which may be null. Callers must check before using it.
        /// </summary>
        public SmsInfo UserSmsInfo
        {
            get { return _SmsDetails; }
            set { _SmsDetails = value; }
        }

        public int DepartmentId
        {
            get { return _DepartmentId; }
            set { _DepartmentId = value; }
        }

        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        public int LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        public string LocationName
        {
            get { return _LocationName; }
            set { _LocationName = value; }
        }
        #endregion
        /// <summary>
        /// Same name formatting as FullName, but lets the caller pass the SortByName choice through
        /// to OCConvert.ToFullName.
        /// </summary>
        public string ShowFullName(SortByName sbn)
        {
            return OCConvert.ToFullName(LastName, FirstName, sbn);
        }

        /// <summary>
        /// Copied by the copy constructor but set by neither of the other constructors, so it is
        /// null until assigned.
        /// </summary>
        public string UniqueKey { get; set; }


        public string Dump()
        {
            // Returns a fixed type label and includes none of the instance's field values.
            return "LorriLia.Businesslayer.UserInfo";
        }

        /// <summary>
        /// Starts false in the default constructor and is copied by the copy constructor. The
        /// DataRow constructor leaves it false as the bool default.
        /// </summary>
        public bool Is2FaEnabled { get; set; }

        /// <summary>
        /// Starts as an empty string in the default constructor, but stays null on objects built
        /// from a DataRow.
        /// </summary>
        public string TwoFaMethod { get; set; }

        /// <summary>
        /// Like TwoFaMethod, this is String.Empty after the default constructor, copied as-is by
        /// the copy constructor, and null after the DataRow constructor.
        /// </summary>
        public string TwoFaCode { get; set; }
    }
}
