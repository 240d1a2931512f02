/*
 * Holds application-wide settings as static fields and constants, plus small helpers that build
 * values from them. Several regular-expression helpers read the current culture's number
 * separators, so the same call can return different patterns under different cultures.
 * GetUploadApplicationPath and the template-path helpers build folder paths from ids, where
 * NotAvailable and negative object ids choose special layouts. The private filter tables pair a
 * stored value with its display text. Two private helpers either look up the text for a value or
 * render every row as HTML option elements, and public wrappers expose that pair of operations for
 * each table.
 */
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Collections.Generic;
using EmailValidation;
using LorriLia.Tools.Utility;

namespace LorriLia.Utils
{	
	/// <summary>
	/// This class defines the constant used widely in the LorriLia application.  
	/// </summary>
	public sealed class Constants
	{
        /// <summary>
        /// Reminders on Entities
        /// </summary>
        /// <remarks>
        /// This is an enumeration which should tells which type of reminder is it
        /// </remarks>
        public enum ReminderType : int
        {
            SubscriptionReminder = 1
        }

        #region Extranet Referral Link
        public static readonly string ExtranetReferralUrl = "http://www.product-site.example/?utm_source=oc-extranet&utm_medium=link&utm_campaign=oc-site-link";
        #endregion

        #region Account Trial Period

        public static readonly int AccountingTrialPeriodUsersMin = 2;

        #endregion

        #region Microsoft Application names

        /// <summary>
        /// ApplicationNameExpenses
        /// </summary>
        public static readonly string ApplicationNameExpenses = "Expense Reports";

        /// <summary>
        /// ApplicationNameTimesheets
        /// </summary>
        public static readonly string ApplicationNameTimesheets = "Timesheets";

        #endregion

        #region File Handling
        /// <summary>
        /// DefaultDevelopmentFolder
        /// </summary>
        public static readonly string DefaultDevelopmentFolder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Gifs
        /// </summary>
        static public readonly string[] docGifTypes = new string[] { 
		    "ai","audio","bmp","cdr","csv",
		    "doc","docx","eml","eps","gif","hlp","htm",
		    "html","java","jpg","jpeg","lotus","lwp",
		    "mdb","mov","mpp","pdf","png","pot","ppt", 
            "pptx","psd","rm","text","tif",
		    "tiff","txt","video","vsd","web","wma",
		    "word","wri","xls", "xlsx", "xml", "zip"};
        #endregion

        /// <summary>
        /// IsCodeProtected
        /// </summary>
        public static bool IsCodeProtected = true;

        public static readonly int MetaDeleteLimit = 200;

        public static readonly string RdlReportXML = "RDLReports/ReportBase.xml";
        public static readonly string LoginMessageXML = "LoginMessages.xml";
        public static readonly int emailLimit = 100;

        /// <summary>
        /// EmailEmptyFolderDeleteLimit
        /// </summary>
        public static readonly int EmailEmptyFolderDeleteLimit = 100;

        #region Account Reports

        public static readonly double ReportDefaultWidth = 8.27; //Width of A4 size paper in inches
        public static readonly double ReportDefaultHeight = 11.69; //Height of A4 size paper in inches

        #endregion

        /// <summary>
        /// WorkingHoursPerDay
        /// </summary>
        public static readonly int WorkingHoursPerDay = 8;

        /// <summary>
        /// MetaChildrenGridPageSize
        /// </summary>
        public static readonly int MetaChildrenGridPageSize = 10;

        #region Skin-Safe Colors

        public static readonly System.Drawing.Color SkinSafeRedColor = System.Drawing.Color.FromArgb(0xFF4000);
        public static readonly System.Drawing.Color SkinSafeGreenColor = System.Drawing.Color.FromArgb(0x00C000);
        #endregion

        #region DataStore FileName Constants

        /// <summary>
        /// SystemMailsSenderName
        /// </summary>
        public static readonly string SystemMailsSenderName = "LorriLia_DO_NOT_REPLY";

        /// <summary>
        /// SystemMailsSenderEmail
        /// </summary>
        public static readonly string SystemMailsSenderEmail = "no-reply@product-site.example";

        #endregion

        public static readonly string productSignature = "LorriLia";
        public static readonly string productVersion = "12.5.2";
        public static readonly string productBuildNumber = "1";
        public static readonly string compatibleOutlookAddInVersion = "1.7.20";
        public static readonly string compatibleQuickbooksAddInVersion = "1.3.0";
        public static readonly string compatibleMicrosoftAccountingAddInVersion = "1.1.0";
        public static readonly string compatibleOfflineTimeExpenseVersion = "1.6.2";
        public static readonly string patchLevel = "1";
        public static readonly string ApplicationStartupProgram = "default.aspx";
        /// <summary>
        /// Whole numbers of up to two digits with an optional one- or two-digit fraction fit the
        /// last branch. For example, "45.5" is "45" followed by ".5". The 100 forms are listed as
        /// their own branches because the last branch allows at most two integer digits. The
        /// pattern has no anchors, so whether the whole input must match depends on the caller.
        /// </summary>
        public static readonly string PercentageReqularValidationExpression = @"(100.00)|(100.0)|(100)|(([0-9]{2}|[0-9]{1}|)([.]([0-9]{2}|[0-9]))*)";
        public static readonly string EmailAddressValidationRegularExpression = @"^(([^<> ()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$";
        public static readonly string EmailAddressMultipleValidationRegularExpression = @"(([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)(\s*;|,\s*|\s*$))*";
        public static readonly int NumberOfPeriodForwards = 5;
		
        #region Time and Expense Constants

        /// <summary>
        /// defaultTEWeekStartDay
        /// </summary>
        public static readonly DayOfWeek defaultTEWeekStartDay = DayOfWeek.Sunday;

        /// <summary>
        /// defaultTENumberOfRows
        /// </summary>
        public static readonly int defaultTENumberOfRows = 10;

        /// <summary>
        /// maxRowsToShowTopButtons
        /// </summary>
        public static readonly int maxRowsToShowTopButtons = 20;

        /// <summary>
        /// defaultTEAllowSelfApprove
        /// </summary>
        public static readonly string defaultTEAllowSelfApprove = "N";
        #endregion

        #region Custom Fields Name Constants

        /// <summary>
        /// List
        /// </summary>
        public static readonly string UdfListName = "List";

        /// <summary>
        /// Date
        /// </summary>
        public static readonly string UdfDateName = "Date";

        /// <summary>
        /// Text
        /// </summary>
        public static readonly string UdfTextName = "Text";

        /// <summary>
        /// EMail
        /// </summary>
        public static readonly string UdfEMailName = "EMail";

        /// <summary>
        /// User
        /// </summary>
        public static readonly string UdfUserName = "User";

        /// <summary>
        /// Number
        /// </summary>
        public static readonly string UdfNumberName = "Number";

        /// <summary>
        /// Decimal
        /// </summary>
        public static readonly string UdfDecimalName = "Decimal";

        /// <summary>
        /// LongText
        /// </summary>
        public static readonly string FixedLongTextName = "LongText";

        /// <summary>
        /// HugeText
        /// </summary>
        public static readonly string FixedHugeTextName = "HugeText";

        /// <summary>
        /// Boolean
        /// </summary>
        public static readonly string UdfBooleanName = "Boolean";
        #endregion

        /// <summary>
        /// ResTraceFlag
        /// </summary>
        public static readonly string ResTraceFlag = "TRACE";

        /// <summary>
        /// BooleanYes
        /// </summary>
        public static readonly string BooleanYes = "1";

        /// <summary>
        /// BooleanNo
        /// </summary>
        public static readonly string BooleanNo = "0";

        public static readonly string BooleanUnspecified = string.Empty;

        public static readonly string OutlookContactsName = "Outlook Contacts";

        #region Datetime related constants
        /// <summary>
        /// These are the bounds of SqlDateTime converted to DateTime. DateTime.MinValue lies below
        /// this range, so these are the limits a value must stay within to be stored as a
        /// SqlDateTime.
        /// </summary>
        public static readonly DateTime DBDateMinValue = (DateTime)SqlDateTime.MinValue;
        public static readonly DateTime DBDateMaxValue = (DateTime)SqlDateTime.MaxValue;
        public static readonly string WorkflowStatusSaved = "Saved";
        #endregion
		
        #region Generic constants

        /// <summary>
        /// OneMB
        /// </summary>
        public static readonly double OneMB = 1048576;

        /// <summary>
        /// OneKB
        /// </summary>
        public static readonly double OneKB = 1024;

        /// <summary>
        /// NotAvailable
        /// </summary>
        public static readonly int NotAvailable = -1;

        /// <summary>
        /// SelectAll
        /// </summary>
        public static readonly int SelectAll = 0;

        public static readonly int LicenseValidErrFlag = -9999;

        public static string LorriLiaSessionName = "ConfigureInfo";
        public static string ExtranetSessionName = "ExtranetSesssionInfo";

        /// <summary>
        /// Unspecified
        /// </summary>
        public static string Unspecified
        {
            get
            {
                // A new OCResources is created on every read and nothing is cached here.
                // Unspecified and Select use the same resource key, so they return the same text.
                OCResources oc = new OCResources();
                return oc["-- Select --"];
            }
        }

        /// <summary>
        /// Select
        /// </summary>
        public static string Select
        {
            get
            {
                OCResources oc = new OCResources();
                return oc["-- Select --"];
            }
        }

        /// <summary>
        /// Blank
        /// </summary>
        public static string Blank
        {
            get
            {
                // Same lookup pattern as Select, but with the blank-entry key.
                OCResources oc = new OCResources();
                return oc["-- Blank --"];
            }
        }

        /// <summary>
        /// Unlimited
        /// </summary>
        public static int Unlimited = Int32.MaxValue;

        /// <summary>
        /// UtcTimezoneId
        /// </summary>
        public static int UtcTimezoneId = 22;

        #endregion

        #region Blank text
        /// <summary>
        /// PrivateFolderName
        /// </summary>
        public static string PrivateFolderName
        {
            // This text is returned as written and does not go through OCResources like the
            // properties above.
            get { return "My Private Folder"; }
        }

        #endregion

        /// <summary>
        /// These are const, not static readonly, so their text is copied into each calling assembly
        /// at compile time. Changing one means rebuilding those callers.
        /// </summary>
        public const string LastWeek = "Last Week";
        public const string LastMonth = "Last Month";
        public const string ThisWeek = "This Week";
        public const string ThisMonth = "This Month (This year)";
        public const string ThisQuarter = "This Quarter";
        public const string ThisYear = "This Year";
        public const string ThisMonthAnyYear = "This Month (Any year)";
        public const string NextMonthAnyYear = "Next Month (Any year)";
        public const string RangeOperator = "In";

        public static string NumericValidationRegularExpression(int numberOfDigits)
        {
            // For numberOfDigits 4 this gives "([0-9]{1,4})", which has no anchors. A value of 0
            // or less produces a quantifier like {1,0}, which Regex rejects as an invalid pattern
            // when it is constructed.
            return @"([0-9]{1," + numberOfDigits.ToString() + "})";
        }

        public static string NumericValidationRegularExpression()
        {
            // With a comma as the group separator this becomes "^(\d{1,12},?)+$", which accepts
            // "1,234,567" and "1234". The separator is inserted into the pattern as is.
            return @"^(\d{1,12}" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator + "?)+$";
        }

        public static string DecimalValidationRegularExpression()
        {
            // A decimal point and at least one digit after it are required. ".5" and "-3.25"
            // match, while "3" does not. Only "." is accepted, whatever the culture.
            return @"^[-+]?[0-9]*\.[0-9]+$";
        }

        public static string DecimalValidationRegularExpression(int beforeDecimal, int afterDecimal)
        {
            var separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // The doubled braces survive string.Format as literal quantifier braces. For 5, 2 and
            // "." the result is "^([-+] ?)?[0-9]{0,5}([.][0-9]{0,2})?$", which accepts "-12345.67"
            // and "+ 3.1". The separator sits inside a character class, so a "." there is literal.
            // Every part is optional, so an empty string matches too.
            return string.Format("^([-+] ?)?[0-9]{{0,{0}}}([{1}][0-9]{{0,{2}}})?$", beforeDecimal, separator, afterDecimal);
        }

        public const string PhotoAlbumDirectoryName = "Photo Albums";


        public static string GetUploadApplicationPath(int userIdORgroupId, int applicationId, int objectId)
        {

            // For userIdORgroupId 5 and applicationId 3 this starts as "5\APP\3". With
            // applicationId equal to NotAvailable (-1) the application part is empty, giving
            // "5\APP\".
            var strPath = string.Format("{0}\\APP\\{1}", userIdORgroupId,
                applicationId == Constants.NotAvailable ? string.Empty : Convert.ToString(applicationId));

            // objectId -2 returns the base without a trailing backslash, and -1 or 0 add "\temp\".
            // Any other id adds its own folder: (5, 3, 42) gives "5\APP\3\42\". With no
            // application, (5, -1, 0) gives "5\APP\\temp\".
            switch (objectId)
            {
                case -2:    //Neglect the ObjectId
                    return strPath;

                case -1:
                case 0:
                    return string.Format("{0}\\temp\\", strPath);

                default:
                    return string.Format("{0}\\{1}\\", strPath, objectId);
            }
        }

        public static string GetGroupTemplatePath(int groupId)
        {
            // Only the group-relative part is built here. OCConvert.ToUploadGroupPath produces the
            // returned path from it.
            return OCConvert.ToUploadGroupPath(groupId.ToString() + @"\Org Templates\");
        }

        public static string GetGroupNoteTemplatesPath(int groupId)
        {
            // Same as GetGroupTemplatePath, but under the group's Notes folder.
            return OCConvert.ToUploadGroupPath(groupId.ToString() + @"\Notes\Org Templates\");
        }

        public static string GetSystemTemplatePath()
        {
            var resource = new OCResources();
            // The path is resolved through OCResources.ResourceDiskPath rather than the upload
            // folders used by the group helpers.
            return resource.ResourceDiskPath(@"Templates\System Templates\");
        }

        public static bool IsValidEmailAddress(string emailAddress)
        {
            // The two false arguments to the EmailValidation library turn off addresses on a bare
            // top-level domain and internationalized addresses. This check does not use
            // EmailAddressValidationRegularExpression, so the two can accept different addresses.
            return EmailValidator.Validate(emailAddress, false, false);
        }

        // The fixed roles every group has (role ids -2 and -3 in the roles table).
        public const int RoleAdmin = -2;
        public const int RoleAll = -3;
        /// <summary>
        /// AdministratorRoleId and AllUserRoleId are aliases of RoleAdmin and RoleAll, so both
        /// names compile to the same -2 and -3.
        /// </summary>
        public const int AdministratorRoleId = RoleAdmin, AllUserRoleId = RoleAll, One = 1;
        public const char CommaChar = ',', SemiColonChar = ';', TildaChar = '~';
        public static readonly int Zero = 0;
        public static readonly int New = (int)AccessFunction.New;

        /// <summary>Invitation states of a member added to a group.</summary>
        public enum MemberStatus { Active, Pending, AdminAlert, DepartmentAdminAlert, OrganizationAdminAlert, NoChange, Change, AdminUserActivate }

        /// <summary>Metabase field types that the contact rules' field lists name, numbered as the
        /// BusinessLayer's MetaConstants.MetaType (List 1, Identifier 9, MultiSelectList 24).</summary>
        public enum MetabaseFields { DropDownList = 1, Primary_Key = 9, MultipleTables = 24 }

        /// <summary>The tables of the DataSet that MetaDB.GetDataAll returns: the field metadata first, then
        /// the records (as the contact rules read them).</summary>
        public static class AppObjectTypes { public enum Tables { TRANSACTION, VALUES } }

        /// <summary>The secondary id of a user's portrait photo in DocumentDB.GetDocumentPhotoId.</summary>
        public enum ReferenceType { AccountPhoto = FileTypes.MyLorriLiaProfile }

        /// <summary>The item of the invoice button bar (Invoice/Menus.ascx) that the invoice view shows,
        /// points at the invoice and selects: its View button (2), which has no URL of its own.</summary>
        public enum MenuType { Invoices = 2 }

        /// <summary>Tracker list field types, numbered as TrackerFieldsNameId; a user-defined list is DynamicList + its number.</summary>
        public enum FieldTypes { Status = TrackerFieldsNameId.StatusName, Criticality = TrackerFieldsNameId.CriticalityName, Category = TrackerFieldsNameId.CategoryName, Kind = TrackerFieldsNameId.KindName, DynamicList = TrackerFieldsNameId.UdfFieldsStart }
        // Operators and values that the metabase filter's clause builder offers, keyed by the value
        // that the filter's SQL builder reads (ClauseSql).
        static readonly string[,] StringOperators = { { "==", "is" }, { "!=", "is not" }, { "&gt;=", "equals or greater than" }, { "&lt;=", "equals or less than" }, { "&gt;", "greater than" }, { "&lt;", "less than" }, { "{}", "contains" }, { "!{}", "does not contain" }, { "()", "is one of" }, { "!()", "is not one of" } };
        /// <summary>
        /// Like StringOperators, each row pairs a stored value with its display text. The
        /// comparison values are kept already HTML-escaped ("&amp;gt;", "&amp;lt;") because
        /// SelectOptions writes them into the markup unchanged.
        /// </summary>
        static readonly string[,] BooleanOperators = { { "==", "is" }, { "!=", "is not" } };
        /// <summary>
        /// The stored values match BooleanYes and BooleanNo.
        /// </summary>
        static readonly string[,] BooleanValues = { { "1", "Yes" }, { "0", "No" } };
        static readonly string[,] DateOperators = { { "==", "is" }, { "!=", "is not" }, { "&gt;=", "is on or after" }, { "&lt;=", "is on or before" }, { "&gt;", "is after" }, { "&lt;", "is before" } };
        static readonly string[,] DateTypes = { { "Date", "a date" }, { "Today", "today" }, { "Yesterday", "yesterday" }, { "Tomorrow", "tomorrow" }, { "ThisWeek", "this week" }, { "LastWeek", "last week" }, { "NextWeek", "next week" }, { "ThisMonth", "this month" }, { "LastMonth", "last month" }, { "NextMonth", "next month" }, { "ThisMonthAnyYear", "this month any year" }, { "NextMonthAnyYear", "next month any year" }, { "ThisQuarter", "this quarter" }, { "ThisYear", "this year" }, { "LastYear", "last year" }, { "NextYear", "next year" } };

        static string NameFromValue(string[,] list, string value)
        {
            // This is a linear search over column 0 using ordinal string equality, returning
            // column 1. GetStringOperatorNameFromValue("{}") gives "contains". An unescaped ">="
            // finds nothing, because the table stores "&gt;=".
            for (int i = 0; i < list.GetLength(0); i++) if (list[i, 0] == value) return list[i, 1];
            // Reached when no row matches, including a null value.
            return string.Empty;
        }

        static string SelectOptions(string[,] list, string value)
        {
            var sb = new System.Text.StringBuilder();
            // Rows are emitted in table order, and only a row whose value equals the argument gets
            // the selected attribute; a null or unknown value selects none.
            // CreateBooleanValueSelectOptions("0") yields an option for "1"/Yes followed by one
            // for "0"/No marked selected. Neither value nor text is HTML-encoded here.
            for (int i = 0; i < list.GetLength(0); i++)
                sb.AppendFormat("<option value=\"{0}\"{1}>{2}</option>", list[i, 0], list[i, 0] == value ? " selected=\"selected\"" : "", list[i, 1]);
            return sb.ToString();
        }

        /// <summary>
        /// Each wrapper binds one table to the lookup or option builder, so table contents can
        /// change without touching callers.
        /// </summary>
        public static string GetStringOperatorNameFromValue(string value) { return NameFromValue(StringOperators, value); }
        public static string CreateStringOperatorSelectOptions(string value) { return SelectOptions(StringOperators, value); }
        public static string GetBooleanOperatorNameFromValue(string value) { return NameFromValue(BooleanOperators, value); }
        public static string CreateBooleanOperatorSelectOptions(string value) { return SelectOptions(BooleanOperators, value); }
        public static string GetBooleanValueNameFromValue(string value) { return NameFromValue(BooleanValues, value); }
        public static string CreateBooleanValueSelectOptions(string value) { return SelectOptions(BooleanValues, value); }
        public static string GetDateOperatorNameFromValue(string value) { return NameFromValue(DateOperators, value); }
        public static string CreateDateOperatorSelectOptions(string value) { return SelectOptions(DateOperators, value); }
        public static string GetDateTypeNameFromValue(string value) { return NameFromValue(DateTypes, value); }
        public static string CreateDateTypeSelectOptions(string value) { return SelectOptions(DateTypes, value); }
    }
}
