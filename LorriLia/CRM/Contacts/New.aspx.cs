/*
 * Creates a contact record, or a clone of an existing one when the query string carries a primary
 * key. Page_Init checks create permission and parses the query into mqs, which it shares with the
 * widgets, menu and back/cancel links. It also builds the capability that Page_Load uses to hide
 * the form once the contact limit is exceeded. Both save buttons run btnSave_Click, which inserts
 * the captured values, stores the parent link and runs two named rules. It then redirects to the
 * read view of the new record.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Summary description for New.
    /// </summary>
    public partial class New : OCPage
    {
        protected Menus menuup;
        DataView dv = null;
        /// <summary>
        /// Limit warning; Page_Load hides it first and shows it only when the limit branch is
        /// taken.
        /// </summary>
        protected global::LorriLia.UserControl.GuardWarning free;
        protected String helpurl = String.Empty;
        /// <summary>
        /// Parsed query shared by every handler; btnSave_Click overwrites its PrimaryKey before
        /// building the redirect URL.
        /// </summary>
        MetaQueryString mqs;
        protected global::LorriLia.General.Metabase.Widgets main;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::LorriLia.Utils.OCResources ocr;
        /// <summary>
        /// Built in Page_Init and read in Page_Load, so Init must run first.
        /// </summary>
        Capability capability;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // ocr is created first because the denial message is looked up through it.
            OCAccessSecurity.ProtectAccess(AccessFunction.Contact_CreateNewContact, ocr["You do not have permission to create contact. Please contact your System Administrator"]);
            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            // A positive key opens the widgets in clone mode; for example PrimaryKey 15 gives
            // IsNew false and IsClone true, while 0 gives IsNew true.
            if (mqs.PrimaryKey > 0)
            {
                main.IsNew = false;
                main.IsClone = true;
            }
            else
                main.IsNew = true;
            main.Mqs = this.mqs;
            main.IsReadOnly = false;
            menuup.Select(4);
            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Contacts);
            // Back and cancel both lead to the entity's list page, built from mqs so its query
            // values carry over.
            btnBack.NavigateUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me)));
            hypCancel.NavigateUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me)));
        }

        void Page_Load(object sender, EventArgs e)
        {
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.html#contacts.using_contacts.creating_new_contact");
            SetFramework(false, (int)Constants.ApplicationType.Contact, menuup.GetMenuItem(4).Text, helpurl, "");
            DBLayer.Account.AccountDB acdb = new LorriLia.DBLayer.Account.AccountDB();
            // Number of existing records for this entity and account, compared against the
            // capability limit below.
            int contactCount = acdb.GetAccountCRMDataCount((int)mqs.Me, SessionSettings.AccountId);
            free.Visible = false;
            // Box installs skip the limit check; otherwise the form is blocked only when the
            // capability is not allowed and the count exceeds the limit.
            if (!AppSettings.BoxVersion)
                if (!capability.IsAllowed && capability.IsLimitExceeded(contactCount))
                {
                    free.Visible = true;
                    btnTopSave.Enabled = false;
                    btnSave.Enabled = false;
                    free.Capability = this.capability;
                    tblContent.Visible = false;
                    // Non-admins get the one-line form of the alert.
                    if (!SessionSettings.IsAdmin)
                        free.ShowOneLineAlert = true;
                }
        }

        void btnSave_Click(object sender, System.EventArgs e)
        {
            // On failed validation the notice is shown and nothing is written.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["Please check below for errors."];
                notifyMsg.Visible = true;
                return;
            }
            Hashtable hFields = main.CaptureValues();
            DateTime dtCreated;
            MetaDB mdb = new MetaDB();
            // Insert returns the new primary key, which the parent link, rule instance id and
            // redirect all depend on.
            int pId = mdb.Insert(mqs.Me, mqs.ExternalId, hFields, SessionSettings.UserId, out dtCreated);
            // The parent link is stored in a separate call after the insert because it needs pId.
            new MetaDB().UpdateMetaParentInfo(mqs.Me, mqs.ExternalId, pId, main.ParentType, main.ParentId);
            // Instance id is "{contact type number}_{pId}", so pId 57 gives that number followed
            // by "_57".
            string instanceId = string.Format("{0}_{1}", (int)Constants.ApplicationType.Contact, pId);
            MetaDB.RunRule(SessionSettings.GetConfigureInfo(), Constants.ApplicationType.Contact, hFields, new List<string>{"ContactManagerGrantAccess",
                                                                                    "ContactManagerWorkflow",
                                                                                },
                                                                                instanceId);
            // PrimaryKey is set to the new id before the read URL is built, so the redirect opens
            // the record just created.
            mqs.PrimaryKey = pId;
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
        }
        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are wired before base.OnInit raises Init; in the other order Page_Init would
        /// never run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTopSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tblContent;
    }
}
