/*
 * Builds the server-side control tree for a page that lists alerts in a grid, with Archive,
 * Restore and Delete buttons beneath it. FrameworkInitialize calls __BuildControlTree, which adds
 * the head and the body. The body builder adds the form, and the form builder calls one builder
 * per control in render order; each builder stores its control in a field inherited from
 * Alertlist. The grid's template columns run their builders once per row, and their DataBinding
 * handlers read "rdt", "id", "message", "action" and "response" through Eval, passing some of
 * these through printNew and GetAction. Two static fields, filled by the first constructor, carry
 * the page's file dependencies into every later FrameworkInitialize.
 */
namespace ASP {
    #line 1 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 7 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    
    #line default
    #line hidden
    
    #line 2 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    
    #line default
    #line hidden
    
    #line 6 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    
    #line default
    #line hidden
    
    #line 3 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    
    #line default
    #line hidden
    
    #line 4 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    
    #line default
    #line hidden
    
    #line 5 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 9 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 12 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 10 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 11 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 13 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    using LorriLia.Component;
    using LorriLia.OfficePortal;
    using LorriLia.OfficePortal.Alert;
    
    
    /// <summary>
    /// Page type for the alert list path. It inherits Alertlist, whose fields the builders below
    /// fill. IRequiresSessionState gives its requests read-write session access, and IHttpHandler
    /// lets the runtime hand it a request through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_alert_alertlist_aspx : LorriLia.OfficePortal.Alert.Alertlist, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It is false until a constructor has built
        /// __fileDependencies and true from then on, so later constructors skip that step.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that the constructor builds from four virtual paths.
        /// FrameworkInitialize passes it to AddWrappedFileDependencies on each request, so it must
        /// be assigned before the first FrameworkInitialize runs; the constructor does this,
        /// because construction always comes first.
        /// </summary>
        static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each page instance, and one instance serves each request. The virtual path and
        /// the script timeout are set on every construction. The dependency list is built only
        /// while the static flag is still false, so later constructions reuse the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_alert_alertlist_aspx() {
            // This application-relative path lets the page resolve "~" URLs and relative control
            // paths against its own folder. The same path is listed first among the dependencies
            // below.
            this.AppRelativeVirtualPath = "~/OfficePortal/Alert/alertlist.aspx";
            // Only an instance that finds the flag false enters this block. Every later instance
            // finds it true and keeps the list already stored in __fileDependencies.
            if ((officeportal_alert_alertlist_aspx.@__initialized == false)) {
                string[] dependencies;
                // The array has exactly four slots: the page's own markup and the three
                // user-control files it depends on. Adding a path without enlarging the array
                // makes the extra assignment throw IndexOutOfRangeException.
                dependencies = new string[4];
                // The page's own markup file comes first, so a change to the page itself also
                // counts as a dependency change.
                dependencies[0] = "~/OfficePortal/Alert/alertlist.aspx";
                dependencies[1] = "~/officeportal/alert/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // The notify control listed here is the one that __BuildControlnotifyMsg creates.
                // The menu file above is the one behind menuup.
                dependencies[3] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the plain virtual paths into the form that
                // AddWrappedFileDependencies accepts. FrameworkInitialize can then pass the stored
                // object straight on for each request without converting the paths again.
                officeportal_alert_alertlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list has been stored, so an instance that sees true within
                // this flow finds __fileDependencies already assigned.
                officeportal_alert_alertlist_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the request is ended. The setter applies to the current
            // request's context, and the limit is enforced only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Gives the current user's profile as DefaultProfile. The cast throws InvalidCastException
        /// if Context.Profile holds another profile type, and it yields null when the profile is
        /// null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the page framework from binding Page_Load, Page_Init and similar
        /// methods by their names. Any such handling in Alertlist must therefore come from
        /// overrides or explicit event wiring.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives the application object typed as global_asax. The cast throws InvalidCastException
        /// if the running application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Creates the empty title element that goes inside the head. It gets no ID and no field,
        /// so code reaches it only through the head's Controls or through the page's Title
        /// property, which writes into the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            
            #line default
            #line hidden
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line default
            #line hidden
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // No text is set here, so the title renders empty unless code assigns Page.Title
            // during the request.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the server-side head, stores it in head and gives it the title from
        /// __BuildControl__control2 as its only child. A server head is what Page.Header returns,
        /// and Page.Title and theme stylesheets need it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            
            #line default
            #line hidden
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line default
            #line hidden
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The "head" tag name passed to the constructor makes the element render as a head
            // tag.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The field is assigned before any child is added, so it already points at this
            // element while the title is being attached.
            this.head = @__ctrl;
            
            #line default
            #line hidden
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The ID "head" matches the field, so a FindControl("head") lookup on the page returns
            // the same object.
            @__ctrl.ID = "head";
            
            #line default
            #line hidden
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            // Adding a child through IParserAccessor appends it to the parent's Controls
            // collection in call order, and that order is also the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 159 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 7 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The head is returned fully populated, and __BuildControlTree inserts it between the
            // opening html literal and the body.
            return @__ctrl;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the page's script manager and stores it in ScriptManager1. The form adds it as
        /// its first server child, so it is in the tree before the grid and the buttons that
        /// follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            
            #line default
            #line hidden
            
            #line 162 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            #line default
            #line hidden
            
            #line 162 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            
            #line default
            #line hidden
            
            #line 162 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Stored in the inherited field so code in Alertlist can reach the manager without
            // searching the control tree.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 162 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            
            #line 398 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Creates the menu user control with new instead of loading it by path.
        /// InitializeAsUserControl then attaches it to this page and runs its own setup, which
        /// builds the control's child tree; a plain constructor call does neither.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private officeportal_alert_menus_ascx @__BuildControlmenuup() {
            
            #line default
            #line hidden
            
            #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            officeportal_alert_menus_ascx @__ctrl;
            
            #line default
            #line hidden
            
            #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new officeportal_alert_menus_ascx();
            
            #line default
            #line hidden
            
            #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The field is assigned before initialization, so menuup refers to this instance from
            // the moment it exists.
            this.menuup = @__ctrl;
            
            #line default
            #line hidden
            
            #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The ID is set after initialization so it is not replaced during the user control's
            // own setup.
            @__ctrl.ID = "menuup";
            
            #line default
            #line hidden
            
            #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the notification user control in the same way as menuup and starts it hidden.
        /// Hidden controls do not render, so it shows nothing until code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            usercontrol_notify_ascx @__ctrl;
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new usercontrol_notify_ascx();
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Stored in notifyMsg so code in Alertlist can show it and fill it without searching
            // the control tree.
            this.notifyMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "notifyMsg";
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // While Visible is false the control is left out of the HTML output, but it stays in
            // the tree and server code can still set its values.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 245 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Builds the per-row selection checkbox. The template runs once for each grid row, so each
        /// row gets its own "chkAlert" instance inside that row, and code can find the checkbox of
        /// a given row by this ID within the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control7() {
            
            #line default
            #line hidden
            
            #line 245 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            #line default
            #line hidden
            
            #line 245 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 245 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // TemplateControl points at this page, so the checkbox resolves relative paths and
            // template settings against the page and not against the grid cell.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 245 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Applies the page theme's CheckBox skin, if a theme is set. This happens before the
            // ID is assigned, matching the order used for the other themed controls here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 245 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The same ID repeats in every row, so look it up within a row's controls and not from
            // the page, where several rows would share it.
            @__ctrl.ID = "chkAlert";
            
            #line default
            #line hidden
            
            #line 246 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Builds the red-text literal for one row. Output is static string 0, then data-bound slot
        /// 0, then static string 1: if printNew returns V, the row shows V inside a red font
        /// element, surrounded by the line breaks and tabs of the two static strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The arguments give two static strings and one data-bound string. The indexes used by
            // SetStaticString and SetDataBoundString below must stay within those counts.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Static string 0 opens the red font element, so the bound value renders between it
            // and static string 1.
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t<font color=\"#ff0000\">");
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Static string 1 closes the font element. Editing one of the two strings without the
            // other leaves unbalanced markup in every row.
            @__ctrl.SetStaticString(1, "</font>\r\n\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The handler fills slot 0 when the row is data bound. Until then the slot is empty,
            // and an unbound row renders only the red font tags with nothing between them.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs when the grid binds the row that holds this literal. Eval reads "rdt" from the
        /// row's current data item, printNew turns it into a value, and Convert.ToString with the
        /// current culture makes it text, giving an empty string for null. The text is written into
        /// slot 0 as returned, without HTML encoding.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The cast to GridItem throws InvalidCastException if this literal is ever bound
            // outside a Telerik grid item.
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Eval works only while a data item is being bound. Calling this handler outside the
            // grid's binding pass makes Eval throw, because there is no current data item.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.printNew(this.Eval("rdt")), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Builds a hidden text box in each row that receives that row's "id". Being invisible, it
        /// is not sent to the browser, but it stays among the row's controls, so server code can
        /// find it next to the checkbox and learn which alert the row holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control9() {
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The theme's TextBox skin is applied before the ID and the visibility are set, the
            // same order as for the checkbox.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "txtAlertId";
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The text box is hidden from the HTML output only: the control and its Text remain in
            // the row's server-side controls.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Binding is hooked to the text box's own DataBinding event, so Text is set when the
            // grid binds the row and not when the row is created.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            
            #line default
            #line hidden
            
            #line 251 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Copies the row's "id" into the text box when the row binds. For an integer id of 42,
        /// Text becomes "42"; a null or DBNull id gives an empty string, because Convert.ToString
        /// turns both into empty text.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The current culture is passed so the conversion follows the request's culture, which
            // InitializeCulture set before the tree was built.
            @__ctrl.Text = System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 243 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Fills the first column's cell for one row. It adds an opening left-tag literal, the
        /// checkbox, the red literal, the hidden id box and a closing literal, in that order, which
        /// is also their render order. The grid calls this once for each row it creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 244 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Markup with nothing to bind goes in as a plain LiteralControl, so it costs no
            // binding work per row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <left>\r\n\t\t\t\t\t"));
            
            #line 245 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Each call makes a fresh checkbox, so rows never share a control instance.
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 245 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The red literal sits between the checkbox and the hidden id box, so its text renders
            // right after the checkbox.
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 248 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 249 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 252 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // This closing literal ends the left element that the first literal opened. The two
            // must be kept in step when the cell markup is edited.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</left>\r\n                                "));
            
            #line default
            #line hidden
        }
        
        #line 243 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Builds the grid's first column, whose cells come from __BuildControl__control6. It has
        /// no header text, so its header cell stays empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            
            #line default
            #line hidden
            
            #line 243 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            
            #line default
            #line hidden
            
            #line 243 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            
            #line 243 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The bindable template builder gets null as its extract-values method, so two-way
            // binding reads nothing back out of the cell controls; code that needs the checkbox
            // state must read the controls directly.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            
            #line default
            #line hidden
            
            #line 252 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds a bound column on "id" that is not displayed. The id becomes part of the grid's
        /// column set without taking screen space, and the column has no header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control10() {
            
            #line default
            #line hidden
            
            #line 254 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            
            #line 254 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 254 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Visible false hides the column's header and cells from the rendered table but leaves
            // the column in the grid's Columns collection.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 254 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.DataField = "id";
            
            #line default
            #line hidden
            
            #line 254 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Shows "sdt" under the header "Date Sent". Wrap false keeps each value on one line even
        /// when the column is narrow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control11() {
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.DataField = "sdt";
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Format pieces: abbreviated month name, two-digit day, comma, four-digit year, then
            // 12-hour hours and minutes and the culture's AM/PM designator. A time of 13:05
            // therefore shows as 01:05 PM, and month names follow the current culture.
            @__ctrl.DataFormatString = "{0:MMM dd, yyyy hh:mm tt}";
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.HeaderText = "Date Sent";
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ItemStyle.Wrap = false;
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Shows the "name" field under the header "From". No format string is set, so the value is
        /// written as plain text of the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control12() {
            
            #line default
            #line hidden
            
            #line 256 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            
            #line 256 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 256 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.DataField = "name";
            
            #line default
            #line hidden
            
            #line 256 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.HeaderText = "From";
            
            #line default
            #line hidden
            
            #line 256 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Shows the "alertType" field under the header "Type", also without a format string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control13() {
            
            #line default
            #line hidden
            
            #line 258 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            
            #line default
            #line hidden
            
            #line 258 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line default
            #line hidden
            
            #line 258 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.DataField = "alertType";
            
            #line default
            #line hidden
            
            #line 258 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.HeaderText = "Type";
            
            #line default
            #line hidden
            
            #line 258 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Builds the literal that carries a row's message. Both static strings are whitespace
        /// only, so slot 0 holds the whole visible text of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            
            #line default
            #line hidden
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line default
            #line hidden
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.SetStaticString(1, "\r\n                                ");
            
            #line default
            #line hidden
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The message text reaches slot 0 only through this handler, which runs when the row
            // binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            
            #line default
            #line hidden
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Converts the row's "message" with the current culture and then HTML-encodes it, so
        /// markup in a message shows as text: "a&lt;b" renders as "a&amp;lt;b". A null message
        /// gives an empty string, which encodes to an empty cell.
        /// </summary>
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The cast to GridItem throws InvalidCastException if the literal is bound outside a
            // grid row.
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("message"), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
        }
        
        #line 261 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Places the message literal into a row's Message cell as the cell's only server control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 262 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Message column with its cells from __BuildControl__control15 and the header
        /// text "Message".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control14() {
            
            #line default
            #line hidden
            
            #line 261 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            
            #line default
            #line hidden
            
            #line 261 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            
            #line 261 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15), null);
            
            #line default
            #line hidden
            
            #line 261 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Unit.Percentage(40) sets a relative width of 40 percent of the grid's table width,
            // not a pixel width.
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(40);
            
            #line default
            #line hidden
            
            #line 261 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.HeaderText = "Message";
            
            #line default
            #line hidden
            
            #line 264 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Builds the literal for a row's Action cell: whitespace around one slot that the handler
        /// fills from GetAction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            
            #line default
            #line hidden
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line default
            #line hidden
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.SetStaticString(1, "\r\n                                ");
            
            #line default
            #line hidden
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Until the row binds, slot 0 stays empty and the Action cell shows only whitespace.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control19);
            
            #line default
            #line hidden
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Passes both the row's "action" and "response" values to GetAction in that order,
        /// converts the result with the current culture and writes it into slot 0 as returned,
        /// without HTML encoding. A null result gives an empty cell.
        /// </summary>
        public void @__DataBind__control19(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Eval is called twice, once per field, both against the same current data item of the
            // row being bound.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetAction(this.Eval("action"), this.Eval("response")), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 267 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Places the action literal into a row's Action cell as the cell's only server control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 268 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Action column, the last of the seven, with its cells from
        /// __BuildControl__control18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control17() {
            
            #line default
            #line hidden
            
            #line 267 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            
            #line default
            #line hidden
            
            #line 267 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line default
            #line hidden
            
            #line 267 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);
            
            #line default
            #line hidden
            
            #line 267 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.HeaderText = "Action";
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 242 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Adds seven columns to the grid's master table in display order: the selection template,
        /// the hidden id, Date Sent, From, Type, Message and Action. Reordering these calls
        /// reorders the columns and shifts each column's position in the collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            
            #line 243 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 243 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The selection column is added first, so it is column 0 of the collection and the
            // leftmost visible column.
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 254 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The hidden id column sits second in the collection even though it does not render.
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 254 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 255 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 256 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl5 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 256 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 258 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl6 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 258 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 261 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl7 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 261 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 267 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl8 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 267 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Passes the master table view's Columns collection to the column builder. No nested
        /// detail tables are set up here, so the grid has a single level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 242 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            this.@__BuildControl__control4(@__ctrl.Columns);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the alert grid and stores it in grdAlerts. The theme skin is applied first, then
        /// the ID and the "ocGrid" CSS class, then the columns. No data source is assigned here, so
        /// rows appear only once other code binds the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdAlerts() {
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            this.grdAlerts = @__ctrl;
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The skin is applied before CssClass, so the "ocGrid" class set next replaces any
            // class the skin gave.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "grdAlerts";
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.CssClass = "ocGrid";
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Columns go into the MasterTableView, the grid's top-level table, and not onto the
            // grid itself.
            this.@__BuildControl__control3(@__ctrl.MasterTableView);
            
            #line default
            #line hidden
            
            #line 294 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 273 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Fills the Archive button's content with an icon element followed by the word Archive and
        /// a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 274 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-archive buttonIcon\"></i>Archive&nbsp;\r\n                \t"));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Archive button and stores it in imgArchive. Its inner content comes from a
        /// plain, non-bindable template. View state is off, so property changes made at run time
        /// are not kept across postbacks. CommandName "Archive" lets a command handler tell this
        /// button from Restore and Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlimgArchive() {
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            this.imgArchive = @__ctrl;
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 272 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // CompiledTemplateBuilder instantiates __BuildControl__control20 into the button's
            // content, so the icon markup renders inside the button.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20));
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "imgArchive";
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // With view state off, anything code changes on this button, such as visibility or
            // text, must be set again on every request.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Archive Selected Alerts");
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // "Archive" is the command name a handler receives when this button is clicked.
            @__ctrl.CommandName = "Archive";
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // StandardButton selects the ordinary push-button kind from the Telerik button types.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Fills the Restore button's content with an icon element followed by the word Restore and
        /// a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 281 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-accrual buttonIcon\"></i>Restore&nbsp;\r\n                \t"));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Restore button and stores it in imgRestore. It is configured like imgArchive,
        /// with view state off and its own content template, and differs only in content, ID,
        /// alternate text and the command name "Restore".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlimgRestore() {
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            this.imgRestore = @__ctrl;
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 280 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "imgRestore";
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Restore Selected Alerts");
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // "Restore" is the command name a handler receives for this button, which keeps it
            // apart from Archive and Delete.
            @__ctrl.CommandName = "Restore";
            
            #line default
            #line hidden
            
            #line 278 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Fills the Delete button's content with an icon element followed by the word Delete and a
        /// non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 289 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n                \t"));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the Delete button and stores it in imgDelete. It is configured like the other two
        /// buttons and carries the command name "Delete" and the alternate text about removing
        /// selected alerts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlimgDelete() {
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            this.imgDelete = @__ctrl;
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 288 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "imgDelete";
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Remove Selected Alerts");
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // "Delete" is the command name a handler receives for this button.
            @__ctrl.CommandName = "Delete";
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line hidden
            
            #line 294 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }
        
        #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
        /// <summary>
        /// Builds the bold label stored in lblNoResult, hidden at the start. No text is set here,
        /// so it shows nothing until code both sets Visible to true and gives it text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblNoResult() {
            
            #line default
            #line hidden
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line default
            #line hidden
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            this.lblNoResult = @__ctrl;
            
            #line default
            #line hidden
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "lblNoResult";
            
            #line default
            #line hidden
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Font.Bold sets the label's bold style on the label itself, so the bold applies
            // wherever the label renders.
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 304 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

         
        /// <summary>
        /// Builds the server form and everything inside it in render order: the script manager, the
        /// menu, then a layout table whose rows hold the notify control, the grid, the three
        /// buttons and the no-result label. Each child is added right after its builder returns,
        /// with literal markup between the controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            
            #line default
            #line hidden
            
            #line 183 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line default
            #line hidden
            
            #line 183 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            
            #line 183 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Stored in ocform so code can reach the form object directly.
            this.ocform = @__ctrl;
            
            #line default
            #line hidden
            
            #line 183 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "ocform";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 183 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Built and added before any other control in the form, so the script manager comes
            // ahead of everything after it in the tree.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 185 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The menu sits directly under the script manager and above the layout table.
            officeportal_alert_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            
            #line default
            #line hidden
            
            #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 756 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Opens the layout table and its first row and cell. The matching closing tags come in
            // later literals, so these string pieces must be edited together.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"topgap\">\r\n " +
                        "       <tr>\r\n            <td>\r\n                "));
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The notify control fills the first table row, above the grid.
            usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMsg();
            
            #line default
            #line hidden
            
            #line 184 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 188 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Closes the first row and opens the second, which holds the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The grid is built with all its columns before it is added, so it joins the form
            // fully configured.
            LorriLia.Component.Web.UI.OCGrid @__ctrl5 = this.@__BuildControlgrdAlerts();
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 239 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // A line break follows the grid, and the third row opens for the buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n       " +
                        "     <td>\r\n                "));
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The three buttons share one cell in the order Archive, Restore, Delete, separated by
            // whitespace literals.
            LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.@__BuildControlimgArchive();
            
            #line default
            #line hidden
            
            #line 270 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 279 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OcButton @__ctrl7 = this.@__BuildControlimgRestore();
            
            #line default
            #line hidden
            
            #line 286 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 293 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 294 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            LorriLia.Component.Web.UI.OcButton @__ctrl8 = this.@__BuildControlimgDelete();
            
            #line default
            #line hidden
            
            #line 294 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 295 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Closes the button row and opens the last row, which holds the no-result label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n      " +
                        "          "));
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblNoResult();
            
            #line default
            #line hidden
            
            #line 300 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 307 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Closes the last row and the layout table inside the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            
            #line default
            #line hidden
            
            #line 183 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

         
        /// <summary>
        /// Builds the body element as a server control stored in Body. Its only server child is the
        /// form, placed between two whitespace literals, so code can change the body element
        /// through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            
            #line default
            #line hidden
            
            #line 182 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line default
            #line hidden
            
            #line 182 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // HtmlGenericControl with the tag name "body" renders as a body element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line default
            #line hidden
            
            #line 182 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            this.Body = @__ctrl;
            
            #line default
            #line hidden
            
            #line 182 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__ctrl.ID = "Body";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 182 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 183 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlocform();
            
            #line default
            #line hidden
            
            #line 183 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 311 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 182 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return @__ctrl;
            
            #line default
            #line hidden
        }

         
        /// <summary>
        /// Root of the control tree. It sets the culture first, then adds the doctype and opening
        /// html markup, the head, a newline, the body and the closing html markup, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(officeportal_alert_alertlist_aspx @__ctrl) {
            
            #line 5 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Called before any child control is created, so every later culture-dependent step,
            // including the CurrentCulture conversions in the binding handlers, uses the culture
            // it sets.
            this.InitializeCulture();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Literal markup before the head holds the doctype and the opening html element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line 157 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlhead();
            
            #line default
            #line hidden
            
            #line 157 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 157 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 312 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // The body, with the form and everything in it, is built after the head, matching its
            // place in the output.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlBody();
            
            #line default
            #line hidden
            
            #line 312 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 313 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Closing literal that ends the html element opened by the first literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }

         
        /// <summary>
        /// Builds the page for a request: base setup runs first, then the whole control tree, then
        /// the static dependency list is attached to the response. It relies on the constructor
        /// having run, since that is where __fileDependencies is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            
            #line 1 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Base setup runs before the tree is built, so the page is ready when children are
            // added.
            base.FrameworkInitialize();
            
            #line default
            #line hidden
            
            #line 1 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            this.@__BuildControlTree(this);
            
            #line default
            #line hidden
            
            #line 1 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            // Adds the page and its three user-control files as file dependencies of the response,
            // so cached output tied to this response is dropped when any of them changes.
            this.AddWrappedFileDependencies(officeportal_alert_alertlist_aspx.@__fileDependencies);
            
            #line default
            #line hidden
            
            #line 5 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            
            #line default
            #line hidden
        }
        /// <summary>
        /// Returns a fixed constant as the type hash that the page framework uses to tell this page
        /// type apart, for example when it checks posted view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            
            #line default
            #line hidden
            
            #line 314 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            return -684624977;
            
            #line default
            #line hidden
        }
        /// <summary>
        /// Serves the request by calling the base Page.ProcessRequest, which runs the page life
        /// cycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            
            #line default
            #line hidden
            
            #line 5 "c:\websites\mockup\OfficePortal\Alert\alertlist.aspx"
            base.ProcessRequest(context);
            
            #line default
            #line hidden
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    
    /// <summary>
    /// Holds one way to create the page object; the private constructor means no instance of this
    /// holder type is ever made.
    /// </summary>
    internal class FastObjectFactory_app_web_alertlist_aspx_231e68ad {
        
        private FastObjectFactory_app_web_alertlist_aspx_231e68ad() {
        }
        /// <summary>
        /// Creates the page with its parameterless constructor, so a call made before any other
        /// instance exists also performs the one-time dependency setup.
        /// </summary>
        private static object Create_ASP_officeportal_alert_alertlist_aspx() {
            return new ASP.officeportal_alert_alertlist_aspx();
        }
    }
}
