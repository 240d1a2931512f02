/*
 * Lets an administrator pick a client-project entry from a combobox and move the group's users
 * between an available list and an allocated list. It then saves the allocation and can email
 * users who were newly added. Page_Load loads the group's actual users into uis on every request,
 * because both event handlers match list items against it. Picking an entry reads the current
 * restricted user list for that entry and splits uis into the two lists. Saving compares the
 * right-hand list with a fresh copy of that restricted list to decide who gets an email, then
 * writes the whole right-hand set back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Projects;
using Telerik.Web.UI;

namespace LorriLia.Projects.Admin
{
    public class AllocateUser : OCPage
    {
        /// <summary>
        /// Restricted user rows for the selected entry. ddlCP_SelectedIndexChanged fills it, and
        /// btnSave_Click fills it again to find users who were already allocated.
        /// </summary>
        private DataTable dt;
        protected List2List list2List;
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        private TemplateDB tDb;
        /// <summary>
        /// Users of the current group, reloaded in every Page_Load; the handlers match list items
        /// to these by UserId.
        /// </summary>
        private List<UserInfo> uis;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected Label lblSuccess;
        protected Localize loc2;
        protected OCCombobox ddlCP;
        protected Label lblNoCP;
        protected CheckBox chkSendNotify;
        protected OcButton btnSave;
        protected LinkButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Hidden on every request, so the success message shows only on the response to a
            // save.
            lblSuccess.Visible = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            uis =
                new UserDB().GetUsersByGroup(SortByName.SurName, SessionSettings.GroupId,
                                             UserType.Actual, null);
            // Combobox items are added only on the first request, so postbacks don't add them a
            // second time.
            if (!Page.IsPostBack)
            {
                LoadValues();
            }
            menuup.Select(3);
            helpurl =
                LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.html#projects.using_projects.allocating_users");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, menuup.GetMenuItem(3).Text, helpurl, string.Empty);
            // Titles are set on every request, postbacks included.
            list2List.LeftTitle = "Available Users";
            list2List.RightTitle = "Allocated Users";
        }

        protected void LoadValues()
        {
            var dt = new ProjectDB().GetClientAndProjectList(SessionSettings.GroupId).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // Each item's value is the row's id column; the handlers below read it as two
                // integers joined by a colon, or as -1.
                ddlCP.Items.Add(new RadComboBoxItem((string)dr["screenName"], (string)dr["id"]));
            }

            lblNoCP.Visible = uis.Count == 0;
            // The notify box, save button and lists stay hidden until an entry is picked in ddlCP.
            chkSendNotify.Visible = false;
            btnSave.Visible = false;
            list2List.Visible = false;
        }

        protected void ddlCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, the allocation controls are hidden and the lists are left
            // unchanged.
            if(ddlCP.SelectedItem == null)
            {
                chkSendNotify.Visible = false;
                btnSave.Visible = false;
                list2List.Visible = false;
                return;
            }

            var val = ddlCP.SelectedItem.Value;
            var selectedUsers = new Hashtable();
            // "-1" keeps the controls hidden and stops here, since the conversion below needs a
            // value of the form "a:b".
            if(val != "-1")
            {
                chkSendNotify.Visible = true;
                btnSave.Visible = true;
                list2List.Visible = true;
            }
            else
            {
                chkSendNotify.Visible = false;
                btnSave.Visible = false;
                list2List.Visible = false;
                return;
            }
            // Example: the value "12:34" gives 12 and 34 as the two ids passed to
            // GetUserRestrictedList; a part that isn't an integer makes Convert.ToInt32 throw.
            var idarr = val.Split(':');
            dt =
                new ProjectDB().GetUserRestrictedList(SessionSettings.GroupId, Convert.ToInt32(idarr[0]),
                                                      Convert.ToInt32(idarr[1])).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // Keys are user ids as strings, the same form as ui.UserId.ToString() below, so
                // the lookup matches whatever type the column holds.
                selectedUsers[dr["userId"].ToString()] = true;
            }
            var left = new ListItemCollection();
            var right = new ListItemCollection();
            // Only users in uis appear, so an allocated user id with no match in uis lands in
            // neither list. Example: users 5 and 7 with only 7 in the restricted list puts 5 on
            // the left and 7 on the right.
            foreach (var ui in uis)
            {
                if (selectedUsers[ui.UserId.ToString()] != null)
                    right.Add(new ListItem(ui.FullName, ui.UserId.ToString()));
                else
                    left.Add(new ListItem(ui.FullName, ui.UserId.ToString()));
            }
            list2List.LeftList = left;
            list2List.RightList = right;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            Hashtable newlySelectedUsers = new Hashtable();
            string[] idarr;
            var val = ddlCP.SelectedItem.Value;
            if(val != "-1")
            {
                idarr = val.Split(':');
                tDb = new TemplateDB();
                // The second id is loaded as the project whose name and id go into each email.
                var proj = new ProjectDB().GetProject(Convert.ToInt32(idarr[1]));

                // The items on the allocated side make up the new full allocation.
                var newList = list2List.GetSelectedItems();

                // Reloaded here as the allocation before this save, so new users can be told apart
                // from ones already allocated.
                dt =
                    new ProjectDB().GetUserRestrictedList(SessionSettings.GroupId, Convert.ToInt32(idarr[0]),
                                                          Convert.ToInt32(idarr[1])).Tables[0];

                var emailInfo = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);

                foreach (RadListBoxItem listItem in newList)
                {
                    newlySelectedUsers[listItem.Value] = true;
                    // Every item is recorded for the update, but email is skipped when the second
                    // id is "0" or the notify box is unchecked.
                    if (idarr[1] == "0" || !chkSendNotify.Checked) continue;
                    try
                    {
                        // Builds a filter expression from the item value; a match means the user
                        // was already allocated and gets no email.
                        var foundRow = dt.Select("userId=" + listItem.Value);
                        if (foundRow.Length != 0) continue;
                        // If no user in uis matches, usr is null and reading its properties throws
                        // inside the try, so that user is only logged.
                        var usr = uis.Find(uinfo => uinfo.UserId == Convert.ToInt32(listItem.Value));
                        var dMail = new TemplateProjectAllocationMail
                        {
                            UserId = usr.UserId,
                            GroupId = SessionSettings.GroupId,
                            ToName = usr.FirstName + " " + usr.LastName,
                            ToEmail = usr.EmailAddress,
                            FromName = emailInfo.Name,
                            FromEmail = emailInfo.Email,
                            ProjectName = proj.ScreenName,
                            attachments = null,
                            StandardTemplateNameId = TemplateNameId.ProjectAllocationAlertToUser,
                            ProjectId = proj.ProjectId
                        };
                        tDb.SendProjectSystemEmail(dMail);
                    }
                    catch (Exception ex)
                    {
                        // A failure for one user is logged and the loop goes on with the rest, so
                        // the database update below still runs.
                        OCLogger.WriteException(new OCException(ex.Message));
                    }
                }
                // Called once after the loop, whether or not any mail was sent.
                tDb.DisconnectSMTP();
                //update the DB
                new ProjectDB().UpdateUsersRestricted(SessionSettings.GroupId, Convert.ToInt32(idarr[0]),
                                                      Convert.ToInt32(idarr[1]), newlySelectedUsers);
                // After saving, the page goes back to its no-selection state, and Cancel reads
                // "Ok" as the way to leave.
                ddlCP.SelectedIndex = 0;
                lblSuccess.Visible = true;
                chkSendNotify.Visible = false;
                btnSave.Visible = false;
                btnCancel.Text = "Ok";
                btnCancel.CssClass = "btnCancel";
                list2List.Visible = false;
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            var url = ocr.AppPath("projects/projects.aspx");
            // appType chooses the page to return to; any value other than timesheet or
            // expensereport keeps the projects page.
            var appType = Request.QueryString["appType"];
            if (!string.IsNullOrEmpty(appType))
            {
                if (appType.Equals("timesheet", StringComparison.OrdinalIgnoreCase))
                {
                    url = ocr.AppPath("te/timesheet/admin/allocate.aspx");
                }
                else if (appType.Equals("expensereport", StringComparison.OrdinalIgnoreCase))
                {
                    url = ocr.AppPath("te/expense/admin/allocate.aspx");
                }
            }
            else
            {
                url = ocr.AppPath("projects/projects.aspx");
            }
            Response.Redirect(url);
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
            ddlCP.SelectedIndexChanged += ddlCP_SelectedIndexChanged;
            btnSave.Click += btnSave_Click;
            btnCancel.Click += btnCancel_Click;
        }
        #endregion Web Form Designer generated code
    }
}
