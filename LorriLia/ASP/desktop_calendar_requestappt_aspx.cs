/*
 * Builds the server control tree and inline client script for a page where appointment requests
 * are switched on or off and their settings are entered. The page logic lives in the RequestAppt
 * base page. FrameworkInitialize calls __BuildControlTree, which descends through the head, body
 * and form builders. Each builder creates one control, stores it in the matching base-class field,
 * sets its properties and appends its children in render order through IParserAccessor. The only
 * shared static state is the wrapped list of file dependencies, which the first constructor
 * prepares. Client script written into the head reads the ClientID of a label that is built later,
 * inside the form. This works because render delegates run after the whole tree exists.
 */
#pragma warning disable 1591

namespace ASP {
    
    /// <summary>
    /// Serves the page URL as its HTTP handler. IRequiresSessionState asks ASP.NET for read-write
    /// session access on each request. Event handling and data come from the RequestAppt base
    /// class. The members here construct controls, expose typed Profile and application objects,
    /// and wire client script.
    /// </summary>
    public class desktop_calendar_requestappt_aspx : LorriLia.Desktop.Calendar.RequestAppt, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first constructor once the dependency list has been wrapped. Being static, it
        /// is shared by every instance in the AppDomain, so later constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the five virtual paths this page depends on. It is typed
        /// object because that is what GetWrappedFileDependencies returns. FrameworkInitialize
        /// passes it to the base page on each request.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Each instance records its own app-relative path. The first instance also lists the page
        /// plus the four user-control files it refers to and wraps that list for reuse by all later
        /// instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_calendar_requestappt_aspx() {
            string[] dependenciesArray;
            // The path is set on every instance, unlike the dependency list, because
            // AppRelativeVirtualPath belongs to the instance and not to the type.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/RequestAppt.aspx";
            if ((global::ASP.desktop_calendar_requestappt_aspx.@__initialized == false)) {
                // The array size must match the five entries written below. Adding a dependency
                // means raising the size as well, or the extra store throws
                // IndexOutOfRangeException.
                dependenciesArray = new string[5];
                dependenciesArray[0] = "~/Desktop/Calendar/RequestAppt.aspx";
                dependenciesArray[1] = "~/desktop/calendar/Menus.ascx";
                dependenciesArray[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependenciesArray[3] = "~/UserControl/Notify.ascx";
                dependenciesArray[4] = "~/UserControl/ToolTip.ascx";
                global::ASP.desktop_calendar_requestappt_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArray);
                // The flag is raised only after the field holds the wrapped list. An instance that
                // finds the flag true therefore reuses the stored list instead of building it
                // again.
                global::ASP.desktop_calendar_requestappt_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the base Profile with a typed view of Context.Profile. The cast throws
        /// InvalidCastException if the profile object is another type, and it yields null when
        /// Context.Profile is null.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the wiring of handlers by method name. Methods such as
        /// Page_Load in the base class run only if they are attached to page events explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object as global_asax. The cast throws
        /// InvalidCastException if the running application object is of another type.
        /// </summary>
        protected new global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the head code block with no children of its own. All of its output comes from
        /// __Render__control3, attached as the render delegate, so the markup is written when the
        /// page renders, not when the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the OnClientBlur script and splices lblSelectedTimeRange.ClientID into its
        /// getElementById call. That label is built later, inside the form builder, but its field
        /// is set by render time. If no item or every item of the sender is checked, the label
        /// shows '-- All --'. Otherwise the checked item texts are joined with ', ': with items A,
        /// B and C and only A and C checked, the label reads 'A, C'.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <script type=\"text/javascript\">\r\n            function OnClientBlur" +
                    "(sender, args) {\r\n                var labelObj = document.getElementById(" +
                    "\r\n                                            \"");
            
            #line 159 "..\..\Desktop\Calendar\RequestAppt.aspx"
 // ClientID is the id the label's span receives in HTML. Writing the rendered value here keeps the
 // script matched to the element even if the label's ID or its containers change.
 @__w.Write(lblSelectedTimeRange.ClientID);
            
            #line default
            #line hidden
            // Zero checked items and all checked items give the same '-- All --' text, so the
            // summary label is never left blank after the script runs.
            @__w.Write(@""");

                if (sender.get_checkedItems().length == 0 ||
                    sender.get_items().get_count() == sender.get_checkedItems().length) {
                    labelObj.innerHTML = ""-- All --"";
                } else {
                    var itemsChecked = sender.get_checkedItems();
                    var displayStr = """";
                    for (i = 0; i < itemsChecked.length; i++) {
                        displayStr = (displayStr == """") ? itemsChecked[i].get_text() : displayStr + "", "" + itemsChecked[i].get_text();
                    }

                    labelObj.innerHTML = displayStr;
                }
            }
        </script>
    ");
        }
        
        /// <summary>
        /// Builds the server-side head element and places the OnClientBlur code block inside it.
        /// The function is therefore defined in the head, ahead of the body where the combo box
        /// that calls it is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Stores the manager in ScriptManager1. EnablePageMethods lets client script call static
        /// page methods marked as web methods through a client proxy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            // Page methods are only reachable from the browser while this stays true. Turning it
            // off leaves any client calls to them without a proxy.
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }

        /// <summary>
        /// Like the head block, this block has no static content. Everything it outputs is written
        /// by __Render__control4 at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes three script elements in a fixed order: the clipboard library, an inline block,
        /// then the clipboard configuration file. The inline block points the global $ at Telerik's
        /// bundled jQuery ($telerik.$), so the configuration script, which loads after it, sees
        /// that copy under $.
        /// </summary>
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(@"
            <script type=""text/javascript""
                src='");
            
            #line 164 "..\..\Desktop\Calendar\RequestAppt.aspx"
// The returned URL is written between single quotes in the src attribute. A URL containing a
// single quote would end the attribute early.
@__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            
            #line default
            #line hidden
            // OnTxtUrlLoad runs when txtUrl loads on the client. It selects all the text and sets
            // the underlying textarea to read-only, so the link can be selected and copied but not
            // typed over. OnTxtKeyLoad performs only the selection step.
            @__w.Write(@"'>
            </script>
            <script type=""text/javascript"">
                $ = $telerik.$;

                function OnTxtUrlLoad(sender, args) {
                    sender.selectAllText();
                    sender._textBoxElement.readOnly = true;
                }

                function OnTxtKeyLoad(sender, args) {
                    sender.selectAllText();
                }
            </script>
            <script type=""text/javascript""
                src='");
            
            #line 181 "..\..\Desktop\Calendar\RequestAppt.aspx"
// Same helper and quoting rule as the library tag above. This file is emitted last so that the
// library and the $ assignment come before it.
@__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js"));
            
            #line default
            #line hidden
            @__w.Write(@"'>
            </script>
        ");
        }
        
        /// <summary>
        /// Creates the Menus user control and stores it in menuup. InitializeAsUserControl ties it
        /// to this page before its ID is set and before the form builder adds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_calendar_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_calendar_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_calendar_menus_ascx();
            this.menuup = @__ctrl;
            // Must run before the control is used as part of the page, so that it is attached to
            // this page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        /// <summary>
        /// Template body for btnBack. It holds only the back-arrow icon markup, so the button shows
        /// an icon and its text lives in the tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        /// <summary>
        /// Builds btnBack with the icon template as its content. The LinkButton type makes it
        /// render as a link rather than a push button. No click handler or navigation target is set
        /// in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is wrapped in a CompiledTemplateBuilder, so __BuildControl__control5
            // runs when the button instantiates its content, not at this point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Back to List";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// The heading text is added as a child literal rather than through Text. It therefore
        /// keeps the line breaks and indentation from the markup, which browsers collapse to single
        /// spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeading";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            Request Appointment\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The notify control starts hidden and in non-error mode. While Visible is false it
        /// renders no HTML, so a message appears only after code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotify1() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notify1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notify1";
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            @__ctrl.IsError = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// The checkbox sits above sharePanel in the same fieldset, outside the panel, and carries
        /// no validation group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCheckBox @__BuildControlchkShare() {
            global::LorriLia.Component.Web.UI.OCCheckBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCheckBox();
            this.chkShare = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkShare";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "m-t-0";
            ((Telerik.Web.UI.ButtonBase.RadButtonBase)(@__ctrl)).Text = "Enable Request Appointment";
            ((Telerik.Web.UI.ButtonBase.PostBackButtonBase)(@__ctrl)).AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// One of five ToolTip user controls on the page. Each is a separate instance with its own
        /// ID and field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipSendEmail() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipSendEmail = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipSendEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// No items are added here, so the 'Appt for User' box is empty until code fills its Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlGroupMembers() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlGroupMembers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGroupMembers";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "p-r-4 w-100";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the appointment information row. Localize renders its Text as given,
        /// surrounding whitespace included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "\r\n                                        Appt Information:\r\n                                    ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipApptInfo() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipApptInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipApptInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multiline description box, 5 rows tall and full width. The sentence is set as Text,
        /// which is the box's value and not a placeholder, so it is posted back as-is unless the
        /// user edits it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtDescription() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDescription";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            // Rows is the visible height in text lines. Longer text scrolls inside the box instead
            // of growing it.
            @__ctrl.Rows = 5;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "w-100 p-r-4";
            ((Telerik.Web.UI.RadInputControl)(@__ctrl)).Text = "Please fill in this form to setup an appointment with us. All fields in red are r" +
                "equired.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain caption for the duration row; the tooltip control is added right after it in the
        /// same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEventDuration() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEventDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEventDuration";
            @__ctrl.Text = "Duration:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipDuration() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipDuration = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipDuration";
            return @__ctrl;
        }

        /// <summary>
        /// First duration choice. For every duration item, Text is what the user sees and Value is
        /// the length in minutes as a string, so '15 min' maps to '15'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "15 min";
            @__ctrl.Value = "15";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "30 min";
            @__ctrl.Value = "30";
            return @__ctrl;
        }

        /// <summary>
        /// '1 hour' maps to '60'. Code reading the value gets minutes, not hours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "1 hour";
            @__ctrl.Value = "60";
            return @__ctrl;
        }

        /// <summary>
        /// '1.5 hour' maps to '90' because 1.5 × 60 = 90. The fractional label still has a
        /// whole-minute value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "1.5 hour";
            @__ctrl.Value = "90";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control11() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "2 hour";
            @__ctrl.Value = "120";
            return @__ctrl;
        }

        /// <summary>
        /// Above two hours the steps widen: 180, 240, 300 and 360 minutes, then 480 and 720. There
        /// is no 7-hour or 10-hour choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control12() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "3 hour";
            @__ctrl.Value = "180";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control13() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "4 hour";
            @__ctrl.Value = "240";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control14() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "5 hour";
            @__ctrl.Value = "300";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "6 hour";
            @__ctrl.Value = "360";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "8 hour";
            @__ctrl.Value = "480";
            return @__ctrl;
        }

        /// <summary>
        /// Largest choice: 12 × 60 = 720 minutes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control17() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "12 hour";
            @__ctrl.Value = "720";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven duration items to the collection in ascending order, from 15 to 720
        /// minutes. The order of the Add calls is the order of the list. A selection of '2 hour' is
        /// read back as the Value '120'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl8);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl9);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl10);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl11);
        }

        /// <summary>
        /// Builds the duration combo box and fills its Items before returning. The list is complete
        /// by the time sharePanel adds the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlEventDuration() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlEventDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlEventDuration";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "w-100 p-r-4";
            // Items are filled through the collection the box exposes, so the eleven entries
            // belong to this combo box only.
            this.@__BuildControl__control6(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// ToolTip for the required time-selection row; it follows the red asterisk caption in the
        /// same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipApptTimes() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipApptTimes = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipApptTimes";
            return @__ctrl;
        }
        
        /// <summary>
        /// A multi-select combo box: every item gets a checkbox, and a check-all box heads the
        /// list. No items are added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlrcbTimeRange() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.rcbTimeRange = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcbTimeRange";
            @__ctrl.CheckBoxes = true;
            @__ctrl.EnableCheckAllItemsCheckBox = true;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "w-100 p-r-4";
            // Item check and blur both call the same OnClientBlur function. The summary label
            // therefore updates on each tick and again when focus leaves the box.
            @__ctrl.OnClientItemChecked = "OnClientBlur";
            @__ctrl.OnClientBlur = "OnClientBlur";
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a value in rcbTimeRange. It belongs to AppointmentValidationGroup, so only
        /// controls in that group, such as btnSave, trigger it. Other postbacks, like the chkShare
        /// toggle, skip it. Dynamic display reserves no space until the red message appears.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ControlToValidate = "rcbTimeRange";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "Appointment time is required.";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationGroup = "AppointmentValidationGroup";
            // With InitialValue empty, the check fails exactly when the combo box's value is the
            // empty string. Any non-empty value passes.
            @__ctrl.InitialValue = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Has no server-side text here. Its content is set in the browser by OnClientBlur through
        /// innerHTML, and a span is not a form field, so that text is not posted back to the
        /// server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSelectedTimeRange() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSelectedTimeRange = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSelectedTimeRange";
            @__ctrl.CssClass = "whiteSpace";
            return @__ctrl;
        }

        /// <summary>
        /// Save button content: an icon followed by 'Save' and a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <i class=\"icon-oc-save buttonIcon\"></i>" +
                        "Save&nbsp;\r\n                                            "));
        }
        
        /// <summary>
        /// Builds the primary Save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            @__ctrl.ID = "btnSave";
            // Client-side checks for AppointmentValidationGroup run before the postback. When the
            // time range is empty, the validator shows its message.
            @__ctrl.ValidationGroup = "AppointmentValidationGroup";
            // CommandName 'Save' is passed to any Command handler attached to the button.
            @__ctrl.CommandName = "Save";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save");
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// No NavigateUrl is set in this builder, so the link has no target until code supplies
        /// one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the settings panel as a server div reachable through sharePanel. Children are
        /// appended in render order as a two-column table. The rows are: user, appointment
        /// information, duration, time range with its validator, the selected-times summary, and
        /// Save with Cancel. Literal controls carry the table markup between server controls, so a
        /// tag opened in one literal is closed in a later one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlsharePanel() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.sharePanel = @__ctrl;
            @__ctrl.ID = "sharePanel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "m-t-12 m-b-12");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <table>
                            <tr>
                                <td>Appt for User:
                                    "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControltoolTipSendEmail();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td class=""v-align-middle nowrap"">
                                    "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlGroupMembers();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControltoolTipApptInfo();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td class=""nowrap"">
                                    "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtDescription();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblEventDuration();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl7;
            @__ctrl7 = this.@__BuildControltoolTipDuration();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td class=""nowrap"">
                                    "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlEventDuration();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td class=""nowrap"">
                                <span class=""required"">*</span>Select appt times:
                                    "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl9;
            @__ctrl9 = this.@__BuildControltoolTipApptTimes();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            global::Telerik.Web.UI.RadComboBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlrcbTimeRange();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            // The validator is added right after the time-range combo box, in the same cell, so
            // its message appears next to the picker.
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl11;
            @__ctrl11 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td class=""v-align-top"">Selected times:
                                </td>
                                <td class=""p-t-12 p-b-0"">
                                    "));
            // The summary label gets its own row under the picker. That row is the element
            // OnClientBlur writes into.
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblSelectedTimeRange();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""2"">
                                    <div class=""p-t-16"">
                                        "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl13;
            @__ctrl13 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl14;
            @__ctrl14 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </" +
                        "td>\r\n                            </tr>\r\n                        </table>\r\n   " +
                        "                 "));
            return @__ctrl;
        }
        
        /// <summary>
        /// ToolTip placed beside the caption of the web-link section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipWebLink() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipWebLink = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipWebLink";
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the URL box's client load event to OnTxtUrlLoad, which is defined in the form's
        /// script block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(Telerik.Web.UI.InputClientEvents @__ctrl) {
            @__ctrl.OnLoad = "OnTxtUrlLoad";
        }
        
        /// <summary>
        /// URL box: 325 px wide, four wrapped rows, dim style. Its text is not set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtUrl() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUrl";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            @__ctrl.Rows = 4;
            @__ctrl.Wrap = true;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocDim";
            ((Telerik.Web.UI.RadInputControl)(@__ctrl)).SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;
            this.@__BuildControl__control19(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the request form preview. Its NavigateUrl is not set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypPreview() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypPreview = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypPreview";
            @__ctrl.Text = "Preview Request Appointment Form";
            // _blank opens the preview in a new browsing context, so this page stays open.
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        /// <summary>
        /// The web-link section holds the URL box, the Copy button and the preview link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivLink() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divLink = @__ctrl;
            @__ctrl.ID = "divLink";
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "d-inline-block m-l-32 v-align-top");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <table>
                    <tr>
                        <td class=""p-t-4 screen-description"">Web link to request appointment:
                                    "));
            global::ASP.usercontrol_tooltip_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControltoolTipWebLink();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td class=""p-t-4"">
                            "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtUrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The Copy button is plain HTML, not a server control. Inside a form a button defaults
            // to submit, so onclick returns false to stop a postback. The data attributes name the
            // copy action and the element with id txtUrl as its source. Copying works only while
            // the URL box renders with that id.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <button id=""btn1""
                                class=""clipboard r-4 v-align-top""
                                style=""width: 70px; height: 30px;""
                                data-clipboard-action=""copy""
                                data-clipboard-target=""#txtUrl""
                                onclick='return false;'>
                                Copy
                            </button>
                        </td>
                    </tr>
                    <tr>
                        <td class=""p-t-16"">
                            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControlhypPreview();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and stores it in form1. Render order: the script manager, the
        /// clipboard scripts, the menu, the sticky bar with back button and heading, the intro
        /// text, the notification, the fieldset holding chkShare and sharePanel, and divLink beside
        /// it as a second inline block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The Telerik controls need a script manager on the page, so it is placed as the first
            // child of the form, ahead of every control that relies on it.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.desktop_calendar_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n           " +
                        "     <div class=\"d-inline-block\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"oc-header d-inline-block p-t-2\">\r\n   " +
                        "                     "));
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            </div" +
                        ">\r\n        </fieldset>\r\n        <div class=\"topgap w-75\">\r\n            <di" +
                        "v>\r\n                Allows visitors of your website or email recepients to\r\n  " +
                        "              setup an appointment with you.\r\n            </div>\r\n       " +
                        " </div>\r\n        "));
            global::ASP.usercontrol_notify_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlnotify1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div>\r\n            <div class=\"d-inline-block w500\">\r\n  " +
                        "              <fieldset class=\"inputForm m-l-24 m-t-0\">\r\n                  " +
                        "  "));
            global::LorriLia.Component.Web.UI.OCCheckBox @__ctrl7;
            @__ctrl7 = this.@__BuildControlchkShare();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.@__BuildControlsharePanel();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </fieldset>\r\n            </div>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            @__ctrl9 = this.@__BuildControldivLink();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the body as a server control stored in Body. Its only server child is form1,
        /// wrapped in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the page: the doctype and html opening tag as one literal, then the head, the
        /// body and the closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(desktop_calendar_requestappt_aspx @__ctrl) {
            // Runs before any control is built, so the thread culture is already in place when the
            // builders below run.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters here: base setup first, then the control tree, then the dependency list
        /// prepared in the constructor is handed to the base page. The constructor always runs
        /// before this method on the same instance, so the static list is already set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(global::ASP.desktop_calendar_requestappt_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed number that ASP.NET folds into view-state checks for this page type. If
        /// it changes, view state posted from pages rendered before the change fails to load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -926009497;
        }
        
        /// <summary>
        /// Entry point as an IHttpHandler. It adds nothing of its own and hands the request to the
        /// base page lifecycle, which calls FrameworkInitialize and then raises the page events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
