/*
 * Builds the server-side page for the Google sync setup screen and fills the integration master
 * page's ContentPlaceHolder1 with it. The first instance records the page, master and user-control
 * files in a static field, and FrameworkInitialize registers them for every instance.
 * FrameworkInitialize also sets the master and adds the content template. The content is a div
 * holding the Google login user control, surrounded by literal HTML that describes sync direction,
 * overriding and deleting. Requests go straight to the base page handler.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.General.Integration.GoogleSync;

namespace ASP {
    public class general_integration_googlesync_setup_aspx : LorriLia.General.Integration.GoogleSync.Setup, IRequiresSessionState, IHttpHandler {

        private const string PageVirtualPath = "~/General/Integration/GoogleSync/setup.aspx";
        private const string MasterVirtualPath = "~/General/Integration/Integration.Master";

        /// <summary>
        /// Static, so the dependency list is built once and then shared by every instance of this
        /// page class.
        /// </summary>
        private static bool initialized;
        private static object fileDependencies;

        public general_integration_googlesync_setup_aspx() {
            // Set first, so relative paths used later by the page resolve against the setup.aspx
            // location.
            AppRelativeVirtualPath = PageVirtualPath;
            if (!initialized) {
                string[] dependencies = new string[] {
                    PageVirtualPath,
                    MasterVirtualPath,
                    "~/UserControl/FreeGuardWarning.ascx",
                    "~/UserControl/Notify.ascx",
                    "~/General/DeviceSync/GoogleLogin.ascx",
                    "~/UserControl/GuardWarning.ascx"
                };
                // Wrapped only once; FrameworkInitialize passes this same object to
                // AddWrappedFileDependencies for each instance.
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        #region Properties
        /// <summary>
        /// Hides the base property and casts to the application class; the cast throws if the
        /// running application has another type.
        /// </summary>
        protected new global_asax ApplicationInstance {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Hides the base Profile and casts it to DefaultProfile; the cast throws for any other
        /// profile type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, so page events
        /// must be attached explicitly.
        /// </summary>
        protected override Boolean SupportAutoEvents {
            get { return false; }
        }
        #endregion

        #region Control Tree
        /// <summary>
        /// Stores the new control in the googleLoginCtrl field before returning it, so page code
        /// can reach it. InitializeAsUserControl ties it to this page before the ID is set.
        /// </summary>
        private general_devicesync_googlelogin_ascx BuildGoogleLoginControl() {
            general_devicesync_googlelogin_ascx loginControl = new general_devicesync_googlelogin_ascx();
            googleLoginCtrl = loginControl;
            loginControl.InitializeAsUserControl(Page);
            loginControl.ID = "googleLoginCtrl";
            return loginControl;
        }

        /// <summary>
        /// Follows the same pattern, assigning divGoogleSyncContent and setting this page as the
        /// template control, so the div resolves paths and events against it.
        /// </summary>
        private HtmlGenericControl BuildGoogleSyncContent() {
            HtmlGenericControl contentDiv = new HtmlGenericControl("div");
            divGoogleSyncContent = contentDiv;
            contentDiv.TemplateControl = this;
            contentDiv.ID = "divGoogleSyncContent";

            // Children render in the order they are added: the opening fieldset markup, then the
            // login control, then the help text and feature list.
            IParserAccessor parser = contentDiv;
            parser.AddParsedSubObject(new LiteralControl("\r\n        <fieldset>\r\n            <div>\r\n                "));
            parser.AddParsedSubObject(BuildGoogleLoginControl());
            parser.AddParsedSubObject(new LiteralControl(
                "\r\n            </div>\r\n            <div class=\"how-to-use\">\r\n                <p>\r\n                    2-way synchronization between LorriLia and:\r\n                </p>\r\n                <ul>\r\n" +
                "                    <li>Google Contacts: Setup instruction is \r\n                        <a href=\"https://www.lorrilia.com/newhelp/apps/contacts.using-contacts.import-export-contacts.html?hl=contacts%2Cexport#contacts.using-contacts.import-export-contacts.synchronization.Google-sync\" target=\"_blank\">\r\n                            here.\r\n                        </a>\r\n                    </li>\r\n" +
                "                    <li>Google Calendar: Setup instruction is \r\n                        <a href=\"https://www.lorrilia.com/newhelp/apps/calendar.accessing-and-using-calendar.syncing-calendar.html\" target=\"_blank\">\r\n                            here.\r\n                        </a>\r\n                        </li>\r\n                </ul>\r\n" +
                "                <div class=\"oc-subheader\">Features</div>\r\n                <p>\r\n                    The following features are available:\r\n                </p>\r\n                <ol>\r\n" +
                "                    <li>Sync Direction: \r\n                        <ul>\r\n                            <li>Google to LorriLia</li>\r\n                            <li>LorriLia to Google</li>\r\n                            <li>2-way Sync</li>\r\n                        </ul></li>\r\n" +
                "                    <li>Overriding:\r\n                        <ul>\r\n                            <li>LorriLia overrides Google</li>\r\n                            <li>Google overrides LorriLia</li>\r\n                        </ul>\r\n                    </li>\r\n" +
                "                    <li>Deleting:\r\n                        <ul>\r\n                            <li>Delete data in LorriLia when the entity is deleted in Google</li>\r\n                            <li>Delete data in Google when the entity is deleted in LorriLia</li>\r\n                            <li>Sync without deleting data</li>\r\n                        </ul>\r\n                    </li>\r\n" +
                "                    <li>Background sync every 15 minutes to hour</li>\r\n                    <li>Reset and redo the Sync</li>\r\n                </ol>\r\n\r\n            </div>\r\n        </fieldset>\r\n\r\n    "));
            return contentDiv;
        }

        /// <summary>
        /// Template callback for ContentPlaceHolder1. The container is the content control supplied
        /// when the master page instantiates the template.
        /// </summary>
        private void BuildMainContent(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildGoogleSyncContent());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// The master is set here, inside FrameworkInitialize, because MasterPageFile can only
        /// change before PreInit finishes.
        /// </summary>
        private void BuildControlTree(general_integration_googlesync_setup_aspx page) {
            page.MasterPageFile = MasterVirtualPath;
            InitializeCulture();
            // This name must match a ContentPlaceHolder in Integration.Master, or the content has
            // nowhere to go.
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainContent)));
        }
        #endregion

        protected override void FrameworkInitialize() {
            // The base setup runs before the control tree is built on top of it.
            base.FrameworkInitialize();
            BuildControlTree(this);
            // Registers the shared dependency object on this instance after the tree exists.
            AddWrappedFileDependencies(fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return -379111667;
        }

        /// <summary>
        /// Adds nothing and hands the request to the base page.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
