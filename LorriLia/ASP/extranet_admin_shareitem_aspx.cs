/*
 * Builds the full server control tree for the share-item admin page. The page has a head with one
 * style rule and a body holding a script block and a form. The form shows a name and audience
 * table before sharing, including a popup window for adding a user. A second table, shown after
 * sharing, holds the link URL, a header toggle, email notification fields and a Done button.
 * FrameworkInitialize drives a chain of builder methods; each creates one control, sets its
 * properties, stores it in a field of the base class ShareItem and appends it to its parent
 * through IParserAccessor.AddParsedSubObject, so call order is document order. Static state (the
 * initialized flag, the wrapped file dependencies and the string resource) is shared by every
 * instance of the page type.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// extranet_admin_shareitem_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class extranet_admin_shareitem_aspx : global::LorriLia.Extranet.Admin.ShareItem, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page type; the first constructor run sets it to true so
        /// the dependency array is built and wrapped only once, and nothing in this class ever sets
        /// it back to false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl then read slices of it by offset and length, so those
        /// offsets only mean something relative to this one resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the four virtual paths the page depends on; it is filled once
        /// in the constructor and re-attached to each page instance by AddWrappedFileDependencies
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs before FrameworkInitialize, which is why the static dependency list is guaranteed
        /// to exist by the time FrameworkInitialize adds it to the page. The virtual path and
        /// script timeout are set on every instance; only the dependency work is guarded by the
        /// static flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_admin_shareitem_aspx() {
            string[] dependencies;
            // The app-relative path identifies this page's markup location; the same string is
            // repeated as the first dependency below.
            this.AppRelativeVirtualPath = "~/Extranet/Admin/ShareItem.aspx";
            // Only the first instance of the type enters this branch; later instances reuse the
            // already wrapped list held in the static field.
            if ((global::ASP.extranet_admin_shareitem_aspx.@__initialized == false)) {
                // Four entries: the page itself and the three user controls whose types are
                // instantiated below (tooltip, notify and the simple email control), so a change
                // to any of those files is tied to this page.
                dependencies = new string[4];
                dependencies[0] = "~/Extranet/Admin/ShareItem.aspx";
                dependencies[1] = "~/UserControl/ToolTip.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/general/email/simpleemail.ascx";
                // The raw path array is converted once and kept in the static field; the local
                // array is not kept.
                global::ASP.extranet_admin_shareitem_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the wrapped list has been stored, so a completed
                // first run always leaves both static fields filled.
                global::ASP.extranet_admin_shareitem_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days
            // (30,000,000 / 86,400 ≈ 347.2); it is reassigned on every page construction, not just
            // the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile object to DefaultProfile; if Context.Profile is some other
        /// type the explicit cast throws InvalidCastException, and a null profile is returned as
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based auto wiring of page events, so methods such as
        /// Page_Load are not hooked up by naming convention; every handler this page needs must be
        /// attached explicitly in code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application instance to the global_asax type, giving typed access to
        /// members of the application class; a different application type would make the cast
        /// throw.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the head element with one inline style rule. The rule gives the primary icon of
        /// any button carrying the btnDisable class a loading image; btnDone sets
        /// DisabledButtonCssClass to btnDisable, so this is the icon Done shows while disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The relative url ../../images is resolved by the browser from the page's folder
            // ~/Extranet/Admin/, so it climbs two levels and points at
            // ~/images/icons/small/loading2.png.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style>\r\n        .btnDisable .rbPrimaryIcon {\r\n            background: url(../../images" +
                        "/icons/small/loading2.png) !important;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a code block control that has no child controls; its output comes entirely from
        /// __Render__control3 through the render delegate, so the script text is produced at render
        /// time, when client IDs are final.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // The delegate replaces normal child rendering; whatever __Render__control3 writes is
            // exactly what this control emits.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the page's inline script in nine steps, alternating resource slices with runtime
        /// values. The slices are contiguous: 0 plus 822 is 822, 822 plus 440 is 1262, and 1262
        /// plus 288 is 1550, which is where the popup template's first slice begins. Changing the
        /// resource means shifting every later offset in step.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The first slice is written up to offset 822; the literal written two steps later
            // begins with a closing quote and parenthesis, so this slice must end in the middle of
            // a $find(' call that the client ID completes.
            this.WriteUTF8ResourceString(__w, 0, 822, true);
            // ocwColors' client ID is written twice because the script looks up the popup window
            // by its rendered ID in two places; once here to show it and once in HideAddUser to
            // hide it.
            __w.Write(this.ocwColors.ClientID);
            // Closes the first lookup, shows the window, then opens HideAddUser and its own $find
            // call; hypAddUserCancel's onclick calls HideAddUser, so renaming that function breaks
            // the cancel link.
            __w.Write("');\r\n                ocw.show();\r\n            }\r\n            function HideAddUser() {\r\n                //debugger;\r\n                var ocw = $find('");
            __w.Write(this.ocwColors.ClientID);
            // The second slice runs from 822 for 440 characters and, like the first, ends where a
            // value is spliced into the script text.
            this.WriteUTF8ResourceString(__w, 822, 440, true);
            // The base-class property MapExtranetFeatureItemUrl is written directly into the
            // script; the literal that follows starts with a closing double quote, so the value
            // lands inside a JavaScript string.
            __w.Write(base.MapExtranetFeatureItemUrl);
            // Ends a function that selects all text of its sender, then begins
            // ShowHeaderCheckChanged, which chkShowHeader's onclick calls; it finds the URL box by
            // the literal ID txtUrl, which matches because txtUrl sits in no naming container, so
            // its client ID equals its ID.
            __w.Write("\");\r\n                sender.selectAllText();\r\n            }\r\n\r\n            function ShowHeaderCheckChanged(objectCheckBox) {\r\n                var txtUrlBox = document.getElementById(\"txtUrl\");\r\n                var extranetLink = \"");
            // The same URL is written a second time, this time as the starting value of the
            // extranetLink variable used by ShowHeaderCheckChanged.
            __w.Write(base.MapExtranetFeatureItemUrl);
            // The last slice covers 1262 to 1550 and finishes the script; the popup template
            // continues reading the same resource at offset 1550.
            this.WriteUTF8ResourceString(__w, 1262, 288, true);
        }
        
        /// <summary>
        /// Creates the first control inside the form. ApplyStyleSheetSkin runs before any property
        /// is set, so values assigned here override anything the theme skin supplies;
        /// IsBasicFunctions is switched on explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's script manager and places it second in the form, ahead of the Telerik
        /// controls that depend on it. EnablePageMethods exposes static web methods of the page
        /// class to client script through a PageMethods proxy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }

        /// <summary>
        /// Creates a form decorator with no ID, so no field refers to it; DecoratedControls All
        /// makes it style every kind of standard form element it supports, such as the check boxes
        /// and buttons inside this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCFormDecorator @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCFormDecorator @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCFormDecorator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DecoratedControls = global::Telerik.Web.UI.FormDecoratorDecoratedControls.All;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the heading literal that sits inside the h5 element; it gets no text here, so
        /// the heading shows only what code assigns to litHeading at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitHeading() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litHeading = @__ctrl;
            @__ctrl.ID = "litHeading";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the notify user control hidden; with Visible false it renders no markup at all
        /// until code sets Visible to true. InitializeAsUserControl binds it to this page before
        /// its ID is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotify() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notify = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notify";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the share name label. AssociatedControlID makes it render as a label element
        /// pointing at txtName's client ID; the ID must name a control that can be found at render
        /// time, otherwise rendering throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            @__ctrl.AssociatedControlID = "txtName";
            @__ctrl.Attributes.Add("Style", "vertical-align: text-bottom; font-size: 14px");
            @__ctrl.Attributes.Add("class", "required");
            // The leading asterisk, together with the required class set above, marks the name as
            // a required field on screen; no validator in this page is attached to txtName.
            @__ctrl.Text = "*Share Name:";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the share name text box at a fixed 350 pixels; its ID matches lblName's
        /// AssociatedControlID, so renaming one means renaming the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the show-link button; a LinkButton posts the form back when clicked, and no
        /// click handler is attached in this class, so its server action depends on wiring done by
        /// the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnShowLink() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnShowLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnShowLink";
            @__ctrl.Text = "Show share link";
            @__ctrl.CssClass = "rfdLoginControl";
            return @__ctrl;
        }

        /// <summary>
        /// Creates a server-side div with an ID, so code can hide or show the show-link area
        /// through the divShowShareLink field. It floats left beside the name box, and the
        /// boxBorder class draws its frame.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivShowShareLink() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divShowShareLink = @__ctrl;
            @__ctrl.ID = "divShowShareLink";
            @__ctrl.Attributes.CssStyle.Add("float", "left");
            @__ctrl.Attributes.CssStyle.Add("margin-left", "10px");
            @__ctrl.Attributes.Add("class", "boxBorder");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            // The link button is built and added between two whitespace literals, making it the
            // div's only control child.
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControlbtnShowLink();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first cell of tblBeforeShare, spanning both columns: the name label, then the
        /// name box and the show-link div, both floating left. A final div with clear both ends the
        /// floats so the next row starts below them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.CssStyle.Add("padding", "10px 0 10px 20px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <div style=\"margin-left: -5px\">\r\n              " +
                        "              "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <div>\r\n             " +
                        "               <div style=\"float: left\">\r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivShowShareLink();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <div style=\"clear: bo" +
                        "th\"></div>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single cell built by __BuildControl__control8 to the row's cell collection
        /// passed in by the caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the first row of tblBeforeShare; the row has no ID, so only its cell contents are
        /// reachable from code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Share with: heading literal; it has an ID, so code can replace its text
        /// through the litShareWith field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitShareWith() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litShareWith = @__ctrl;
            @__ctrl.ID = "litShareWith";
            @__ctrl.Text = "Share with:";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the heading cell for the audience choice. Inline important rules remove padding
        /// and the bottom border that the h6 would otherwise get from the stylesheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <h6 style=\"padding: 0 !important; border-bottom: 0" +
                        " !important;\">\r\n                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControllitShareWith();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </h6>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the heading cell to the second row of tblBeforeShare.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the second row of tblBeforeShare, which only holds the Share with: heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the web link choice as a toggle button with radio toggling. It shares GroupName
        /// grpWith with radExtranet, so selecting one clears the other. Neither button sets Checked
        /// here, so whichever starts selected is decided by code at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCRadButton @__BuildControlradEveryone() {
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCRadButton();
            this.radEveryone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "grpWith";
            @__ctrl.ToggleType = global::Telerik.Web.UI.ButtonToggleType.Radio;
            @__ctrl.ID = "radEveryone";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.ToggleButton;
            // The text says the link is given after the share is created, which is what
            // tblAfterShare's URL row is for.
            @__ctrl.Text = "Web Link - Anyone can access this share with a link (provided after the share is" +
                " created)";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the secured link choice, the second member of the grpWith radio pair;
        /// divRadioSecuredUsers, added right after it, holds the user picker this choice relies on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCRadButton @__BuildControlradExtranet() {
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCRadButton();
            this.radExtranet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "grpWith";
            @__ctrl.ToggleType = global::Telerik.Web.UI.ButtonToggleType.Radio;
            @__ctrl.ID = "radExtranet";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.ToggleButton;
            @__ctrl.Text = "Secured Link - Users must login to access the share";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Users: label. AssociatedControlID must match the combo box's ID exactly,
        /// including the lowercase u in cmbSecureuser, or the label cannot find its target at
        /// render time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSecureUser() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSecureUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AssociatedControlID = "cmbSecureuser";
            @__ctrl.ID = "lblSecureUser";
            @__ctrl.Text = "Users:";
            @__ctrl.Attributes.CssStyle.Add("vertical-align", "text-bottom");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the user picker combo box at 400 pixels. AutoPostBack makes every change of
        /// selection post the form back, so the server sees each pick as it happens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbSecureuser() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.cmbSecureuser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbSecureuser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            // The empty message tells users to separate multiple entries with commas; this text is
            // shown only while the box is empty.
            @__ctrl.EmptyMessage = "Use comma to separate multiple users";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Add User link. No NavigateUrl is set, so it renders as an anchor without an
        /// href. Its only action is the ShowAddUser() script in onclick, and the cursor and
        /// underline styles make it look like a link anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypAddUser() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypAddUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypAddUser";
            @__ctrl.Text = "Add User";
            @__ctrl.Attributes.Add("onclick", "ShowAddUser()");
            @__ctrl.CssClass = "rfdLoginControl";
            @__ctrl.Attributes.CssStyle.Add("cursor", "pointer");
            @__ctrl.Attributes.CssStyle.Add("vertical-align", "-3px");
            @__ctrl.Attributes.CssStyle.Add("text-decoration", "underline");
            @__ctrl.Attributes.CssStyle.Add("padding-left", "10px");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the div that groups the required marker, the Users: label, the combo box and the
        /// Add User link; it has an ID, so code can show or hide the whole secured-users area at
        /// once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivRadioSecuredUsers() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divRadioSecuredUsers = @__ctrl;
            @__ctrl.ID = "divRadioSecuredUsers";
            @__ctrl.Attributes.CssStyle.Add("padding", "5px 0 0 20px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <span class=\"required\">*</span>\r\n               " +
                        "             "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblSecureUser();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl2 = this.@__BuildControlcmbSecureuser();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlhypAddUser();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the first name box inside the popup template. Every control built for that
        /// template sets TemplateControl to this page, so template content behaves as part of this
        /// page's markup even though it is created when the window instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFirstName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFirstName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFirstName";
            return @__ctrl;
        }

        /// <summary>
        /// Requires a first name. ValidationGroup AddUserValidationGroup ties it to btnSave only,
        /// Display Dynamic takes no space while the field is valid, and the error text starts with
        /// a line break so the message appears under the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvFirstName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rfvFirstName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvFirstName";
            @__ctrl.ControlToValidate = "txtFirstName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.ValidationGroup = "AddUserValidationGroup";
            @__ctrl.ErrorMessage = "<br/>First Name is Required";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLastName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLastName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLastName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a last name with the same group, color and dynamic layout as rfvFirstName; both
        /// must pass before btnSave's group is valid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvLastName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rfvLastName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvLastName";
            @__ctrl.ControlToValidate = "txtLastName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.ValidationGroup = "AddUserValidationGroup";
            @__ctrl.ErrorMessage = "<br/>Last Name is Required";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the email box for the user being added; validateEmail checks its format and
        /// rfvEmail checks that it is not empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAddUserEmail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAddUserEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAddUserEmail";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidateEmail() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.validateEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validateEmail";
            @__ctrl.ErrorMessage = "<br/>Invalid email.";
            @__ctrl.ControlToValidate = "txtAddUserEmail";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            // The pattern is anchored with ^ and $, so the whole value must match, not just part
            // of it.
            @__ctrl.ValidationExpression = "^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$";
            @__ctrl.ValidationGroup = "AddUserValidationGroup";
            return @__ctrl;
        }

        /// <summary>
        /// A regular expression validator passes when its input is empty, so this required
        /// validator is what makes an empty email fail; both are in AddUserValidationGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvEmail() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rfvEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvEmail";
            @__ctrl.ControlToValidate = "txtAddUserEmail";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.ValidationGroup = "AddUserValidationGroup";
            @__ctrl.ErrorMessage = "<br/>Email Address is Required";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Add to contacts check box with no AutoPostBack, so its state is only read
        /// when the form is posted by some other control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAddToContact() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAddToContact = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAddToContact";
            @__ctrl.Text = "Add to contacts";
            return @__ctrl;
        }

        /// <summary>
        /// Creates a tooltip user control next to the contacts check box; InitializeAsUserControl
        /// binds it to this page before the ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipContacts() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipContacts = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipContacts";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the cell holding the contacts check box and its tooltip; the cell lives in
        /// trAddToContacts, so hiding that row hides both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.CssStyle.Add("padding", "5px 10px 0px 10px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchkAddToContact();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl2 = this.@__BuildControltoolTipContacts();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the contacts cell to trAddToContacts' cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the Add to contacts row inside the popup template; it has an ID, and
        /// TemplateControl is set because it is created through the window template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAddToContacts() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAddToContacts = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trAddToContacts";
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the popup's Save button. Its ValidationGroup matches the three validators on the
        /// new user's fields, so a click runs only those three and not the emailCheck group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Attributes.Add("alternatetext", "Save");
            // View state is turned off for this button, so any property changed at run time is not
            // carried across postbacks and must be set again each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/add.png";
            @__ctrl.Text = "Save";
            @__ctrl.ValidationGroup = "AddUserValidationGroup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the popup's Cancel link. Its onclick calls HideAddUser, the function written by
        /// __Render__control3, which looks up ocwColors by client ID and hides it; it never posts
        /// back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypAddUserCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypAddUserCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypAddUserCancel";
            @__ctrl.CssClass = "rfdLoginControl";
            @__ctrl.Text = "Cancel";
            @__ctrl.Attributes.Add("onclick", "HideAddUser()");
            return @__ctrl;
        }

        /// <summary>
        /// Fills the popup window's template container each time the template is instantiated.
        /// Resource slices and inline literals alternate with the first name, last name and email
        /// fields and their validators, followed by the contacts row, the Save and Cancel controls,
        /// and the closing table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource reading resumes at offset 1550, exactly where the script block stopped, and
            // each slice starts where the previous one ended: 1550 plus 376 is 1926, 1926 plus 408
            // is 2334, and 2334 plus 412 is 2746.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1550, 376, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxtFirstName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControlrfvFirstName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1926, 408, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtLastName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = this.@__BuildControlrfvLastName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2334, 412, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtAddUserEmail();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl6 = this.@__BuildControlvalidateEmail();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                          "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7 = this.@__BuildControlrfvEmail();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes the email cell and row; the markup written around the controls has to stay
            // balanced with these closing tags if any field is added or removed.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                " +
                        "</tr>\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8 = this.@__BuildControltrAddToContacts();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The Save and Cancel cell is absolutely positioned 10 pixels from the bottom and 125
            // pixels from the left, placing the buttons at a fixed spot inside the 240-pixel-high
            // window.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td col" +
                        "span=\"2\" style=\"text-align: center; bottom: 10px; position: absolute; left: 125px" +
                        ";\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl9 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                                        <span style=\"vertical-align:-3px;\">" +
                        "\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl10 = this.@__BuildControlhypAddUserCancel();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                   </span> </td>\r\n                   " +
                        "             </tr>\r\n                            </table>\r\n                 " +
                        "           "));
        }

        /// <summary>
        /// Creates the Add New Extranet User popup. Its content comes from a template built by
        /// __BuildControl__control15, it is 450 by 240 pixels, only the Close behavior is enabled,
        /// and the status bar is hidden. Its client ID is what the inline script uses to find it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlocwColors() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.ocwColors = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template builder calls __BuildControl__control15 each time the window
            // instantiates its content; because those builders assign fields, the fields refer to
            // the most recently built template controls.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "ocwColors";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(240, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Title = "Add New Extranet User";
            @__ctrl.Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close;
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the audience cell: the two radio toggles separated by a line break, then the
        /// secured-users div, then the popup window, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.CssStyle.Add("padding", "5px 0 10px 20px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl1 = this.@__BuildControlradEveryone();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl2 = this.@__BuildControlradExtranet();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivRadioSecuredUsers();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                        "));
            // The popup is added as an ordinary child of this cell, so it exists on every request
            // and is only shown on the client when ShowAddUser runs.
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl4 = this.@__BuildControlocwColors();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the audience cell to the third row of tblBeforeShare.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the third row of tblBeforeShare, holding the audience choices and the Add User
        /// popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an empty placeholder in its own row; it renders nothing unless code adds
        /// controls to placeHolderComponent at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlplaceHolderComponent() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.placeHolderComponent = @__ctrl;
            @__ctrl.ID = "placeHolderComponent";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the two-column cell that holds only the placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.@__BuildControlplaceHolderComponent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the placeholder cell to the fourth row of tblBeforeShare.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the fourth row of tblBeforeShare around the placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Share button. No Text is set here, unlike btnRemoveShare, so its caption
        /// comes from the skin applied above or from code. No ValidationGroup is set, so it
        /// triggers only validators in the default group, and every validator on this page names a
        /// group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcLargeButton @__BuildControlbtnShare1() {
            global::LorriLia.Component.Web.UI.OcLargeButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcLargeButton();
            this.btnShare1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnShare1";
            @__ctrl.Attributes.Add("alternatetext", "Share");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/add.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Remove Share button with view state off and a delete icon; like the other
        /// buttons, it has no click handler attached in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcLargeButton @__BuildControlbtnRemoveShare() {
            global::LorriLia.Component.Web.UI.OcLargeButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcLargeButton();
            this.btnRemoveShare = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveShare";
            @__ctrl.Attributes.Add("alternatetext", "Remove Share");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.png";
            @__ctrl.Text = "Remove Share";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the main Cancel link with no NavigateUrl and no onclick, so it does nothing
        /// until code assigns a target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "rfdLoginControl";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the centered button cell: Share, Remove Share and Cancel, separated by
        /// non-breaking spaces. The Cancel link is wrapped in a span raised 4 pixels so it lines up
        /// with the larger buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.CssStyle.Add("padding", "20px 0 20px 0");
            @__ctrl.Attributes.CssStyle.Add("text-align", "center");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OcLargeButton @__ctrl1 = this.@__BuildControlbtnShare1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n                    "));
            global::LorriLia.Component.Web.UI.OcLargeButton @__ctrl2 = this.@__BuildControlbtnRemoveShare();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n                    <span style=\"vertical-align: 4px;\">\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </span>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the button cell to the last row of tblBeforeShare.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the last row of tblBeforeShare, which holds the action buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five rows of tblBeforeShare in display order: name, Share with: heading,
        /// audience choices, placeholder, buttons. Reordering these calls reorders the rendered
        /// rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Creates the table used before a share exists. It and tblAfterShare are both built on
        /// every request inside the same div, so which one the user sees depends on code setting
        /// their visibility through the two fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblBeforeShare() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblBeforeShare = @__ctrl;
            @__ctrl.ID = "tblBeforeShare";
            // The width value carries a trailing semicolon inside the value string, and
            // tblAfterShare uses the same string.
            @__ctrl.Attributes.CssStyle.Add("width", "inherit;");
            this.@__BuildControl__control5(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Share Link heading literal; the ID lets code change the heading text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitShareLink() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litShareLink = @__ctrl;
            @__ctrl.ID = "litShareLink";
            @__ctrl.Text = "Share Link";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the heading cell for the share link section.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <h6>\r\n                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControllitShareLink();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </h6>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the share link heading cell to rowShareWithLabel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the first row of tblAfterShare; it has an ID, so code can hide the heading on its
        /// own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowShareWithLabel() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowShareWithLabel = @__ctrl;
            @__ctrl.ID = "rowShareWithLabel";
            this.@__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates a label without an ID for the header check box. Its caption is a child literal
        /// rather than Text, and a Label renders its child controls when it has any.
        /// AssociatedControlID makes clicking the caption toggle chkShowHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control30() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AssociatedControlID = "chkShowHeader";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Show Header"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the left cell of the Show Header row, holding only the caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Show Header check box, checked by default and with no AutoPostBack. Toggling
        /// it runs ShowHeaderCheckChanged on the client, which finds the URL box and works with the
        /// extranet link written into the script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkShowHeader() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkShowHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkShowHeader";
            @__ctrl.Checked = true;
            // Passing this hands the check box element itself to ShowHeaderCheckChanged as
            // objectCheckBox, so the function can read the current checked state.
            @__ctrl.Attributes.Add("onclick", "javascript:ShowHeaderCheckChanged(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the right cell of the Show Header row, holding only the check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchkShowHeader();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the check box cell, so the caption renders to the left of
        /// the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the Show Header row of tblAfterShare; it has no ID, so code cannot hide it
        /// separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the tooltip shown beside the URL label; it is bound to the page before its ID is
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipUrl() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipUrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipUrl";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the URL: label; its AssociatedControlID must match txtUrl's ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUrl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUrl";
            @__ctrl.Text = "URL:";
            @__ctrl.AssociatedControlID = "txtUrl";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the URL label cell: tooltip then label, kept on one line by nowrap and given a
        /// fixed width of 120 pixels so the long URL box starts at a steady offset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.CssStyle.Add("padding", "0 0 10px 20px");
            @__ctrl.Attributes.CssStyle.Add("width", "120px");
            @__ctrl.Attributes.CssStyle.Add("padding-top", "5px");
            @__ctrl.Attributes.CssStyle.Add("white-space", "nowrap");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl1 = this.@__BuildControltoolTipUrl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblUrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Sets the client-side load handler of txtUrl to OnTxtUrlLoad; that name must match a
        /// function in the page's script, or the load event calls nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(global::Telerik.Web.UI.InputClientEvents @__ctrl) {
            @__ctrl.OnLoad = "OnTxtUrlLoad";
        }
        
        /// <summary>
        /// Creates the 850-pixel single-line URL box. SelectionOnFocus SelectAll selects the whole
        /// link when the box gets focus, ready for copying. Its ID is used as a literal string by
        /// ShowHeaderCheckChanged, so renaming it breaks that script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtUrl() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUrl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(850, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = global::Telerik.Web.UI.InputMode.SingleLine;
            @__ctrl.SelectionOnFocus = global::Telerik.Web.UI.SelectionOnFocus.SelectAll;
            this.@__BuildControl__control35(@__ctrl.ClientEvents);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the cell holding the URL box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl1 = this.@__BuildControltxtUrl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the label cell and then the URL box cell to rowShareWithContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the URL row of tblAfterShare; it has an ID so code can hide it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowShareWithContent() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowShareWithContent = @__ctrl;
            @__ctrl.ID = "rowShareWithContent";
            this.@__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Check Url... link. Its href is forced to javascript:void(0) through
        /// Attributes, so clicking it never navigates, and any action must come from script
        /// attached to the element elsewhere. ToolTip renders as the link's title text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypUrl() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypUrl";
            @__ctrl.Attributes.Add("href", "javascript:void(0);");
            @__ctrl.Text = "Check Url...";
            @__ctrl.CssClass = "rfdLoginControl";
            @__ctrl.ToolTip = "Check if the Url can be reached from outside my network";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the cell for the check link, indented 20 pixels with a leading non-breaking
        /// space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.CssStyle.Add("padding-left", "20px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControlhypUrl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the check link cell to its row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the row below the URL that holds the check link; it has no ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control36() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Email Notification heading literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitNotification() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litNotification = @__ctrl;
            @__ctrl.ID = "litNotification";
            @__ctrl.Text = "Email Notification";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the email notification heading cell with 10 pixels of space above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.CssStyle.Add("padding-top", "10px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <h6>\r\n                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControllitNotification();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </h6>\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the heading cell to rowNotificationLabel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the notification heading row; its ID lets code hide the heading together with the
        /// notification rows that follow it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowNotificationLabel() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowNotificationLabel = @__ctrl;
            @__ctrl.ID = "rowNotificationLabel";
            this.@__BuildControl__control39(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the tooltip shown beside the To: label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltooltipSendEmail() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.tooltipSendEmail = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "tooltipSendEmail";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the To: label, tied to txtEmail through AssociatedControlID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmail";
            @__ctrl.Text = "To:";
            @__ctrl.AssociatedControlID = "txtEmail";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the To: label cell: tooltip then label, indented and kept on one line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.CssStyle.Add("padding", "0 0 10px 20px");
            @__ctrl.Attributes.CssStyle.Add("padding-top", "5px");
            @__ctrl.Attributes.CssStyle.Add("white-space", "nowrap");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl1 = this.@__BuildControltooltipSendEmail();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the 455-pixel recipient text box; regexEmailValid checks its content when the
        /// emailCheck group is validated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEmail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmail";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(455, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "emailcheck";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the To all recipients check box, checked by default. AutoPostBack posts the form
        /// as soon as it is toggled, so the server can react to the change straight away.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmail() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEmail";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "To all recipients";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the format validator for txtEmail in the emailCheck group, the same group
        /// btnDone uses, so pressing Done runs it. Display is left at its default, so the message's
        /// space stays reserved while the value is valid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlregexEmailValid() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.regexEmailValid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regexEmailValid";
            @__ctrl.ControlToValidate = "txtEmail";
            @__ctrl.ValidationGroup = "emailCheck";
            @__ctrl.ErrorMessage = "Invalid Email Format";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the recipient cell: text box, then the all-recipients check box, then the format
        /// validator's message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxtEmail();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControlchkEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.@__BuildControlregexEmailValid();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the To: label cell and then the recipient cell to rowNotificationContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the recipient row; its ID lets code hide it, for example when no email is to be
        /// sent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowNotificationContent() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowNotificationContent = @__ctrl;
            @__ctrl.ID = "rowNotificationContent";
            this.@__BuildControl__control41(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates a div that holds only whitespace here, with cursor and background placement
        /// styles; code can fill or restyle it through the divCat field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivCat() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divCat = @__ctrl;
            @__ctrl.ID = "divCat";
            @__ctrl.Attributes.CssStyle.Add("cursor", "default");
            @__ctrl.Attributes.CssStyle.Add("background-position", "left bottom");
            @__ctrl.Attributes.CssStyle.Add("background-repeat", "no-repeat");
            @__ctrl.Attributes.CssStyle.Add("padding-top", "10px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the simple email user control that sits inside divFeat; InitializeAsUserControl
        /// binds it to this page before its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_email_simpleemail_ascx @__BuildControlemailSender() {
            global::ASP.general_email_simpleemail_ascx @__ctrl;
            @__ctrl = new global::ASP.general_email_simpleemail_ascx();
            this.emailSender = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "emailSender";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the email composer container hidden with display none. Unlike Visible false, its
        /// markup is still sent to the browser, so client script can reveal it without a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivFeat() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divFeat = @__ctrl;
            @__ctrl.ID = "divFeat";
            @__ctrl.Attributes.CssStyle.Add("padding", "20px");
            @__ctrl.Attributes.CssStyle.Add("display", "none");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::ASP.general_email_simpleemail_ascx @__ctrl1 = this.@__BuildControlemailSender();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the cell that holds divCat and then the hidden divFeat with the email control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.CssStyle.Add("padding-left", "20px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldivCat();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivFeat();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the email template cell to rowEmailTemplate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the row that holds the email composer; its ID lets code hide the row as a whole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowEmailTemplate() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowEmailTemplate = @__ctrl;
            @__ctrl.ID = "rowEmailTemplate";
            this.@__BuildControl__control44(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Done button, labelled as sending emails and exiting. It validates the
        /// emailCheck group, and when disabled it takes the btnDisable class, which the head style
        /// rule turns into a loading icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcShortMediumButton @__BuildControlbtnDone() {
            global::LorriLia.Component.Web.UI.OcShortMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcShortMediumButton();
            this.btnDone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDone";
            @__ctrl.Attributes.Add("alternatetext", "Sends emails and exits");
            @__ctrl.ValidationGroup = "emailCheck";
            @__ctrl.DisabledButtonCssClass = "btnDisable";
            // With submit behavior off, the button posts back through script instead of acting as
            // a native submit button, which lets the client handler run first.
            @__ctrl.UseSubmitBehavior = false;
            // OnClientClicked names a client function that must exist in the page's script; here
            // the property and the function share the name OnClientClicked.
            @__ctrl.OnClientClicked = "OnClientClicked";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/done.png";
            @__ctrl.Text = "Done";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the centered cell holding the Done button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.CssStyle.Add("padding", "20px 0 20px 0");
            @__ctrl.Attributes.CssStyle.Add("text-align", "center");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OcShortMediumButton @__ctrl1 = this.@__BuildControlbtnDone();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Done cell to rowDone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the final row of tblAfterShare; its ID lets code hide Done separately from the
        /// rest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowDone() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowDone = @__ctrl;
            @__ctrl.ID = "rowDone";
            this.@__BuildControl__control46(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eight rows of tblAfterShare in display order: link heading, Show Header, URL,
        /// check link, notification heading, recipients, email composer, Done. The order of these
        /// calls is the order the rows render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControlrowShareWithLabel();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControlrowShareWithContent();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.@__BuildControlrowNotificationLabel();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6 = this.@__BuildControlrowNotificationContent();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7 = this.@__BuildControlrowEmailTemplate();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8 = this.@__BuildControlrowDone();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Creates the table used after a share exists; it is always built, and whether it shows
        /// instead of tblBeforeShare is decided by code through the tblAfterShare field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblAfterShare() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblAfterShare = @__ctrl;
            @__ctrl.ID = "tblAfterShare";
            @__ctrl.Attributes.CssStyle.Add("width", "inherit;");
            this.@__BuildControl__control24(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a general-purpose modal window, 650 by 400 pixels. It can be closed and moved,
        /// because the two behavior flags are combined with a bitwise or; it has no content or URL
        /// here, so code supplies both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlGeneralWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.GeneralWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralWindow";
            @__ctrl.Modal = true;
            @__ctrl.Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close | global::Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds GeneralWindow to the manager's window collection, which makes the manager the owner
        /// of that window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(global::Telerik.Web.UI.WindowCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl1 = this.@__BuildControlGeneralWindow();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates a window manager with no ID; it hides status bars and confines its windows to
        /// the element whose ID is NavigateUrlZone. GeneralWindow is reached through its own field
        /// rather than through the manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindowManager @__BuildControl__control48() {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.RestrictionZoneID = "NavigateUrlZone";
            this.@__BuildControl__control49(@__ctrl.Windows);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the page form and fills it in order: the ZenreNoResource1 control, the script
        /// manager, the form decorator, the heading, the hidden notify control, the two tables,
        /// then the window manager. The script manager comes before the Telerik controls that rely
        /// on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCFormDecorator @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div style=\"margin: 10px\">\r\n            <h5 style=\"padding: 0px !i" +
                        "mportant; border-bottom: 0 !important;\">\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControllitHeading();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </h5>\r\n        </div>\r\n        <div>\r\n            "));
            global::ASP.usercontrol_notify_ascx @__ctrl5 = this.@__BuildControlnotify();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div style=\"width: 750px\" class=\"topgap\"" +
                        ">\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl6 = this.@__BuildControltblBeforeShare();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl7 = this.@__BuildControltblAfterShare();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n        "));
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl8 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the body element. The script code block goes in before the form, so the script
        /// functions the form's controls call are already defined when the form markup is parsed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the root of the page: it sets the culture first so culture-dependent work during
        /// construction uses it, then adds the doctype and opening html tag, the head, the body and
        /// the closing html tag as children of this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.extranet_admin_shareitem_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The verbatim string writes the XHTML 1.1 doctype and the html element with its XHTML
            // namespace; doubled quotes inside the verbatim literal produce single quote marks in
            // the output.
            @__parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.1//EN"" ""http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser1.AddParsedSubObject(@__ctrl1);
            @__parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Sets up each page instance in a fixed order: base setup, then the string resource
        /// pointer, then the control tree, then the file dependencies. The resource pointer is set
        /// before the tree is built so that every resource-based literal created during or after
        /// construction can read its slice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.extranet_admin_shareitem_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.extranet_admin_shareitem_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number that ASP.NET uses to identify this page type in view state
        /// handling; changing it makes view state posted back from pages rendered with the old
        /// number no longer match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 157790251;
        }
        
        /// <summary>
        /// The IHttpHandler entry point for each request; it forwards straight to the base page's
        /// processing, which runs the whole page lifecycle, including FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
