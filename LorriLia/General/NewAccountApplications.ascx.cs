/*
 * Saves which applications a user may reach, from checkboxes that each stand for a group of
 * applications. SaveData reads the user's profile and application rows, and turns each unchecked
 * box into the ids of the applications it covers. It then writes one block flag per row and stores
 * the profile again with a new last-visited application. The control's load events do nothing, so
 * the saving happens only when SaveData is called from outside.
 */
namespace LorriLia.General
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.BusinessLayer.Framework.Profile;
    using LorriLia.DBLayer.Framework;
    using LorriLia.Utils;
    using LorriLia.DBLayer.Account;

    public class NewAccountApplications : System.Web.UI.UserControl
    {
        /// <summary>
        /// Holds the user's application rows from the latest SaveData call; each row supplies an id
        /// and a managerBit flag.
        /// </summary>
        protected DataTable _dt = null;

        protected OCResources ocr = new OCResources();
        protected int _userId = Constants.NotAvailable;
        protected CheckBox chkContact;
        protected CheckBox chkTE;
        protected CheckBox chkIssue;
        protected CheckBox chkCalendar;

        protected void Page_Init(object sender, EventArgs e)
        {
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes a block flag for every application the user has. Unchecked groups are always
        /// blocked; other rows keep their managerBit value. chkCalendar is not read here.
        /// </summary>
        public void SaveData(int userId, int groupId)
        {
            // The profile is read before any updates, so the write at the end starts from its
            // stored values.
            GeneralUserProfile gup = new ProfileDB().GetGeneralUserProfile(userId);
            _dt = new ApplicationDB().GetApplications(userId);
            // Ids that are blocked whatever their stored flag; each unchecked box adds the ids of
            // its group.
            List<int> removedApp= new List<int>();
            if (chkContact.Checked==false)
            {
                removedApp.Add((int)ApplicationList.Application.Contacts);
                removedApp.Add((int)ApplicationList.Application.BusinessCard);
                removedApp.Add((int)ApplicationList.Application.ContactClassifications);
                removedApp.Add((int)ApplicationList.Application.ContactTags);
            }
            if (chkTE.Checked == false)
            {
                removedApp.Add((int)ApplicationList.Application.TimeEntry);
                removedApp.Add((int)ApplicationList.Application.TimeEntryClient);
                removedApp.Add((int)ApplicationList.Application.TimeEntryProject);
            }
            if (chkIssue.Checked == false)
            {
                removedApp.Add((int)ApplicationList.Application.IssueTracking);
            }
            foreach (DataRow dr in _dt.Rows)
            {
                bool isAppBlocked=false;
                // For example, with chkTE unchecked a TimeEntryProject row is written as blocked
                // even if its managerBit is false; with chkTE checked it keeps its managerBit
                // value.
                if (removedApp.Contains(Convert.ToInt32(dr["id"])))
                    isAppBlocked = true;
                else
                    isAppBlocked = (bool)dr["managerBit"];
                // One update call per row, so an empty application list writes no flags.
                new AccountDB().UpdateAccountApplicationBlockForManager(userId, (int)dr["id"],isAppBlocked);
            }

            // Calendar becomes the first application the user sees after saving.
            gup.LastVisitedApplicationId = (int)ApplicationList.Application.Calendar;
            new DBLayer.Framework.ProfileDB().SetGeneralUserProfile(userId, gup);
        }
    }
}
