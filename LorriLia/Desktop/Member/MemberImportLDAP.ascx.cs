using System;
using System.Collections;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;

namespace LorriLia.Desktop.Member
{
    /// <summary>
    /// The LDAP server, account and user list DN from which users are imported, with the import options.
    /// </summary>
    public class MemberImportLDAP : System.Web.UI.UserControl
    {
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Localize loc1, loc2, loc3, loc4, loc5, loc6, loc7, loc8, loc9, loc10;
        protected TextBox txtLdapServer, txtLdapAccountName, txtLdapAccountPassword, txtLdapUserListDN;
        protected RequiredFieldValidator valLdapServerReq;
        protected LinkButton btnLookupDNs;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected RadioButtonList rdlUserOpt;
        protected CheckBox chkPassword;
        protected HtmlTableRow trPassword;

        /// <summary>Written into the markup beside the Lookup DN link.</summary>
        protected string displayLookupDNStr = string.Empty;

        /// <summary>The name of the page's form.</summary>
        public string formName = string.Empty;

        /// <summary>Whether the option to send users their password is shown.</summary>
        public bool showPasswordOption
        {
            get { return trPassword.Visible; }
            set { trPassword.Visible = value; }
        }

        public string UserDN
        {
            get { return txtLdapUserListDN.Text.Trim(); }
        }

        /// <summary>The chosen option for names already present (1 overwrite, 2 skip, 3 merge).</summary>
        public int userOption
        {
            get { return rdlUserOpt.SelectedIndex < 0 ? 1 : Convert.ToInt32(rdlUserOpt.SelectedValue); }
        }

        public bool sendPassword
        {
            get { return trPassword.Visible && chkPassword.Checked; }
        }

        public LdapAuthenticationInfo ldapInfo
        {
            get { return GetLdapInfo(UserDN); }
        }

        private LdapAuthenticationInfo GetLdapInfo(string userDN)
        {
            return new LdapAuthenticationInfo("server=" + txtLdapServer.Text.Trim() + ";userdn=" + userDN
                + ";account=" + txtLdapAccountName.Text.Trim() + ";pwd=" + txtLdapAccountPassword.Text);
        }

        /// <summary>
        /// True when the account can sign in to the server; else the message says why.
        /// </summary>
        public bool validate()
        {
            OCResources ocr = new OCResources();
            if (!new LdapDB().IsValidAccount(txtLdapServer.Text.Trim(), txtLdapAccountName.Text.Trim(), txtLdapAccountPassword.Text))
            {
                notifyMsg.Text = ocr["Could not connect to the Ldap server with this account."];
                notifyMsg.Visible = true;
                return false;
            }
            return true;
        }

        private void btnLookupDNs_Click(object sender, EventArgs e)
        {
            ArrayList names = new LdapDB().GetDistinguishedNames(GetLdapInfo(string.Empty));
            if (names.Count > 0)
            {
                txtLdapUserListDN.Text = ((LorriLia.BusinessLayer.Framework.PropertyInfo)names[0]).Value;
            }
            else
            {
                notifyMsg.Text = new OCResources()["No distinguished names were found on the Ldap server."];
                notifyMsg.Visible = true;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            btnLookupDNs.Click += new EventHandler(this.btnLookupDNs_Click);
            base.OnInit(e);
        }
    }
}
