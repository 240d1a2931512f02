using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Google.Authenticator;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.Login
{
    /// <summary>
    /// Sets up two-factor sign-in: shows the authenticator app's QR code and key for the user's
    /// code, then checks the code the user types from the app.
    /// </summary>
    public class TwoFaSetup : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.Image imgHeading, img2Fa, imgSpy, imgHeading1, imgDownload, imgQRScan, imgQrCode;
        protected Literal litPart1, litPart2, litPart3, litPart4, Literal1, Literal3, Literal4;
        protected RadButton btnContinue, lnkRemindLater, btnVerify;
        protected HtmlGenericControl fsIntro, fsSetup;
        protected HtmlAnchor appsLink;
        protected OCToolTip OCTTStep2;
        protected Label lblSecurityKey;
        protected TextBox txtCode;

        public string AuthenticationCode { get; set; }
        public int UserId { get; set; }
        public string UserFullName { get; set; }
        public bool IsValidated { get; private set; }
        public string ErrorMsg { get; private set; }

        public bool RemindMeLaterVisible
        {
            get { return lnkRemindLater.Visible; }
            set { lnkRemindLater.Visible = value; }
        }

        public string VerifyUniqueId { get { return btnVerify.UniqueID; } }

        public string RemindmeLaterUniqueID { get { return lnkRemindLater.UniqueID; } }

        public void GenerateTwoFactorAuthentication()
        {
            SetupCode setupCode = new TwoFactorAuthenticator().GenerateSetupCode("LorriLia", UserFullName, AuthenticationCode, false, 3);
            imgQrCode.ImageUrl = setupCode.QrCodeSetupImageUrl;
            lblSecurityKey.Text = setupCode.ManualEntryKey;
        }

        /// <summary>
        /// A right code turns two-factor sign-in on for the user with the authenticator method.
        /// </summary>
        public void Validate()
        {
            IsValidated = new TwoFactorAuthenticator().ValidateTwoFactorPIN(AuthenticationCode, txtCode.Text, false);
            if (IsValidated)
            {
                new UserDB().Update2FactorVerification(UserId, true, UserId, false, "authenticator");
            }
            else
            {
                ErrorMsg = new OCResources()["Error: Invalid authentication code"];
            }
        }
    }
}
