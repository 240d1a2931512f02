#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Account;
using LorriLia.UserControl;
using Telerik.Web.UI;
#endregion

namespace LorriLia.Desktop.AddressBook
{
    /// <summary>
    /// The class is used to Import user from LADP to the addressbook.
    /// </summary>
    public class ImportLDAP : OCPage
    {
        /// <summary>
        /// Declaring the controls used 
        /// </summary>
        protected OCResources ocr;
        protected LorriLia.Desktop.Member.MemberImportLDAP memImportLDAP;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected ListMenus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        protected LorriLia.Component.Web.UI.OCGrid grdResultList;
        protected LorriLia.Component.Web.UI.OcButton btnImport;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected LorriLia.Component.Web.UI.OcButton btnOk;

        /// <summary>
        /// Get the Help file path 
        /// </summary>
        protected string helpurl = string.Empty;

        public DataTable dt = null;
        public LdapAuthenticationInfo ldai = null;

        private int GroupId = LorriLia.Utils.Constants.NotAvailable;

        /// <summary>
        /// Page_Init Event Handler, used for the page to be loaded initially every time it is accessed.
        /// </summary>
        /// <param name="sender">Represents the page handling the event</param>
        /// <param name="e">Contains information about the events</param>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            grdResultList.AllowPaging = false;
            GroupId = Convert.ToInt32(Request.QueryString["id"]);
            hypCancel.NavigateUrl = ocr.AppPath(String.Format("Desktop/addressbook/sync.aspx?id={0}&name={1}", GroupId.ToString(), Request.QueryString["name"]));
            memImportLDAP.formName = "importLDAPMembersForm";
            memImportLDAP.showPasswordOption = false;
        }

        /// <summary>
        /// Page_Load Event Handler, used for the page to be loaded and accessed by programme
        /// </summary>
        /// <param name="sender">Represents the page handling the event</param>
        /// <param name="e">Contains information about the events</param>
        private void Page_Load(object sender, System.EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.Import.Importing_from_LDAP_file.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ADDRESS_BOOK, "Import LDAP Address", helpurl, "");
            menuup.Select(3);
        }

        /// <summary>
        /// ClickButton Event
        /// </summary>
        /// <param name="sender">Represents the Form handling the event</param>
        /// <param name="e">Contains information about the events</param>
        private void clickButton(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (e.CommandName == "Import")
            {
                if (memImportLDAP.UserDN != string.Empty)
                {
                    notifyMsg.Visible = false;
                    notifyMsg.Text = string.Empty;
                    if (memImportLDAP.validate())
                    {
                        ldai = memImportLDAP.ldapInfo;
                        string sLdapinfo = OCSerialize.DotNetSerialize(ldai);
                        sLdapinfo = System.Web.HttpUtility.UrlEncode(sLdapinfo);
                        Response.Redirect(ocr.AppPath("Desktop/homepage/admin/importMembersLDAPMapping.aspx") + "?id=" + this.GroupId.ToString() + "&opt=" + memImportLDAP.userOption.ToString() + "&sendpwd=" + memImportLDAP.sendPassword.ToString() + "&ldap=" + sLdapinfo);
                    }
                }
                else
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please enter or select the User List DN"].ToString();

                }             

            }
            else
                if (e.CommandName == "Ok")
                {
                    Response.Redirect(ocr.AppPath(String.Format("Desktop/addressbook/sync.aspx?id={0}&name={1}", GroupId.ToString(), Request.QueryString["name"])));
                }
        }

        /// <summary>
        /// Page_PreRender Event Handler.
        /// </summary>
        /// <param name="sender">Represents the Form handling the event</param>
        /// <param name="e">Contains information about the events</param>
        protected void Page_PreRender(Object sender, System.EventArgs e)
        {
            if (dt == null)
            {
                memImportLDAP.Visible = true;
                grdResultList.Visible = false;
                btnOk.Visible = false;
                btnImport.Visible = true;
                hypCancel.Visible = true;
            }
            else
            {
                memImportLDAP.Visible = false;
                grdResultList.Visible = true;
                btnOk.Visible = true;
                btnImport.Visible = false;
                hypCancel.Visible = false;
            }
        }


        /// <summary>
        /// On Init Event.
        /// </summary>
        /// <param name="e">EventArgs Object.</param>
        protected override void OnInit(System.EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Initialize Component.
        /// </summary>
        private void InitializeComponent()
        {
            btnImport.Command += new CommandEventHandler(clickButton);
            btnOk.Command += new CommandEventHandler(clickButton);
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            PreRender += new EventHandler(Page_PreRender);
        }
    }
}
