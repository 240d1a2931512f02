/*
 * Holds the criteria for one email search: free text with its search scope, from and to addresses,
 * a timestamp kind with a time range, status, attachment, priority and a size filter with two size
 * values. It is a plain holder: the constructor sets defaults, and every setter stores its value
 * unchanged, with no validation or cross-checks between related criteria.
 */
using LorriLia.Utils;
using System.Web;
namespace LorriLia.BusinessLayer.Desktop.Email {
    public class emailSearchInfo {
        private string _searchForText;
        private EmailSearchIn _searchIn;
        private string _fromEmailAddress;
        private string _toEmailAddress;
        private EmailTimestamps _emailTimestamp;
        private EmailSearchByTime _emailSearchByTime;
        private EmailStatus _emailStatus;
        private EmailAttachmentStatus _attachmentStatus;
        private EmailPriority _priority;
        private EmailSearchBySize _emailSearchBySize;
        private int _sizeValue1;
        private int _sizeValue2;
        /// <summary>
        /// Logs a trace call, then sets every criterion to its default.
        /// </summary>
        public emailSearchInfo() {
            OCLogger.TraceFunction();
            _searchForText = string.Empty;
            // Text searches cover both subject and body unless the caller changes SearchIn.
            _searchIn = EmailSearchIn.SubjectAndText;
            _fromEmailAddress = string.Empty;
            _toEmailAddress = string.Empty;
            _emailTimestamp = EmailTimestamps.None;
            _emailSearchByTime = EmailSearchByTime.Anytime;
            _emailStatus = EmailStatus.Unknown;
            _attachmentStatus = EmailAttachmentStatus.Unkown;
            _priority = EmailPriority.None;
            // With size search at DoesntMatter, SizeValue1 and SizeValue2 stay at zero and carry no
            // meaning.
            _emailSearchBySize = EmailSearchBySize.DoesntMatter;
            _sizeValue1 = 0;
            _sizeValue2 = 0;
        }
        #region Properties
        /// <summary>
        /// Accepts null or untrimmed text unchanged; nothing here normalises it.
        /// </summary>
        public string SearchForText {
            get {
                return _searchForText;
            }
            set {
                _searchForText = value;
            }
        }
        public EmailSearchIn SearchIn {
            get {
                return _searchIn;
            }
            set {
                _searchIn = value;
            }
        }
        /// <summary>
        /// Addresses are stored as given, with no format check.
        /// </summary>
        public string FromEmailAddress {
            get {
                return _fromEmailAddress;
            }
            set {
                _fromEmailAddress = value;
            }
        }
        public string ToEmailAddress {
            get {
                return _toEmailAddress;
            }
            set {
                _toEmailAddress = value;
            }
        }
        /// <summary>
        /// EmailTimestamp and EmailSearchByTime are set independently; nothing here checks that
        /// they agree.
        /// </summary>
        public EmailTimestamps EmailTimestamp {
            get {
                return _emailTimestamp;
            }
            set {
                _emailTimestamp = value;
            }
        }
        public EmailSearchByTime EmailSearchByTime {
            get {
                return _emailSearchByTime;
            }
            set {
                _emailSearchByTime = value;
            }
        }
        public EmailStatus EmailStatus {
            get {
                return _emailStatus;
            }
            set {
                _emailStatus = value;
            }
        }
        public EmailAttachmentStatus AttachmentStatus {
            get {
                return _attachmentStatus;
            }
            set {
                _attachmentStatus = value;
            }
        }
        public EmailPriority Priority {
            get {
                return _priority;
            }
            set {
                _priority = value;
            }
        }
        /// <summary>
        /// Setting a size mode does not reset or check SizeValue1 and SizeValue2.
        /// </summary>
        public EmailSearchBySize EmailSearchBySize {
            get {
                return _emailSearchBySize;
            }
            set {
                _emailSearchBySize = value;
            }
        }
        /// <summary>
        /// Any int is stored, including negatives.
        /// </summary>
        public int SizeValue1 {
            get {
                return _sizeValue1;
            }
            set {
                _sizeValue1 = value;
            }
        }
        /// <summary>
        /// No ordering against SizeValue1 is enforced, so SizeValue1 may be larger than SizeValue2.
        /// </summary>
        public int SizeValue2 {
            get {
                return _sizeValue2;
            }
            set {
                _sizeValue2 = value;
            }
        }
        #endregion
    }
}
