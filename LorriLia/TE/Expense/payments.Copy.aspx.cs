/*
 * Code-behind for the payments page. On every request, Page_Load attaches the submit handler,
 * makes the submit button the form's default, loads the expense reimbursement menu and hides the
 * notify message. On the first request only, it sets both date pickers to now. Any exception is
 * logged and the user is redirected to the runtime error page.
 */
using System;
using System.Resources;
using System.Security.Permissions;
using System.Web;
using System.Web.UI.WebControls;
using LorriLia.General;

namespace LorriLia.TE.Expense
{
    [AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public partial class payments : OCPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Event handler attachments are not kept between requests, so they are made again
                // on every request, postbacks included.
                SetupEventHandlers();

                // On postbacks the dates the user picked are kept, because today's defaults are
                // only set on the first request.
                if (!IsPostBack)
                {
                    ocdpFromDate.TileView.ViewDate = DateTime.Now;

                    ocdpFromDate.SelectedDate = System.DateTime.Now;
                    ocdpToDate.SelectedDate = System.DateTime.Now;

                }

                // Pressing Enter in the form triggers the submit button.
                ocform.DefaultButton = btnSubmit.UniqueID;

                menuup.LoadMenu(ElteTo.webMenu.Expense, ElteTo.webSubMenu.reimbursement_request, ElteTo.webSubSubMenu.reimbursement_request_payments, 0);

                notifyMsg.Visible = false;

            }
            catch (Exception ex)
            {
                // The error is logged before redirecting, because Response.Redirect ends the
                // response and nothing after it runs.
                ElteTo.Common.Util.Util.LogError(ex);
                Response.Redirect("~/UserControl/runtimeError.aspx");
            }

        }

        private void SetupEventHandlers()
        {
            btnSubmit.Command += new CommandEventHandler(btnCommand);
        }
    }
}
