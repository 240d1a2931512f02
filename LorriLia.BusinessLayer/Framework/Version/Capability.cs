using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework.Version
{
    /// <summary>
    /// Whether the organization's edition includes a capability. Edition codes: 0 Standard,
    /// 1 to 3 Enterprise, 4 Professional. Capabilities are the features beyond the base product, so
    /// only the Enterprise edition includes them.
    /// </summary>
    public partial class Capability
    {
        private readonly ConfigureInfo _configureInfo;

        /// <summary>
        /// Without a configureInfo the session's one is read.
        /// </summary>
        public Capability(ConfigureInfo configureInfo, CapabilityName name)
        {
            _configureInfo = configureInfo;
            Name = name;
        }

        private readonly Account.AccountInfo _accountInfo;

        /// <summary>
        /// For the edition of the given account.
        /// </summary>
        public Capability(Account.AccountInfo accountInfo, CapabilityName name)
        {
            _accountInfo = accountInfo;
            Name = name;
        }

        public CapabilityName Name { get; private set; }

        private int Edition
        {
            get { return _accountInfo != null ? _accountInfo.Edition : (_configureInfo ?? SessionSettings.GetConfigureInfo()).Edition; }
        }

        public bool IsStandard
        {
            get { return Edition == 0; }
        }

        public bool IsProfessional
        {
            get { return Edition == 4; }
        }

        public bool IsEnterprise
        {
            get { return Edition >= 1 && Edition <= 3; }
        }

        public bool IsAllowed
        {
            get { return IsEnterprise; }
        }

        /// <summary>The edition that includes the capabilities.</summary>
        public Constants.EditionType MinimumRequiredEdition
        {
            get { return Constants.EditionType.Enterprise; }
        }

        /// <summary>
        /// The notice shown where a user lacks the capability; it stands in script alerts too, so it
        /// holds no quote.
        /// </summary>
        public string NonAdminNotification
        {
            get { return string.Format("This feature is available in the {0} edition. Please contact your administrator to upgrade.", MinimumRequiredEdition); }
        }

        /// <summary>
        /// The text of an edition's row in a guard warning in place of its check mark; null (none)
        /// for every capability.
        /// </summary>
        public string StandardMessage { get { return null; } }
        public string ProfessionalMessage { get { return null; } }
        public string EnterpriseMessage { get { return null; } }
    }
}
