/*
 * Prepares the values that the help widget's markup shows. When ShowLiveHelp is false, it hides
 * the chat image and shows the support image. Box installs take the expiration text from the
 * license's upgrade time limit; other installs format the account's valid-until timestamp with
 * DateTimeConst.MediumDateFormat.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;

namespace LorriLia.General.Chat
{
    public class Chat : System.Web.UI.UserControl
    {
        private OCResources ocr;

        protected string expiration;
        protected string Edtion;
        protected HtmlImage imgChat;
        protected HtmlImage imgSupport;
        public bool ShowLiveHelp { get; set; } = true;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            if (!ShowLiveHelp)
            {
                imgChat.Style.Add("display", "none");
                imgSupport.Style.Add("display", "block");
            }

            // The account is loaded even for box installs because the edition label needs it.
            AccountInfo accountInfo = new AccountDB().GetAccountInfo(SessionSettings.AccountId, false);

            if (AppSettings.BoxVersion)
            {
                OCSysInfo sysInfo = (OCSysInfo)ocr.License;
                this.expiration = sysInfo.UpgradeTimeLimit;
            }
            else
            {
                this.expiration = accountInfo.ValidUptoTimestamp.ToString(DateTimeConst.MediumDateFormat);
            }

            this.Edtion = BusinessConstants.EditionString(accountInfo.Edition) + " Edition";
        }
    }
}
