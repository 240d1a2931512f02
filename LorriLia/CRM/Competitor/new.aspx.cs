/*
 * Creates a competitor, or a copy of one when a primary key is in the query string, through the
 * metadata Widgets form. Page_Init checks the create right, builds the query-string context and
 * puts the form in new or clone mode. Both save buttons share one handler. It enforces the
 * account's record limit, validates, inserts the captured values with parent info and redirects to
 * the new record's read view.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.DBLayer.Account;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.CRM.Competitor
{
    public class New : LorriLia.General.OCPage
    {
        private MetaQueryString mqs;
        private DataView dv = null;
        protected string helpurl = string.Empty;
        protected LorriLia.Utils.OCResources ocr;

        protected LorriLia.General.Metabase.Widgets main;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl tblContent;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        #region Page Events
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new Utils.OCResources();
            // The create right is checked before anything else in Page_Init.
            OCAccessSecurity.ProtectAccess(AccessFunction.CompetitorsNew, ocr["You do not have permission to create competitor. Please contact your System Administrator"]);
            mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this, SessionSettings.GroupId);

          

            // A positive primary key switches the form to clone mode; zero or a negative key keeps
            // it new.
            if (mqs.PrimaryKey > 0)
            {
                main.IsNew = false;
                main.IsClone = true;
            }
            else
            {
                main.IsNew = true;
            }
            main.Mqs = mqs;
            main.IsReadOnly = false;
            menuup.Select(3);
            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;
            // Back and cancel both return to the list.
            btnBack.NavigateUrl = ocr.AppPath(mqs.ToString(LorriLia.BusinessLayer.Metabase.MetaConstants.GetListUrl(mqs.Me)));
            hypCancel.NavigateUrl= ocr.AppPath(mqs.ToString(LorriLia.BusinessLayer.Metabase.MetaConstants.GetListUrl(mqs.Me)));

        }

        private void Page_Load(object sender, EventArgs e)
        {
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.html#competitors.using_competitors.creating_new_competitor");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitors, menuup.GetMenuItem(3).Text, helpurl, "");
        }
        #endregion

        #region Button Events
        /// <summary> 
        /// Called when the save button has been clicked, it saves the record and redirects to its view page.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int maxCRMDataCnt = new AccountDB().GetAccountCRMDataCount((int)mqs.Me, SessionSettings.AccountId);
                // The limit runs before validation, so at the limit the limit message shows even
                // when fields are invalid; e.g. with the limit at N and N records stored, saving
                // stops here.
                if (maxCRMDataCnt >= LorriLia.BusinessLayer.Framework.Constants.CRMDataLimit)
                {
                    string message = "The limit of Competitors for your edition ({0}) of LorriLia has been reached.";
                    // The formatted message, with the limit filled in, is the resource key that is
                    // looked up.
                    notifyMsg.Text =ocr[ string.Format(message, LorriLia.BusinessLayer.Framework.Constants.CRMDataLimit)];
                    notifyMsg.Visible = true;
                    return;
                }

                if (Page.IsValid == false)
                {
                    notifyMsg.Text = ocr["Please check below for errors."];
                    notifyMsg.Visible = true;
                    return;
                }

                Hashtable add = main.CaptureValues();
                DateTime dt = new DateTime();
                int leadId = new MetaDB().Insert(mqs.Me, mqs.ExternalId, add, SessionSettings.UserId, out dt);
                // Parent info is stored in a second call, using the id the insert returned.
                new MetaDB().UpdateMetaParentInfo(mqs.Me, mqs.ExternalId, leadId, main.ParentType, main.ParentId);

                // Putting the new id into the context makes the redirect point to this record's
                // read view.
                mqs.PrimaryKey = leadId;
                Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
            }
            catch
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["There are errors, Please check the entered fields"];
            }
        }
        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit raises Init, so Page_Init runs in this pass.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnTopSave.Click += new EventHandler(btnSave_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
