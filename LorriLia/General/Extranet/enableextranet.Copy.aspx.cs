/*
 * Code-behind for a dialog page hosted in a parent window; each button handler ends by registering
 * a startup script that calls the parent's CloseDialog. Save first has the changePassword control
 * create a new user, and Cancel may swap the request's principal for the user name kept in view
 * state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.SortedList;
using LorriLia.Component.Extension;
using LorriLia.Component.ExtendedGeneric;
using LorriLia.Component;
using LorriLia.Component.USOC;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
namespace LorriLia.General.Extranet
{
    public partial class EnableExtranet : System.Web.UI.Page
    {
        #region Properties

        protected new global_asax ApplicationInstance
        {
            // The cast throws InvalidCastException if the running application is not a
            // global_asax.
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        protected new System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }


        #endregion

        protected void btnDone_Click(object sender, EventArgs e)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "js", "window.parent.CloseDialog()", true);
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The user is created before the close script is registered, so an exception here
            // leaves the dialog open.
            changePassword.CreateNewUser();
            ClientScript.RegisterStartupScript(this.GetType(), "js", "window.parent.CloseDialog()", true);
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // The comparison is case-sensitive, so names that differ only in case count as
            // different users.
            if (String.Compare((string)ViewState["UserName"], this.ApplicationInstance.Profile.UserName, false) != 0)
            {
                System.Security.Principal.GenericIdentity newUserIdentity = new System.Security.Principal.GenericIdentity((string)ViewState["UserName"]);
                string[] roles = new string[] { "Authenticated User", "Company Admin" };

                // Only this request's Context.User changes, and it always gets these two fixed
                // roles.
                this.Context.User = new System.Security.Principal.GenericPrincipal(newUserIdentity, roles);
            }

            ClientScript.RegisterStartupScript(GetType(), "js", "window.parent.CloseDialog()", true);
        }

    }
}
