/*
 * Lets an administrator pick one company user and choose which customer projects that user is
 * assigned to. Page_Load fills the user list, and choosing a user rebuilds the repeater from
 * PopulateData. Each row id is "customer:workorder", with ":1" appended when the user already
 * holds a role on that project. Saving deletes all of the user's roles, inserts one role for each
 * checked row whose hidden value parses, optionally emails the user about each role, and redirects
 * to the projects admin default page. The Set and Clear links check or uncheck every repeater row.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using LorriLia.General;
using LorriLia.Component;
using LorriLia.Component.Web.UI;

namespace LorriLia.Projects.Admin
{
    public class AllocateProjects : OCPage
    {
        protected HtmlHead head;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.UserControl menuup;
        protected Localize loc1;
        protected Localize loc2;
        protected DropDownList ddlUsers;
        protected Label lblNoCustomers;
        protected CheckBox chkSendNotify;
        protected Repeater rptAllocate;
        protected LinkButton lnkClear;
        protected Label lblSeparator;
        protected LinkButton lnkSet;
        protected OcSmallButton btnSave;
        protected OcSmallButton btnCancel;
        protected HtmlForm ocform;

        /// <summary>
        /// Themes and skins can only be assigned during PreInit, so the profile's choices are
        /// applied here, and only when the profile has a non-empty skin ID.
        /// </summary>
        protected void Page_PreInit(object sender, EventArgs e)
        {
            if (Profile.SkinID != string.Empty)
            {
                Page.SkinID = Profile.SkinID;
                if (Page.Theme != Profile.SiteTheme)
                {
                    Page.Theme = Profile.SiteTheme;
                }
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Binding runs only on the first request; on postbacks the list, and the selected
                // user, come back from view state.
                ddlUsers.DataSource = Company.CurrentCompany.Users;
                ddlUsers.DataBind();
                // The placeholder sits at index 0 with value "-1", which is why the selection
                // handler treats index 0 as no user chosen.
                ddlUsers.Items.Insert(0, new ListItem(ApplicationAssets.Instance.Localization.GetString("SelectUser", "--Select User--"), "-1"));
                if (ddlUsers.Items.Count==0)
                {
                    lblNoCustomers.Visible = true;
                    btnSave.Visible = false; 
                    chkSendNotify.Visible = false;
                    lnkClear.Visible = false;
                    lblSeparator.Visible = false;
                    lnkSet.Visible = false;
                }
            }
        }

        /// <summary>
        /// Checks every row's "chkAllocate" box; nothing is saved until btnSave is clicked.
        /// </summary>
        protected void lnkSet_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < rptAllocate.Items.Count; i++)
            {
                CheckBox chk;
                chk = (CheckBox)rptAllocate.Items[i].FindControl("chkAllocate");
                chk.Checked = true;

            }
        }

        /// <summary>
        /// Unchecks every row's "chkAllocate" box, again without saving.
        /// </summary>
        protected void lnkClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < rptAllocate.Items.Count; i++)
            {
                CheckBox chk;
                chk = (CheckBox)rptAllocate.Items[i].FindControl("chkAllocate");
                chk.Checked = false;

            }
        }

        protected void ddlUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "--Select User--" placeholder, so any other index is a real user
            // whose allocations should be shown.
            if (ddlUsers.SelectedIndex != 0)
            {


                DataTable dt = new DataTable();
                dt = PopulateData();
                rptAllocate.DataSource = dt;
                rptAllocate.DataBind();
                btnSave.Visible = true;
                chkSendNotify.Visible = true;
                lnkClear.Visible = true;
                lblSeparator.Visible = true;
                lnkSet.Visible = true;
            }
            else
            {
                // Binding a null source empties the repeater, so rows for a previously chosen user
                // disappear along with the save controls.
                rptAllocate.DataSource = null;
                rptAllocate.DataBind();

                btnSave.Visible = false;
                chkSendNotify.Visible = false;
                lnkClear.Visible = false;
                lblSeparator.Visible = false;
                lnkSet.Visible = false;
            }
        }

        /// <summary>
        /// Builds one row per customer project, marks those the selected user already holds, and
        /// sorts by display name. It returns null after showing a browser alert if anything throws.
        /// </summary>
        private DataTable PopulateData()
        {
            DataTable dt = new DataTable();
            DataRow dr;

            // Both columns are untyped, so they hold strings; the id doubles as the key for later
            // Select filters.
            dt.Columns.Add("id");
            dt.Columns.Add("screenName");

            try
            {

                for (int i = 0; i < Company.CurrentCompany.Customers.Count; i++)
                {
                    Customer c = (Customer)Company.CurrentCompany.Customers[i];

                    for (int ii = 0; ii < c.Projects.Count; ii++)
                    {
                        dr = dt.NewRow();
                        // For customer 12 and workorder 7 the id is "12:7" and the display text is
                        // "CustomerTitle: ProjectTitle".
                        dr["id"] = c.Id.ToString() + ":" + c.Projects[ii].WorkorderId.ToString();
                        dr["screenName"] = c.Title + ": " + c.Projects[ii].Title;
                        dt.Rows.Add(dr);
                    }
                }

                // The selected value is the user's id; the placeholder's "-1" never reaches here
                // because the repeater is only bound for index 0 excluded.
                int _userId = Convert.ToInt16(ddlUsers.SelectedValue.ToString());

                for (int ut = 0; ut < Company.CurrentCompany.Users.Count; ut++)
                {
                    User u = (User)Company.CurrentCompany.Users[ut];
                    if (u.Id == _userId)
                    {
                        for (int i = 0; i < u.UserRoles.Count; i++)
                        {
                            UserRole r = (UserRole)u.UserRoles[i];

                            // Finds the row for this role by its two-part id. Only the first match
                            // is rewritten, so "12:7" becomes "12:7:1" when the user holds a role
                            // on customer 12, workorder 7.
                            DataRow[] dtr = dt.Select("id='" + r.CustomerId.ToString() + ":" + r.WorkorderId.ToString() + "'");

                            if (dtr.Length > 0)
                            {
                                dtr[0]["id"] = r.CustomerId.ToString() + ":" + r.WorkorderId.ToString() + ":" + "1";
                            }


                        }
                    }
                }

                // Selecting with no filter returns all rows, which are then ordered by column 1,
                // the display name.
                DataRow[] dtr2 = dt.Select();
                DataTable dt3 = new DataTable();
                IEnumerable<DataRow> kg = from t in dtr2
                        orderby t[1].ToString()
                        select t;

                // CopyToDataTable throws on an empty sequence, so a company with no projects lands
                // in the catch block and the method returns null.
                dt3 = kg.CopyToDataTable();



                // Any customer project not found in the sorted table under either its plain or
                // ":1" id is appended, after the sorted rows.
                for (int i = 0; i < Company.CurrentCompany.Customers.Count; i++)
                {
                    Customer c = (Customer)Company.CurrentCompany.Customers[i];

                    for (int ii = 0; ii < c.Projects.Count; ii++)
                    {
                        // This lookup matches two-part ids and rows rewritten with the ":1"
                        // suffix.
                        DataRow[] dtr = dt3.Select("id='" + c.Id.ToString() + ":" + c.Projects[ii].WorkorderId + "' OR id='" + c.Id.ToString() + ":" + c.Projects[ii].WorkorderId + ":1'");

                        if (dtr.Length == 0)
                        {
                            dr = dt3.NewRow();
                            dr["id"] = c.Id.ToString() + ":" + c.Projects[ii].WorkorderId.ToString();
                            dr["screenName"] = c.Title + ": " + c.Projects[ii].Title;
                            dt3.Rows.Add(dr);
                        }

                    }
                }

                return dt3;

            }
            catch
            {
                // The alert text combines a localized heading with a generic error message and is
                // registered as a startup script, so it runs when the page reloads.
                string script = String.Format(CultureInfo.CurrentCulture, "alert('{0} {1}');",
 ApplicationAssets.Instance.Localization.GetString("ErrorPopulatingUserList", "Error Populating User List:"),
 Resources.ErrorMessages.ErrorUnknown);
                ScriptManager.RegisterStartupScript(this, typeof(Page), "popup", script, true);
                return null;
            }
        }

        /// <summary>
        /// Replaces the selected user's allocations with exactly the checked rows, then optionally
        /// notifies the user.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // All of the user's existing roles are removed first, so unchecking a row removes its
            // role. Any row that fails validation below is simply dropped.
            Company.CurrentCompany.DeleteAllUserRoles(Convert.ToInt16(ddlUsers.SelectedValue.ToString()));
            string _err = null;
            for (int ii=0;ii<rptAllocate.Items.Count;ii++)
            {
                CheckBox cb = (CheckBox)rptAllocate.Items[ii].FindControl("chkAllocate");

                // Only checked rows are inserted; the repeater holds whatever rows were bound for
                // the chosen user.
                if (cb.Checked)
                {
                    HtmlInputHidden hdn = (HtmlInputHidden)rptAllocate.Items[ii].FindControl("hdnValue");

                    string stringToCheck = hdn.Value;
                                         
                    // The hidden value has two colon-separated parts and an optional third single
                    // digit. For "12:7:1", parts[0] is the customer and parts[1] the workorder.
                    string myRegexStr = @"^\d+:\d+(:[0-9])?$";

                    // Values that don't match, such as an empty string or "12:7:10", are skipped
                    // without an error.
                    if (System.Text.RegularExpressions.Regex.IsMatch(stringToCheck,myRegexStr))
                    {
                        string[] parts = stringToCheck.Split(new char[] { ':' });
                        CUserRoles OCUserRoles = new CUserRoles();


                        OCUserRoles.UserId = Convert.ToInt16(ddlUsers.SelectedValue.ToString());


                        // parts[1] is the workorder, stored as ProjectId, and parts[0] is the
                        // customer; an optional ":1" in parts[2] is ignored here.
                        OCUserRoles.ProjectId = Convert.ToInt16(parts[1]);
                         OCUserRoles.CustomerId = Convert.ToInt16(parts[0]);
                        // Every allocation is inserted with role 1, whatever role the user held
                        // before.
                        OCUserRoles.RoleId = 1;
                        OCUserRoles.Insert();
                    }

                }
            }
            
            // The same selected user id is parsed again to find the user object for notifications.
            int _userId = Convert.ToInt16(ddlUsers.SelectedValue.ToString());

            for (int u=0; u < Company.CurrentCompany.Users.Count;u++)
            {
                User y = (User)Company.CurrentCompany.Users[u];
                if (y.Id == _userId)
                {

                    // Mail is sent only when the notify box is checked and no earlier send has set
                    // _err.
                    if ((chkSendNotify.Checked) && (_err == null))
                    {

                        // Each of the user's roles yields one email, built from that role's
                        // workorder and customer titles and sent to the user's address.
                        for (int i = 0; i < y.UserRoles.Count; i++)
                        {
                            try
                            {
                                UserRole r = (UserRole)y.UserRoles[i];

                                Notification notifier = new Notification();

                                string mailBody = string.Format(CultureInfo.CurrentCulture,
                                    ApplicationAssets.Instance.Localization.GetString("ProjectEmail1", "You have been assigned to the following project:\r\n Project: {0}\r\n Project Group: {1}"),
                                    r.Workorder.Title,
                                    r.Customer.Title);

                                string msgSubject = String.Format(CultureInfo.CurrentCulture, ApplicationAssets.Instance.Localization.GetString("ProjectAssignedSubject", "You have been assigned to project {0} on {1}"),
                                    r.Workorder.Title, ApplicationAssets.Instance.ApplicationName);

                                notifier.Send(String.Empty, r.Customer.Title, r.User.Name, y.EmailAddress, msgSubject, mailBody);
                            }
                            catch (Exception)
                            {
                                // A failed send is recorded in _err and the loop moves on to the
                                // next role; the message is not shown because the page redirects
                                // afterwards.
                                _err = ApplicationAssets.Instance.Localization.GetString("AllocateProjectsErr1", "Ok! I see that you are in test mode. Error: #27. Email notification has failed.");

                            }
                        }
                    }
                }
            }


            // The redirect runs whether or not any email failed, so the user is not shown an error
            // for a failed send.
            Response.Redirect(Utility.GetApplicationUrl("Projects/Admin/Default.aspx"));
        }

        /// <summary>
        /// Leaves without saving; the user's roles stay as they were.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(Utility.GetApplicationUrl("Projects/Admin/Default.aspx"));

        }
    }
}
