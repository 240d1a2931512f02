/*
 * Renders the head section of the mobile pages and works out the mobile asset folder paths. During
 * framework initialization it adds an HtmlHead and then a line break. The head holds meta tags,
 * stylesheet links, an inline style that sets zero opacity on the element with id no-fouc, and the
 * page title. Page_Init separately fills the protected path fields from AppSettings.VDirPath.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace ASP
{
    public class mobile_header_ascx : System.Web.UI.UserControl
    {
        protected string vDirPath;
        protected string vDir;
        protected string vDirMobile;
        protected string vDirMobileJs;
        protected string vDirMobileCss;
        protected string VDirMobileBower;

        public mobile_header_ascx()
        {
            // Relative stylesheet paths resolve against this location.
            AppRelativeVirtualPath = "~/Mobile/header.ascx";
        }

        /// <summary>
        /// The paths are built by plain concatenation with no separator added, so VDirPath must end
        /// in a slash: "/app/" gives vDirMobile "/app/mobile" and vDirMobileJs
        /// "/app/mobile/javascript/".
        /// </summary>
        protected void Page_Init(Object o, EventArgs e)
        {
            vDirMobile = AppSettings.VDirPath + "mobile";

            vDirMobileJs = vDirMobile + "/javascript/";
            vDirMobileCss = vDirMobile + "/css/";
            VDirMobileBower = vDirMobile + "/lib/";
        }

        /// <summary>
        /// The head uses literal hrefs, not the path fields, so it does not depend on Page_Init
        /// having run.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The head is added first, so the line break renders after it.
            Controls.Add(BuildHead());
            Controls.Add(new LiteralControl("\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");

            head.Controls.Add(CreateMeta("apple-mobile-web-app-capable", "yes"));

            HtmlMeta contentType = new HtmlMeta();
            contentType.Content = "text/html; charset=iso-8859-1";
            contentType.HttpEquiv = "Content-Type";
            head.Controls.Add(contentType);

            // Setting user-scalable=no turns off pinch zoom.
            head.Controls.Add(CreateMeta("viewport", "minimum-scale=1.0, width=device-width, maximum-scale=0.6667, user-scalable=no"));

            head.Controls.Add(CreateStylesheet("//cdnjs.cloudflare.com/ajax/libs/font-awesome/4.3.0/css/font-awesome.min.css", false));
            head.Controls.Add(CreateStylesheet("//code.jquery.com/mobile/1.4.5/jquery.mobile-1.4.5.min.css", true));
            // Hrefs without a leading slash resolve against the ~/Mobile/ location set in the
            // constructor.
            head.Controls.Add(CreateStylesheet("css/jtsage-datebox.jqm.min.css", true));
            head.Controls.Add(CreateStylesheet("css/LorriLia.css", true));
            head.Controls.Add(CreateStylesheet("css/platform.css", true));
            head.Controls.Add(CreateStylesheet("lib/vendor/waves/waves.min.css", false));
            head.Controls.Add(CreateStylesheet("lib/vendor/wow/animate.css", false));
            head.Controls.Add(CreateStylesheet("lib/css/nativedroid2.css", false));

            head.Controls.Add(new LiteralControl("\r\n\r\n    <style type=\"text/css\">\r\n        #no-fouc { opacity: 0; }\r\n    </style>\r\n\r\n    "));

            HtmlTitle title = new HtmlTitle();
            title.Text = "LorriLia Mobile";
            head.Controls.Add(title);

            return head;
        }

        private static HtmlMeta CreateMeta(string name, string content)
        {
            HtmlMeta meta = new HtmlMeta();
            meta.Name = name;
            meta.Content = content;
            return meta;
        }

        /// <summary>
        /// When withType is false, the type attribute is left off the link.
        /// </summary>
        private static HtmlLink CreateStylesheet(string href, bool withType)
        {
            HtmlLink link = new HtmlLink();
            link.Href = href;
            link.Attributes["rel"] = "stylesheet";
            if (withType)
            {
                link.Attributes["type"] = "text/css";
            }
            return link;
        }
    }
}
