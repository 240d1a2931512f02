/*
 * Runs the first step of importing users from an LDAP server. The user fills in the connection
 * details and user list DN in the LDAP import control. On Import the control's LDAP info is
 * serialized, URL-encoded and sent to the LDAP mapping page in the query string, along with the
 * user option and send-password flag. Ok leads admins to the sync page and others to the homepage,
 * and PreRender picks form or result controls by dt before hiding the import controls when the
 * session lacks the import permission.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.Desktop.Member
{
    public class ImportMembersLDAP : OCPage
    {
        protected string helpurl = string.Empty;
        protected new OCResources ocr;
        public System.Data.DataTable dt = null;
        public LdapAuthenticationInfo ldai = null;

        protected MemberImportLDAP memImportLDAP;
        protected Notify notifyMsg;
        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label labScreenTitle;
        protected Localize loc2;
        protected Localize loc3;
        protected Localize loc4;
        protected OCGrid grdResultList;
        protected OcButton btnImport;
        protected HyperLink hypCancel;
        protected OcButton btnOk;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            grdResultList.AllowPaging = false;
            labScreenTitle.Text = ocr["Import users from Ldap server"];
            hypCancel.NavigateUrl = ocr.AppPath("Desktop/Member/sync.aspx");
            memImportLDAP.formName = "importLDAPMembersForm";
        }

        private void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_administration.html#users.users_administration.import_and_export.importing_users_from_ldap_files");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.User, ocr["Import Users - LDAP"], helpurl, "");
            // The client-side checkPassword function runs on each form submit; when it returns
            // false the browser cancels the submit.
            ClientScript.RegisterOnSubmitStatement(GetType(), "onclick", "return checkPassword();");
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if(dt==null)
            {
				memImportLDAP.Visible=true;
				grdResultList.Visible=false;
				btnOk.Visible = false;
                btnImport.Visible = true;
				hypCancel.Visible=true;
			}
			else
			{
					labScreenTitle.Text=ocr["Result of import from Ldap server"];
					memImportLDAP.Visible=false;
					grdResultList.Visible=true;
					btnOk.Visible=true;
                    btnImport.Visible = false;
				hypCancel.Visible=false;
			}

            // Checked after the state choice so that a missing permission overrides it in either
            // state.
            if (!SessionSettings.IsAllowed(AccessFunction.ImportOption))
            {
                notifyMsg.Text = "You are not allowed to import users";
                notifyMsg.Visible = true;
                memImportLDAP.Visible = false;
				btnImport.Visible = false;
            }
        }

        private void clickButton(object sender, CommandEventArgs e)
        {
           if (e.CommandName == "Import")
            {
                // An empty DN shows a message, and validate is not called in that case.
                if (memImportLDAP.UserDN != string.Empty)
                {
                    notifyMsg.Visible = false;

                    // When validate returns false there is no redirect, and no message is set
                    // here.
                    if (memImportLDAP.validate())
                    {
                        ldai = memImportLDAP.ldapInfo;
                        string ldapstring = OCSerialize.DotNetSerialize(ldai);
                        // URL-encoding lets serialized text containing characters such as & or =
                        // travel as a single ldap query value.
                        ldapstring = Server.UrlEncode(ldapstring);
                        Response.Redirect(ocr.AppPath("desktop/member/importMembersLDAPMapping.aspx") + "?opt=" + memImportLDAP.userOption + "&sendpwd=" + memImportLDAP.sendPassword + "&ldap=" + ldapstring);
                    }
                }
                else
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please enter or select the User List DN"];
                }
           }
           else if (e.CommandName == "Ok")
            {
                if (SessionSettings.IsAdmin)
                    Response.Redirect(ocr.AppPath("desktop/member/sync.aspx"));
                else Response.Redirect(ocr.AppPath("officeportal/homepage/homepage.aspx"));
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init; in the reverse order Page_Init
            // would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnImport.Command += new CommandEventHandler(clickButton);
            btnOk.Command += new CommandEventHandler(clickButton);
            Load += new EventHandler(Page_Load);
            Init += new EventHandler(Page_Init);
            PreRender += new EventHandler(Page_PreRender);
        }
    }
}
