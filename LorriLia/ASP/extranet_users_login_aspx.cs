/*
 * Builds the control tree and writes the HTML for a login page. The page has an email field and a
 * password field, each checked on the server by a required-field validator, a submit button and a
 * remember-login checkbox. FrameworkInitialize sets the string-resource pointer and then calls
 * __BuildControlTree, which adds the head, webRes1 and form1 to the page in that order.
 * __Render__control1 depends on that order, because it renders those three children by index
 * around fixed markup and inline script. A static flag makes sure the file-dependency list is
 * computed only by the first instance.
 */
namespace ASP {
    
    
    public class extranet_users_login_aspx : global::LorriLia.Extranet.Users.Login, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page; the first constructor call sets it after filling
        /// __fileDependencies, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer at offset 0. CreateResourceBasedLiteralControl and
        /// WriteUTF8ResourceString then read slices of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the page and user-control paths, built once and added to every instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path on every instance, but builds the dependency list only when
        /// the static flag is still false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_users_login_aspx() {
            this.AppRelativeVirtualPath = "~/Extranet/Users/Login.aspx";
            if ((global::ASP.extranet_users_login_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/Extranet/Users/Login.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                // Both paths are listed, so a change to either the page or the notify user control
                // marks this page as out of date.
                global::ASP.extranet_users_login_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.extranet_users_login_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile, so the cast throws if the profile in use is
        /// some other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods are not bound to page events just by their names, so any
        /// event handlers must be wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax so the page can reach its members
        /// directly.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates an empty title element with no text, which is placed inside Head1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Creates the head element, stores it in Head1 and adds the title as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// ApplyStyleSheetSkin(this) is called before the ID and IsBasicFunctions are set, so the
        /// later assignments win over any skin values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlwebRes1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.webRes1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "webRes1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// The inline style makes the header span the full width. Its only child is a whitespace
        /// literal, so any content must be added at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivHeader() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHeader = @__ctrl;
            @__ctrl.ID = "divHeader";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position: relative; top: 0px; left: 0px;\r\n        width: 100%;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// InitializeAsUserControl(this.Page) has to run before the control is used, so that the
        /// notify control builds its own tree against this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.error = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }

        /// <summary>
        /// Holds the fixed heading text shown in the top row of the login table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Welcome to LorriLia Extranet";
            return @__ctrl;
        }

        /// <summary>
        /// No image source is set here, so the image stays empty unless other code assigns one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgEmail() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.imgEmail = @__ctrl;
            @__ctrl.ID = "imgEmail";
            @__ctrl.Border = 0;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl2";
            return @__ctrl;
        }

        /// <summary>
        /// The ID and Name "txtLogin" must match reqLogin.ControlToValidate. MaxLength 50 only
        /// limits what the browser lets the user type, not what the server receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtLogin() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.txtLogin = @__ctrl;
            @__ctrl.ID = "txtLogin";
            @__ctrl.Name = "txtLogin";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            @__ctrl.Size = 35;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// EnableClientScript is false, so the empty-field check runs only on the server when
        /// validation runs. Dynamic display takes up no space while the field is valid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqLogin() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "reqLogin";
            @__ctrl.ControlToValidate = "txtLogin";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ErrorMessage = "*Required";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgPW() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.imgPW = @__ctrl;
            @__ctrl.ID = "imgPW";
            @__ctrl.Border = 0;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Password";
            return @__ctrl;
        }

        /// <summary>
        /// The class and type attributes are set through IAttributeAccessor alongside the typed
        /// properties. MaxLength 20 caps input in the browser only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputPassword @__BuildControltxtPassword() {
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputPassword();
            this.txtPassword = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            @__ctrl.ID = "txtPassword";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "password");
            @__ctrl.MaxLength = 20;
            @__ctrl.Size = 35;
            return @__ctrl;
        }

        /// <summary>
        /// ControlToValidate must stay equal to txtPassword's ID. The message contains a line-break
        /// tag, so it is rendered as markup on two lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalPassword() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valPassword";
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ErrorMessage = "*<br />Required";
            return @__ctrl;
        }

        /// <summary>
        /// The label's only content is the first half of the forgotten-password hint; the rest of
        /// the sentence follows in the next resource literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl3";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Forgot your password? Enter your email address and"));
            return @__ctrl;
        }

        /// <summary>
        /// EnableViewState is false, so the button's value is set here again on every request
        /// rather than restored from view state. The title and alternatetext attributes give the
        /// same tooltip text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputSubmit @__BuildControlbtnSubmit() {
            global::System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputSubmit();
            this.btnSubmit = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "submit");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "loginButton");
            @__ctrl.ID = "btnSubmit";
            @__ctrl.EnableViewState = false;
            @__ctrl.Value = "Login";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Login to LorriLia Extranet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Login to LorriLia Extranet");
            return @__ctrl;
        }

        /// <summary>
        /// Starts checked. On a postback the posted form value replaces this default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSaveEmailCookie() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSaveEmailCookie = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSaveEmailCookie";
            @__ctrl.Checked = true;
            @__ctrl.Text = "Save my Login Id on this machine";
            return @__ctrl;
        }

        /// <summary>
        /// Sets the footer class and top margin. The whitespace literal is its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivFooter() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divFooter = @__ctrl;
            @__ctrl.ID = "divFooter";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "efooter");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top: 20px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the form's children in order. Server controls are interleaved with literal markup,
        /// so the position of each AddParsedSubObject call sets where that control appears in the
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.Name = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivHeader();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div style=\"width: 100%; padding-top: 20px; left: 20px; position: relative;\">\r\n        "));
            global::ASP.usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlerror();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table class=\"boxBorder\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\" style=\"width: 400px;\">\r\n            <!--T1 -->\r\n            <tr>\r\n                <td class=\"theme1-m1\" style=\"padding: 1px 1px 1px 10px\" colspan=\"3\">\r\n                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Reads 301 characters from offset 0 of the string resource. The slices are
            // contiguous: 0+301=301 is where the next one starts, then 301+292=593, 593+388=981,
            // 981+292=1273 and 1273+300=1573, so changing one length shifts all the slices after
            // it.
            @__parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 301, true));
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl13;
            @__ctrl13 = this.@__BuildControlimgEmail();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    <b>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllbl2();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Email Address</b>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                </td>\r\n                <td>\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl17;
            @__ctrl17 = this.@__BuildControltxtLogin();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl18;
            @__ctrl18 = this.@__BuildControlreqLogin();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Starts at 301, the end of the first slice, and reads 292 characters up to 593.
            @__parser.AddParsedSubObject(CreateResourceBasedLiteralControl(301, 292, true));
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl25;
            @__ctrl25 = this.@__BuildControlimgPW();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    <b>\r\n                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl28;
            @__ctrl28 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</b>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                </td>\r\n                <td>\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl29;
            @__ctrl29 = this.@__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl30;
            @__ctrl30 = this.@__BuildControlvalPassword();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl31;
            @__ctrl31 = this.@__BuildControllbl3();
            @__parser.AddParsedSubObject(@__ctrl31);
            // Reads from 593 to 981 (388 characters). The text between the hint label and the
            // submit button comes only from this slice.
            @__parser.AddParsedSubObject(CreateResourceBasedLiteralControl(593, 388, true));
            global::System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Reads from 981 to 1273 (292 characters), between the submit button and the checkbox.
            @__parser.AddParsedSubObject(CreateResourceBasedLiteralControl(981, 292, true));
            global::System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlchkSaveEmailCookie();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Reads from 1273 to 1573 (300 characters).
            @__parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1273, 300, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            @__ctrl9 = this.@__BuildControldivFooter();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The last form slice reads from 1573 to 1855 (282 characters). The render method
            // picks up at 1855.
            @__parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1573, 282, true));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(extranet_users_login_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlHead1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl2;
            @__ctrl2 = this.@__BuildControlwebRes1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces the page's default child rendering with __Render__control1, so the page's
            // output is only what that method writes.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the document shell around the three page children by index: Controls[0] is Head1,
        /// Controls[1] is webRes1 and Controls[2] is form1. Changing the order in
        /// __BuildControlTree would render the wrong control in each slot.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body onload=\"onFormLoad();\">\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\r\n    <script type=\"text/javascript\">\r\n        function onFormLoad() {\r\n\r\n           " +
                    " var name = document.getElementById(\'");
            // Uses ClientID rather than the server ID, so the script's getElementById finds the id
            // that is actually rendered, including any naming-container prefix.
            @__w.Write(this.txtLogin.ClientID);
            @__w.Write("\');\r\n            var pw = document.getElementById(\'");
            @__w.Write(this.txtPassword.ClientID);
            // Continues the script from resource offset 1855 for 815 characters, which ends at
            // 2670, where the next slice starts.
            this.WriteUTF8ResourceString(@__w, 1855, 815, true);
            // Writes the current value of _id into the script text between the two resource
            // slices.
            @__w.Write(this._id);
            // Reads from 2670 for 884 characters, ending at 3554, and is followed by the submit
            // button's ClientID.
            this.WriteUTF8ResourceString(@__w, 2670, 884, true);
            @__w.Write(this.btnSubmit.ClientID);
            @__w.Write("\');\r\n        ////            btnSubmit.click();\r\n        ////            event.re" +
                    "turnValue = false;\r\n        ////        }\r\n    </script>\r\n\r\n    ");
            // form1 is rendered after the script. The script runs from the body onload handler, so
            // the elements it looks up exist by the time it executes.
            parameterContainer.Controls[2].RenderControl(@__w);
            // A second form is written after form1 closes, because HTML forms cannot be nested. It
            // posts the hidden Email and id fields to the forgotten-password page.
            @__w.Write("\r\n    <form id=\"forgotPassword\" name=\"forgotPassword\" action=\"../users/forgotPassword" +
                    ".aspx\"\r\n    method=\"post\">\r\n    <input id=\"hdnEmail\" type=\"hidden\" name=\"Email\" />\r\n    <inpu" +
                    "t id=\"hdnId\" type=\"hidden\" name=\"id\" />\r\n    </form>\r\n</body>\r\n</html>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.extranet_users_login_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.extranet_users_login_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1129419064;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
