/*
 * Defines the contract for rule editor user controls: they move up to four string arguments in
 * through LoadValues and out through SaveValues, and report validation through IsValid. It also
 * offers a shared lookup of the sender address for e-mails tied to a rule's group.
 */
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer;
using LorriLia.Utils;
using LorriLia.Component.EMail;
using System.Collections;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace LorriLia.General.Rules
{
    public abstract class RuleBaseControls : System.Web.UI.UserControl
    {
        public virtual void AddEventHandlers()
        {
        }

        public abstract string[] GetArgumentsList();

        public abstract string IsValid();

        public abstract void LoadValues(string arg1, string arg2, string arg3, string arg4);

        public abstract void SaveValues(out string string1, out string string2, out string string3, out string string4);

        /// <summary>
        /// Uses the first admin of the rule's group to pick that account's template sender. When
        /// the group has no admins, it falls back to the configured admin address.
        /// </summary>
        protected EmailAddressInfo GetSenderAddress(RulesInfo rulesInfo)
        {
            EmailAddressInfo senderAddress;
            AccountDB accountDB = new AccountDB();
            ArrayList arrayList = new GroupDB().GetGroupAdmins(rulesInfo.GroupID);
            if (arrayList.Count > 0)
            {
                int accountId = accountDB.GetAccountUserInfo((int)arrayList[0]).AccountId;
                senderAddress = accountDB.GetTemplateEmailSender(accountId);
            }
            else
                senderAddress = new EmailAddressInfo(AppSettings.AdminEmailAddress);
            return senderAddress;
        }
    }
}
