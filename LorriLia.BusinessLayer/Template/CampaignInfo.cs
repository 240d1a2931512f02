/*
 * Holds the settings of one email campaign: its template, the email account id, sender name and
 * address, a description, and recurring and mail-merge flags. The class is marked Serializable so
 * serializers that honour that attribute can persist it. Field initializers supply the defaults
 * used by the parameterless constructor, while the full constructor overwrites every field; each
 * property reads and writes its backing field directly with no checks.
 */
using System;

namespace LorriLia.BusinessLayer.Template
{
    [Serializable]
    public class CampaignInfo
    {
        /// <summary>
        /// Both ids start at -1 when the parameterless constructor is used.
        /// </summary>
        private int _campaignId = -1;
        /// <summary>
        /// Stays null until a template is assigned through the constructor or the TemplateInfo
        /// property.
        /// </summary>
        private TemplateInfo _tInfo = null;
        private int _emailAccountId = -1;
        /// <summary>
        /// A new campaign defaults to recurring and not mail merge.
        /// </summary>
        private bool _isRecurring = true;
        private bool _isMailMerge = false;
        private string _senderName = string.Empty;
        private string _senderEmail = string.Empty;
        private string _description = string.Empty;

        public CampaignInfo()
        {
        }

        /// <summary>
        /// Stores each argument exactly as given, so a null template or null strings are kept; the
        /// empty-string defaults hold only for the parameterless constructor.
        /// </summary>
        public CampaignInfo(int campaignId, TemplateInfo tInfo, int emailAccountId, bool isRecurring, bool isMailMerge, string senderName, string senderEmail, string description)
        {
            _campaignId = campaignId;
            _tInfo = tInfo;
            _emailAccountId = emailAccountId;
            _isRecurring = isRecurring;
            _isMailMerge = isMailMerge;
            _senderName = senderName;
            _senderEmail = senderEmail;
            _description = description;
        }

        public int CampaignId
        {
            get { return _campaignId; }
            set { _campaignId = value; }
        }

        public TemplateInfo TemplateInfo
        {
            get { return _tInfo; }
            set { _tInfo = value; }
        }

        public int EmailAccountId
        {
            get { return _emailAccountId; }
            set { _emailAccountId = value; }
        }

        public bool IsRecurring
        {
            get { return _isRecurring; }
            set { _isRecurring = value; }
        }

        public bool IsMailMerge
        {
            get { return _isMailMerge; }
            set { _isMailMerge = value; }
        }

        public string SenderName
        {
            get { return _senderName; }
            set { _senderName = value; }
        }

        public string SenderEmail
        {
            get { return _senderEmail; }
            set { _senderEmail = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
