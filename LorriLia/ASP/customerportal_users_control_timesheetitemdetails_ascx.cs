/*
 * Renders the timesheet item details user control as fixed markup: a style that hides page
 * scrollbars, a script that sizes an iframe on load, and a table holding that iframe, whose source
 * is the inherited pageUrl value. FrameworkInitialize registers RenderContent as the render
 * delegate, so the output comes from that method.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public class customerportal_users_control_timesheetitemdetails_ascx : LorriLia.Extranet.Users.TimesheetItemDetails
    {
        public customerportal_users_control_timesheetitemdetails_ascx()
        {
            base.AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/TimesheetItemDetails.ascx";
        }

        /// <summary>
        /// Returning false turns off automatic wiring of page events such as Page_Load by method
        /// name.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildControlTree(customerportal_users_control_timesheetitemdetails_ascx control)
        {
            control.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(RenderContent));
        }

        private void RenderContent(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

			// On load, the script sets the frame height to the window height minus 150 pixels. For
			// example, a 900-pixel window gives a 750px frame, placed 100px from the top.
			__w.Write("\r\n<style>\r\nhtml, body { overflow: hidden; }\r\n</style>\r\n<script type=\"text/jav" +
					"ascript\">\r\n    function resizeFrame() {\r\n\r\n        var iHeight;\r\n        if (win" +
					"dow.innerHeight) {\r\n            iHeight = window.innerHeight;\r\n        }\r\n        " +
					"else if (document.documentElement && document.documentElement.clientHeight) {\r\n    " +
					"    iHeight = document.documentElement.clientHeight;\r\n        }\r\n        else if" +
					" (document.body) {\r\n        iHeight = document.body.clientHeight;\r\n    }\r\n\r\n    " +
					"var frame = document.getElementById(\'extranetContentFrame\');\r\n    frame.style.he" +
					"ight = (iHeight - 150) + \'px\';\r\n    frame.style.top = 100 + \'px\';\r\n    }\r\n    Sys." +
					"Application.add_load(resizeFrame);\r\n</script>\r\n<table cellspacing=\"2\" cellpaddin" +
					"g=\"2\" style=\"width: 100%; height: 85%\" border=\"0\">\r\n    <tr>\r\n        <td>\r\n      " +
					"      <iframe id=\"extranetContentFrame\" name=\"extranetContentFrame\" src=\"");

            // The pageUrl value goes between the two literal fragments, inside the src attribute.
            __w.Write(this.pageUrl);

			__w.Write("\"\r\n                style=\"width: 100%; height: 500px;\" frameborder=\"0\"></iframe>\r" +
					"\n        </td>\r\n    </tr>\r\n</table>\r\n\t");
        
			}

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Attaches the render delegate once base initialization has run.
            BuildControlTree(this);
        }
    }
}
