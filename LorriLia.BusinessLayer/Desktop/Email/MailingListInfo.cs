/*
 * A serializable mailing list and its members. The list keeps its members in an untyped ArrayList
 * that is expected to hold MailingListMemberInfo objects. IsAlreadyPresent scans that list to keep
 * each email address unique within the list. Both constructors log a trace call, then set the ids
 * to -1, the strings to empty and the timestamps to DateTime.MinValue.
 */
using LorriLia.Utils;
using System;
using System.Collections;
using System.Web;

namespace LorriLia.BusinessLayer.Desktop.Email
{
    [Serializable]
    public class MailingListInfo
    {
        private int _mailingListId;
        private int _userId;
        private string _mailingListName;
        private DateTime _createdTimestamp;
        private DateTime _modifiedTimestamp;
        /// <summary>
        /// Stays null until assigned; IsAlreadyPresent casts each element to MailingListMemberInfo,
        /// so any other element type throws InvalidCastException.
        /// </summary>
        private ArrayList _mailingListMembers;
        /// <summary>
        /// Does not create the member list, so MailingListMembers is null until a caller sets it.
        /// </summary>
        public MailingListInfo()
        {
            OCLogger.TraceFunction();
            _mailingListId = -1;
            _userId = -1;
            _mailingListName = string.Empty;
            _createdTimestamp = DateTime.MinValue;
            _modifiedTimestamp = DateTime.MinValue;
        }
        #region Properties
        public int MailingListId
        {
            get
            {
                return _mailingListId;
            }
            set
            {
                _mailingListId = value;
            }
        }
        public int UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }
        public string MailingListName
        {
            get
            {
                return _mailingListName;
            }
            set
            {
                _mailingListName = value;
            }
        }
        public DateTime CreatedTimestamp
        {
            get
            {
                return _createdTimestamp;
            }
            set
            {
                _createdTimestamp = value;
            }
        }
        public DateTime ModifiedTimestamp
        {
            get
            {
                return _modifiedTimestamp;
            }
            set
            {
                _modifiedTimestamp = value;
            }
        }
        public ArrayList MailingListMembers
        {
            get
            {
                return _mailingListMembers;
            }
            // Stores the caller's ArrayList reference, so later changes the caller makes to that
            // list show up here.
            set
            {
                _mailingListMembers = value;
            }
        }
        #endregion
        /// <summary>
        /// For a mailing list, any given email address can be added only once.
        /// This method checks if the given email address is already added 
        /// </summary>
        /// <param name="emailAddress"></param>
        /// <returns></returns>
        public bool IsAlreadyPresent(string emailAddress)
        {
            OCLogger.TraceFunction();
            bool isFound = false;
            // A null or empty member list means no match, and emailAddress is never touched then.
            if (MailingListMembers != null && MailingListMembers.Count > 0)
            {
                for (int i = 0; i < MailingListMembers.Count; i++)
                {
                    // Cast of an untyped element; this fails for anything that is not a
                    // MailingListMemberInfo.
                    MailingListMemberInfo mailingListMemberInfo = (MailingListMemberInfo)MailingListMembers[i];
                    if (emailAddress.Trim() == mailingListMemberInfo.MemberEmailAddress.Trim())
                    {
                        isFound = true;
                        // The first match settles the answer, so the scan stops there.
                        break;
                    }
                }
            }
            return isFound;
        }
    }
    /// <summary>
    /// One member of a mailing list, linked to its list by MailingListId; the user, contact and
    /// account ids stay at -1 unless set.
    /// </summary>
    [Serializable]
    public class MailingListMemberInfo
    {
        private int _mailingListId;
        private int _mailingListMemberId;
        private int _memberUserId;
        private string _memberName;
        private string _memberEmailAddress;
        private int _memberContactId;
        private int _memberAccountId;

        /// <summary>
        /// MemberEmailAddress starts empty rather than null, so IsAlreadyPresent can trim it safely
        /// for members that were never given an address.
        /// </summary>
        public MailingListMemberInfo()
        {
            OCLogger.TraceFunction();
            _mailingListId = -1;
            _mailingListMemberId = -1;
            _memberUserId = -1;
            _memberContactId = -1;
            _memberAccountId = -1;
            _memberName = string.Empty;
            _memberEmailAddress = string.Empty;
        }
        #region Properties
        public int MailingListId
        {
            get
            {
                return _mailingListId;
            }
            set
            {
                _mailingListId = value;
            }
        }
        public int MailingListMemberId
        {
            get
            {
                return _mailingListMemberId;
            }
            set
            {
                _mailingListMemberId = value;
            }
        }
        public int MemberUserId
        {
            get
            {
                return _memberUserId;
            }
            set
            {
                _memberUserId = value;
            }
        }
        public int MemberContactId
        {
            get
            {
                return _memberContactId;
            }
            set
            {
                _memberContactId = value;
            }
        }
        public int MemberAccountId
        {
            get
            {
                return _memberAccountId;
            }
            set
            {
                _memberAccountId = value;
            }
        }
        public string MemberName
        {
            get
            {
                return _memberName;
            }
            set
            {
                _memberName = value;
            }
        }
        public string MemberEmailAddress
        {
            get
            {
                return _memberEmailAddress;
            }
            set
            {
                _memberEmailAddress = value;
            }
        }
        #endregion
    }
}
