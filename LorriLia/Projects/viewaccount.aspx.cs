/*
 * Shows one account record read-only through the Widgets control and offers edit, delete, vCard
 * export and a way back to the account list. Page_Init reads the account id and display options
 * from the query string and builds the MetaQueryString that every later step uses. It also loads
 * the account's owner row. Page_Load then checks the current user's rights against that owner and
 * hides or blocks actions. Delete and export act on the same entity and primary key; each action
 * that succeeds ends in a redirect or a file download.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Sync;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.Utils;

namespace LorriLia.Projects
{
    public class ViewAccount : OCPage
    {
        /// <summary>
        /// Account primary key from the 'id' query parameter; Convert.ToInt32 gives 0 when the
        /// parameter is missing.
        /// </summary>
        protected int clientId;
        /// <summary>
        /// Owner row of the account; Page_Load reads ownerId from its first row, so an id with no
        /// row makes that index throw.
        /// </summary>
        private DataView dv;
        private MetaQueryString mqs;
        /// <summary>
        /// Any non-empty value other than 'all' hides the widget row.
        /// </summary>
        private string show;
        /// <summary>
        /// Set only for users who are neither admin nor creator; otherwise it stays null, which
        /// btnDelete_ServerClick treats as full rights.
        /// </summary>
        private SecurityObject sob;
        /// <summary>
        /// Neighbour keys filled by MetaDataSet.GetNextPreviousId; -1 until then.
        /// </summary>
        private int next = -1;
        private int previous = -1;
        protected string helpurl = string.Empty;
        protected string isClient = string.Empty;
        protected Widgets main;
        protected Menus menuup;
        protected OCResources ocr;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected Label lblAccountName;
        protected OcButton btnDelete;
        protected OcButton btnExport;
        protected OcButton btnEdit;
        protected HtmlTableRow rowWidget;
        protected OCAjaxLoadingPanel LoadingPanel1;
        protected OCAjaxLoadingPanel LoadingPanel2;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            BusyBoxActivate = false;
            show = string.IsNullOrEmpty(Request.QueryString["show"]) ? string.Empty : Request.QueryString["show"];
            clientId = Convert.ToInt32(Request.QueryString["id"]);
            isClient = Request.QueryString["isClient"];

            mqs = new MetaQueryString(MetaConstants.MetaEntity.account, SessionSettings.GroupId);
            mqs.ExternalId = SessionSettings.GroupId;
            mqs.PrimaryKey = clientId;
            main.Mqs = mqs;
            // The page starts read-only and non-modifiable; Page_Load later sets IsMetaModifyable
            // from the role's edit access.
            main.IsMetaModifyable = false;
            main.IsReadOnly = true;

            dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);

            // The confirmation is shown before the delete postback is sent.
            btnDelete.SetConfirmAlert("All items related to this account will be DELETED and cannot be recovered. Delete this Account?");
            MetaDataSet.GetNextPreviousId(mqs, ref next, ref previous);
            if (show != string.Empty && show != "all")
            {
                rowWidget.Visible = false;
            }
        }

        /// <summary>
        /// A static page method for client script: it updates one field of the account entity
        /// through MetaControl and uses no page instance state.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string UpdateMetaField(string value)
        {
            return MetaControl.UpdateMetaField(MetaConstants.MetaEntity.account, value);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            LorriLia.BusinessLayer.Framework.Profile.ProjectGroupProfile pgep = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            // Role-based edit access; it keeps the delete and edit buttons visible even when the
            // per-record permission lacks those rights.
            bool isEditAccess = MetaConstants.IsMetaEditable(mqs.Me, SessionSettings.RoleAccess);
            main.IsMetaModifyable = isEditAccess;

            // If admin user, show everything.
            if (!SessionSettings.IsAdminOrCreator(Convert.ToInt32(dv[0]["ownerId"])))
            {
                // The per-record permission of the current user is fetched only on this branch;
                // the checks below read its read, delete and write flags.
                sob = new MetaDB().GetAccessPermission(mqs.Me, mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);
                // If you are not authenticated to view, display the error message.
                if (!sob.AccessRead)
                {
                    throw new OCException("You are not authenticated to view this page");
                }
                // hide the delete and edit button when security setting hide it and you are not admin or creator.
                if (!sob.AccessDelete && !isEditAccess)
                {
                    btnDelete.Visible = false;
                }
                if (!sob.AccessWrite && !isEditAccess)
                {
                    btnEdit.Visible = false;
                }
            }
            // Menu items 2 and 4 are hidden, and item 3 is selected and relabelled with the
            // group's account alias, without a link.
            menuup.Hide(2);
            menuup.Hide(4);
            menuup.Select(3);
            menuup.SetText(3, "View " + pgep.AccountAlias);
            menuup.SetImageUrl(3, ocr.ImagePath("buttonbar/view.png"));
            menuup.SetNavigateUrl(3, string.Empty);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.viewing_account_details.html#projects.using_projects.viewing_account_details");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, menuup.GetMenuItem(3).Text, helpurl, string.Empty);
            lblAccountName.Text = pgep.AccountAlias;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("projects/accountedit.aspx?id=" + clientId.ToString() + "&isClient=" + isClient));
        }

        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            // Same rule that hides the delete button for users who are not admin or creator.
            if (sob != null && !sob.AccessDelete && !MetaConstants.IsMetaEditable(mqs.Me, SessionSettings.RoleAccess))
            {
                // The server refuses the delete under the same condition that hides the button. On
                // postback Page_Load runs before this handler, so sob reflects the current
                // request.
                throw new OCException("You are not authorized to delete this item");
            }
            MetaDB mdb = new MetaDB();
            // Deletes by entity and key list. Attachments are removed only when the delete reports
            // a positive result, and the user is sent back to the list either way.
            int result = mdb.Delete(mqs.Me, mqs.ExternalId, new List<int> { mqs.PrimaryKey }, SessionSettings.UserId, SessionSettings.GroupId);
            if (result > 0)
            {
                DocumentDB ddb = new DocumentDB();
                ddb.RemoveAllMetaAttachments(mqs.Me, new List<int>() { mqs.PrimaryKey }, SessionSettings.UserId);
            }
            btnBack_Click(sender, e);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("projects/accounts.aspx"));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The account is exported as a vCard by filling a UserInfo: the account name goes into
            // LastName and the address columns into WorkAddress.
            UserInfo ui = new UserInfo();
            MetaInfoCollection mic = new MetaDB().GetDataInfoByPk(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, SessionSettings.GetConfigureInfo());

            ui.LastName = GetColumnValueString(ref mic, "account_name");
            ui.WorkPhonePrimary = GetColumnValueString(ref mic, "main_phone");
            ui.OtherPhone = GetColumnValueString(ref mic, "other_phone");
            ui.UserCreatedTimestamp = GetColumnValueDateTime(ref mic, "created_by_date_time");
            ui.EmailAddress = GetColumnValueString(ref mic, "email_address");
            ui.FaxNumber = GetColumnValueString(ref mic, "fax");
            ui.WorkAddress.Line1 = GetColumnValueString(ref mic, "address_1");
            ui.WorkAddress.Line2 = GetColumnValueString(ref mic, "address_2");
            ui.WorkAddress.State = GetColumnValueString(ref mic, "state");
            ui.WorkAddress.City = GetColumnValueString(ref mic, "city");
            ui.WorkAddress.Zip = GetColumnValueString(ref mic, "zip_code");
            ui.WorkAddress.Country = GetColumnValueString(ref mic, "country");
            OCVCard ocv = new OCVCard(ui);

            StringWriter writer = new StringWriter();
            ocv.Store(writer);

            // Served as contacts.vcf with the vCard MIME type.
            UpDownLoad.Download("contacts.vcf", writer.GetStringBuilder().ToString(), "text/x-vcard");
        }

        private string GetColumnValueString(ref MetaInfoCollection mic, string columnName)
        {
            Object o = GetColumnValue(ref mic, columnName);
            // DBNull becomes an empty string. A column missing from the collection comes back from
            // GetColumnValue as null, which the cast passes through as null.
            return Convert.IsDBNull(o) ? string.Empty : (string)o;
        }

        private DateTime GetColumnValueDateTime(ref MetaInfoCollection mic, string columnName)
        {
            Object o = GetColumnValue(ref mic, columnName);
            // DBNull maps to DateTime.MinValue.
            return Convert.IsDBNull(o) ? DateTime.MinValue : (DateTime)o;
        }

        private Object GetColumnValue(ref MetaInfoCollection mic, string columnName)
        {
            // A linear scan that returns the value of the first MetaInfo whose column name matches
            // exactly, or null when none does.
            foreach (MetaInfo mi in mic.MetaInfos)
            {
                if (mi.ColumnName == columnName)
                {
                    return mi.Value;
                }
            }
            return null;
        }

        private void MovePointer(int value)
        {
            // Only positive keys navigate. A new MetaQueryString built from the current page,
            // shadowing the field, takes the key and is turned into the entity's read URL.
            if (value > 0)
            {
                MetaQueryString mqs = new MetaQueryString(Page, SessionSettings.GroupId);
                mqs.PrimaryKey = value;
                Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs for this
            // request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnBack.Click += new EventHandler(btnBack_Click);
            btnDelete.Click += new EventHandler(btnDelete_ServerClick);
            Load += new EventHandler(Page_Load);
            Init += new EventHandler(Page_Init);
        }
    }
}
