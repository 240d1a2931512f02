using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Template
{
    /// <summary>
    /// This class corresponds to information needed to generate an email from a template which
    /// will then be send via email.
    /// </summary>
    public class TemplateMail
    {
        /// <summary>
        /// Specifies Id for user
        /// </summary>
        public int UserId { get; set; } = 0;

        /// <summary>
        /// Specifies Id for a group to which user belongs
        /// </summary>
        public int GroupId { get; set; } = 0;

        /// <summary>
        /// Specifies name of user to which email is to be sent
        /// </summary>
        public string ToName { get; set; }

        /// <summary>
        /// Specifies email address of user to which email is to be sent
        /// </summary>
        public string ToEmail { get; set; }

        /// <summary>
        /// Specifies CC to email id
        /// </summary>
        public string CcEmail { get; set; }

        /// <summary>
        /// Specifies from name
        /// </summary>
        public string FromName { get; set; }
        
        /// <summary>
        /// Specifies from email
        /// </summary>
        public string FromEmail { get; set; }

        /// <summary>
        /// Specifies total amount of quote, invoice or order
        /// </summary>
        public double TotalAmount { get; set; } = 0;

        /// <summary>
        /// Specifies last comment
        /// </summary>
        public string LastComment { get; set; }

        /// <summary>
        /// Specifies standard template name
        /// </summary>
        public TemplateNameId StandardTemplateNameId { get; set; } = TemplateNameId.None;

        /// <summary>
        /// Specifies type of error depending on which a flag (E, W, I) need to added
        /// in front of the name in case there error/warning/info-messages
        /// </summary>
        public ErrorFlag ErrorFlagId { get; set; }

        /// <summary>
        /// Specifies error/warning/info message
        /// </summary>
        public string ErrorFlagMessage { get; set; }

        /// <summary>
        /// Check if trust level is medium/low
        /// </summary>
        public bool IsMediumOrLowTrust { get; } = new OCResources().IsMediumOrLowTrust();
    }

    /// <summary>
    /// This class is and enitiy class to store Template mail informaitons
    /// </summary>
    public class TemplateMailInfo
    {

        /// <summary>
        /// TemplateMailInfo Constructor
        /// </summary>
        /// <param name="session"></param>
        /// <param name="uniqueId"></param>
        /// <param name="adminEmailId"></param>
        /// <param name="connString"></param>
        /// <param name="templateId"></param>
        /// <param name="templateTypeId"></param>
        /// <param name="infoList"></param>
        public TemplateMailInfo(ConfigureInfo session, string uniqueId, string adminEmailId, string connString, int templateId,
            int templateTypeId, System.Collections.ArrayList infoList)
        {
            // Every value is stored as given, with no null or range check. These properties are
            // get-only, so they are fixed once the object is built.
            Session = session;
            UniqueId = uniqueId;
            AdminEmailAddress = adminEmailId;
            ConnectionString = connString;
            // Template id and type id are taken separately, and nothing here checks that they
            // agree.
            TemplateId = templateId;
            TemplateTypeId = templateTypeId;
            // The ArrayList is kept by reference, so the caller and this object share its
            // contents; only the property itself cannot be reassigned. ResendList and
            // ResendEmailInfo are not set here and stay null until assigned.
            InfoList = infoList;
        }

        /// <summary>
        /// Session
        /// </summary>
        public ConfigureInfo Session { get; }

        /// <summary>
        /// UniqueId
        /// </summary>
        public string UniqueId { get; }

        /// <summary>
        /// AdminEmailAddress
        /// </summary>
        public string AdminEmailAddress { get; }

        /// <summary>
        /// ConnectionString
        /// </summary>
        public string ConnectionString { get; }

        /// <summary>
        /// TemplateId
        /// </summary>
        public int TemplateId { get; }

        /// <summary>
        /// templateTypeId
        /// </summary>
        public int TemplateTypeId { get; }

        /// <summary>
        /// InfoList
        /// </summary>
        public System.Collections.ArrayList InfoList { get; }

        /// <summary>
        /// ResendList
        /// </summary>
        public System.Collections.Hashtable ResendList { get; set; }

        /// <summary>
        /// ResendEmailInfo
        /// </summary>
        public System.Collections.Hashtable ResendEmailInfo { get; set; }
    }
}
