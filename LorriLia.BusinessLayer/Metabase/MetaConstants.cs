/*
 * Holds the metabase's shared vocabulary: size limits for text attributes, enums for field types,
 * basic types, entities, filter functions, date intervals and history states, and static helpers
 * that translate between them. Many enums also declare alias members that reuse a primary member's
 * value, so each caller can use its own names while the stored number stays the same. The helpers
 * map a MetaType to a basic type, display name, size or cut length, map a MetaEntity to object
 * types, application types, names and page paths, and find attribute names and types in a metabase
 * DataTable by id. Most helpers are plain switches that fall back to None, an empty string or a
 * default when the input has no case. A few read SessionSettings or OCResources, so they depend on
 * the current session and the resource strings.
 */
namespace LorriLia.BusinessLayer.Metabase
{
    using System;
    using System.Data;
    using System.Text;
    using LorriLia.Utils;

    /// <summary>
    /// Every member is static or a nested enum, and the class keeps no instance state, so callers
    /// use it through the type name.
    /// </summary>
    public class MetaConstants
    {
        /// <summary>Application ids of the older numbering that the mobile pages pass on (Notes is 21).</summary>
        public enum ApplicationEntity { Notes = 21 }

        #region Public static readonly int
        /// <summary>
        /// A reserved negative id that no row lookup handles: GetAttributeType returns MetaType.Tag
        /// for it without reading the table, and GetAttributeName returns an empty string for it.
        /// </summary>
        public static readonly int TagAttributeId = -1;
        public static readonly int ParentAccountAttributeId = -3;
        public static readonly int LongTextRowSize = 4;
        /// <summary>
        /// TruncateMetaText keeps at most 4000 characters of a LongText value, while GetMetaSize
        /// reports 3999 for the same type.
        /// </summary>
        public static readonly int LongTextCharacterSize = 4000;
        public static readonly int HugeTextRowSize = 4;
        public static readonly int TextRowSize = 3;
        public static readonly int TextColumnSize = 42;
        /// <summary>
        /// TruncateMetaText keeps up to 255 characters for Text, Email and PickList, and
        /// GetMetaSize reports 254 for those types and Hyperlink.
        /// </summary>
        public static readonly int TextCharacterSize = 255;
        public static readonly int ShortTextRowSize = 1;
        /// <summary>
        /// Unlike the other text limits, this one is used as is in both places: GetMetaSize returns
        /// 40 for ShortText and TruncateMetaText cuts ShortText at 40.
        /// </summary>
        public static readonly int ShortTextMaximumCharacterSize = 40;
        /// <summary>
        /// 99 falls in the gap between MetaTypeLength (40) and UnknownType (101), so no MetaType
        /// member has this value.
        /// </summary>
        public static readonly int HiddenFieldType = 99;
        public static readonly int ReportFieldsLimit = 16;

        /// <summary>
        /// The field types that stand for a whole section, which the screen layout page
        /// (LorriLia/CRM/Admin/position.aspx.cs) leaves out of the lists whose fields move between sections: a grid
        /// (a table of its own) and a cascading list (its linked columns stay together). They are the
        /// two types that the DB layer also keeps out of the filter fields (MetaFilterDB).
        /// </summary>
        public enum MetaSection
        {
            /// <summary>
            /// Both values come from MetaType, so a MetaSection cast to int equals the field's type
            /// number: 23 for a cascading list and 39 for a grid.
            /// </summary>
            SectionCustom = MetaType.ParentChildList,
            SectionGrid = MetaType.DataGrid
        }

        /// <summary>
        /// Computed on every read from BusinessConstants.SqlNVarCharMaxLimit minus 2000 rather than
        /// stored. TruncateMetaText cuts HugeText at exactly this value, and GetMetaSize reports
        /// one less.
        /// </summary>
        public static int HugeTextCharacterSize
        {
            get
            {
                return BusinessConstants.SqlNVarCharMaxLimit - 2000;
            }
        }

        #endregion

        /// <summary>
        /// Members run from None (0) to SqlSelectPreferred (9) in declaration order. Each
        /// upper-case alias reuses one of those numbers, so comparisons work with either name, but
        /// ToString on such a value may return either spelling, because .NET picks among duplicate
        /// names.
        /// </summary>
        public enum MetaSqlTypes
        {
            None,
            SqlSelectByPk,
            SqlSelectAll,
            SqlSelectByFilter,
            SqlSelectLists,
            SqlInsert,
            SqlDelete,
            SqlUpdateFixed,
            SqlUpdateUdf,
            SqlSelectPreferred,
            // Other names of the types above.
            META_SQL_TYPE_SELECT_BY_PRIMARY_KEY = SqlSelectByPk, META_SQL_TYPE_SELECT_ALL = SqlSelectAll,
            META_SQL_TYPE_SELECT_BY_FILTER = SqlSelectByFilter, META_SQL_TYPE_SELECT_LISTS = SqlSelectLists,
            META_SQL_TYPE_INSERT = SqlInsert, META_SQL_TYPE_DELETE = SqlDelete, META_SQL_TYPE_UPDATE_FIXED = SqlUpdateFixed,
            META_SQL_TYPE_UPDATE_UDF = SqlUpdateUdf, META_SQL_TYPE_SELECT_PREFERRED = SqlSelectPreferred
        }

        /// <summary>
        /// How an attribute keys its entity to another: none, its own primary key, a foreign key
        /// or the key of its parent record.
        /// </summary>
        public enum MetaKeyType
        {
            None, Primary, Foreign, Parent
        }

        /// <summary>
        /// The outcome of a generated SQL statement: done, or nothing to do (empty).
        /// </summary>
        public enum MetaSqlStatus
        {
            /// <summary>
            /// OK is 0, so a MetaSqlStatus that is never assigned reads as OK, not EMPTY.
            /// </summary>
            OK, EMPTY
        }
        
        /// <summary>
        /// Left (2) and LeftOuter (3) are separate values, as are Right (4) and RightOuter (5). A
        /// switch that handles one of a pair does not handle the other.
        /// </summary>
        public enum MetaJoinType
        {
            None,
            Inner,
            Left,
            LeftOuter,
            Right,
            RightOuter
        }
        
        /// <summary>
        /// Numbered None 0, Eq 1 through NmAy 16, then Contains 17 through NextYear 26. Every alias
        /// reuses one of these. GetConditionString gives text only for Eq through Ty; TmAy, NmAy
        /// and every text or birthday function get an empty string.
        /// </summary>
        public enum FilterFunction
        {
            None,
            Eq,
            Gt,
            Lt,
            Ge,
            Le,
            Ne,
            /// <summary>
            /// Ie (7) and Ine (8) test for an empty and a non-empty value. The filter editor
            /// reaches them as Is_Empty and Not_Is_Empty.
            /// </summary>
            Ie,
            Ine,
            /// <summary>
            /// Pw through Ty (9 to 14) are period tests, and GetConditionString shows all six with
            /// the same "In" resource text.
            /// </summary>
            Pw,
            Pm,
            Tw,
            Tm,
            Tq,
            Ty,
            /// <summary>
            /// The filter editor's In_THIS_MONTH maps to TmAy (15), while its
            /// In_THIS_MONTH_THIS_YEAR maps to Tm (12), so two similar editor names land on
            /// different functions.
            /// </summary>
            TmAy,
            NmAy,
            // Text and birthday functions, after the others.
            Contains, Not, BirthIsToday, BirthIsYesterday, BirthIsWeek, BirthIsMonth, BirthIsMonthNum, BirthIsStarSign,
            BirthIsChineseSign, NextYear,
            // Other names of the functions above.
            EQ = Eq, GT = Gt, LT = Lt, GE = Ge, LE = Le, NE = Ne, CONTAINS = Contains, NOT = Not,
            BIRTHISTODAY = BirthIsToday, BIRTHISYESTERDAY = BirthIsYesterday, BIRTHISWEEK = BirthIsWeek,
            BIRTHISMONTH = BirthIsMonth, BIRTHISMONTHNUM = BirthIsMonthNum, BIRTHISSTARSIGN = BirthIsStarSign,
            BIRTHISCHINESESIGN = BirthIsChineseSign, NEXTYEAR = NextYear,
            // The filter editor's names (General/Metabase/EditFilter.aspx.cs, as MetaConstants.ConditionType).
            Equal = Eq, Greater_Then = Gt, Less_Then = Lt, Greater_Equal = Ge, Less_Equal = Le, Not_Equal = Ne,
            Is_Empty = Ie, Not_Is_Empty = Ine, In_LAST_WEEK = Pw, In_LAST_MONTH = Pm, In_THIS_WEEK = Tw,
            In_THIS_MONTH_THIS_YEAR = Tm, In_THIS_QUARTER = Tq, In_THIS_YEAR = Ty, In_THIS_MONTH = TmAy, In_NEXT_MONTH = NmAy
        }
        
        public enum FilterGroupByType
        {
            None
        }
        
        /// <summary>
        /// None through DataGrid are numbered 0 to 39 in declaration order. GetAttributeType casts
        /// a row's short "type" column straight into this enum, so these numbers are what metabase
        /// rows hold: inserting or reordering a member before DataGrid changes the meaning of every
        /// later stored value. Every alias reuses the value of the member it names.
        /// </summary>
        public enum MetaType
        {
            None,
            List,
            Date,
            DateTime,
            ShortText,
            Text,
            Number,
            Float,
            Email,
            Identifier,
            ForeignKey,
            Currency,
            Boolean,
            ListLookup,
            PickList,
            LongText,
            UserList,
            OwnerList,
            AccountList,
            HugeText,
            Hyperlink,
            Tag,
            CalculatedField,
            ParentChildList,
            MultiSelectList,
            Percent,
            Time,
            Image,
            Status,
            MeetingStaus,
            OwnerName,
            FullName,
            MyContacts,
            LinkFromUser,
            EmbeddedText,
            EmbeddedList,
            EmbeddedLookStatic,
            EmbeddedLookDynamic,
            ContextId,
            DataGrid,
            /// <summary>
            /// 40, the number of members declared before it (None through DataGrid, 0 to 39), so it
            /// is one past the last type in the contiguous run.
            /// </summary>
            MetaTypeLength,
            /// <summary>
            /// The numbering jumps here, so the members that follow count on from 101:
            /// ContactLookUp is 102 and ChildItem is 112, as their comments give.
            /// </summary>
            UnknownType = 101,
            /// <summary>
            /// 102, the first value after UnknownType. The field editor's AutoCompleteText alias
            /// also maps to it.
            /// </summary>
            ContactLookUp,
            // CRM sync's button column; no other type stands for it.
            LinkButton,
            // A column whose click does not open the record (104); named by the meta grid.
            HIDEMETAENTITYLINK,
            // A tree column (105); the CRM exporter keeps its column name.
            Treeview,
            // The name and favourite attributes the report options leave out (General/Metabase/ReportOptions.ascx.cs), 106 and 107;
            // no type above stands for them.
            ObjName, FavAttrib,
            // The contact manager's category, contact group and campaign fields (108 to 110), which the
            // contact rules' field lists leave out (LorriLia/General/Rules/Actions/ContactManager); no type above stands for them.
            CMCategory, ContactGroup, CMCampaign,
            // A file-upload field (111), which the CRM trigger looks up by type; no type above stands for it.
            MetaFileUpload,
            // A child item of a cascading list (112), which the fields admin (General/Metabase/Admin/MetaFields.aspx.cs)
            // leaves out of its list; no type above stands for it.
            ChildItem,
            // The contact rules' name of the checklist type.
            ChecklistValue = MultiSelectList,
            // Other names of the types above.
            NONE = None, DefaultList = List, DateAndTimeZ = DateTime, Integer = Number, Decimal = Float,
            /// <summary>
            /// Lookup and LOOKUP are two spellings of ListLookup (13), and ListWithColor is
            /// PickList (14).
            /// </summary>
            Id = Identifier, Money = Currency, Lookup = ListLookup, LOOKUP = ListLookup, ListWithColor = PickList,
            MultipleLineText = LongText, MultiLineTextWithLineDifference = HugeText, LinkToUser = UserList,
            Owner = OwnerList, LinkToAccount = AccountList, TAG = Tag, CALCULATEDFIELD = CalculatedField,
            CASCADINGLIST = ParentChildList, MULTILIST = MultiSelectList, DATAGRID = DataGrid,
            YesNo = Boolean, UserLookUp = UserList, AccountLookUp = AccountList,
            /// <summary>
            /// These upper-case aliases (DATE, EMAIL, INTEGER and the rest) duplicate names that
            /// appear elsewhere in the enum in other cases, such as Integer and INT for Number, so
            /// any of them compares equal.
            /// </summary>
            DATE = Date, DATETIME = DateTime, EMAIL = Email, INTEGER = Number, FLOAT = Float, TEXT = Text, PICKLIST = PickList,
            HYPERLINK = Hyperlink, CURRENCY = Currency, Tags = Tag, MultiSelect = MultiSelectList, MULTISELECTLIST = MultiSelectList,
            // The column type names of other callers (ColumnType, MetaAttributeDetails.Datatype).
            VarChar = Text, String = Text, Int = Number, HTML = HugeText, ItemId = Identifier, MultiOccurrence = MultiSelectList, User = UserList,
            // The names of the grid's columns and the meta controls (General/Metabase/MetaColumn.cs, MetaControl.cs).
            Logical = Boolean, Percentage = Percent, DateTimeAllTime = DateTime, DecimalAll = Float, NumericAll = Number,
            /// <summary>
            /// KEYATTRIBUTE is Identifier (9), so IsMetaTypeEditable returns false for it, as it
            /// does for Id and Key.
            /// </summary>
            SingleLineTextAll = Text, MultiLineText = LongText, KEYATTRIBUTE = Identifier,
            // The field editor's names (General/Metabase/widgets.ascx.cs).
            Name = ShortText, LargeName = Text, ReadOnlyName = FullName, AutoCompleteText = ContactLookUp, LargeDropDown = List,
            SmallDropDown = PickList, ProductSubProductDropdown = ParentChildList, MultiSelectDropDown = MultiSelectList,
            /// <summary>
            /// DateTimeObsolete maps to Date (2), not DateTime (3), and UserListNoOwnerReassigned
            /// maps to OwnerList (17), not UserList (16).
            /// </summary>
            UserListNoOwnerReassigned = OwnerList, Bool = Boolean, DateTimeObsolete = Date, ShortEmail = Email, HyperLink = Hyperlink,
            /// <summary>
            /// ExtKey is ForeignKey (10), so it shares ForeignKey's behaviour: not editable, basic
            /// type Ids, report width 0.
            /// </summary>
            Key = Identifier, ExtKey = ForeignKey,
            // The list types that the field editor offers as parents (General/Metabase/Admin/AddMetaFieldUDF.aspx.cs).
            ListArray = PickList, ListAccount = AccountList, ListUser = UserList,
            // The lookup list types of the mobile pages (Mobile/Utils/MetaMobile.cs).
            DrpDwn = List, PopUp = ListLookup, RadioList = PickList, CheckList = MultiSelectList,
            // The import pages' names (CRM/import.aspx.cs, Projects/Import.aspx.cs).
            Radio = PickList, Checkbox = Boolean, Table = DataGrid, ImgThumb = Image,
            // The filter editor's names (General/Metabase/EditFilter.aspx.cs).
            TXT = Text, TEXT_RICH = HugeText, Container = LongText, IMAGE = Image, INT = Number, DOUBLE = Float,
            /// <summary>
            /// The suffixed names differ from their bases: LIST_TO is List (1) and LIST_TO_H is
            /// PickList (14), while LIST_FROM is ListLookup (13) and LIST_FROM_H is ParentChildList
            /// (23).
            /// </summary>
            LIST_MULTIPLE = MultiSelectList, LIST_TO = List, LIST_TO_H = PickList, LIST_FROM = ListLookup, LIST_FROM_H = ParentChildList,
            /// <summary>
            /// LIST_CHECKBOX maps to EmbeddedList (35), whereas the other checkbox list names, such
            /// as CheckList, map to MultiSelectList (24).
            /// </summary>
            LIST_CHECKBOX = EmbeddedList,
            // The web form publisher's names (CRM/Admin/PublishPopup.aspx.cs), grouped there by the input each
            // renders: a list, a text box (Text2Line), a text area (TextArea, Html, Url) and user lists.
            ListSingle = List, Text2Line = ShortText, TextArea = LongText, Html = HugeText, Url = EmbeddedText,
            /// <summary>
            /// UserObserver maps to OwnerList (17), and UserSingle maps to UserList (16).
            /// </summary>
            UserSingle = UserList, UserObserver = OwnerList,
            // The fields admin's names of the list types whose items it configures (General/Metabase/Admin/MetaFields.aspx.cs).
            List_Attribute = List, Lookup_Attribute = ListLookup, StandardList = PickList, ParentChildLookup = ParentChildList
        }
        
        /// <summary>
        /// Numbered None 0 to ParentChildList 10, then Lookup 11 to UDF 19 and MultiLineText, set
        /// to 20 explicitly. GetBasicType(int) handles only 0 to 10. GetBasicType(MetaType) never
        /// returns Lookup or any member after it, because multi-select lists fold into List.
        /// </summary>
        public enum MetaBasicType
        {
            None,
            List,
            Text,
            Number,
            Float,
            Date,
            Boolean,
            Ids,
            Tag,
            CalculatedField,
            ParentChildList,
            // Lookup lists and questions, after the others.
            Lookup, LookupList, Question, MultiSelectList,
            // Kinds of conditions that the meta filter's clause builder names and no type above stands for (15-17).
            Part, Range, ComboX,
            // A grid field (18), which the CRM publish pages leave out; no type above stands for it.
            Grid,
            // A user-defined field's basic type (19), which the field editor passes over; no type above stands for it.
            UDF,
            // Other names of the types above.
            Invalid = None, LIST = List, Cascading = ParentChildList, Money = Float, YesNo = Boolean, Numeric = Number,
            // The meta filter's names (LorriLia/General/Metabase/MetaFilter).
            String = Text, Flag = Boolean, Combo = List, MetaString = Text, MetaInteger = Number, MetaDouble = Float, MetaBool = Boolean,
            /// <summary>
            /// MetaReferenceField is Lookup (11), MetaForeignKey is Ids (7) and ListVarchar is
            /// LookupList (12), while ListInt is plain List (1).
            /// </summary>
            MetaReferenceField = Lookup, MetaForeignKey = Ids, MetaDateTime = Date, ListInt = List, ListVarchar = LookupList,
            // The report options' names (General/Metabase/ReportOptions.ascx.cs).
            TypeInteger = Number, TypeDecimal = Float,
            // The filter editor's names (General/Metabase/EditFilter.aspx.cs).
            Blob = Text, MultiList = MultiSelectList, DateTime = Date, Switch = Boolean,
            // The filter editor's multi-line text (20), which no type above stands for.
            MultiLineText = 20,
            // The contact rules' names (LorriLia/General/Rules/Actions and Triggers/ContactManager); a check box list is a multi-select list.
            Integer = Number, Decimal = Float, Bool = Boolean, MetaList = List, CheckBoxList = MultiSelectList
        }
        
        /// <summary>
        /// Numbered None 0 to NextMonthAnyYear 14, then NextWeek 15 and NextMonth 16. Every alias
        /// reuses one of these.
        /// </summary>
        public enum DateInterval
        {
            None,
            Today,
            Yesterday,
            LastWeek,
            LastMonth,
            LastQuarter,
            LastYear,
            /// <summary>
            /// PastWeek (7) and PastMonth (8) are separate from LastWeek (3) and LastMonth (4). The
            /// filter editor's Last_Week_CUR_YEAR and Last_Month_CurYear go to the Past members,
            /// and its Last_Month_Any_Year goes to LastMonth.
            /// </summary>
            PastWeek,
            PastMonth,
            ThisWeek,
            ThisMonth,
            ThisQuarter,
            ThisYear,
            ThisMonthAnyYear,
            NextMonthAnyYear,
            // The coming week and month, after the others.
            NextWeek, NextMonth,
            // Other names of the intervals above.
            NONE = None, TODAY = Today, YESTERDAY = Yesterday, LASTWEEK = LastWeek, LASTMONTH = LastMonth,
            LASTQUARTER = LastQuarter, LASTYEAR = LastYear, THISWEEK = ThisWeek, THISMONTH = ThisMonth,
            THISQUARTER = ThisQuarter, THISYEAR = ThisYear, NEXTWEEK = NextWeek, NEXTMONTH = NextMonth,
            /// <summary>
            /// The birthday names map to the any-year intervals: BIRTHISTHISMONTH is
            /// ThisMonthAnyYear (13) and BIRTHISNEXTMONTH is NextMonthAnyYear (14).
            /// </summary>
            BIRTHISTHISMONTH = ThisMonthAnyYear, BIRTHISNEXTMONTH = NextMonthAnyYear,
            Last_Year = LastYear, Last_Month = LastMonth, This_WEEK = ThisWeek, This_Month = ThisMonth,
            This_Quarter = ThisQuarter, This_Year = ThisYear,
            // The filter editor's names (General/Metabase/EditFilter.aspx.cs).
            Last_Month_CurYear = PastMonth, Last_Month_Any_Year = LastMonth, This_Month_CUR_Month = ThisMonth, This_Month_Any_Year = ThisMonthAnyYear,
            Last_Week_CUR_YEAR = PastWeek, This_WEEK_CUR_YEAR = ThisWeek, This_Quarter_CUR_YEAR = ThisQuarter, This_Year_CUR_Year = ThisYear
        }

        /// <summary>
        /// None 0, Asc 1 and Desc 2, so an unset value reads as None.
        /// </summary>
        public enum FilterAttributeOrder
        {
            None,
            Asc,
            Desc
        }

        /// <summary>
        /// None is -1 and the named orders start at 1, so 0, the default of an unassigned field,
        /// matches no member.
        /// </summary>
        public enum ReportSortOrder
        {
            None = -1,
            OriginalOrder = 1,
            Ascending,
            Descending
        }

        /// <summary>
        /// None is 0, and the primary members count up to Extranet (49) in declaration order, as
        /// the numbered comments confirm. Every alias only reuses one of these values, and several,
        /// such as General, MetaObject, Unknown and Undefined, are None.
        /// </summary>
        public enum MetaEntity
        {
            None,
            Test,
            Contact,
            Appointment,
            Task,
            Document,
            Filter,
            TrackerProject,
            Email,
            Note,
            TrackerCase,
            Account,
            Opportunity,
            Projects,
            CampaignInfo,
            Tag,
            Competitor,
            Notebook,
            CallLog,
            // Contact groups, members and dashboards, after the others.
            ContactGroup, User, Dashboard, Address, Lead, ServiceItem, MetaPromotion,
            // The members of a project (26), which the reassign page names.
            PROJECTMEMBER,
            // Entities that CRM's button bar names and no other value stands for.
            Pipeline, Segment,
            // Named by Projects' related info page; no other value stands for it.
            Expense_Report,
            // Named by CRM's admin pages (roles, suppression list, sections); no other value stands for them.
            ProductCatelog, QuoteInvoice, DYNOBJ, POSITION,
            // Related info of products and project estimates.
            Product, ProjectEstimate,
            // Named by CRM's related info and relation pages; no other value stands for them.
            Department, Employee,
            // A record's attachments, which the meta grid names beside documents.
            ATTACHMENT,
            // The members of an e-mail mailing list (39), which the mailing list import names.
            EmailMailingList,
            // Named by the entity children admin page (General/entityChildren.aspx.cs), 40 to 44; no other value stands for them.
            Entity, Form, DocumentTemplate, ProcessingMethod, IssueLayout,
            // The template editor's image folder (General/Template/Edit.aspx.cs), 45; no other value stands for it.
            Template,
            // Named by CRM's filter page (CRM/filter.aspx.cs), 46 and 47; no other value stands for them.
            Marketing, Sales_Link,
            // The invoice pages hide their menus when the seller's or the portal's pages open them (LorriLia/Invoice/newinvoice, viewinvoice), 48 and 49.
            GroupSeller, Extranet,
            // Other names of the entities above.
            CONTACT = Contact, CONTACTGROUP = ContactGroup, Company = Account, Project = Projects, Campaign = CampaignInfo,
            CampaignMeta = CampaignInfo, Invoice = QuoteInvoice, Case = TrackerCase, Issue = TrackerCase, Tracker = TrackerCase,
            Unknown = None, Invalid = None, Contacts = Contact, MetaContact = Contact, ACCOUNT = Account, MetaAccount = Account,
            OPPORTUNITY = Opportunity, CAMPAIGN = CampaignInfo, CONPETITOR = Competitor, MetaTask = Task, MetaEvent = Appointment,
            Accounts = Account, account = Account, CrmAccount = Account, Opportunities = Opportunity, Notes = Note,
            DOCUMENT = Document, Cases = TrackerCase, Call = CallLog,
            General = None, MetaObject = None, ActivityEvent = Appointment, CampaignSchema = CampaignInfo,
            MetaEntityTask = Task, Event = Appointment, Me_Contact = Contact, Me_Account = Account, Me_Opportunity = Opportunity,
            OPPORTUNITIES = Opportunity, Competitors = Competitor,
            /// <summary>
            /// Item is an alias of Projects (13), and Client and Organization are aliases of
            /// Account (11).
            /// </summary>
            TrackerIssue = TrackerCase, Undefined = None, SalesOpportunity = Opportunity, Client = Account, Organization = Account, Item = Projects,
            meContacts = Contact, meAccounts = Account, meOpportunities = Opportunity,
            DEAL = Opportunity, LEAD = Lead, TASK = Task, Ticket = TrackerCase,
            ObjectNote = Note, LeadMaster = Lead, Compititor = Competitor,
        }

        /// <summary>
        /// The only member is 1, so 0, the default, matches no member.
        /// </summary>
        public enum MetaEntityType
        {
            SingleRecordMode = 1
        }

        /// <summary>
        /// Numbered None 0 to AttachmentDeleted 9. GetHistoryNotes casts a stored int back to this
        /// enum, so the numbers must stay as they are. MetaHistoryStateString and ActivityAction
        /// have no text for None, AttachmentAdded or AttachmentDeleted.
        /// </summary>
        public enum MetaHistoryState
        {
            None,
            Added,
            Modified,
            Deleted,
            Reassigned,
            Completed,
            UpdatedTo,
            AssignedTo,
            AttachmentAdded,
            AttachmentDeleted
        }

        #region Public Constant

        /// <summary>
        /// Only Identifier (9), ForeignKey (10) and CalculatedField (22) are refused. Every other
        /// value, including None and numbers with no member, counts as editable. For example Text
        /// gives true, and the alias ExtKey gives false because it equals ForeignKey.
        /// </summary>
        public static bool IsMetaTypeEditable(MetaType metaType)
        {
            return metaType != MetaType.Identifier
                   && metaType != MetaType.ForeignKey
                   && metaType != MetaType.CalculatedField;
        }

        /// <summary>
        /// Returns the highest allowed length for the four text sizes: 40 for ShortText, 254 for
        /// Text, Email, PickList and Hyperlink, 3999 for LongText and HugeTextCharacterSize minus
        /// one for HugeText. Any other type, including None, Number and Date, throws OCException
        /// instead of returning a value.
        /// </summary>
        public static int GetMetaSize(MetaType metaType)
        {
            switch (metaType)
            {
                case MetaType.ShortText:
                    return ShortTextMaximumCharacterSize;
                case MetaType.Text:
                case MetaType.Email:
                case MetaType.PickList:
                case MetaType.Hyperlink:
                    return TextCharacterSize - 1;
                case MetaType.LongText:
                    return LongTextCharacterSize - 1;
                case MetaType.HugeText:
                    return HugeTextCharacterSize - 1;
                default:
                    throw new OCException(ExceptionType.Error, "MetaType Size not implemented");
            }
        }

        /// <summary>
        /// Maps 24 types to display labels with spaces and group prefixes, for example ListLookup
        /// to "List - Lookup". Types without a case, such as Tag, Percent or DataGrid, give an
        /// empty string. The labels are not the spellings GetMetaTypeFromName accepts: "Date Time"
        /// from here would come back as None there.
        /// </summary>
        public static string GetMetaTypeName(MetaType mt)
        {
            string metaTypeName = string.Empty;

            switch (mt)
            {
                case (MetaType.None):
                    metaTypeName = "None";
                    break;
                case (MetaType.List):
                    metaTypeName = "List";
                    break;
                case (MetaType.Date):
                    metaTypeName = "Date";
                    break;
                case (MetaType.DateTime):
                    metaTypeName = "Date Time";
                    break;
                case (MetaType.ShortText):
                    metaTypeName = "Text - Short";
                    break;
                case (MetaType.Text):
                    metaTypeName = "Text";
                    break;
                case (MetaType.Number):
                    metaTypeName = "Number";
                    break;
                case (MetaType.Float):
                    metaTypeName = "Float";
                    break;
                case (MetaType.Email):
                    metaTypeName = "Email";
                    break;
                case (MetaType.Identifier):
                    metaTypeName = "Identifier";
                    break;
                case (MetaType.ForeignKey):
                    metaTypeName = "Foreign Key";
                    break;
                case (MetaType.Currency):
                    metaTypeName = "Currency";
                    break;
                case (MetaType.Boolean):
                    metaTypeName = "Boolean";
                    break;
                case (MetaType.ListLookup):
                    metaTypeName = "List - Lookup";
                    break;
                case (MetaType.PickList):
                    metaTypeName = "List - Pick";
                    break;
                case (MetaType.LongText):
                    metaTypeName = "Text - Long";
                    break;
                case (MetaType.HugeText):
                    metaTypeName = "Text - Huge";
                    break;
                case (MetaType.UserList):
                    metaTypeName = "List - User";
                    break;
                case (MetaType.OwnerList):
                    metaTypeName = "List - Owner";
                    break;
                case (MetaType.AccountList):
                    metaTypeName = "List - Account";
                    break;
                case (MetaType.Hyperlink):
                    metaTypeName = "Hyperlink";
                    break;
                case (MetaType.CalculatedField):
                    metaTypeName = "Calculated Field";
                    break;
                case (MetaType.ParentChildList):
                    metaTypeName = "List - Parent Child";
                    break;
                case (MetaType.MultiSelectList):
                    metaTypeName = "List - Multi Select";
                    break;
            }

            return metaTypeName;
        }

        /// <summary>
        /// Matches the exact, case-sensitive member name, except that the multi-select list is
        /// spelled "Multi-Select List". Any other text gives None, and so does null, because a
        /// switch on a null string falls through to no case. Tag has no case here, and neither does
        /// any alias spelling.
        /// </summary>
        public static MetaType GetMetaTypeFromName(string mt)
        {
            MetaType metaType = MetaType.None;

            switch (mt)
            {
                case ("None"):
                    metaType = MetaType.None;
                    break;
                case ("List"):
                    metaType = MetaType.List;
                    break;
                case ("Date"):
                    metaType = MetaType.Date;
                    break;
                case ("DateTime"):
                    metaType = MetaType.DateTime;
                    break;
                case ("ShortText"):
                    metaType = MetaType.ShortText;
                    break;
                case ("Text"):
                    metaType = MetaType.Text;
                    break;
                case ("Number"):
                    metaType = MetaType.Number;
                    break;
                case ("Float"):
                    metaType = MetaType.Float;
                    break;
                case ("Email"):
                    metaType = MetaType.Email;
                    break;
                case ("Identifier"):
                    metaType = MetaType.Identifier;
                    break;
                case ("ForeignKey"):
                    metaType = MetaType.ForeignKey;
                    break;
                case ("Currency"):
                    metaType = MetaType.Currency;
                    break;
                case ("Boolean"):
                    metaType = MetaType.Boolean;
                    break;
                case ("ListLookup"):
                    metaType = MetaType.ListLookup;
                    break;
                case ("PickList"):
                    metaType = MetaType.PickList;
                    break;
                case ("LongText"):
                    metaType = MetaType.LongText;
                    break;
                case ("HugeText"):
                    metaType = MetaType.HugeText;
                    break;
                case ("UserList"):
                    metaType = MetaType.UserList;
                    break;
                case ("OwnerList"):
                    metaType = MetaType.OwnerList;
                    break;
                case ("AccountList"):
                    metaType = MetaType.AccountList;
                    break;
                case ("Hyperlink"):
                    metaType = MetaType.Hyperlink;
                    break;
                case ("ParentChildList"):
                    metaType = MetaType.ParentChildList;
                    break;
                case ("CalculatedField"):
                    metaType = MetaType.CalculatedField;
                    break;
                case ("Multi-Select List"):
                    metaType = MetaType.MultiSelectList;
                    break;
            }

            return metaType;
        }

        /// <summary>
        /// Covers List through ParentChildList (1 to 10), with ParentChildList shown as "Parent
        /// Child List". None, Lookup and every later member give an empty string.
        /// </summary>
        public static string GetBasicTypeName(MetaBasicType mt)
        {
            string metaTypeName = string.Empty;

            switch (mt)
            {
                case (MetaBasicType.List):
                    metaTypeName = "List";
                    break;
                case (MetaBasicType.Boolean):
                    metaTypeName = "Boolean";
                    break;
                case (MetaBasicType.Date):
                    metaTypeName = "Date";
                    break;
                case (MetaBasicType.Float):
                    metaTypeName = "Float";
                    break;
                case (MetaBasicType.Ids):
                    metaTypeName = "Ids";
                    break;
                case (MetaBasicType.Number):
                    metaTypeName = "Number";
                    break;
                case (MetaBasicType.Text):
                    metaTypeName = "Text";
                    break;
                case (MetaBasicType.Tag):
                    metaTypeName = "Tag";
                    break;
                case (MetaBasicType.ParentChildList):
                    metaTypeName = "Parent Child List";
                    break;
                case (MetaBasicType.CalculatedField):
                    metaTypeName = "Calculated Field";
                    break;
            }

            return metaTypeName;
        }

        /// <summary>
        /// Test maps to ObjectType.Other. Entities with no case, such as Appointment, Email or Tag,
        /// give ObjectType.None.
        /// </summary>
        public static BusinessConstants.ObjectType GetObjectTypeFromEntity(MetaEntity entityId)
        {
            BusinessConstants.ObjectType oType = BusinessConstants.ObjectType.None;

            switch (entityId)
            {
                case (MetaEntity.Test):
                    oType = BusinessConstants.ObjectType.Other;
                    break;
                case (MetaEntity.Contact):
                    oType = BusinessConstants.ObjectType.Contact;
                    break;
                case (MetaEntity.Document):
                    oType = BusinessConstants.ObjectType.Document;
                    break;
                case (MetaEntity.Filter):
                    oType = BusinessConstants.ObjectType.Filter;
                    break;
                case (MetaEntity.Task):
                    oType = BusinessConstants.ObjectType.Task;
                    break;
                case (MetaEntity.Note):
                    oType = BusinessConstants.ObjectType.Note;
                    break;
                case (MetaEntity.TrackerCase):
                    oType = BusinessConstants.ObjectType.TrackerCase;
                    break;
                case (MetaEntity.Account):
                    oType = BusinessConstants.ObjectType.Account;
                    break;
                case (MetaEntity.Opportunity):
                    oType = BusinessConstants.ObjectType.Opportunity;
                    break;
                case (MetaEntity.Projects):
                    oType = BusinessConstants.ObjectType.Projects;
                    break;
                case (MetaEntity.CampaignInfo):
                    oType = BusinessConstants.ObjectType.Campaign;
                    break;
                case (MetaEntity.Competitor):
                    oType = BusinessConstants.ObjectType.Competitor;
                    break;
            }

            return oType;
        }

        /// <summary>
        /// Other comes back as MetaEntity.None rather than Test, so Test does not survive a round
        /// trip through GetObjectTypeFromEntity and this method. The other eleven mapped pairs do
        /// round-trip.
        /// </summary>
        public static MetaEntity GetEntityFromObjectType(BusinessConstants.ObjectType oType)
        {
            MetaEntity entityId = MetaEntity.None;

            switch (oType)
            {
                case (BusinessConstants.ObjectType.Other):
                    entityId = MetaEntity.None;
                    break;
                case (BusinessConstants.ObjectType.Contact):
                    entityId = MetaEntity.Contact;
                    break;
                case (BusinessConstants.ObjectType.Document):
                    entityId = MetaEntity.Document;
                    break;
                case (BusinessConstants.ObjectType.Filter):
                    entityId = MetaEntity.Filter;
                    break;
                case (BusinessConstants.ObjectType.Task):
                    entityId = MetaEntity.Task;
                    break;
                case (BusinessConstants.ObjectType.Note):
                    entityId = MetaEntity.Note;
                    break;
                case (BusinessConstants.ObjectType.TrackerCase):
                    entityId = MetaEntity.TrackerCase;
                    break;
                case (BusinessConstants.ObjectType.Account):
                    entityId = MetaEntity.Account;
                    break;
                case (BusinessConstants.ObjectType.Opportunity):
                    entityId = MetaEntity.Opportunity;
                    break;
                case (BusinessConstants.ObjectType.Projects):
                    entityId = MetaEntity.Projects;
                    break;
                case (BusinessConstants.ObjectType.Campaign):
                    entityId = MetaEntity.CampaignInfo;
                    break;
                case (BusinessConstants.ObjectType.Competitor):
                    entityId = MetaEntity.Competitor;
                    break;
            }

            return entityId;
        }

        /// <summary>
        /// TrackerCase is shown as "Issue" and CampaignInfo as "Campaign"; these strings also feed
        /// the import CSV file name.
        /// </summary>
        /// <summary>The entity's caption, its name (the field editor's default section).</summary>
        public static string GetCaption(MetaEntity me)
        {
            // Entities that GetMetaEntityName has no case for, such as Lead or User, get an empty
            // caption.
            return GetMetaEntityName(me);
        }

        /// <summary>
        /// Names 16 entities, with TrackerCase shown as "Issue" and CampaignInfo as "Campaign".
        /// GetMetaCsvPath puts this name into the import file name, so changing a name changes that
        /// path. Entities without a case give an empty string.
        /// </summary>
        public static string GetMetaEntityName(MetaEntity me)
        {
            string entityName = string.Empty;

            switch (me)
            {
                case (MetaEntity.None):
                    entityName = "None";
                    break;
                case (MetaEntity.Test):
                    entityName = "Test";
                    break;
                case (MetaEntity.Contact):
                    entityName = "Contact";
                    break;
                case (MetaEntity.Appointment):
                    entityName = "Appointment";
                    break;
                case (MetaEntity.Task):
                    entityName = "Task";
                    break;
                case (MetaEntity.Document):
                    entityName = "Document";
                    break;
                case (MetaEntity.Filter):
                    entityName = "Filter";
                    break;
                case (MetaEntity.Note):
                    entityName = "Note";
                    break;
                case (MetaEntity.TrackerCase):
                    entityName = "Issue";
                    break;
                case (MetaEntity.Account):
                    entityName = "Account";
                    break;
                case (MetaEntity.Opportunity):
                    entityName = "Opportunity";
                    break;
                case (MetaEntity.Projects):
                    entityName = "Projects";
                    break;
                case (MetaEntity.CampaignInfo):
                    entityName = "Campaign";
                    break;
                case (MetaEntity.Tag):
                    entityName = "Tag";
                    break;
                case (MetaEntity.Competitor):
                    entityName = "Competitor";
                    break;
                case (MetaEntity.Email):
                    entityName = "Email";
                    break;
            }

            return entityName;
        }

        /// <summary>
        /// Reverses GetMetaEntityName for 15 of its names, with an exact, case-sensitive match:
        /// "Issue" gives TrackerCase and "Campaign" gives CampaignInfo. "Email" has no case here,
        /// so the Email entity's own name comes back as None. Null and unknown text also give None.
        /// </summary>
        public static MetaEntity GetMetaEntityByName(string entityString)
        {
            MetaEntity me = MetaEntity.None;

            switch (entityString)
            {
                case ("None"):
                    me = MetaEntity.None;
                    break;
                case ("Test"):
                    me = MetaEntity.Test;
                    break;
                case ("Contact"):
                    me = MetaEntity.Contact;
                    break;
                case ("Appointment"):
                    me = MetaEntity.Appointment;
                    break;
                case ("Task"):
                    me = MetaEntity.Task;
                    break;
                case ("Document"):
                    me = MetaEntity.Document;
                    break;
                case ("Filter"):
                    me = MetaEntity.Filter;
                    break;
                case ("Note"):
                    me = MetaEntity.Note;
                    break;
                case ("Issue"):
                    me = MetaEntity.TrackerCase;
                    break;
                case ("Account"):
                    me = MetaEntity.Account;
                    break;
                case ("Opportunity"):
                    me = MetaEntity.Opportunity;
                    break;
                case ("Projects"):
                    me = MetaEntity.Projects;
                    break;
                case ("Campaign"):
                    me = MetaEntity.CampaignInfo;
                    break;
                case ("Tag"):
                    me = MetaEntity.Tag;
                    break;
                case ("Competitor"):
                    me = MetaEntity.Competitor;
                    break;
            }

            return me;
        }

        /// <summary>
        /// Creates a fresh OCResources on each call and looks up the condition's English key. The
        /// six period functions (Pw to Ty) share the key "In". None, TmAy, NmAy and every text or
        /// birthday function return the empty string the method starts with.
        /// </summary>
        public static string GetConditionString(FilterFunction ffunc)
        {
            string conditionString = "";
            OCResources oCResources = new OCResources();

            switch (ffunc)
            {
                case (FilterFunction.Eq):
                    conditionString = oCResources["Equals"];
                    break;
                case (FilterFunction.Gt):
                    conditionString = oCResources["Greater Than"];
                    break;
                case (FilterFunction.Lt):
                    conditionString = oCResources["Less Than"];
                    break;
                case (FilterFunction.Ge):
                    conditionString = oCResources["Greater or Equal"];
                    break;
                case (FilterFunction.Le):
                    conditionString = oCResources["Less or Equal"];
                    break;
                case (FilterFunction.Ne):
                    conditionString = oCResources["Not Equal"];
                    break;
                case (FilterFunction.Ie):
                    conditionString = oCResources["Is Empty"];
                    break;
                case (FilterFunction.Ine):
                    conditionString = oCResources["Is Not Empty"];
                    break;
                case (FilterFunction.Pw):
                case (FilterFunction.Pm):
                case (FilterFunction.Tw):
                case (FilterFunction.Tm):
                case (FilterFunction.Tq):
                case (FilterFunction.Ty):
                    conditionString = oCResources["In"];
                    break;
            }

            return conditionString;
        }

        /// <summary>
        /// Folds each detailed type into the basic type that filters and CSV lists use.
        /// MultiSelectList and every user, owner and account list become List. PickList becomes
        /// Text, not List, and Currency becomes Float. Types with no case, such as Percent, Image,
        /// Status or DataGrid, give None.
        /// </summary>
        public static MetaBasicType GetBasicType(MetaType mt)
        {
            MetaBasicType metaBasicType = MetaBasicType.None;

            switch (mt)
            {
                case (MetaType.None):
                    metaBasicType = MetaBasicType.None;
                    break;
                case (MetaType.List):
                case (MetaType.ListLookup):
                case (MetaType.UserList):
                case (MetaType.OwnerList):
                case (MetaType.AccountList):
                case (MetaType.MultiSelectList):
                    metaBasicType = MetaBasicType.List;
                    break;
                case (MetaType.Date):
                case (MetaType.DateTime):
                    metaBasicType = MetaBasicType.Date;
                    break;
                case (MetaType.ShortText):
                case (MetaType.Text):
                case (MetaType.Email):
                case (MetaType.PickList):
                case (MetaType.LongText):
                case (MetaType.HugeText):
                case (MetaType.Hyperlink):
                    metaBasicType = MetaBasicType.Text;
                    break;
                case (MetaType.Number):
                    metaBasicType = MetaBasicType.Number;
                    break;
                case (MetaType.Float):
                case (MetaType.Currency):
                    metaBasicType = MetaBasicType.Float;
                    break;
                case (MetaType.Boolean):
                    metaBasicType = MetaBasicType.Boolean;
                    break;
                case (MetaType.Identifier):
                case (MetaType.ForeignKey):
                    metaBasicType = MetaBasicType.Ids;
                    break;
                case (MetaType.Tag):
                    metaBasicType = MetaBasicType.Tag;
                    break;
                case (MetaType.CalculatedField):
                    metaBasicType = MetaBasicType.CalculatedField;
                    break;
                case (MetaType.ParentChildList):
                    metaBasicType = MetaBasicType.ParentChildList;
                    break;
            }

            return metaBasicType;
        }

        /// <summary>
        /// For 0 to 10 the result is the member with that same number, the same as a cast. Anything
        /// else gives None: 14, which is MultiSelectList, and 20, which is MultiLineText, both give
        /// None here.
        /// </summary>
        public static MetaBasicType GetBasicType(int basicType)
        {
            MetaBasicType metaBasicType = MetaBasicType.None;

            switch (basicType)
            {
                case (0):
                    metaBasicType = MetaBasicType.None;
                    break;
                case (1):
                    metaBasicType = MetaBasicType.List;
                    break;
                case (2):
                    metaBasicType = MetaBasicType.Text;
                    break;
                case (3):
                    metaBasicType = MetaBasicType.Number;
                    break;
                case (4):
                    metaBasicType = MetaBasicType.Float;
                    break;
                case (5):
                    metaBasicType = MetaBasicType.Date;
                    break;
                case (6):
                    metaBasicType = MetaBasicType.Boolean;
                    break;
                case (7):
                    metaBasicType = MetaBasicType.Ids;
                    break;
                case (8):
                    metaBasicType = MetaBasicType.Tag;
                    break;
                case (9):
                    metaBasicType = MetaBasicType.CalculatedField;
                    break;
                case (10):
                    metaBasicType = MetaBasicType.ParentChildList;
                    break;
            }

            return metaBasicType;
        }

        /// <summary>
        /// Scans the rows in order and returns the name of the first row whose "id" matches, or an
        /// empty string if none does. The reserved TagAttributeId skips the scan. The "id" cell
        /// must hold an Int32 and the "name" cell a string, because the unboxing casts throw
        /// InvalidCastException on DBNull or any other type. The table passed by ref is never
        /// reassigned.
        /// </summary>
        public static string GetAttributeName(ref DataTable dtMetabase, int attrId)
        {
            if (attrId != TagAttributeId)
            {
                foreach (DataRow drMetabase in dtMetabase.Rows)
                {
                    if ((int)drMetabase["id"] == attrId)
                    {
                        return (string)drMetabase["name"];
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The tag id returns MetaType.Tag before the table is read. Otherwise it returns the first
        /// matching row's type, or None when no row matches. For example, a matching row whose
        /// "type" is 5 gives MetaType.Text.
        /// </summary>
        public static MetaType GetAttributeType(ref DataTable dtMetabase, int attrId)
        {
            if (attrId == TagAttributeId)
            {
                return MetaType.Tag;
            }
            foreach (DataRow drMetabase in dtMetabase.Rows)
            {
                if ((int)drMetabase["id"] == attrId)
                {
                    // The cell must hold a boxed Int16. It is unboxed to short and then converted,
                    // so an Int32 or DBNull cell throws instead of converting.
                    return (MetaType)((short)drMetabase["type"]);
                }
            }
            return MetaType.None;
        }

        /// <summary>
        /// Returns a path relative to the application root, with no leading slash, and an empty
        /// string for entities without a page. Test shares Contact's page. Task's read path is the
        /// same page that GetEditUrl returns for it.
        /// </summary>
        public static string GetReadUrl(MetaEntity me)
        {
            string readUrl = "";

            switch (me)
            {
                case (MetaEntity.Test):
                    readUrl = "crm/contacts/contact.aspx";
                    break;
                case (MetaEntity.Contact):
                    readUrl = "crm/contacts/contact.aspx";
                    break;
                case (MetaEntity.Account):
                    readUrl = "crm/accounts/account.aspx";
                    break;
                case (MetaEntity.Opportunity):
                    readUrl = "crm/opportunities/opportunity.aspx";
                    break;
                case (MetaEntity.CampaignInfo):
                    readUrl = "crm/campaign/campaign.aspx";
                    break;
                case (MetaEntity.Competitor):
                    readUrl = "crm/Competitor/competitor.aspx";
                    break;
                case (MetaEntity.Task):
                    readUrl = "desktop/task/editTask.aspx";
                    break;
                case (MetaEntity.Projects):
                    readUrl = "projects/viewProject.aspx";
                    break;
                case (MetaEntity.TrackerCase):
                    readUrl = "tracker/viewCase.aspx";
                    break;
            }

            return readUrl;
        }

        /// <summary>
        /// Only Account consults the session: the detail is hidden when the current user lacks
        /// AccountsViewDetail. Every other entity returns false without touching SessionSettings.
        /// </summary>
        public static bool IsHideDetail(MetaEntity me)
        {
            switch (me)
            {
                case MetaEntity.Account:
                {
                    return !SessionSettings.IsAllowed(AccessFunction.AccountsViewDetail);
                }
            }

            return false;
        }

        /// <summary>
        /// The Projects and Tag cases set nothing, so they return the same empty string as entities
        /// with no case at all. Task has no list path here, even though it has read and edit paths.
        /// </summary>
        public static string GetListUrl(MetaEntity me)
        {
            string listUrl = "";

            switch (me)
            {
                case (MetaEntity.Test):
                    listUrl = "crm/contacts/list.aspx";
                    break;
                case (MetaEntity.Contact):
                    listUrl = "crm/contacts/list.aspx";
                    break;
                case (MetaEntity.Account):
                    listUrl = "crm/accounts/list.aspx";
                    break;
                case (MetaEntity.Opportunity):
                    listUrl = "crm/opportunities/list.aspx";
                    break;
                case (MetaEntity.CampaignInfo):
                    listUrl = "crm/campaign/list.aspx";
                    break;
                case (MetaEntity.Competitor):
                    listUrl = "crm/competitor/list.aspx";
                    break;
                case (MetaEntity.Projects):
                    break;
                case (MetaEntity.Tag):
                    break;
            }

            return listUrl;
        }

        /// <summary>
        /// Appointment, Projects and Tag have empty cases, so callers get an empty string for them,
        /// just as for any entity not listed.
        /// </summary>
        public static string GetEditUrl(MetaEntity me)
        {
            string editUrl = "";

            switch (me)
            {
                case (MetaEntity.Test):
                    editUrl = "crm/contacts/contactedit.aspx";
                    break;
                case (MetaEntity.Contact):
                    editUrl = "crm/contacts/contactedit.aspx";
                    break;
                case (MetaEntity.Account):
                    editUrl = "crm/accounts/accountedit.aspx";
                    break;
                case (MetaEntity.Opportunity):
                    editUrl = "crm/opportunities/opportunityedit.aspx";
                    break;
                case (MetaEntity.CampaignInfo):
                    editUrl = "crm/campaign/campaignedit.aspx";
                    break;
                case (MetaEntity.Competitor):
                    editUrl = "crm/competitor/competitoredit.aspx";
                    break;
                case (MetaEntity.Task):
                    editUrl = "desktop/task/editTask.aspx";
                    break;
                case (MetaEntity.Appointment):
                    break;
                case (MetaEntity.Projects):
                    break;
                case (MetaEntity.Tag):
                    break;
            }

            return editUrl;
        }

        /// <summary>
        /// Identifier and ForeignKey get 0, DateTime and Text get 75, and LongText and HugeText get
        /// 150. The default case gives every other type, including None and ShortText, 60, so the
        /// starting value of -1 is never returned.
        /// </summary>
        public static int GetReportTypeSize(MetaType mt)
        {
            int size = -1;

            switch (mt)
            {
                case (MetaType.DateTime):
                case (MetaType.Text):
                    size = 75;
                    break;
                case (MetaType.LongText):
                case (MetaType.HugeText):
                    size = 150;
                    break;
                case (MetaType.Identifier):
                case (MetaType.ForeignKey):
                    size = 0;
                    break;
                default:
                    size = 60;
                    break;
            }

            return size;
        }

        /// <summary>
        /// Looks up capitalised English keys in a fresh OCResources on each call. None,
        /// AttachmentAdded, AttachmentDeleted and any cast int with no member give an empty string.
        /// </summary>
        public static string MetaHistoryStateString(MetaHistoryState mhs)
        {
            string state = string.Empty;

            OCResources rm = new OCResources();

            switch (mhs)
            {
                case MetaHistoryState.Added:
                    state = rm["Added"];
                    break;
                case MetaHistoryState.Modified:
                    state = rm["Modified"];
                    break;
                case MetaHistoryState.Deleted:
                    state = rm["Deleted"];
                    break;
                case MetaHistoryState.Reassigned:
                    state = rm["Reassigned"];
                    break;
                case MetaHistoryState.Completed:
                    state = rm["Completed"];
                    break;
                case MetaHistoryState.UpdatedTo:
                    state = rm["Updated to"];
                    break;
                case MetaHistoryState.AssignedTo:
                    state = rm["Assigned to"];
                    break;
            }

            return state;
        }

        /// <summary>
        /// Uses lower-case keys, and some differ from the state's name: Modified looks up "changed"
        /// and Reassigned looks up "re-assigned". The same three states as in
        /// MetaHistoryStateString give an empty string.
        /// </summary>
        public static string ActivityAction(MetaHistoryState mhs)
        {
            string state = string.Empty;

            OCResources rm = new OCResources();

            switch (mhs)
            {
                case MetaHistoryState.Added:
                    state = rm["added"];
                    break;
                case MetaHistoryState.Modified:
                    state = rm["changed"];
                    break;
                case MetaHistoryState.Deleted:
                    state = rm["deleted"];
                    break;
                case MetaHistoryState.Reassigned:
                    state = rm["re-assigned"];
                    break;
                case MetaHistoryState.Completed:
                    state = rm["completed"];
                    break;
                case MetaHistoryState.UpdatedTo:
                    state = rm["updated to"];
                    break;
                case MetaHistoryState.AssignedTo:
                    state = rm["assigned to"];
                    break;
            }

            return state;
        }

        /// <summary>
        /// Builds an HTML fragment: an optional "Field " prefix, the converted title in italics,
        /// the state text from MetaHistoryStateString, then the converted and shortened comment in
        /// italics, with a trailing space. For an action id of 2 (Modified) with title T and
        /// comment C, the result is the italic T, then Modified, then the italic C. An id with no
        /// state text leaves two spaces together.
        /// </summary>
        public static string GetHistoryNotes(int historyActionId, string title, string comment)
        {
            StringBuilder historyNotes = new StringBuilder();

            // Only UpdatedTo (6) gets the "Field " prefix. Every other id starts directly with the
            // italic title.
            if (historyActionId == (int)MetaHistoryState.UpdatedTo)
            {
                historyNotes.Append("Field ");
            }

            // The title is converted the same way as the comment before it is placed between the
            // italic tags.
            historyNotes.Append("<I>" + OCString.ConvertHtml(title, false, true, true) + "</I> ");
            historyNotes.Append(MetaHistoryStateString((MetaHistoryState)historyActionId));
            historyNotes.Append(" ");

            comment = OCString.ConvertHtml(comment, false, true, true);

            // The limit counts characters after ConvertHtml has run. A converted comment of 300
            // characters is cut to its first 254 and followed by "...", which makes 257.
            if (comment.Length > 254)
            {
                comment = comment.Substring(0, 254) + "...";
            }

            historyNotes.Append("<I>" + comment + "</I> ");

            return historyNotes.ToString();
        }

        /// <summary>
        /// With a session, builds the group-relative name "{group}/{group}_{user}_{entity
        /// name}_{externalId}_ImportMeta.csv" and passes it to OCConvert.ToUploadGroupPath. For
        /// group 7, user 12, Contact and id 3, that is "7/7_12_Contact_3_ImportMeta.csv". An entity
        /// without a name leaves an empty segment ("7_12__3"). Without a session, it returns an
        /// empty string.
        /// </summary>
        public static string GetMetaCsvPath(MetaEntity me, int externalId)
        {
            if (SessionSettings.IsSessionExists())
            {
                int groupId = SessionSettings.GroupId;
                int userId = SessionSettings.UserId;
                return OCConvert.ToUploadGroupPath(
                    string.Format(
                        "{0}/{1}_{2}_{3}_{4}_ImportMeta.csv",
                        groupId, groupId, userId, GetMetaEntityName(me), externalId));
            }
            return string.Empty;
        }

        /// <summary>
        /// Expects o to be a DataTable of metabase rows with "type", "isReadOnly" and "name"
        /// columns; any other object makes the cast throw. It keeps the rows whose basic type is
        /// not Ids and that are not read-only, in table order, and gives each one its name as both
        /// Id and Desc in a new table wrapped in a DataView.
        /// </summary>
        public static DataView GetOcCsvPropertyList(object o)
        {
            DataTable dtProperties = null;
            dtProperties = new DataTable();
            DataRow dr = null;
            dtProperties.Columns.Add(new DataColumn("Id", typeof(string)));
            dtProperties.Columns.Add(new DataColumn("Desc", typeof(string)));

            foreach (DataRow drRow in ((DataTable)o).Rows)
            {
                // "type" must hold a boxed Int16. It is unboxed as short, widened to int and then
                // cast to MetaType, so Identifier and ForeignKey rows are the ones filtered out as
                // Ids.
                MetaBasicType basicType = GetBasicType((MetaType)(int)(short)drRow["type"]);

                if (basicType != MetaBasicType.Ids && !(bool)drRow["isReadOnly"])
                {
                    dr = dtProperties.NewRow();
                    // The chained assignment stores the same name object in both columns, so the
                    // list's value and its text are identical.
                    dr["Id"] = dr["Desc"] = drRow["name"];
                    dtProperties.Rows.Add(dr);
                }
            }

            return new DataView(dtProperties);
        }

        /// <summary>
        /// Starts at true, so any entity without a case, Projects and Tag included, is editable.
        /// The five listed entities read the flag at the byte value of their AccessFunction, so
        /// roleAccess must be long enough to hold that index, or the lookup throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static bool IsMetaEditable(MetaEntity me, bool[] roleAccess)
        {
            bool isEdit = true;

            switch (me)
            {
                case (MetaEntity.Contact):
                    isEdit = roleAccess[(byte)(AccessFunction.EditContact)];
                    break;
                case (MetaEntity.Account):
                    isEdit = roleAccess[(byte)(AccessFunction.EditAccount)];
                    break;
                case (MetaEntity.Opportunity):
                    isEdit = roleAccess[(byte)(AccessFunction.EditOpportunity)];
                    break;
                case (MetaEntity.Competitor):
                    isEdit = roleAccess[(byte)(AccessFunction.EditCompetitor)];
                    break;
                case (MetaEntity.CampaignInfo):
                    isEdit = roleAccess[(byte)(AccessFunction.EditCampaign)];
                    break;
                case (MetaEntity.Projects):
                    break;
                case (MetaEntity.Tag):
                    break;
            }
            return isEdit;
        }

        /// <summary>
        /// Maps eight entities to their application types, and every other entity gives
        /// ApplicationType.None. The reverse method is not its mirror: Task, Projects and
        /// TrackerCase have no case there, so Task goes to Tasks here but comes back as
        /// MetaEntity.None.
        /// </summary>
        public static LorriLia.BusinessLayer.Framework.Constants.ApplicationType GetApplicationTypeFromMetaEntity(MetaEntity me)
        {
            LorriLia.BusinessLayer.Framework.Constants.ApplicationType applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.None;

            switch (me)
            {
                case (MetaEntity.Contact):
                    applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactManager;
                    break;
                case (MetaEntity.Account):
                    applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountManager;
                    break;
                case (MetaEntity.Opportunity):
                    applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Opportunities;
                    break;
                case (MetaEntity.Competitor):
                    applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitor;
                    break;
                case (MetaEntity.CampaignInfo):
                    applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Campaigns;
                    break;
                case (MetaEntity.Task):
                    applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tasks;
                    break;
                case (MetaEntity.Projects):
                    applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects;
                    break;
                case (MetaEntity.TrackerCase):
                    applicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker;
                    break;
            }

            return applicationType;
        }

        /// <summary>
        /// DocumentManagement maps to Document, which has no case in
        /// GetApplicationTypeFromMetaEntity. CustomerPortal, Newsfeed and AddressBook have explicit
        /// empty cases, so like any unlisted type they give MetaEntity.None.
        /// </summary>
        public static MetaEntity GetMetaEntityFromApplicationType(LorriLia.BusinessLayer.Framework.Constants.ApplicationType applicationType)
        {
            MetaEntity me = MetaEntity.None;

            switch (applicationType)
            {
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement):
                    me = MetaEntity.Document;
                    break;
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactManager):
                    me = MetaEntity.Contact;
                    break;
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountManager):
                    me = MetaEntity.Account;
                    break;
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Opportunities):
                    me = MetaEntity.Opportunity;
                    break;
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Campaigns):
                    me = MetaEntity.CampaignInfo;
                    break;
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitor):
                    me = MetaEntity.Competitor;
                    break;
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CustomerPortal):
                    break;
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Newsfeed):
                    break;
                case (LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AddressBook):
                    break;
            }
            return me;
        }

        /// <summary>
        /// Test and Contact share the same page. Any entity without a case, Task and Projects
        /// included, gets an empty string.
        /// </summary>
        public static string GetCloneUrl(MetaEntity me)
        {
            string cloneUrl = "";

            switch (me)
            {
                case MetaEntity.Test:
                case MetaEntity.Contact:
                    cloneUrl = "crm/contacts/new.aspx";
                    break;
                case MetaEntity.Account:
                    cloneUrl = "crm/accounts/new.aspx";
                    break;
                case MetaEntity.Opportunity:
                    cloneUrl = "crm/opportunities/new.aspx";
                    break;
                case MetaEntity.CampaignInfo:
                    cloneUrl = "crm/campaign/new.aspx";
                    break;
                case MetaEntity.Competitor:
                    cloneUrl = "crm/Competitor/new.aspx";
                    break;
            }

            return cloneUrl;
        }

        /// <summary>
        /// Keeps the first N characters of a value that is too long: 40 for ShortText, 255 for
        /// Text, Email and PickList, 4000 for LongText and HugeTextCharacterSize for HugeText. For
        /// example, a 300-character Text value becomes its first 255 characters. The truncating
        /// types read inputString.Length, so they throw on null. Every other type, Hyperlink
        /// included, returns the input unchanged, even when it is null.
        /// </summary>
        public static string TruncateMetaText(MetaType metaType, string inputString)
        {
            switch (metaType)
            {
                case MetaType.ShortText:
                    inputString = inputString.Length > ShortTextMaximumCharacterSize ?
                                  inputString.Substring(0, ShortTextMaximumCharacterSize) : inputString;
                    break;
                case MetaType.Text:
                case MetaType.Email:
                case MetaType.PickList:
                    inputString = inputString.Length > TextCharacterSize ?
                                  inputString.Substring(0, TextCharacterSize) : inputString;
                    break;
                case MetaType.LongText:
                    inputString = inputString.Length > LongTextCharacterSize ?
                                  inputString.Substring(0, LongTextCharacterSize) : inputString;
                    break;
                case MetaType.HugeText:
                    inputString = inputString.Length > HugeTextCharacterSize ?
                                  inputString.Substring(0, HugeTextCharacterSize) : inputString;
                    break;
            }
            return inputString;
        }
        #endregion
    }

    /// <summary>The columns of a meta list's data table (the record's id comes first).</summary>
    public enum MetaDataFields
    {
        /// <summary>
        /// DataID is 0, the ordinal of the record's id column, so (int)MetaDataFields.DataID can
        /// index that column directly.
        /// </summary>
        DataID
    }

    /// <summary>SQL Server's type ids of attribute values (sys.types).</summary>
    public enum AttributeDataTypes
    {
        SqlVariant = 98
    }
}
