/*
 * Renders a grid of role privileges and saves changes to it. Rows are permissions grouped by
 * application, and there is one checkbox column per role. Page_Init calls PopulateData on every
 * request. PopulateData builds the permission template list and one marked copy per role, then
 * binds the outer repeater, whose ItemDataBound handlers fill the role header and one checkbox per
 * role in each row. Each checkbox's value attribute encodes which role and permission it stands
 * for. Save, wired to the master page's primary button, decodes those values and writes each
 * non-administrator role's access list inside a transaction.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.Setup.master;
using System.Linq;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Setup.Organization
{
    /// <summary>
    /// Page class behind the role privileges screen; it relies on the Setting master page for its
    /// heading and its primary and secondary buttons.
    /// </summary>
    public class Privileges : OCBase
    {
        protected UserControl.ToolTip toolTipTag;
        private ArrayList values;
        private int rowSpan;
        protected OCResources ocr;
        protected string title;
        protected RolesDB rdb;
        protected Setting master;
        protected UserControl.GuardWarning free;
        /// <summary>
        /// Built in Page_Init for the Roles capability and read in Page_Load to decide whether
        /// saving is offered.
        /// </summary>
        private Capability capability;
        /// <summary>
        /// Copied from the session in Page_Init; PopulateData uses it to choose which roles become
        /// columns.
        /// </summary>
        private int GroupId;
        private int UserId;
        /// <summary>
        /// Template list of permission rows in display order; it is the outer repeater's data
        /// source, and each role's list is derived from it.
        /// </summary>
        private List<PermissionData> allPermissionForOrg;
        /// <summary>
        /// One entry per role: role id, role name and that role's permission list with RadPerm set.
        /// Its order is the column order for both the header and every row's cells, which keeps the
        /// checkboxes under the right role heading.
        /// </summary>
        private List<Tuple<int, string, List<PermissionData>>> rolePermissions;

        protected CustomControl.ZenreNoResource ZenreNoResource1;

        protected UserControl.Notify notify;
        protected HtmlTable privilegeTable;
        protected Repeater rptRole;

        protected OcButton btnSubmit;
        protected HyperLink hypCancel;
        protected RadWindow radRuleWindow;

        /// <summary>
        /// Wires the master page's buttons before the postback event stage, so that a click on them
        /// reaches Save or btnAddRole_Click.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            master = (Setting)Page.Master;
            if (master != null)
            {
                master.PrimaryButtonEvent += Save;
                master.SecondaryButtonEvent += btnAddRole_Click;
            }
        }

        /// <summary>
        /// Handles the master's secondary "Add new role" button by sending the user to the new-role
        /// page, with a query flag marking that the request came from here.
        /// </summary>
        public void btnAddRole_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/organization/newrole.aspx?privilege=true"));
        }

        /// <summary>
        /// Sets up the master page chrome and capability, then rebuilds the whole grid. This runs
        /// on every request, postbacks included, so the checkbox controls and their value
        /// attributes exist again before posted data is applied and Save runs.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            master = (Setting)Page.Master;
            ocr = new OCResources();
            if (master != null)
            {
                master.Heading = ocr["Role privileges"];
                GroupId = SessionSettings.GroupId;
                UserId = SessionSettings.UserId;
                SetToolTips();
                SetHelpPage(master.Heading, Constants.GetHelpUrl("lorrilia_settings.organization_settings.privileges.html#lorrilia_settings.organization_settings.privileges.role_privileges"));
                capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Roles);

                // The chained assignment shows both the local submit button and the master's
                // primary button; Page_Load may hide both again.
                btnSubmit.Visible = master.IsShowPrimaryButton = true;
                master.SecondaryButtonIcon = "Add";
                master.SecondaryButtonText = "Add new role";
                master.IsShowSecondaryButton = true;
            }

            hypCancel.NavigateUrl = ocr.AppPath("setup/Settings/AllSettings.aspx");
            // PopulateData must run here in Init, not in Load, so the repeaters are recreated with
            // the same structure before postback data is loaded into the checkboxes.
            SetSkinManager(Page);
            PopulateData();
        }

        private void SetToolTips()
        {
            toolTipTag.SetInformation(string.Empty, @"
              Access privileges for the <b>All Users</b> role are assigned as
					the default set of privileges.<br />
					This role is automatically used for new users who have not yet been
					assigned a role.
					<br />
					Additionally, role privileges cannot be changed for the <b>Administrator</b>
					role; Administrators have <i>all</i> access privileges.
                ");
        }

        /// <summary>
        /// When the organisation's configuration does not allow the Roles capability, this shows
        /// the one-line guard warning and hides both save buttons. The grid itself is still
        /// displayed.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                free.ShowOneLineAlert = true;

                btnSubmit.Visible = master.IsShowPrimaryButton = false;
            }

        }

        /// <summary>
        /// Appends one permission row. rowSpan is nonzero only on the first row of a feature group
        /// and equals the number of rows in that group; GetGroupHtml relies on this to draw the
        /// merged group cell.
        /// </summary>
        private void SetPermission(List<PermissionData> permissions, AccessFunction accessFunction, string title, string name, string description, int rowSpan)
        {
            PermissionData item = new PermissionData((int)accessFunction, title, name, description, rowSpan, false);
            permissions.Add(item);
        }

        /// <summary>
        /// Fills the permission rows in display order. The General group is always added, and every
        /// other group only when its application is allowed. In each block the first call's rowSpan
        /// matches the block's row count, for example 6 for the six Account rows. Adding or
        /// removing a row without changing that first rowSpan would misalign the table.
        /// </summary>
        private void SetAllPermissions(List<PermissionData> permissions)
        {
            string features = ocr["General"];

            // The first General row carries rowSpan 3, covering itself and the two tag rows that
            // follow.
            SetPermission(permissions, AccessFunction.ShowPermissionLink, features, ocr["Show Permission Link"], ocr["In CRM applications, this link shows in the detail screen and allows change to access permission for certain users"], 3);
            SetPermission(permissions, AccessFunction.TagsAdd, features, ocr["Allow Add/Edit Tags"], ocr["Allows adding new tag groups, tags and editing existing tags"], 0);
            SetPermission(permissions, AccessFunction.TagsAssociation, features, ocr["Allow Tag Associations"], ocr["In CRM, allows tag association with entities like Contacts, Accounts etc."], 0);


            // Account
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Account))
            {
                string feature = Constants.GetName(Constants.ApplicationType.Account);
                // Account block: six rows, so the first row carries 6 and the next five carry 0.
                SetPermission(permissions, AccessFunction.AccountAdd, feature, ocr["Create New Account"], "", 6);
                SetPermission(permissions, AccessFunction.AccountAssignOwnerShip, feature, ocr["Assign Ownership"], ocr["In Account detail screen, shows link to change owner for the account"], 0);
                SetPermission(permissions, AccessFunction.AccountDetail, feature, ocr["View Account Details"], ocr["Allows clicking on the list screen to see account details"], 0);
                SetPermission(permissions, AccessFunction.AccountEdit, feature, ocr["Edit Account"], "", 0);
                SetPermission(permissions, AccessFunction.AccountDelete, feature, ocr["Delete Account"], "", 0);
                SetPermission(permissions, AccessFunction.AccountReport, feature, ocr["Show Reports"], "", 0);
            }

            // Announcement
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Announcement))
            {
                string feature = Constants.GetName(Constants.ApplicationType.Announcement);
                // A single-row group still needs rowSpan 1 so that its group cell is emitted.
                SetPermission(permissions, AccessFunction.AnnouncementAdd, feature, ocr["Create New Announcements"], "", 1);
            }

            // Calendar
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Calendar))
            {
                // Both calendar rows use the Calendar application's name as their group title, and
                // the first carries the group's count of 2.
                SetPermission(permissions, AccessFunction.OrgEventAdd, Constants.GetName(Constants.ApplicationType.Calendar), ocr["Create new Organization Event"], ocr["Allows creation of events to be accessible througout the organization"], 2);
                SetPermission(permissions, AccessFunction.CalendarInvitees, Constants.GetName(Constants.ApplicationType.Calendar), ocr["Invite meeting Attendees"], "Allows invitation to meeting attendees", 0);
            }

            // Campaign
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Campaign))
            {
                string feature = Constants.GetName(Constants.ApplicationType.Campaign);
                SetPermission(permissions, AccessFunction.CampaignSend, feature, ocr["Send Campaigns"], ocr["Allows sending of campaigns and newsletters"], 5);
                SetPermission(permissions, AccessFunction.CampaignAdd, feature, ocr["Create new campaign"], "", 0);
                SetPermission(permissions, AccessFunction.CampaignEdit, feature, ocr["Edit Campaign"], "", 0);
                SetPermission(permissions, AccessFunction.CampaignAssignOwnership, feature, ocr["Assign Ownership"], ocr["In Campaign detail screen, shows link to change owner for the campaign"], 0);
                SetPermission(permissions, AccessFunction.CampaignDelete, feature, ocr["Delete Campaign"], "", 0);
            }

            // Competitors
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Competitor))
            {
                string feature = Constants.GetName(Constants.ApplicationType.Competitor);
                SetPermission(permissions, AccessFunction.CompetitorAdd, feature, ocr["Create New Competitor"], "", 4);
                SetPermission(permissions, AccessFunction.CompetitorEdit, feature, ocr["Edit Competitor"], "", 0);
                SetPermission(permissions, AccessFunction.CompetitorDelete, feature, ocr["Delete Competitor"], "", 0);
                SetPermission(permissions, AccessFunction.CompetitorShowReports, feature, ocr["Show Reports"], "", 0);
            }


            // Contact
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Contact))
            {
                string feature = Constants.GetName(Constants.ApplicationType.Contact);
                SetPermission(permissions, AccessFunction.ContactAdd, feature, ocr["Create new contact"], "", 5);
                SetPermission(permissions, AccessFunction.ContactEdit, feature, ocr["Edit Contact"], "", 0);
                SetPermission(permissions, AccessFunction.ContactAssignOwnerShip, feature, ocr["Assign Ownership"], ocr["In Contact detail screen, shows link to change owner for the contact"], 0);
                SetPermission(permissions, AccessFunction.ContactDelete, feature, ocr["Delete Contact"], "", 0);
                SetPermission(permissions, AccessFunction.ContactReport, feature, ocr["Show Reports"], "", 0);
            }

            // Customer portal
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Portal))
            {
                SetPermission(permissions, AccessFunction.ClientPortalManageFeatures, Constants.GetName(Constants.ApplicationType.Portal), ocr["Manage Features"], ocr["Allows feature management in the customer portal application"], 2);
                SetPermission(permissions, AccessFunction.ClientPortalManageUsers, Constants.GetName(Constants.ApplicationType.Portal), ocr["Manage Users"], ocr["Allows adding or removing customer portal users"], 0);
            }

            // Documents
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Document))
            {
                string feature = Constants.GetName(Constants.ApplicationType.Document);
                SetPermission(permissions, AccessFunction.UploadDoc, feature, ocr["Upload Document"], "", 6);
                SetPermission(permissions, AccessFunction.AddFolderDoc, feature, ocr["Add Folder"], "", 0);
                SetPermission(permissions, AccessFunction.CopyDoc, feature, ocr["Copy Document"], "", 0);
                SetPermission(permissions, AccessFunction.ShareDoc, feature, ocr["Share Document"], ocr["Allows sharing of documents via customer portal"], 0);
                SetPermission(permissions, AccessFunction.RenameDoc, feature, ocr["Rename Document"], "", 0);
                SetPermission(permissions, AccessFunction.DeleteDoc, feature, ocr["Delete Document"], "", 0);
            }

            // Expenses
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Expense))
            {
                string feature = Constants.GetName(Constants.ApplicationType.Expense);
                SetPermission(permissions, AccessFunction.ExpenseAdd, feature, ocr["Create Expenses"], "", 3);
                SetPermission(permissions, AccessFunction.ExpenseReports, feature, ocr["Show Reports"], "", 0);
                SetPermission(permissions, AccessFunction.ExpenseAutoApprove, feature, ocr["Auto Approve"], ocr["Allows supervisors to select users whose expenses will be approved automatically. Administrator should also enable this option"], 0);
            }

            // Invoices
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Invoice))
            {
                string feature = Constants.GetName(Constants.ApplicationType.Invoice);
                SetPermission(permissions, AccessFunction.InvoiceSend, feature, ocr["Send Invoice"], ocr["Allows sending of invoices and newsletters"], 4);
                SetPermission(permissions, AccessFunction.InvoiceAdd, feature, ocr["Create new invoice"], "", 0);
                SetPermission(permissions, AccessFunction.InvoiceEdit, feature, ocr["Edit Invoice"], "", 0);
                SetPermission(permissions, AccessFunction.InvoiceDelete, feature, ocr["Delete Invoice"], "", 0);
            }

            // Opportunities
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Opportunity))
            {
                // In this group the ownership row comes first, so it is the one that carries
                // rowSpan 5 for all five Opportunity rows.
                SetPermission(permissions, AccessFunction.OpportunityAssignOwnership, Constants.GetName(Constants.ApplicationType.Opportunity), ocr["Assign Ownership"], ocr["In Opportunity detail screen, shows link to change owner for the opportunity"], 5);
                SetPermission(permissions, AccessFunction.OpportunityAdd, Constants.GetName(Constants.ApplicationType.Opportunity), ocr["Create Opportunity"], "", 0);
                SetPermission(permissions, AccessFunction.OpportunityEdit, Constants.GetName(Constants.ApplicationType.Opportunity), ocr["Edit Opportunity"], "", 0);
                SetPermission(permissions, AccessFunction.OpportunityDelete, Constants.GetName(Constants.ApplicationType.Opportunity), ocr["Delete Opportunity"], "", 0);
                SetPermission(permissions, AccessFunction.OpportunityReport, Constants.GetName(Constants.ApplicationType.Opportunity), ocr["Show Reports"], "", 0);
            }

            // Project
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Project))
            {
                SetPermission(permissions, AccessFunction.ProjectEditSettings, Constants.GetName(Constants.ApplicationType.Project), ocr["Create/Edit Projects"], "", 2);
                SetPermission(permissions, AccessFunction.ProjectViewSettings, Constants.GetName(Constants.ApplicationType.Project), ocr["View Project Details"], "", 0);
            }

            // Tasks
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Task))
            {
                SetPermission(permissions, AccessFunction.TaskAdd, Constants.GetName(Constants.ApplicationType.Task), ocr["Create and Edit Tasks"], "", 3);
                SetPermission(permissions, AccessFunction.TaskDelegate, Constants.GetName(Constants.ApplicationType.Task), ocr["Assign Tasks"], "", 0);
                SetPermission(permissions, AccessFunction.TaskReport, Constants.GetName(Constants.ApplicationType.Task), ocr["Show Reports"], "", 0);
            }

            // Team Calendar
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.TeamCalendar))
            {
                // This description holds a span element rather than plain text.
                SetPermission(permissions, AccessFunction.TeamCalendar, Constants.GetName(Constants.ApplicationType.TeamCalendar), ocr["Show Calendar"], "<span class=\"required\">** Available only for Enterprise edition **</span>", 2);
                SetPermission(permissions, AccessFunction.TeamCalendarCreateReport, Constants.GetName(Constants.ApplicationType.TeamCalendar), ocr["Show Report"], "", 0);
            }

            // TimeSheets
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.TimeSheet))
            {
                SetPermission(permissions, AccessFunction.TimeSheetAdd, Constants.GetName(Constants.ApplicationType.TimeSheet), ocr["Create Time Sheets"], "", 3);
                SetPermission(permissions, AccessFunction.TimeSheetReport, Constants.GetName(Constants.ApplicationType.TimeSheet), ocr["Show Reports"], "", 0);
                SetPermission(permissions, AccessFunction.TimeSheetsAutoApprove, Constants.GetName(Constants.ApplicationType.TimeSheet), ocr["Auto Approve"], ocr["Allows supervisors to select users whose timesheet will be approved automatically. Administrator should also enable this option"], 0);
            }

            // Tracker
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Tracker))
            {
                SetPermission(permissions, AccessFunction.ReportBugAdd, Constants.GetName(Constants.ApplicationType.Tracker), ocr["Create New Issues"], "", 5);
                SetPermission(permissions, AccessFunction.ReportBugEditOthers, Constants.GetName(Constants.ApplicationType.Tracker), ocr["Edit Other's Issues"], ocr["Allows editing of issues created by someone else"], 0);
                SetPermission(permissions, AccessFunction.ReportBugDelete, Constants.GetName(Constants.ApplicationType.Tracker), "Delete Tracker Issues", "", 0);
                SetPermission(permissions, AccessFunction.ReportBugReAssign, Constants.GetName(Constants.ApplicationType.Tracker), ocr["Synchronize Issues"], "", 0);
                SetPermission(permissions, AccessFunction.ReportBugShowReports, Constants.GetName(Constants.ApplicationType.Tracker), ocr["Show Reports"], "", 0);
            }

            // Users
            if (Constants.ApplicationAccess.IsAllowed(Constants.ApplicationType.Users))
            {
                SetPermission(permissions, AccessFunction.UsersAdd, Constants.GetName(Constants.ApplicationType.Users), ocr["Add Users"], "", 2);
                SetPermission(permissions, AccessFunction.UserSetNote, Constants.GetName(Constants.ApplicationType.Users), ocr["Set Notice"], "Controls the ability for users to set a note for the team members", 0);
            }
        }

        /// <summary>
        /// Builds the template list, then for each role of the current group produces a copy marked
        /// with that role's stored access. Roles are ordered with the administrator first, then by
        /// ascending RoleId. For example, with roles 2, 7 and 9 where 7 is the administrator, the
        /// columns come out 7, 2, 9. Binding rptRole afterwards triggers rptRole_ItemDataBound,
        /// which needs rolePermissions to be complete.
        /// </summary>
        private void PopulateData()
        {
            allPermissionForOrg = new List<PermissionData>();
            SetAllPermissions(allPermissionForOrg);

            RolesDB rdb = new RolesDB();
            rolePermissions = new List<Tuple<int, string, List<PermissionData>>>();
            foreach (RoleInfo role in rdb.GetRoleInfos(GroupId).OrderByDescending(o => o.RoleId == LorriLia.Utils.Constants.AdministratorRoleId).ThenBy(o=>o.RoleId))
            {
                // The role's list starts from the shared template and only then gets this role's
                // RadPerm flags.
                List<PermissionData> permission = allPermissionForOrg.Clone();
                RoleAccess[] roleAccess = role.RoleAccesses;
                SetAccessInPermissionData(permission, roleAccess);
                Tuple<int, string, List<PermissionData>> tuple = new Tuple<int, string, List<PermissionData>>(role.RoleId, role.RoleName, permission);
                rolePermissions.Add(tuple);
            }

            // The outer repeater gets one item per template permission; the per-role values are
            // supplied by the nested repeaters.
            rptRole.DataSource = allPermissionForOrg;
            rptRole.DataBind();
        }

        /// <summary>
        /// Collects, for one permission id, a (roleId, permissionId, hasAccess) triple from each
        /// role in rolePermissions order, so the inner repeater's cells follow the header's column
        /// order. Find expects the id to be present in each role's list, which holds because all of
        /// those lists come from the same template.
        /// </summary>
        private List<Tuple<int, int, bool>> GetRolePermissionValues(int permissionId)
        {
            List<Tuple<int, int, bool>> permissionParameters = new List<Tuple<int, int, bool>>();
            foreach(Tuple<int, string, List<PermissionData>> tuple in rolePermissions)
            {
                int roleId = tuple.Item1;
                bool roleAccess = tuple.Item3.Find(x => x.Id == permissionId).RadPerm;
                Tuple<int, int, bool> rpData = Tuple.Create(roleId, permissionId, roleAccess);
                permissionParameters.Add(rpData);
            }
            return permissionParameters;
        }

        /// <summary>
        /// The header item binds the nested header repeater with one RoleId and RoleName pair per
        /// role. Each data item reads its permission id from the row's hidden field and binds the
        /// nested rptRoleItem with that permission's per-role triples, one checkbox per role.
        /// </summary>
        protected void rptRole_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Header)
            {
                Repeater rptRoleHeader = (Repeater)e.Item.FindControl("rptRoleHeader");
                if (rptRoleHeader != null)
                {
                    var hi = rolePermissions.Select(i => new { RoleId = i.Item1, RoleName = i.Item2 }).ToList();
                    rptRoleHeader.DataSource = hi;
                    rptRoleHeader.DataBind();
                }
            }

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HtmlInputHidden permissionId = (HtmlInputHidden)e.Item.FindControl("permissionId");
                if (permissionId != null)
                {
                    // A null hidden value is turned into the text -1 before conversion.
                    int id = Convert.ToInt32(permissionId.Value ?? "-1");

                    Repeater rptRoleItem = (Repeater)e.Item.FindControl("rptRoleItem");
                    List<Tuple<int, int, bool>> rolePermissionValues = GetRolePermissionValues(id);
                    rptRoleItem.DataSource = rolePermissionValues;
                    rptRoleItem.DataBind();
                }
            }
        }

        /// <summary>
        /// Used by the row markup to emit the merged group cell. With title Accounts and rowSpan 6
        /// it returns a td with rowspan=6 on the group's first row and an empty string for the next
        /// five, whose group column is then covered by that cell.
        /// </summary>
        protected string GetGroupHtml(string title, int rowSpan)
        {
            return rowSpan > 0 ? string.Format("<td rowspan={0} class=\"p-t-8 v-align-top\" style=\"border-bottom: 1px solid #777\">{1}</td>", rowSpan, title) : string.Empty;
        }

        /// <summary>
        /// Marks each permission with the role's stored access by matching RoleAccess.Id to the
        /// permission id cast to AccessFunction. A permission with no stored entry, or with a
        /// stored false, ends up unchecked.
        /// </summary>
        private void SetAccessInPermissionData(List<PermissionData> permissions, RoleAccess[] roleAccess)
        {
            permissions.ForEach(permission =>
            {
                RoleAccess status = Array.Find(roleAccess, s => s.Id == (AccessFunction)permission.Id);
                permission.RadPerm = (status != null && status.Value);
            });
        }

        /// <summary>
        /// Rebuilds the posted state from the checkboxes. Every outer row and every inner cell is
        /// visited, and each cell's value attribute is decoded. For example, "4,17" gives (4, 17,
        /// checked), a bare "17" gives (AllUserRoleId, 17, checked), and an empty value, which is
        /// set only for administrator cells, is skipped.
        /// </summary>
        private List<Tuple<int, int, bool>> GetRolePermissionValuesFromUI()
        {
            List<Tuple<int, int, bool>> permissionParameters = new List<Tuple<int, int, bool>>();
            foreach (RepeaterItem item in rptRole.Items)
            {
                Repeater rptRoleItem = (Repeater)item.FindControl("rptRoleItem");
                foreach (RepeaterItem rptItem in rptRoleItem.Items)
                {
                    CheckBox chkRoleOnOff = (CheckBox)rptItem.FindControl("chkRoleOnOff");
                    bool roleAccess = chkRoleOnOff.Checked;
                    // The value attribute is available on postback because
                    // rptRoleItem_ItemDataBound sets it again during the Page_Init rebind.
                    string permissionValue = chkRoleOnOff.InputAttributes["value"];
                    if (string.IsNullOrEmpty(permissionValue))
                        continue;
                    else if (permissionValue.Contains(","))
                    {
                        string[] pvValue = permissionValue.Split(",".ToCharArray());
                        // The first part is the role id and the second is the permission id,
                        // matching the format written in rptRoleItem_ItemDataBound.
                        Tuple<int, int, bool> rpData = Tuple.Create(Convert.ToInt32(pvValue[0]), Convert.ToInt32(pvValue[1]), roleAccess);
                        permissionParameters.Add(rpData);
                    }
                    else
                    {
                        // The All Users checkbox carries only the permission id, so its role id is
                        // filled in here from the constant.
                        Tuple<int, int, bool> rpData = Tuple.Create(LorriLia.Utils.Constants.AllUserRoleId, Convert.ToInt32(permissionValue), roleAccess);
                        permissionParameters.Add(rpData);
                    }
                }
            }
            return permissionParameters;
        }
        
        /// <summary>
        /// Turns one role's triples into RoleAccess entries. The role id is dropped because the
        /// caller has already filtered by role. The list is then padded with false entries of
        /// AccessFunction 31 until it holds 75 items. For example, 40 triples gain 35 padding
        /// entries, while 75 or more gain none.
        /// </summary>
        private RoleAccess[] GetRoleAccesses(List<Tuple<int,int,bool>> permissionsForRole)
        {
            List<RoleAccess> roleAccesses = new List<RoleAccess>();
            foreach(Tuple<int,int,bool> tuple in permissionsForRole)
            {
                RoleAccess roleAccess = new RoleAccess
                {
                    Id = (AccessFunction)tuple.Item2,
                    Value = tuple.Item3
                };
                roleAccesses.Add(roleAccess);
            }

            for (int i = roleAccesses.Count; i < 75; i++)
            {
                RoleAccess roleAccess = new RoleAccess
                {
                    Id = (AccessFunction)31,
                    Value = false
                };
                roleAccesses.Add(roleAccess);
            }
            return roleAccesses.ToArray();
        }

        /// <summary>
        /// Saves all roles in one database transaction. The checkbox state is read first, then the
        /// group's roles are fetched again from the database. The administrator role is skipped,
        /// and each other role gets only its own triples, converted and written with the session's
        /// group and user. If any step throws, everything is rolled back and the error message is
        /// shown. The connection is closed in every case.
        /// </summary>
        protected void Save(object sender, EventArgs e)
        {
            var dbUtility = new LorriLiaDB();
            dbUtility.InitTransaction();
            try
            {
                RolesDB rdb = new RolesDB();
                List<Tuple<int, int, bool>> permissionForUserRoles = GetRolePermissionValuesFromUI();
                // Roles come from the database rather than from rolePermissions. A role that had
                // no column in the posted grid matches no triples and is written with only the
                // padding entries.
                RoleInfo[] roleInfos = rdb.GetRoleInfos(GroupId);
                foreach(RoleInfo roleInfo in roleInfos)
                {
                    // Administrator cells carry no value and are disabled, so there is nothing
                    // posted to save for that role.
                    if (roleInfo.RoleId == LorriLia.Utils.Constants.AdministratorRoleId)
                        continue;
                    List<Tuple<int,int,bool>> permissionsForRole = permissionForUserRoles.FindAll(x => x.Item1 == roleInfo.RoleId).ToList();
                    RoleAccess[] roleAccesses = GetRoleAccesses(permissionsForRole);

                    DBConstants.ReturnValue result = rdb.UpdateRoleAccess(SessionSettings.GroupId, roleInfo.RoleId, SessionSettings.UserId, roleAccesses);
                }
                // Commit happens only after every role has been updated, so a failure on a later
                // role also undoes the earlier ones.
                dbUtility.Commit();

                notify.Text = "Successfully Saved";
                notify.IsError = false;
            }
            catch (Exception ex)
            {
                dbUtility.Rollback();
                notify.Text = "Could not Save: " + ex.Message;
                notify.IsError = true;
            }
            finally
            {
                dbUtility.Close();
            }
        }

        /// <summary>
        /// Binds one checkbox cell from a (roleId, permissionId, hasAccess) triple and encodes its
        /// identity for GetRolePermissionValuesFromUI. All Users cells get the bare permission id
        /// and a client click handler. Administrator cells are disabled and keep an empty value so
        /// that the save path skips them. Every other role gets "roleId,permissionId".
        /// </summary>
        protected void rptRoleItem_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Tuple<int, int, bool> permissionTuple = (Tuple<int, int, bool>)e.Item.DataItem;
                CheckBox chkRoleOnOff = (CheckBox)e.Item.FindControl("chkRoleOnOff");
                if(chkRoleOnOff != null)
                {
                    chkRoleOnOff.Checked = permissionTuple.Item3;
                    string permissionValue = string.Empty;
                    switch(permissionTuple.Item1)
                    {
                        case LorriLia.Utils.Constants.AllUserRoleId:
                            permissionValue = permissionTuple.Item2.ToString();
                            // Only All Users checkboxes call the client-side roleOnOffClicked
                            // handler when clicked.
                            chkRoleOnOff.Attributes["onclick"] = "roleOnOffClicked(this)";
                            break;
                        case LorriLia.Utils.Constants.AdministratorRoleId:
                            chkRoleOnOff.Enabled = false;
                            break;
                        default:
                            permissionValue = string.Format("{0},{1}", permissionTuple.Item1, permissionTuple.Item2);
                            break;
                    }
                    // The value goes on the input element itself through InputAttributes, so it is
                    // rendered on the checkbox input and read back from there on save.
                    chkRoleOnOff.InputAttributes.Add("value", permissionValue);
                }
            }
        }

        /// <summary>
        /// Returns the floatThead script path as built by OCHtmlControls.TimeProtectedUrl for this
        /// page.
        /// </summary>
        protected string FloatTheadJs()
        {
            return OCHtmlControls.TimeProtectedUrl(Page, "~/Javascript/floatThead/jquery.floatThead.min.js");
        }
    }
}
