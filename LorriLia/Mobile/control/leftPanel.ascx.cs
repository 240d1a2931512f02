/*
 * Builds the side menu: the user's name (with " **" appended for admins) and email, the logout
 * block, and one link per application, each shown only when the session's application permissions
 * allow it. Load sets visibility and link targets. PreRender sets up the embedded PhotoAttach to
 * show the user's own photo read-only; this works because a parent's PreRender runs before its
 * child controls' PreRender, so the fields are in place before PhotoAttach loads its image.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Mobile.control
{
    public partial class leftPanel : System.Web.UI.UserControl
    {
        protected OCResources _ocr = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (SessionSettings.IsAdmin)
                labelUser.Text = SessionSettings.Name + " **";
            else
                labelUser.Text = SessionSettings.Name;
            labelEmail.Text = SessionSettings.EmailAddress;

            // Shows the div inside the logout control directly; the LogoutVisible setter has the
            // same effect.
            System.Web.UI.Control bob = this.logout.FindControl("logoutdiv");
            bob.Visible = true;

            LoadApplications();
            // AppRedirection creates _ocr itself, so it needs no earlier setup.
            AppRedirection();
        }
        private void AppRedirection()
        {
            _ocr = new OCResources();
            homepage.HRef = _ocr.AppPath("Mobile/portal.aspx");
            Calendar.HRef = _ocr.AppPath("Mobile/Calendar/calendar.aspx");
            // Contact, Accounts, Opportunities and Campaign all open the same list page and differ
            // only in mid (2, 11, 12, 14).
            Contact.HRef = _ocr.AppPath("Mobile/Metabase/list.aspx?mid=2");
            Accounts.HRef = _ocr.AppPath("Mobile/Metabase/list.aspx?mid=11");
            Opportunities.HRef = _ocr.AppPath("Mobile/MetaBase/list.aspx?mid=12");
            Campaign.HRef = _ocr.AppPath("Mobile/MetaBase/list.aspx?mid=14");
            Timesheet.HRef = _ocr.AppPath("Mobile/Timesheet/Timesheets.aspx?refresh");
            Expenses.HRef = _ocr.AppPath("Mobile/Expense/Expenses.aspx?refresh");
            Tasks.HRef = _ocr.AppPath("Mobile/Tasks/TaskList.aspx?refresh");
            Notes.HRef = _ocr.AppPath("Mobile/Notes/NoteBooks.aspx?refresh");
            Tracker.HRef = _ocr.AppPath("Mobile/Tracker/TrackerProjectList.aspx?refresh");
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // The user id serves as both the item id and the owner id, so the photo is looked up
            // for the signed-in user.
            photoAttachment.DA_Id = SessionSettings.UserId;
            // Any value other than 22 sends PhotoAttach down its query-string/item-document
            // branch, with a type=user image path built from DA_UserId.
            photoAttachment.DA_applicationId = 13;
            photoAttachment.DA_applicationSecondaryId = 1;
            photoAttachment.DA_UserId = SessionSettings.UserId;
            photoAttachment.DA_isPrivate = "Y";
            // Hides the edit link, so the photo here is display-only.
            photoAttachment.isEditable = false;
        }

        private void LoadApplications()
        {
            // The permission bytes from the session configuration are read through
            // ApplicationAccess, one IsAllowed check per link.
            byte[] apps = SessionSettings.GetConfigureInfo().Applications;
            ApplicationAccess appAccess = new ApplicationAccess(apps);
            if (appAccess.IsAllowed(Constants.ApplicationType.Calendar))
                this.Calendar.Visible = true;
            else
                this.Calendar.Visible = false;

            if (appAccess.IsAllowed(Constants.ApplicationType.Project))
                this.Tracker.Visible = true;
            else
                this.Tracker.Visible = false;

            if (appAccess.IsAllowed(Constants.ApplicationType.Expense))
                Expenses.Visible = true;
            else
                Expenses.Visible = false;

            if (appAccess.IsAllowed(Constants.ApplicationType.Timesheet))
                this.Timesheet.Visible = true;
            else
                this.Timesheet.Visible = false;

            if (appAccess.IsAllowed(Constants.ApplicationType.Task))
                this.Tasks.Visible = true;
            else
                this.Tasks.Visible = false;

            if (appAccess.IsAllowed(Constants.ApplicationType.NoteBook))
                this.Notes.Visible = true;
            else
                this.Notes.Visible = false;

            if (appAccess.IsAllowed(Constants.ApplicationType.Contact))
                Contact.Visible = true;
            else
                Contact.Visible = false;

            // Accounts depends on the Prospect permission and Campaign on MetaBase, not on types
            // with matching names.
            if (appAccess.IsAllowed(Constants.ApplicationType.Prospect))
                Accounts.Visible = true;
            else
                Accounts.Visible = false;

            if (appAccess.IsAllowed(Constants.ApplicationType.MetaBase))
                Campaign.Visible = true;
            else
                Campaign.Visible = false;

            if (appAccess.IsAllowed(Constants.ApplicationType.Opportunity))
                Opportunities.Visible = true;
            else
                Opportunities.Visible = false;
        }
    }
}
