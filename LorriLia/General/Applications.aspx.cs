/*
 * Shows one checkbox per application and stores which applications are blocked, either for one
 * user or, when IsOrg is set, for the whole group. Page_Init reads the session user and the
 * "isOrg" context item, then calls LoadData. LoadData first labels and disables every checkbox
 * that matches a known application. It then fills _dt from either the per-user rows or the merged
 * selected and not-selected group rows, and sets each box's checked and enabled state from them.
 * SaveData and SaveOrganisationData walk that same _dt, so the save method must match the mode
 * LoadData ran in. Each save stores the inverse of every box as a block flag and refreshes the
 * session application matrix.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General
{
    public class Applications : System.Web.UI.UserControl
    {
        #region Data Members
        protected OCResources ocr = new OCResources();
        /// <summary>
        /// Filled by LoadData and read by both save methods. In user mode it has text, id,
        /// lorriLiaBit and managerBit columns. In group mode it has appId plus an added isChecked
        /// column.
        /// </summary>
        protected DataTable _dt;
        /// <summary>
        /// Holds the session user id, or LorriLia.Utils.Constants.NotAvailable when no session
        /// exists. The first-load write-backs in LoadData use this value.
        /// </summary>
        protected int _userId;
        /// <summary>
        /// Chooses between per-user and group mode in LoadData. Page_Init replaces it only when the
        /// request has an "isOrg" context item; otherwise a value set before Init is kept.
        /// </summary>
        public Boolean IsOrg = false;

        /// <summary>
        /// Each box is found by "cb" plus an application name with its spaces removed, so the
        /// control ids must follow that pattern. For example, a name such as "Issue Tracker" would
        /// map to cbIssueTracker.
        /// </summary>
        protected CheckBox cbHomePage;
        protected CheckBox cbForums;
        protected CheckBox cbCustomerPortal;
        protected CheckBox cbInvoices;
        protected CheckBox cbDocuments;
        protected CheckBox cbCalendar;
        protected CheckBox cbTasks;
        protected CheckBox cbUsers;
        protected CheckBox cbEmail;
        protected CheckBox cbNotes;
        protected CheckBox cbAnnouncements;
        protected CheckBox cbMonitor;
        protected CheckBox cbIssueTracker;
        protected CheckBox cbIntegration;
        protected CheckBox cbContacts;
        protected CheckBox cbAccounts;
        protected CheckBox cbOpportunities;
        protected CheckBox cbCampaigns;
        protected CheckBox cbCompetitors;
        protected CheckBox cbCallLog;
        protected CheckBox cbTimesheet;
        protected CheckBox cbExpense;
        protected CheckBox cbProjects;
        protected CheckBox cbTimeOff;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Calls LoadData during Init, so on every request, postbacks included, the boxes are
        /// labelled and _dt is filled before a save method runs.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            if (SessionSettings.IsSessionExists()) _userId = SessionSettings.UserId;
            else _userId = LorriLia.Utils.Constants.NotAvailable;

            // Lets a page that runs earlier in the same request switch the control into group
            // mode. The cast throws unless the item is a boxed bool.
            if (Context.Items.Contains("isOrg"))
            {
                IsOrg = (bool)Context.Items["isOrg"];
            }

            LoadData();
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region User Defined Methods
        public void LoadData()
        {
            // First pass: labels and disables the box of every known application. A box whose
            // application gets no row in the pass below stays disabled.
            var appList = new ApplicationDB().GetApplications();

            // These three flags start true and are overwritten only in user mode, from the
            // matching rows. The ChatNoDeskNet box below is handled only when all three end false,
            // that is, when the OCTicket, OCDesk and Omnidesk rows all exist with managerBit
            // false.
            var isOCTicketChecked = true;

            // isOCDesk receives the OCDesk row's lorriLiaBit. It later decides whether the
            // ChatNoDeskNet box is locked and whether a block is written back for it.
            var isOCDeskNoDeskNet = true;
            var isDeskNetChecked = true;
            var isOCDesk = true;

            foreach (ApplicationInfo appInfo in appList)
            {
                var controlId =
                    Constants.GetName(appInfo.Type).Replace(" ", "");
                var check =
                    (CheckBox)FindControl("cb" + controlId);

                // Application types with no matching checkbox on this control are skipped.
                if (check == null) continue;
                check.Text = Constants.GetName(appInfo.Type);
                check.Enabled = false;
            }

            if (!IsOrg)
            {
                // User mode: one row per application, carrying its text, its id and the two block
                // bits for this user.
                _dt = new ApplicationDB().GetApplications(_userId);

                foreach (DataRow row in _dt.Rows)
                {
                    var controlId = row["text"].ToString().Replace(" ", "");
                    var check = (CheckBox)FindControl("cb" + controlId);
                    if (check == null) continue;

                    check.Text = row["text"].ToString();
                    // Both bit columns are cast directly, so a DBNull in either one throws
                    // InvalidCastException.
                    bool lorriLiaBlocked = (bool)row["lorriLiaBit"];
                    bool blocked = (bool)row["managerBit"];

                    // A row blocked by lorriLiaBit keeps its checked state and is only disabled;
                    // otherwise the box shows the inverse of the manager block.
                    if (!lorriLiaBlocked)
                        check.Checked = !blocked;

                    // A row with lorriLiaBit set is locked. For example, lorriLiaBit false with
                    // managerBit true gives an enabled, unchecked box.
                    check.Enabled = !lorriLiaBlocked;

                        // Records the manager block of the three applications that together decide
                        // the ChatNoDeskNet box.
                        if ((row.SafeDbInt("id") == (int)Constants.ApplicationType.OCTicket))
                    {
                        isOCTicketChecked = blocked;
                    }

                    if ((row.SafeDbInt("id") == (int)Constants.ApplicationType.OCDesk))
                    {
                        isOCDeskNoDeskNet = blocked;
                        isOCDesk = lorriLiaBlocked;
                    }

                    if ((row.SafeDbInt("id") == (int)Constants.ApplicationType.Omnidesk))
                    {
                        isDeskNetChecked = blocked;
                    }

                    // On first load every row with lorriLiaBit set writes its current unchecked
                    // state back as a manager block, so the stored value matches what the page
                    // shows.
                    if (!IsPostBack)
                    {
                        if (row.SafeDbBool("lorriLiaBit", false))
                        {
                            new AccountDB().UpdateAccountApplicationBlockForManager(_userId, (int)row["id"], !check.Checked);
                        }
                    }
                }
            }
            else
            {
                // Group mode: the true call returns the group's selected applications and the
                // false call the not-selected ones. Each table gets an isChecked column defaulting
                // to true or false, so after the merge every row carries its own checked state.
                var appDB = new ApplicationDB();
                _dt = appDB.GetApplications(true, SessionSettings.UserId, SessionSettings.GroupId);
                var dtNotSelected = appDB.GetApplications(false, SessionSettings.UserId, SessionSettings.GroupId);

                // DefaultValue is applied to the rows already in the table when the column is
                // added, so no loop is needed to fill it.
                DataColumn isChecked = new DataColumn("isChecked", typeof(Boolean));
                isChecked.DefaultValue = true;
                _dt.Columns.Add(isChecked);

                isChecked = new DataColumn("isChecked", typeof(Boolean));
                isChecked.DefaultValue = false;
                dtNotSelected.Columns.Add(isChecked);

                // The merged table is the one SaveOrganisationData later walks.
                _dt.Merge(dtNotSelected);

                foreach (DataRow row in _dt.Rows)
                {
                    // In group mode the box is found through the appId column and
                    // Constants.GetName, not through a text column.
                    var applicationType = (Constants.ApplicationType)Convert.ToInt32(row["appId"]);
                    var applicationName = Constants.GetName(applicationType);

                    var check =
                        (CheckBox)FindControl("cb" + applicationName.Replace(" ", ""));

                    if (check == null) continue;
                    check.Text = applicationName;
                    check.Checked = (Boolean)row["isChecked"];
                    // Every matched box becomes editable in group mode, undoing the disable from
                    // the first pass.
                    check.Enabled = true;
                }
            }

            // Reached only in user mode with all three flags false. Checked then becomes false
            // (the value of isOCDeskNoDeskNet), and the box is locked when OCDesk's lorriLiaBit is
            // set.
            if (!isOCDeskNoDeskNet && !isDeskNetChecked && !isOCTicketChecked)
            {
                var controlId =
                Constants.GetName(Constants.ApplicationType.ChatNoDeskNet).Replace(" ", "");
                var check =
                    (CheckBox)FindControl("cb" + controlId);

                if (check != null)
                {
                    // The label here is the name with its spaces removed, unlike the other boxes,
                    // which show the full name.
                    check.Text = controlId;
                    check.Checked = isOCDeskNoDeskNet;
                    check.Enabled = !isOCDesk;

                    if (!IsPostBack)
                    {
                        if (isOCDesk)
                        {
                            // On first load with OCDesk locked, this stores a block for
                            // ChatNoDeskNet, because !check.Checked is true at this point.
                            new AccountDB().UpdateAccountApplicationBlockForManager(_userId, (int)Constants.ApplicationType.ChatNoDeskNet, !check.Checked);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves user mode. For each row of _dt the inverse of its box is stored as the manager
        /// block for the passed userId. The profile that is read and reset belongs to the session
        /// user. If an unchecked application is that user's last visited one, it is first switched
        /// to Calendar.
        /// </summary>
        public void SaveData(int userId, int groupId)
        {
            var profileDB = new ProfileDB();
            var profileInfo = profileDB.GetGeneralUserProfile(SessionSettings.UserId);

            foreach (DataRow row in _dt.Rows)
            {
                var controlId = row["text"].ToString().Replace(" ", "");
                var check = (CheckBox)FindControl("cb" + controlId);

                if (check == null) continue;
                // For example, a last visited id of 5 with the id-5 row unchecked resets the
                // profile to Calendar and writes it at once.
                if (!check.Checked && profileInfo.LastVisitedApplicationId == Convert.ToInt32(row["id"]))
                {
                    profileInfo.LastVisitedApplicationId = (int)Constants.ApplicationType.Calendar;
                    new ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, profileInfo);
                }

                // A checked box means allowed, so the stored block is the inverse of Checked.
                new AccountDB().UpdateAccountApplicationBlockForManager(userId, (int)row["id"], !check.Checked);
            }

            // Reloads the application matrix cached in the session, so later requests in this
            // session read the new access.
            if (SessionSettings.IsSessionExists()) SessionSettings.GetConfigureInfo().Applications = new ApplicationDB().GetApplicationMatrix(userId, groupId);
        }

        /// <summary>
        /// Saves group mode. It walks the merged _dt by appId and stores, for groupId, the inverse
        /// of each box through UpdateApplicationAccess. The same last-visited reset to Calendar as
        /// in SaveData applies.
        /// </summary>
        public void SaveOrganisationData(int userId, int groupId)
        {
            var appDB = new DBLayer.Framework.ApplicationDB();
            var profileDB = new ProfileDB();
            var profileInfo = profileDB.GetGeneralUserProfile(SessionSettings.UserId);

            foreach (DataRow row in _dt.Rows)
            {
                var applicationType = (LorriLia.BusinessLayer.Framework.Constants.ApplicationType)Convert.ToInt32(row["appId"]);
                var applicationName = Constants.GetName(applicationType);

                var check = (CheckBox)FindControl("cb" + applicationName.Replace(" ", ""));

                if (check != null)
                {
                    if (!check.Checked && profileInfo.LastVisitedApplicationId == Convert.ToInt32(row["appId"]))
                    {
                        profileInfo.LastVisitedApplicationId = (int)Constants.ApplicationType.Calendar;
                        new ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, profileInfo);
                    }

                    appDB.UpdateApplicationAccess(Convert.ToInt32(row["appId"]), !check.Checked, groupId);
                }

                // This refresh sits inside the loop, so it runs once per row of _dt.
                if (SessionSettings.IsSessionExists()) SessionSettings.GetConfigureInfo().Applications = new ApplicationDB().GetApplicationMatrix(userId, groupId);
            }
        }

        #endregion
    }
}
