/*
 * Edits a single account record of the current group through the metabase widget, and limits what
 * the user may do by ownership and per-record permissions. Page_Init builds the query object from
 * the "id" query string value and the session group, hands it to main, then looks up the record's
 * owner. Only when the user is neither admin nor creator for that owner are permissions fetched,
 * and the widget and buttons restricted to match. Page_Load fills titles and menus and remembers
 * the referring URL on the first request. Save validates the input, writes through MetaDB.Update
 * and returns to that URL, while delete removes the record and its attachments and goes to the
 * accounts list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Telerik.Web.UI;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.Projects
{
    public class AccountEdit : OCPage
    {
        protected string helpurl = string.Empty;
        protected string isClient = string.Empty;
        protected int clientId;
        DataView dv;
        protected Widgets main;
        protected Menus menuup;
        protected MetaQueryString mqs;
        protected Notify notifyMsg;
        protected OCResources ocr;
        protected SecurityObject sob;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected ZenreNoResource ZenreNoResource1;
        protected OcButton btnBack;
        protected Label lblAccountName;
        protected OcButton btnDelete;
        protected OcButton btnTopSave;
        protected OcButton btnSave;
        protected LinkButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // A missing id gives Convert.ToInt32 a null string and so a key of 0; a non-numeric id
            // throws FormatException.
            clientId = Convert.ToInt32(Request.QueryString["id"]);
            mqs = new MetaQueryString(MetaConstants.MetaEntity.Client, SessionSettings.GroupId);
            mqs.ExternalId = SessionSettings.GroupId;
            mqs.PrimaryKey = clientId;
           
            main.Mqs = mqs;
            main.IsMetaModifyable = false;
            main.IsReadOnly = false;
            // The owner row is read before any permission check, so dv is expected to hold at
            // least one row; its ownerId decides whether the checks below run at all.
            dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);
            if (!SessionSettings.IsAdminOrCreator((int)dv[0]["ownerId"]))
            {
                sob = new MetaDB().GetAccessPermission(mqs.Me, mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);
                if (!sob.AccessRead)
                {
                    // Without read access the page stops with an OCException, so none of the
                    // controls below are set up.
                    throw new OCException("You are not authenticated to view this page");
                }
                else
                {
                    // Editing needs both append and write rights; lacking either one makes the
                    // widget read-only and hides both save buttons, while viewing stays allowed.
                    if (!sob.AccessAppend || !sob.AccessWrite)
                    {
                        main.IsReadOnly = true;
                        btnSave.Visible = false;
                        btnTopSave.Visible = false;
                    }
                    if (!sob.AccessDelete)
                    {
                        btnDelete.Visible = false;
                    }
                }
            }
            btnDelete.SetConfirmAlert("All items related to this account will be DELETED and cannot be recovered. Delete this Account?");
        }

        private void Page_Load(object sender, EventArgs e)
        {
            ProjectGroupProfile projGrp = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            this.lblAccountName.Text = projGrp.AccountAlias;
            menuup.Select(3);
            menuup.SetText(3, "Edit " + projGrp.AccountAlias);
            menuup.SetImageUrl(3, ocr.ImagePath("buttonbar/view.png"));
            menuup.SetNavigateUrl(3, string.Empty);
            helpurl = Constants.GetHelpUrl("projects.using_projects.viewing_account_details.html#projects.using_projects.viewing_account_details.modifying_account_lists");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, menuup.GetMenuItem(3).Text, helpurl, string.Empty);
           
            // Stored only on the first request, because on a postback the referrer would be this
            // page itself; save and cancel use the stored value to return to the page the user
            // came from.
            if (!IsPostBack)
            {
                ViewState["UrlReferrer"] = Request.UrlReferrer;
            }
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            // When page validation fails, nothing is captured or written and the form is shown
            // again with the message.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["Please check below for errors."];
                notifyMsg.Visible = true;
                return;
            }

            // Values come back keyed by metadata field id, which is why the loop below indexes
            // them with each column's id.
            Hashtable htCaptured = main.CaptureValues();
            int metaId;


            //Validation
            DataTable dtCol = new MetaDB().GetMetaBase(mqs.Me, mqs.ExternalId);
            foreach (DataRow dr in dtCol.Rows)
            {
                metaId = (int)dr["id"];
                // Only the two name fields are checked; every other field is saved as captured.
                // For example, a value of O'Neil in Account Name stops the save and shows the
                // message, and nothing is written.
                if ((dr["name"].ToString() == "Account Name" || dr["name"].ToString() == "Short Acc Name"))
                {
                    if (htCaptured[metaId].ToString().Contains("'") || htCaptured[metaId].ToString().Contains("~") || htCaptured[metaId].ToString().Contains("\""))
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = ocr["Special characters like single quote('), tilde(~) and double quotes (\") are not supported."];
                        return;
                    }
                }
            }
            
            DateTime dtModified;
            new MetaDB().Update(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, htCaptured, SessionSettings.GetConfigureInfo(), out dtModified);
            // Returns to the page recorded in Page_Load on the first request.
            Response.Redirect(Convert.ToString(this.ViewState["UrlReferrer"]));
        }

        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            List<int> intlist = new List<int>();
            // Delete takes a list of keys, so the single record is wrapped in a one-item list that
            // is also reused for the attachment cleanup.
            intlist.Add(mqs.PrimaryKey);
            int nRow = new MetaDB().Delete(mqs.Me, mqs.ExternalId, intlist, SessionSettings.UserId, SessionSettings.GroupId);
            // Attachments are removed only when the delete reports at least one affected row; the
            // redirect to the accounts list happens either way.
            if (nRow > 0)
            {
                DocumentDB docDB = new DocumentDB();
                docDB.RemoveAllMetaAttachments(mqs.Me, intlist, SessionSettings.UserId);
            }
            Response.Redirect(ocr.AppPath("projects/accounts.aspx"));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(Convert.ToString(this.ViewState["UrlReferrer"]));
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // InitializeComponent runs before base.OnInit because base.OnInit raises the Init
            // event and Page_Init is attached only inside InitializeComponent; it also routes both
            // save buttons to btnSave_Click and both back and cancel to btnCancel_Click.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnBack.Click += new EventHandler(btnCancel_Click);
            this.btnTopSave.Click += new EventHandler(btnSave_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_ServerClick);
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
