/*
 * Builds the control tree for the page at "~/Setup/Site/Success.aspx" on top of
 * LorriLia.Setup.Site.Success. The tree is an XHTML shell with a head holding an empty title, and
 * a form whose table holds a hidden notify user control. FrameworkInitialize runs the base setup,
 * builds this tree, then turns on request validation.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public class setup_site_success_aspx : LorriLia.Setup.Site.Success
    {
        public setup_site_success_aspx()
        {
            // Tells ASP.NET where the page sits under the application root, so relative URLs
            // resolve against "~/Setup/Site/".
            AppRelativeVirtualPath = "~/Setup/Site/Success.aspx";
        }

        /// <summary>
        /// Because of the "as" cast, this returns null when the current profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile { get { return HttpContext.Current.Profile as System.Web.Profile.DefaultProfile; } }
        /// <summary>
        /// Also null when the running application object is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance { get { return HttpContext.Current.ApplicationInstance as global_asax; } }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(new HtmlTitle());
            return head;
        }

        private usercontrol_notify_ascx BuildNotifyMsg()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            // Storing the control in the notifyMsg field lets page code reach it directly.
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            // The control renders nothing until something sets Visible to true.
            notify.Visible = false;
            return notify;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n    <div>\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    "));
            parser.AddParsedSubObject(BuildNotifyMsg());
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    "));
            return form;
        }

        private void BuildControlTree()
        {
            InitializeCulture();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            // The Form, QueryString and Cookies collections are checked when they are read, and
            // potentially dangerous values throw HttpRequestValidationException.
            Request.ValidateInput();
        }
    }
}
