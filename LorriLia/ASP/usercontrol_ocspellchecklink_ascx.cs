/*
 * Builds the child controls of the spell-check link user control during framework initialization.
 * It creates a ZenreNoResource control and a hyperlink, stores each in an inherited field, and
 * adds them in order with line-break literals between them.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.UserControl;

namespace ASP
{
    public class usercontrol_ocspellchecklink_ascx : OCSpellCheckLink
    {
        public usercontrol_ocspellchecklink_ascx()
        {
            // Sets the app-relative path of the control's .ascx, which the framework uses when
            // resolving relative URLs for this control.
            this.AppRelativeVirtualPath = "~/UserControl/OCSpellcheckLink.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        protected override bool SupportAutoEvents
        {
            get
            {
                // Returning false means handlers such as Page_Load are not wired to events by
                // method name for this control.
                return false;
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        private LorriLia.CustomControl.ZenreNoResource BuildControlZenreNoResource1()
        {
            LorriLia.CustomControl.ZenreNoResource webResource = new LorriLia.CustomControl.ZenreNoResource();
            // Stores the instance in the inherited field so code in OCSpellCheckLink can reach it.
            ZenreNoResource1 = webResource;
            webResource.ApplyStyleSheetSkin(this.Page);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            return webResource;
        }

        private HyperLink BuildControlHlCheckSpelling()
        {
            HyperLink link = new HyperLink();
            hlCheckSpelling = link;
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = "hlCheckSpelling";
            // A TabIndex of -1 removes the link from the keyboard tab order.
            link.TabIndex = -1;
            return link;
        }

        private void BuildControlTree(usercontrol_ocspellchecklink_ascx control)
        {
            IParserAccessor parser = control;
            // The order of these calls sets the render order: the resource control comes first,
            // then the link.
            parser.AddParsedSubObject(BuildControlZenreNoResource1());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildControlHlCheckSpelling());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
        }
    }

}
