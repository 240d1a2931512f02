/*
 * Builds the license-upload page at ~/Setup/Site/ApplyLicense.aspx and places its form in the
 * "detailContent" region of the setup master page. FrameworkInitialize runs BuildControlTree,
 * which sets the master page and registers BuildContent as the template for that region. When the
 * template is instantiated, BuildContent interleaves literal HTML with controls made by the Build
 * helpers. Each helper stores its control in an inherited field such as UploadLicense or
 * btnSubmit, so ApplyLicense logic can reach it. The list of files the page depends on is wrapped
 * once into static state and attached to every instance.
 */
using System.Drawing;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.Setup.Site;



namespace ASP
{
    public class setup_site_applylicense_aspx : ApplyLicense, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Shared by all instances; the first constructor to run sets it so the dependency list is
        /// wrapped only once per application domain.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the wrapped dependency list that FrameworkInitialize attaches to each page
        /// instance.
        /// </summary>
        private static object fileDependencies;

        public setup_site_applylicense_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/ApplyLicense.aspx";
            if (!initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/Setup/Site/ApplyLicense.aspx",
                    "~/Setup/Settings/menus.ascx",
                    "~/Setup/setup.master",
                    "~/UserControl/FloMenu.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/UserControl/Notify.ascx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile, so it throws if the configured profile is
        /// of another type.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }
        /// <summary>
        /// False turns off name-based wiring of page event handlers, so handlers must be attached
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents { get { return false; } }

        /// <summary>
        /// Casts the running application object to global_asax for typed access to its members.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        private usercontrol_flomenu_ascx BuildFloMenu()
        {
            usercontrol_flomenu_ascx menu = new usercontrol_flomenu_ascx();
            flo = menu;
            menu.InitializeAsUserControl(Page);
            menu.ID = "flo";
            return menu;
        }

        /// <summary>
        /// Builds the notification control hidden, so nothing shows until other code makes it
        /// visible.
        /// </summary>
        private usercontrol_notify_ascx BuildNotifyMessage()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            return notify;
        }

        private HtmlGenericControl BuildHeadingLabel()
        {
            HtmlGenericControl label = new HtmlGenericControl("label");
            loc21 = label;
            label.TemplateControl = this;
            label.ID = "loc21";
            IParserAccessor parser = label;
            // The caption is added as a literal child, so it renders as the label's inner text.
            parser.AddParsedSubObject(new LiteralControl("Apply LorriLia License"));
            return label;
        }

        private HtmlGenericControl BuildLicenseLabel()
        {
            HtmlGenericControl label = new HtmlGenericControl("label");
            loc22 = label;
            label.TemplateControl = this;
            label.ID = "loc22";
            IParserAccessor parser = label;
            parser.AddParsedSubObject(new LiteralControl("*License"));
            return label;
        }

        private FileUpload BuildUploadLicense()
        {
            FileUpload upload = new FileUpload();
            UploadLicense = upload;
            upload.TemplateControl = this;
            // The skin is applied before the ID and style properties are set, so the assignments
            // below override any skin values.
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "UploadLicense";
            upload.CssClass = "rfdTable";
            // The inline style turns off border and background and overrides the rfdTable class
            // through !important.
            upload.Attributes["Style"] = "border: none !important;background: none !important;";
            return upload;
        }

        private RequiredFieldValidator BuildFileValidator()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            file = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "file";
            // The control is looked up by ID string, so it must stay equal to the ID assigned in
            // BuildUploadLicense.
            validator.ControlToValidate = "UploadLicense";
            // Only a postback that validates group "lic" runs this check; the submit button uses
            // that group, and the cancel button sets no group.
            validator.ValidationGroup = "lic";
            // The leading line break puts the message under the upload box.
            validator.ErrorMessage = "<br />File Could not be empty";
            // Dynamic display reserves no space for the message until validation fails.
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ForeColor = Color.Red;
            return validator;
        }

        private OcMediumButton BuildSubmitButton()
        {
            OcMediumButton button = new OcMediumButton();
            btnSubmit = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSubmit";
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/Submit.png";
            button.Text = "Apply License";
            button.Attributes["AlternateText"] = "Apply the LorriLia License";
            // View state is off, so the button's properties are rebuilt on each request rather
            // than restored from the postback.
            button.EnableViewState = false;
            button.ValidationGroup = "lic";
            return button;
        }

        private OcSmallButton BuildCancelButton()
        {
            OcSmallButton button = new OcSmallButton();
            btnCancel = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancel";
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            button.Text = "Cancel";
            button.Attributes["AlternateText"] = "Cancel";
            button.EnableViewState = false;
            return button;
        }

        /// <summary>
        /// The order of AddParsedSubObject calls is the render order, so each literal must close
        /// the markup that the previous literal opened.
        /// </summary>
        private void BuildContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n<tr>\r\n\t <td colspan=\"2\" align=\"left\">\r\n\t\t"));
            parser.AddParsedSubObject(BuildFloMenu());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n<table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(BuildNotifyMessage());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n                <tr>\r\n            <td class=\"heading\">\r\n                "));
            parser.AddParsedSubObject(BuildHeadingLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n                <tr>\r\n            <td>\r\n                <table cellspacing=\"1\" cellpadding=\"1\" class=\"boxBorder\">\r\n                    <tr>\r\n                        <td >\r\n                            "));
            parser.AddParsedSubObject(BuildLicenseLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td >\r\n                        "));
            parser.AddParsedSubObject(BuildUploadLicense());
            parser.AddParsedSubObject(new LiteralControl("\r\n                         "));
            parser.AddParsedSubObject(BuildFileValidator());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n\r\n                </table>\r\n            </td>\r\n        </tr>\r\n         <tr>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(BuildSubmitButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildCancelButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n</table>\r\n"));
        }

        private void BuildControlTree(setup_site_applylicense_aspx page)
        {
            // The master page is set while the tree is being built, which is before PreInit, the
            // last point where ASP.NET allows it to change.
            page.MasterPageFile = "~/Setup/setup.master";
            InitializeCulture();
            // "detailContent" must match a ContentPlaceHolder ID in setup.master, or the content
            // is rejected when the master is applied.
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            // Adds the shared dependency list to this page instance.
            AddWrappedFileDependencies(fileDependencies);
        }

        public override int GetTypeHashCode()
        {
            // A fixed value that identifies this page type for control state and view state
            // checks.
            return -1257546430;
        }

        public override void ProcessRequest(HttpContext context)
        {
            // Hands the request straight to the standard page lifecycle.
            base.ProcessRequest(context);
        }
    }
}
