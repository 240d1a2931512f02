/*
 * Changes the owner of one record and can notify the new owner by email. Page_Init reads the
 * record, the current owner and the owner attribute from the query string, fills the labels, and
 * fills the user list on the first request. Page_Load trims the OtherMenus bar and picks the help
 * topic from the parent type. btnSubmit_Click writes the new owner and optionally sends an email;
 * btnCancel_Click redirects to either the project account view or the record's read page. mqs,
 * ownerId, attributeName and isProject are re-read in Init on every request, so submit and cancel
 * can rely on them.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.DBLayer.Template;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;


namespace LorriLia.General.Metabase
{
    public class Reassign : OCPage
    {
        private PopupMaster master;
        protected OCResources ocr;
        protected UserControl.Notify notify;
        protected OtherMenus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label lblEntity;
        protected Label lblName;
        protected Localize loc1;
        protected Label lblCurrentOwner;
        protected Localize loc2;
        protected OCCombobox ddlAssignTo;
        protected Localize loc3;
        protected CheckBox chkNotify;
        protected OcButton btnSubmit;
        protected LinkButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            // This is read outside the try block: an absent value gives false, and text other than
            // true/false throws a FormatException that is not wrapped.
            isProject = Convert.ToBoolean(Request.QueryString["isProject"]);
            try
            {
                // Any failure while reading the values below is rethrown as an OCException of type
                // MissingInformation, with the original exception kept as the inner exception.
                this.mqs = new MetaQueryString(this, SessionSettings.GroupId);
                lblCurrentOwner.Text = HttpUtility.HtmlEncode(Request.QueryString["owner"]);
                this.attributeName = Request.QueryString["attrName"];
                this.ownerId = Convert.ToInt32(Request.QueryString["ownerId"]);
                // -1 stands for the current user. For example, ownerId=-1 with user 42 logged in
                // gives 42, and ownerId=15 stays 15. An absent ownerId converts to 0, not -1.
                this.ownerId = (this.ownerId == -1) ? SessionSettings.UserId : this.ownerId;
                // This must be set during Init because OtherMenus builds its URLs from
                // ParentEntityType in its own Load, which runs later.
                this.menuup.ParentEntityType = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.MissingInformation, "Invalid query string", exp);
            }



            // Assign to the label so that we can back it up
            this.lblEntity.Text = MetaConstants.GetMetaEntityName(this.mqs.Me);
            // Stored encoded for display; btnSubmit_Click decodes it again before passing it to
            // the email.
            this.lblName.Text = HttpUtility.HtmlEncode(new MetaDB().GetMetaName(this.mqs.Me, this.mqs.PrimaryKey));


            // Called from Init on every request, but the list is only bound on the first one.
            LoadValues();

        }

        protected void Page_Load(object sender, EventArgs e)
        {

            if (isProject)
            {
                // For projects the whole button bar is hidden.
                menuup.Visible = false;
            }
            else
            {
                // Items 3, 5, 6 and 7 are hidden here. OtherMenus' own Page_Load runs after this
                // method and sets items 4 and 5 again from the user's rights.
                this.menuup.Hide(3);
                this.menuup.Hide(5);
                this.menuup.Hide(6);
                this.menuup.Hide(7);
            }


            // The help topic and framework values depend on the parent type. Parent types other
            // than these four get no SetFramework call from this page.
            if (this.menuup.ParentEntityType == MetaConstants.MetaEntity.CONTACT)
            {
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.permission_and_ownership_of_contacts.html#contacts.using_contacts.permission_and_ownership_of_contacts.ownership_of_contacts");
                SetFramework(false, 22, "Assign", helpurl, "");
            }
            else if (this.menuup.ParentEntityType == MetaConstants.MetaEntity.ACCOUNT)
            {
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.permission_and_ownership_of_accounts.html#accounts.using_accounts.permission_and_ownership_of_accounts");
                SetFramework(false, 24, "Assign", helpurl, "");
            }
            else if (this.menuup.ParentEntityType == MetaConstants.MetaEntity.OPPORTUNITY)
            {
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.permission_and_ownership_of_opportunities.html#opportunities.using_opportunities.permission_and_ownership_of_opportunities");
                SetFramework(false, 28, "Assign", helpurl, "");
            }
            else if (this.menuup.ParentEntityType == MetaConstants.MetaEntity.PROJECTMEMBER)
            {
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.permission_and_ownership_of_contacts.html#contacts.using_contacts.permission_and_ownership_of_contacts");
                SetFramework(false, 27, "Assign", helpurl, "");
            }



        }

        protected void Page_PreRender(object sender, EventArgs e)
        {

        }
        void LoadValues()
        {
            if (!IsPostBack)
            {
                // The list holds users of the current group sorted by first name; each item shows
                // FullNameWithEmail and carries UserId as its value.
                ddlAssignTo.DataSource = new UserDB().GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, LorriLia.Utils.UserType.User, null);
                ddlAssignTo.DataTextField = "FullNameWithEmail";
                ddlAssignTo.DataValueField = "UserId";
                ddlAssignTo.DataBind();
                // The placeholder at index 0 has the NotAvailable value, so btnSubmit_Click can
                // tell "nothing chosen" apart from a real user id.
                ddlAssignTo.Items.Insert(0, new OCComboBoxItem("-- Select User --", LorriLia.Utils.Constants.NotAvailable.ToString()));
            }
        }
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            

            int userId = -1;

            // Submitting with the placeholder selected shows a message and makes no change.
            if (ddlAssignTo.SelectedValue == LorriLia.Utils.Constants.NotAvailable.ToString())
            {
                notify.Text = ocr["Select a user to  Re-Assign."];
                notify.Visible = true;
                return;
            }

            // Choosing the current owner skips the write and the email and only redirects; for
            // example, with ownerId 15, selecting user 15 changes nothing.
            if (ddlAssignTo.SelectedValue != LorriLia.Utils.Constants.NotAvailable.ToString() && ddlAssignTo.SelectedValue != this.ownerId.ToString())
            {
                userId = Convert.ToInt32(ddlAssignTo.SelectedValue);

                // SetMetaOwner receives the new and previous owner ids, the attribute name from
                // the query string, the selected display text, the acting user and the group.
                new MetaDB().SetMetaOwner(this.mqs.Me, this.mqs.ExternalId, this.mqs.PrimaryKey, userId, this.ownerId, this.attributeName, ddlAssignTo.SelectedItem.Text, SessionSettings.UserId, SessionSettings.GroupId);

                if (chkNotify.Checked)
                {
                    // The email is only sent when an owner change has actually been written.
                    string ownerName = string.Empty, ownerEmail = string.Empty, assignName = string.Empty, assignEmail = string.Empty;

                    // Get the name and email of the current user

                    this.GetUserInfo(SessionSettings.UserId, out ownerName, out ownerEmail);

                    // Get the name and email of the new owner
                    this.GetUserInfo(userId, out assignName, out assignEmail);
                    StringBuilder subject = new StringBuilder();
                    subject.Append(lblEntity.Text); subject.Append(":"); subject.Append(lblName.Text);

                    TemplateDB db = new TemplateDB();
                    // The "owner" details passed here belong to the acting user, not the previous
                    // owner. The record name is HTML-decoded because the label holds the encoded
                    // form.
                    db.SendGenericSystemEmail(TemplateNameId.GenericMetaEntity, SessionSettings.UserId, SessionSettings.GroupId, lblEntity.Text, HttpUtility.HtmlDecode(lblName.Text), "Reassigned", string.Empty, assignName, assignEmail, string.Empty, ownerName, ownerEmail);
                    // The SMTP connection is closed on the same TemplateDB instance that sent the
                    // email.
                    db.DisconnectSMTP();
                }
            }
            // Ends through the cancel handler, so the redirect target is the same after a submit
            // or a cancel.
            btnCancel_Click(sender, e);
        }
        private void GetUserInfo(int userId, out string name, out string emailAddress)
        {
            UserInfo userInfo = new UserInfoDB().GetUserInfo(userId);
            // Joins the first and last name with a single space.
            name = userInfo.FirstName + " " + userInfo.LastName;
            emailAddress = userInfo.EmailAddress;
        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            if (isProject)
            {
                // Response.Redirect ends the response, so for projects the read-page redirect
                // below is never reached. The record's PrimaryKey is passed as the id.
                Response.Redirect(ocr.AppPath("projects/viewAccount.aspx") + "?id=" + this.mqs.PrimaryKey.ToString() +"&isClient=true&isProject=true");
            }

            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(this.mqs.Me))));
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // base.OnInit raises Init, so the handlers have to be attached before it.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        }
        #endregion

        protected string helpurl = string.Empty;
        private MetaQueryString mqs = null;
        private string attributeName = "";
        /// <summary>
        /// This default is replaced in Page_Init on every request.
        /// </summary>
        private int ownerId = LorriLia.Utils.Constants.NotAvailable;
        private bool isProject = false;

    }
}
