/*
 * Builds the Wufoo integration setup page as a two-step wizard placed into ContentPlaceHolder1 of
 * the Integration master page. The first step shows a webhook URL and a handshake key in text
 * boxes, each with a button that copies it to the clipboard. The second step collects source,
 * tags, owner and notify options. FrameworkInitialize drives construction: it sets the master page
 * and registers a content template whose builder creates the wizard, its steps and every input
 * control, assigning each named control to a member such as txtUrl or ddlOwner. A small factory at
 * the end creates the page with a direct constructor call.
 */
namespace ASP
{
    /// <summary>
    /// IRequiresSessionState gives requests to this page read and write access to session state,
    /// and IHttpHandler lets the page serve a request through ProcessRequest.
    /// </summary>
    public class general_integration_wufoo_setup_aspx : LorriLia.General.Integration.Wufoo.Setup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance in the app domain. The first constructor run
        /// sets it, and later instances skip rebuilding the dependency list.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the wrapped list of four dependency files built once in the constructor.
        /// FrameworkInitialize adds it to each page instance.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_integration_wufoo_setup_aspx()
        {
            // Set on every instance, whether or not the dependency list has already been built.
            base.AppRelativeVirtualPath = "~/General/Integration/Wufoo/setup.aspx";
            if (!__initialized)
            {
                // The page itself, its master page and the two user controls are listed so the
                // framework can watch each of them for changes. The array size must match the
                // number of entries assigned below.
                string[] dependencies = new string[4];
                dependencies[0] = "~/General/Integration/Wufoo/setup.aspx";
                dependencies[1] = "~/General/Integration/Integration.Master";
                dependencies[2] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                __fileDependencies = base.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws if the configured profile
        /// is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Returning false means methods named like Page_Load are not bound to page events by their
        /// names, so any such handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax. The cast throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl)
        {
            // Fills the placeholder container passed in by the content template. Children render
            // in the order they are added: the script block, then the wizard, then a trailing
            // newline.
            System.Web.UI.IParserAccessor parserAccessor = (System.Web.UI.IParserAccessor)__ctrl;

            // OnTxtUrlLoad selects all text in a box once it loads, and both text boxes use it.
            // disableEnterKey cancels key code 13 (Enter) on key press, so Enter in either box
            // does not submit the page form. The loose == lets the number 13 match the string
            // '13'.
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <script language=""javascript"" type=""text/javascript"">
        function OnTxtUrlLoad(sender, args) {
            sender.selectAllText();
        }
        function disableEnterKey(sender, args) {
            if (args.get_keyCode() == '13')
                args.set_cancel(true);
        }
    </script>
    "));

            // The wizard is added after the script block, so both functions are declared before
            // the controls that call them.
            Telerik.Web.UI.RadWizard __ctrl2 = __BuildControlRadWizard1();
            parserAccessor.AddParsedSubObject((System.Web.UI.Control)__ctrl2);

            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWizard __BuildControlRadWizard1()
        {
            Telerik.Web.UI.RadWizard __ctrl;
            // A single assignment both stores the wizard in the RadWizard1 member and keeps a
            // local reference for the setup below.
            this.RadWizard1 = __ctrl = new Telerik.Web.UI.RadWizard();
            __ctrl.TemplateControl = this;
            // The skin is applied before the explicit settings below, so each of those settings
            // overrides any value the skin gives.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadWizard1";
            __ctrl.CssClass = "paddingLeft";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(860D, System.Web.UI.WebControls.UnitType.Pixel);
            // OnClientLoad and OnClientButtonClicking name client-side functions, which the
            // rendered page must define for the wizard to call.
            __ctrl.OnClientLoad = "OnClientLoad";
            __ctrl.OnClientButtonClicking = "OnClientButtonClicking";
            __ctrl.DisplayProgressBar = false;
            // The Cancel button is shown while the progress bar is hidden, and the navigation
            // buttons sit on the left of the 860-pixel-wide wizard.
            __ctrl.DisplayCancelButton = true;
            __ctrl.NavigationButtonsPosition = Telerik.Web.UI.RadWizardNavigationButtonsPosition.Left;
            this.__BuildControl__control2(__ctrl.WizardSteps);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Telerik.Web.UI.RadWizardStepCollection __ctrl)
        {
            {
                Telerik.Web.UI.RadWizardStep __ctrl2;
                __ctrl2 = this.__BuildControlRadWizardStep2();
                __ctrl.Add(__ctrl2);
            }

            {
                Telerik.Web.UI.RadWizardStep __ctrl3;
                __ctrl3 = this.__BuildControlRadWizardStep3();
                __ctrl.Add(__ctrl3);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWizardStep __BuildControlRadWizardStep2()
        {
            System.Web.UI.IParserAccessor __parser;
            Telerik.Web.UI.RadWizardStep __ctrl;

            // The step is stored in RadWizardStep2 before its content is parsed in, so the member
            // is set even if building the content throws.
            this.RadWizardStep2 = __ctrl = new Telerik.Web.UI.RadWizardStep();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadWizardStep2";
            __ctrl.Title = "Credentials";
            // Typed as a normal Step since it is shown first; the Telerik wizard treats a Complete step
            // as the finishing step, so navigation from it differs from a normal Step.
            __ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            // This literal and the next one wrap the howToSetup link in the parentheses of the
            // heading text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <fieldset>
                    <h3>To add the credentials go to the form and select Integration 
                                ("));
            // The link is added between the two literals, so it renders inside the heading.
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl2 = this.__BuildControlhowToSetup();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@").
                    </h3>
                    <table class=""p-l-24 w-100"">
                        <tr>
                            <td class=""v-align-top"">
                                <div>
                                    <div>
                                        <div class=""m-b-16"">
                                            1. Copy the webhook URL to the Wufoo integration screen:
                                        </div>
                                        <div class=""m-l-16 p-b-16"">
                                            <div class=""screen-description"">
                                                Webhook Url:
                                            </div>
                                            <div class=""m-b-16"">
                                                "));
            // txtUrl renders between its "Webhook Url:" label markup and its Copy button.
            LorriLia.Component.Web.UI.OCTextBox __ctrl3 = this.__BuildControltxtUrl();
            __parser.AddParsedSubObject((System.Web.UI.Control)__ctrl3);
            // data-clipboard-target="#txtUrl" finds the box by its HTML id, which matches only
            // because txtUrl uses ClientIDMode.Static. onclick returns false so the button, which
            // submits its form by default, does not cause a postback.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                <button id=""btn1""
                                                    class=""clipboard c-pointer""
                                                    style=""border-radius: 4px; width: 70px; height: 30px;""
                                                    data-clipboard-action=""copy""
                                                    data-clipboard-target=""#txtUrl""
                                                    onclick='return false;'>
                                                    Copy
                                                </button>
                                            </div>
                                        </div>
                                        <div class=""m-b-16"">
                                            2. Copy the handshake key to the Wufoo integration screen:
                                        </div>
                                        <div class=""m-l-16 p-b-16"">
                                            <div class=""screen-description"">
                                                Handshake Key:
                                            </div>
                                            <div class=""m-b-16"">
                                                "));
            // The handshake key box follows the same pattern as txtUrl, and its Copy button
            // depends on the same static id.
            LorriLia.Component.Web.UI.OCTextBox __ctrl4 = this.__BuildControltxtHandshakeKey();
            __parser.AddParsedSubObject((System.Web.UI.Control)__ctrl4);
            // Points at #txtHandshakeKey. Renaming the control's ID breaks this selector unless
            // both are changed together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                <button id=""btn2""
                                                    class=""clipboard c-pointer""
                                                    style=""border-radius: 4px; width: 70px; height: 30px;""
                                                    data-clipboard-action=""copy""
                                                    data-clipboard-target=""#txtHandshakeKey""
                                                    onclick='return false;'>
                                                    Copy
                                                </button>
                                            </div>
                                        </div>
                                        <div class=""m-b-16"">
                                            3. Check mark the <i>Include Field and Form Structures with Entry Data</i>
                                        </div>
                                        <div class=""m-b-16"">
                                            4. Click on Save
                                        </div>
                                    </div>
                                </div>
                            </td>
                            <td class=""t-right"">
                                <img src=""webhook.png"" />
                            </td>
                        </tr>
                    </table>
                </fieldset>
            "));

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlhowToSetup()
        {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            // Target _blank opens the link in a new browser window or tab, so the wizard page
            // stays open.
            this.howToSetup = __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            __ctrl.ID = "howToSetup";
            __ctrl.Target = "_blank";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"See how to setup webhook for Wufoo"));

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Telerik.Web.UI.InputClientEvents __ctrl)
        {
            // Runs OnTxtUrlLoad on the client load of txtUrl, selecting its text so it is ready to
            // copy.
            __ctrl.OnLoad = "OnTxtUrlLoad";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtUrl()
        {
            LorriLia.Component.Web.UI.OCTextBox __ctrl;
            this.txtUrl = __ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtUrl";
            // The key press handler is set here, and the load handler is set later by
            // __BuildControl__control3. Both write to the same ClientEvents object.
            __ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            // Static keeps the rendered id exactly "txtUrl", with no master page or container
            // prefixes. The Copy button's clipboard selector depends on this.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            // Selecting all text on focus, together with the selection made on load, lets a user
            // copy the whole value with one click and keystroke.
            __ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            __ctrl.CssClass = "copy";
            this.__BuildControl__control3(__ctrl.ClientEvents);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.InputClientEvents __ctrl)
        {
            // The handshake key box reuses OnTxtUrlLoad, so it also selects all of its text on
            // load.
            __ctrl.OnLoad = "OnTxtUrlLoad";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtHandshakeKey()
        {
            LorriLia.Component.Web.UI.OCTextBox __ctrl;
            // Set up like txtUrl, with the same width, key press handler, static id and focus
            // behaviour.
            this.txtHandshakeKey = __ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtHandshakeKey";
            __ctrl.ClientEvents.OnKeyPress = "disableEnterKey";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            __ctrl.CssClass = "copy";
            this.__BuildControl__control4(__ctrl.ClientEvents);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWizardStep __BuildControlRadWizardStep3()
        {
            System.Web.UI.IParserAccessor __parser;
            Telerik.Web.UI.RadWizardStep __ctrl;

            // The second step is stored in RadWizardStep3. Like the first, it is an ordinary Step
            // rather than a Complete step.
            this.RadWizardStep3 = __ctrl = new Telerik.Web.UI.RadWizardStep();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadWizardStep3";
            __ctrl.Title = "Options";
            __ctrl.StepType = Telerik.Web.UI.RadWizardStepType.Step;
            // The Options fieldset lays out four label and input rows in a table: Source, Tags
            // with its Add link, Owner and Notify.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <fieldset class=""inputForm d-block"">
                    <h3>The following options will execute after the form is imported to LorriLia.
                    </h3>
                    <table>
                        <tr>
                            <td style=""text-align: right"">
                                <label>Source :</label>
                            </td>
                            <td>
                                "));
            // ddlSource is created with no items here, so its list must be filled before the page
            // renders for it to offer choices.
            LorriLia.Component.Web.UI.OCCombobox __ctrl2 = this.__BuildControlddlSource();
            __parser.AddParsedSubObject((System.Web.UI.Control)__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td style=""text-align: right"">
                                <label>Tags :</label>
                            </td>
                            <td>
                                "));
            // The tags combo box and the Add link share one table cell.
            Telerik.Web.UI.RadComboBox __ctrl3 = this.__BuildControlcmbTags();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            // hypAdd is added right after cmbTags, so it renders beside the tag list.
            System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControlhypAdd();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td style=""text-align: right"">
                                <label>Owner :</label>
                            </td>
                            <td>
                                "));
            // ddlOwner, like ddlSource, starts with no items.
            LorriLia.Component.Web.UI.OCCombobox __ctrl5 = this.__BuildControlddlOwner();
            __parser.AddParsedSubObject((System.Web.UI.Control)__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td style=""text-align: right"">
                                <label>Notify :</label>
                            </td>
                            <td>
                                <div>
                                    "));
            // The notify list is the only combo box on this page whose items are set here.
            LorriLia.Component.Web.UI.OCCombobox __ctrl6 = this.__BuildControlddlNotify();
            __parser.AddParsedSubObject((System.Web.UI.Control)__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </div>
                                <div class=""info"">
                                    Notifies the owner via email when a new contact is entered
                                </div>
                            </td>
                        </tr>
                    </table>
                </fieldset>
            "));

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlSource()
        {
            LorriLia.Component.Web.UI.OCCombobox __ctrl;
            this.ddlSource = __ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlSource";
            // View state keeps the list's items and selection across postbacks, such as moving
            // between wizard steps.
            __ctrl.EnableViewState = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlcmbTags()
        {
            Telerik.Web.UI.RadComboBox __ctrl;
            this.cmbTags = __ctrl = new Telerik.Web.UI.RadComboBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cmbTags";
            // Checkboxes allow more than one tag to be chosen, and EnableCheckAllItemsCheckBox
            // adds a box that checks or clears every tag at once. OnClientDropDownOpening names a
            // client function to call when the list opens.
            __ctrl.CheckBoxes = true;
            __ctrl.OnClientDropDownOpening = "OnClientDropDownOpening";
            __ctrl.EnableCheckAllItemsCheckBox = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlhypAdd()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            // A LinkButton posts back when clicked. Only its text is set here.
            this.hypAdd = __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypAdd";
            __ctrl.Text = "Add";

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlOwner()
        {
            LorriLia.Component.Web.UI.OCCombobox __ctrl;
            this.ddlOwner = __ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlOwner";
            __ctrl.EnableViewState = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlNotify()
        {
            LorriLia.Component.Web.UI.OCCombobox __ctrl;
            this.ddlNotify = __ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlNotify";
            __ctrl.EnableViewState = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            // Adds the two fixed items, Yes and then No.
            this.__BuildControl__control5(__ctrl.Items);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Telerik.Web.UI.RadComboBoxItemCollection __ctrl)
        {
            // Items are added in order, so Yes is listed before No.
            LorriLia.Component.Web.UI.OCComboBoxItem __ctrl2;
            __ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCComboBoxItem __ctrl3;
            __ctrl3 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control6()
        {
            LorriLia.Component.Web.UI.OCComboBoxItem __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The values "true" and "false" can be read back with bool.Parse from the selected
            // value.
            __ctrl.Value = "true";
            __ctrl.Text = "Yes";

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control7()
        {
            LorriLia.Component.Web.UI.OCComboBoxItem __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Value = "false";
            __ctrl.Text = "No";

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_integration_wufoo_setup_aspx __ctrl)
        {
            // The master page is set while the control tree is built, which is early enough for
            // the framework to apply it.
            __ctrl.MasterPageFile = "~/General/Integration/Integration.Master";
            // Culture is set up before any content is built, so the controls created later use the
            // request's culture.
            this.InitializeCulture();
            // The name must match a ContentPlaceHolder ID in Integration.Master. The template is
            // not run here. When the master instantiates it, __BuildControlContent2 runs and
            // builds the wizard.
            base.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the control tree is built, then the file
            // dependencies are attached. The constructor has already filled __fileDependencies by
            // this point.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed value that identifies this page type to the page framework. It does
            // not depend on any instance state.
            return 1249286520;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Hands the request to the base page, which runs the full page life cycle.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Helper class for creating strongly typed objects without using reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_setup_aspx_1bc9b16d
    {
        /// <summary>
        /// The private constructor prevents creating this class. It is used only through its static
        /// member.
        /// </summary>
        private FastObjectFactory_app_web_setup_aspx_1bc9b16d()
        {
        }

        /// <summary>
        /// Creates the page with a direct constructor call rather than reflection. Each call
        /// returns a new page, while the dependency list is still built only on the first
        /// construction.
        /// </summary>
        private static object Create_ASP_general_integration_wufoo_setup_aspx() {
            return new ASP.general_integration_wufoo_setup_aspx();
        }
    }
}
