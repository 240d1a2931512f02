/*
 * Lets an administrator pick a user of the current group, choose which client/project entries that
 * user is allocated to, save the choice and optionally email the user about it. Page_Init loads
 * the group's users and the full client/project list on every request. Page_Load fills the user
 * combo only on the first request. Picking a user splits the full list into available and
 * allocated sides, using that user's stored restricted list. btnSave_Click reads the right-hand
 * selection, finds which entries are newly allocated projects to name in one email, and writes the
 * whole selection back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Projects;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Projects.Admin
{
    public class AllocateProjects : OCPage
    {
        /// <summary>
        /// Full client/project list of the group, loaded in Page_Init; SetList2List splits it into
        /// two sides for the chosen user.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Entries already allocated to the selected user; reloaded by both SetList2List and
        /// btnSave_Click, so the save compares against stored state rather than what was shown
        /// earlier.
        /// </summary>
        private DataSet dsRestr;
        /// <summary>
        /// Created in btnSave_Click before SendNotification uses it to send and before the save
        /// handler disconnects SMTP through it, so SendNotification depends on that handler having
        /// set it.
        /// </summary>
        private TemplateDB tDb;
        private List<UserInfo> uis;
        protected string helpurl = string.Empty;
        protected List2List list2List;
        protected OCResources ocr;
        private ZenreNoResource ZenreNoResource;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected Label lblSuccess;
        protected Localize loc2;
        protected OCCombobox ddlUsers;
        protected CheckBox chkSendNotify;
        protected OcButton btnSave;
        protected LinkButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            lblSuccess.Visible = false;
            // Loaded on every request, postbacks included, because SendNotification looks the
            // chosen user up in this list.
            uis = new UserDB().GetUsersByGroup(SortByName.LastFirst,SessionSettings.GroupId, UserType.Normal);
            ds = new ProjectDB().GetClientAndProjectList(SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Filling the combo only on the first request relies on its items surviving postbacks;
            // filling it again would add every user a second time.
            if (!Page.IsPostBack)
            {
                LoadValues();
            }
            menuup.Select(2);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.html#projects.using_projects.allocating_projects");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, menuup.GetMenuItem(2).Text, helpurl, string.Empty);
            list2List.LeftTitle = "Available Projects";
            list2List.RightTitle = "Allocated Projects";
        }

        protected void LoadValues()
        {
            //Users List
            foreach (UserInfo ui in uis)
            {
                ddlUsers.Items.Add(new RadComboBoxItem(ui.FullName, ui.UserId.ToString()));
            }
            // Placeholder at index 0 with value -1; ddlUsers_SelectedIndexChanged treats index 0
            // as no user chosen.
            ddlUsers.Items.Insert(0, new RadComboBoxItem("--Select an User--", "-1"));

            chkSendNotify.Visible = false;
            btnSave.Visible = false;
            list2List.Visible = false;
        }

        protected void ddlUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection or the placeholder returns the page to its no-user state.
            if (ddlUsers.SelectedItem == null || ddlUsers.SelectedIndex == 0)
            {
                list2List.Visible = false;
                chkSendNotify.Visible = false;
                btnSave.Visible = false;
                return;
            }
            int userId = Convert.ToInt32(ddlUsers.SelectedItem.Value);
            // The editor controls are shown for any value other than Constants.NotAvailable, but
            // the lists are rebuilt only for ids above zero.
            if (userId != Constants.NotAvailable)
            {
                list2List.Visible = true;
                chkSendNotify.Visible = true;
                btnSave.Visible = true;
            }
            if (userId > 0)
            {
                SetList2List(userId);
            }
        }

        private void SetList2List(int userId)
        {
            // Keys are the ids the user already has, so each row of the full list needs one lookup
            // to decide its side.
            Hashtable ht = new Hashtable();

            dsRestr = new ProjectDB().GetClientAndProjectRestrictedList(SessionSettings.GroupId, userId);

            foreach (DataRow dr in dsRestr.Tables[0].Rows)
            {
                ht[dr["id"]] = true;
            }

            ListItemCollection lic, lic_alloc;
            lic = new ListItemCollection();
            lic_alloc = new ListItemCollection();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The lookup uses the string form of the id. Rows found in the set go to the right
                // (allocated) list and all others go to the left, so each row lands on exactly one
                // side.
                if (ht[dr["id"].ToString()] != null)
                {
                    lic_alloc.Add(new ListItem(dr["screenName"].ToString(), dr["id"].ToString()));
                }
                else
                {
                    lic.Add(new ListItem(dr["screenName"].ToString(), dr["id"].ToString()));
                }
            }

            list2List.LeftList = lic;
            list2List.RightList = lic_alloc;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Holds every selected item value; it is passed unchanged to
            // UpdateClientProjectRestricted as the user's new allocation.
            Hashtable htSelected = new Hashtable();
            string[] ScreenNames;
            int userId = Convert.ToInt32(ddlUsers.SelectedItem.Value);

            if (userId > 0)
            {
                tDb = new TemplateDB();
                dsRestr = new ProjectDB().GetClientAndProjectRestrictedList(SessionSettings.GroupId, userId);
                string projName = string.Empty;
                // Ends up as the id of the last project that passes the checks below. The single
                // email names all of those projects but carries only this one id.
                int proj_id = Constants.NotAvailable;
                RadListBoxItemCollection SelectedItems = list2List.GetSelectedItems();

                foreach (RadListBoxItem Item in SelectedItems)
                {
                    // The segment after the first colon is used as the project id. An entry with 0
                    // there is still saved but is never named in the email.
                    ScreenNames = Item.Value.Split(':');
                    // Recorded before any of the skips below, so every selected item is saved
                    // whether or not it is mailed about.
                    htSelected[Item.Value] = true;
                    if (ScreenNames[1] == "0")
                    {
                        continue;
                    }
                    // Single quotes are doubled so the value can sit inside the quoted
                    // DataTable.Select filter. A match means the entry was allocated before this
                    // save, so it is left out of the email.
                    DataRow[] drRestr = dsRestr.Tables[0].Select("id='" + Item.Value.Replace("'", "''") + "'");
                    if (drRestr.Length > 0)
                    {
                        continue;
                    }

                    // An entry whose project can't be loaded is skipped for the email but stays in
                    // htSelected.
                    ProjectInfo pi = new ProjectDB().GetProject(Convert.ToInt32(Item.Value.Split(':')[1]));
                    if (pi != null)
                    {
                        proj_id = (pi.ProjectId != Constants.NotAvailable) ? pi.ProjectId : Constants.NotAvailable;
                    }
                    else
                    {
                        continue;
                    }
                    // Each name is ProjectName, or ScreenName when ProjectName is empty, and names
                    // are joined with '~^'; for example, new projects A and B give 'A~^B'.
                    if (projName == string.Empty)
                    {
                        projName = (!string.IsNullOrEmpty(pi.ProjectName)) ? pi.ProjectName : pi.ScreenName;
                    }
                    else
                    {
                        projName = projName + "~^" + ((!string.IsNullOrEmpty(pi.ProjectName)) ? pi.ProjectName : pi.ScreenName);
                    }
                }
                // One email covers all newly allocated projects and is sent only when at least one
                // was found and the box is ticked; SMTP is disconnected in that case even if no
                // mail went out.
                if (projName != string.Empty && chkSendNotify.Checked)
                {
                    if (proj_id != Constants.NotAvailable)
                    {
                        SendNotification(userId, projName, proj_id);
                    }
                    tDb.DisconnectSMTP();
                }

                new ProjectDB().UpdateClientProjectRestricted(SessionSettings.GroupId, userId, htSelected);
                // After saving, the page returns to its no-user state, shows the success label and
                // relabels the cancel button Ok as the way off the page.
                ddlUsers.SelectedIndex = 0;
                chkSendNotify.Visible = false;
                btnSave.Visible = false;
                lblSuccess.Visible = true;
                list2List.Visible = false;
                btnCancel.Text = "Ok";
            }
        }

        private void SendNotification(int userId, string allocProj, int projectId)
        {
            // ui comes from the users loaded in Page_Init; if the id is not among them, the first
            // member access throws inside the try and is only logged.
            UserInfo ui = uis.Find(uinfo => uinfo.UserId == userId);
            // Any failure while building or sending the mail is logged and swallowed, so the
            // caller still goes on to write the allocation.
            try
            {
                TemplateProjectAllocationMail tRestrictMail = new TemplateProjectAllocationMail();
                tRestrictMail.UserId = ui.UserId;
                tRestrictMail.GroupId = SessionSettings.GroupId;
                // The sender's name and address are the account's template email sender; the
                // recipient name is built first-name-first.
                EmailAddressInfo FromEmail = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
                tRestrictMail.ToName = OCConvert.ToFullName(ui.FirstName, ui.LastName, SortByName.FirstLast);
                tRestrictMail.ToEmail = ui.EmailAddress;
                tRestrictMail.FromName = FromEmail.Name;
                tRestrictMail.FromEmail = FromEmail.Email;
                tRestrictMail.ProjectName = allocProj;
                tRestrictMail.ProjectId = projectId;

                tRestrictMail.attachments = null;
                tRestrictMail.StandardTemplateNameId = TemplateNameId.ProjectAllocate;

                tDb.SendProjectSystemEmail(tRestrictMail);
            }
            catch (Exception x)
            {
                OCLogger.WriteException(new OCException(x.Message));
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // The default destination is the projects list. An appType of 'timesheet' or
            // 'expensereport', in any case, returns to that module's allocation page, and any
            // other value keeps the default.
            string redirectPage = ocr.AppPath("projects/projects.aspx");
            string appType = Request.QueryString["appType"];
            if (!string.IsNullOrEmpty(appType))
            {
                if (appType.Equals("timesheet", StringComparison.OrdinalIgnoreCase))
                {
                    redirectPage = ocr.AppPath("te/timesheet/admin/allocate.aspx");
                }
                else if (appType.Equals("expensereport", StringComparison.OrdinalIgnoreCase))
                {
                    redirectPage = ocr.AppPath("te/expense/admin/allocate.aspx");
                }
            }
            else
            {
                redirectPage = ocr.AppPath("projects/projects.aspx");
            }
            Response.Redirect(redirectPage);
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init is already
            // attached when Init fires for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            ddlUsers.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlUsers_SelectedIndexChanged);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
