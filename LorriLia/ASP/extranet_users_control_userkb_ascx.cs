/*
 * Renders the user control as one table of iframes whose src values come from the base class's
 * page URL members, writing the markup straight to the output instead of building child controls.
 * FrameworkInitialize registers the string resource and then builds the control tree, which only
 * installs RenderLayout as the render delegate.
 */
using System.Web.UI;
using LorriLia.Extranet.Users;

namespace ASP
{
    public class extranet_users_control_userkb_ascx : LorriLia.Extranet.Users.UserKb
    {
        private static bool initialized;
        private static object stringResource;

        [System.Diagnostics.DebuggerNonUserCode]
        public extranet_users_control_userkb_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/UserKB.ascx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false stops ASP.NET from auto-wiring page event handlers by method name, so
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void BuildControlTree(extranet_users_control_userkb_ascx control)
        {
            control.SetRenderMethodDelegate(new RenderMethod(RenderLayout));
        }

        private void RenderLayout(HtmlTextWriter writer, Control parameterContainer)
        {
            writer.Write("\r\n<table cellspacing=\"0\" cellpadding=\"0\" style=\"width: 100%;\">\r\n    <tr style=\"height: 23px;\">\r\n        <td class=\"light-s1\" colspan=\"2\">\r\n            <iframe src='");
            writer.Write(toppageUrl);
            // Writes a 355-byte segment of the string resource, starting at offset 0, between the
            // top and left page URLs.
            WriteUTF8ResourceString(writer, 0, 355, true);
            writer.Write(leftpageUrl);
            writer.Write("' name=\"left\" style=\"width: 150px; height: 600px; margin: 0px 0px 0px 5px\" frameborder=\"0\"\r\n                scrolling=\"auto\"></iframe>\r\n        </td>\r\n        <td>\r\n            <iframe src='");
            writer.Write(rightpageUrl);
            writer.Write("' name=\"right\" style=\"width: 95%; height: 600px; margin: 5px 5px 5px 5px;\" frameborder=\"0\"\r\n                scrolling=\"auto\"></iframe>\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Registers the resource that WriteUTF8ResourceString reads from when RenderLayout
            // runs.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
        }
    }
}
