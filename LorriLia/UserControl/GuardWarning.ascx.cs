/*
 * Renders an edition availability box that lists Standard, Professional and Enterprise, each with
 * custom text or an available or not-available mark, and tags the viewer's edition. Input comes
 * either from a Capability object or, when Capability is null, from the string properties
 * CurrentEdition and MinimumRequiredEdition; the edition checks and row builders all branch on
 * that same null test. PreRender validates the string inputs, then either shows a one-line notice
 * or fills the comparison text and compare link.
 */
using System;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.UserControl
{
    public class GuardWarning : System.Web.UI.UserControl
    {
        protected Utils.OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlGenericControl featureAlert;
        protected System.Web.UI.HtmlControls.HtmlGenericControl notify;
        protected System.Web.UI.WebControls.Image error;
        protected System.Web.UI.WebControls.Literal litGuardText;
        protected System.Web.UI.HtmlControls.HtmlGenericControl adminDiv;
        protected System.Web.UI.WebControls.HyperLink hypCompare;
        protected System.Web.UI.WebControls.HyperLink hypSwitchVersion;
        protected Notify oneLineAlert;

        #region constants

        /// <summary>
        /// Used only when Capability is null; compared against the exact strings 'Professional' and
        /// 'Enterprise'.
        /// </summary>
        public string MinimumRequiredEdition { get; set; }
        /// <summary>
        /// Used only when Capability is null; 'Basic' or 'Professional' tags the matching row as
        /// the viewer's edition, and any other value tags none.
        /// </summary>
        public string CurrentEdition { get; set; }
        /// <summary>
        /// Custom row texts; any non-null value, even an empty one, replaces the generated mark for
        /// that row.
        /// </summary>
        public string StandardText { get; set; }
        public string ProfessionalText { get; set; }
        public string EnterpriseText { get; set; }

        public bool ShowOneLineAlert { get; set; } = false;

        #endregion

        private bool IsStandard
        {
            get
            {
                return false; // keeping this false to show all as unavailable
            }
        }
        /// <summary>
        /// Decides the Professional row's mark: true shows it as available.
        /// </summary>
        private bool IsProfessional
        {
            get
            {
                if (Capability == null)
                {
                    return MinimumRequiredEdition == "Professional";
                }

                return Capability.MinimumRequiredEdition == Constants.EditionType.Professional;
            }
        }
        private bool IsEnterprise
        {
            get
            {
                if (Capability == null)
                {
                    return MinimumRequiredEdition == "Enterprise";
                }

                return Capability.MinimumRequiredEdition == Constants.EditionType.Enterprise;
            }
        }

        public bool IsLimitType = false;

        /// <summary>
        /// When set, supplies editions, row messages and the one-line notice; when null, the string
        /// properties are used instead.
        /// </summary>
        public Capability Capability { get; set; } = null;

        protected void GuardWarning_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Without a Capability both strings are required, and missing ones throw OCException
            // before anything renders.
            if (Capability == null)
            {
                if (string.IsNullOrEmpty(CurrentEdition) || string.IsNullOrEmpty(MinimumRequiredEdition))
                {
                    throw new OCException(ExceptionType.App, "Error: Both CurrentEdition and MinimumRequiredEdition must be defined");
                }
            }

            // One-line mode hides the full box and takes its text from
            // Capability.NonAdminNotification, so this mode needs Capability set.
            if (ShowOneLineAlert)
            {
                featureAlert.Visible = false;
                oneLineAlert.Visible = true;

                oneLineAlert.Text = Capability.NonAdminNotification;
            }
            else
            {
                hypCompare.NavigateUrl = GetCompareLink();
                error.ImageUrl = ocr.ImagePath("leftbar/alert.png");
                // With Capability null, MinimumRequiredEdition 'Professional', CurrentEdition
                // 'Basic' and no custom texts, the rows read Standard: cross icon, Not Available,
                // (your edition); Professional: tick icon, Available; Enterprise: tick icon,
                // Available.
                litGuardText.Text = "Standard: " + GetStandardHtml() + "<br/>Professional: " + GetProfessionalHtml() + "<br/>Enterprise: " + GetEnterpriseHtml();
                if (!SessionSettings.IsAdmin) { adminDiv.Visible = false; }
            }
        }
        private string GetYoursHtml()
        {
            return " <span style=\"background-color: lightyellow\">(your edition)</span>";
        }
        /// <summary>
        /// Returns a tick or cross icon followed directly by the matching word.
        /// </summary>
        private string CheckMarkHtml(bool isChecked)
        {
            string iconCode = isChecked ? "<i class=\"icon-oc-tick ImgIcon\"></i>" : "<i class=\"icon-oc-close ImgIcon\"></i>";

            string text2 = isChecked ? "Available" : "Not Available";

            return iconCode + text2;
        }
        private bool IsCurrentEditionBasic
        {
            get
            {
                if (Capability == null)
                {
                    return CurrentEdition == "Basic";
                }

                return Capability.IsStandard;
            }
        }
        private bool IsCurrentEditionProfessional
        {
            get
            {
                if (Capability == null)
                {
                    return CurrentEdition == "Professional";
                }

                return Capability.IsProfessional;
            }
        }
        /// <summary>
        /// The Standard mark comes from IsStandard, which is always false, so without custom text
        /// this row reads Not Available.
        /// </summary>
        private string GetStandardHtml()
        {
            string standard = Capability == null ? StandardText : Capability.StandardMessage;
            string text = standard ?? CheckMarkHtml(IsStandard);
            if (IsCurrentEditionBasic)
            {
                text += GetYoursHtml();
            }

            return text;
        }
        private string GetProfessionalHtml()
        {
            string standard = Capability == null ? ProfessionalText : Capability.ProfessionalMessage;
            string text = standard ?? CheckMarkHtml(IsProfessional);
            if (IsCurrentEditionProfessional)
            {
                text += GetYoursHtml();
            }

            return text;
        }
        /// <summary>
        /// Without custom text Enterprise always shows Available, and this row never gets the
        /// your-edition tag.
        /// </summary>
        private string GetEnterpriseHtml()
        {
            string standard = Capability == null ? EnterpriseText : Capability.EnterpriseMessage;
            string text = standard ?? CheckMarkHtml(true);
            return text;
        }

        /// <summary>
        /// Maps the product to an app code for the comparison page; the first substring match wins,
        /// so order matters. For example, "LorriLia Contact Manager" gives
        /// app=CRM&amp;version=Hosted.
        /// </summary>
        private string GetCompareLink()
        {
            string productName;
            string version;

            // Installed copies take the product name from the stored license, hosted ones from the
            // account's package name.
            if (AppSettings.BoxVersion)
            {
                OCSysInfo sysInfo = new AccountDB().GetLicenseInformationFromDatabase();
                productName = sysInfo.ProductName;
                version = "&version=Installed";
            }
            else
            {
                AccountInfo accountInfo = new AccountDB().GetAccountInfo(SessionSettings.AccountId, false);
                productName = Constants.LorriLiaPackageName(accountInfo.Package);
                version = "&version=Hosted";
            }

            if (productName.ToLower().Contains("contact"))
                return "http://www.lorrilia.com/web/selectEdition.html?app=CRM" + version;
            if (productName.ToLower().Contains("time and expense"))
                return "http://www.lorrilia.com/web/selectEdition.html?app=TE" + version;
            if (productName.ToLower().Contains("issue tracker"))
                return "http://www.lorrilia.com/web/selectEdition.html?app=IT" + version;

            return "http://www.lorrilia.com/web/selectEdition.html?app=ALL" + version;
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so GuardWarning_Init creates ocr
        /// before PreRender uses it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.GuardWarning_Init);
            this.PreRender += new EventHandler(Page_PreRender);
        }

        #endregion
    }
}
