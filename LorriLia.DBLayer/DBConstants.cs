/*
 * Holds shared names and codes for the data layer. It defines the timesheet rule names, the kinds
 * of post action, and the integer return codes that stored-procedure callers compare against. It
 * also defines the document pre-insert outcomes and the choice of which recurring events an
 * operation affects.
 */
namespace LorriLia.DBLayer
{
    public class DBConstants
    {
        public DBConstants()
        {
        }
        /// <summary>
        /// Rule names are compared as exact strings, so their spelling and case must match wherever
        /// the rules are stored.
        /// </summary>
        public static readonly string RuleTimesheetNegativeTime = "Negative-Time";
        public static readonly string RuleTimesheetTotalHours = "Total-Hours";
        public static readonly string RuleTimesheetDayHours = "Day-Hours";
        public static readonly string RuleTimesheetEmptyInfo = "Empty-Info";

        public enum PostActionType
        {
            Campaign = 1,
            AccountSubscriptionReminder = 2,
            EmailApplication = 3
        }

        /// <summary>
        /// DBERROR is an alias of Failure, so both equal -1 and compare equal.
        /// </summary>
        public enum ReturnValue
        {
            Success = 0,
            Failure = -1,
            DuplicateValue = -2,
            RegisteredUsersOnly = -3,
            DBERROR = Failure,
        }


        /// <summary>
        /// Holds the same -2 as DocumentPreInsertStatus.NoSpaceAvailable and
        /// ReturnValue.DuplicateValue, so the caller's context decides which meaning applies.
        /// </summary>
        public static readonly int NoSpaceAvailable = -2;


        public enum DocumentPreInsertStatus
        {
            Success = 0,
            Failure = -1,
            NoSpaceAvailable = -2,
            FileExistsPermissionOk = -3,
            FileExistsNoPermission = -4,
            FileExistsAndShared = -5,
            FileLocked = -6,
            InvalidCharactersInFileName = -7,
            MovedOrCopiedFileInSameFolder = -8,
            NoWritePermission = -9
        }

        public enum ProcessWhichEvent
        {
            ThisEventOnly = 0,
            AllFutureEvents = 1,
            AllEvents = 2,
            NonRecurring = 3,
            WithCheck = 4,
            /// <summary>
            /// The aliases map onto the four core values ThisEventOnly, AllFutureEvents, AllEvents
            /// and NonRecurring, so for example Series == All == AllEvents. WithCheck has no alias.
            /// </summary>
            Task = ThisEventOnly, Series = AllEvents, PARENT_AND_SUBSEQUENT_EVENTS = AllEvents,
            This = ThisEventOnly, CurrentEvent = ThisEventOnly,
            ThisAndNone = ThisEventOnly, TheseEventsOnly = ThisEventOnly, ClickedAndAllFollowing = AllFutureEvents,
            Future = AllFutureEvents, All = AllEvents, None = NonRecurring, CURRENT_EVENT = ThisEventOnly,
            ONLY_THIS = ThisEventOnly, THIS_AND_FUTURE = AllFutureEvents, ALL_EVENTS = AllEvents,
            ThisInstanceOnly = ThisEventOnly, ForwardFromThisOne = AllFutureEvents, AllTasks = AllEvents, DeleteThisEvent = ThisEventOnly
        }
    }
}
