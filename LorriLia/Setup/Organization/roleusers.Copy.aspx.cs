/*
 * Lets a user pick a role from a dropdown and edit that role's users in a two-sided list control.
 * On first load, the left and right edit controls are filled for the selected role. When the
 * selection changes, the whole list control is rebuilt for the new role. On submit, the right-hand
 * control saves its contents for the selected role and a toast script is queued.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Component;
using LorriLia.Component.SiteMap;
using LorriLia.Component.Setup.Organization;
using LorriLia.Util;

namespace LorriLia.Setup.Organization
{
	public partial class RoleUsers : SettingsReferencePage
    {
        protected void Page_Load(object sender, EventArgs e)
		{
            if (!(Page.IsPostBack))
            {
                lblErrorMessage.Text = String.Empty;
				lblErrMessage.Text = String.Empty;

				// An empty dropdown means nothing can be edited, so the dropdown row is hidden and
				// the no-roles row is shown instead.
				if (ddlSelectRole.Items.Count == 0)
				{
					trDropdown.Visible = false;
					lblErrorMessage.Text = "No roles are defined for this site.";
					trNoRoles.Visible = true;
				}
				else
				{
					RoleUsersEditControl curRoleUsersEditControl1 = (RoleUsersEditControl)this.list2list.FindControl("roleUsersEditControl1");
                    RoleUsersEditControl curRoleUsersEditControl2 = (RoleUsersEditControl)this.list2list.FindControl("roleUsersEditControl2");

                    // The second argument is false for the left control and true for the right,
                    // matching the MemberChecked values set when the selection changes.
                    curRoleUsersEditControl1.populateListBox(ddlSelectRole.SelectedValue, false);
                    curRoleUsersEditControl2.populateListBox(ddlSelectRole.SelectedValue, true);
                }							
			}
		}

        protected void ddlSelectRole_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            Control tempControl;
            tempControl = Page.LoadControl("~/UserControl/list2list.ascx");
            ((list2list)tempControl).LeftControl = @"UserControl/RoleUsersEditControl.ascx";
            ((list2list)tempControl).RightControl = @"UserControl/RoleUsersEditControl.ascx";
            ((list2list)tempControl).MenuControl = "RoleUsers";
            ((RoleUsersEditControl)((list2list)tempControl).LeftTotalControl).Key = ddlSelectRole.SelectedValue;
            ((RoleUsersEditControl)((list2list)tempControl).RightTotalControl).Key = ddlSelectRole.SelectedValue;


            ((RoleUsersEditControl)((list2list)tempControl).LeftTotalControl).MemberChecked = false;
            ((RoleUsersEditControl)((list2list)tempControl).RightTotalControl).MemberChecked = true;
            // Clearing first leaves only the newly built control, so the old role's lists are not
            // kept beside it.
            this.list2list.Controls.Clear();
            this.list2list.Controls.Add(tempControl);

        }


        protected void btnSubmit_Click(object sender, EventArgs e)
		{
			lblErrMessage.Text = String.Empty;			
			// Only the right-hand control is read here.
			RoleUsersEditControl curRoleUsersEditControl2 = (RoleUsersEditControl)this.list2list.FindControl("roleUsersEditControl2");
			curRoleUsersEditControl2.UpdateRoleUsers(ddlSelectRole.SelectedValue);
			// Registered as a startup script, so the call runs in the browser when the returned
			// page loads.
			string jsScript = "setInitialToast()";
			this.ClientScript.RegisterStartupScript(typeof(Page), "setInitialToast", jsScript, true);
		}
	}
}
