/*
 * Builds the control tree of a user control that lists items in a grid, each row with a radio
 * button, and offers Reroute, Preview, Delete and Cancel actions under it. FrameworkInitialize
 * calls __BuildControlTree, which calls one builder per markup element in page order and adds each
 * result, with the static HTML between them, through IParserAccessor.AddParsedSubObject. The grid
 * is built by a chain of builders: grid, then master table view, then column collection, then
 * eight template columns. Each column's ItemTemplate builds per-row controls whose DataBinding
 * handlers fill in values from Eval on the current row. A script block written at render time
 * reads the checked radio button and either opens a preview popup or reveals the notify control,
 * so the radio markup and the notify control's ClientID must stay in step with that script.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;
    using LorriLia.TE;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Adds construction logic on top of the base class. The fields it assigns (notifyMsg,
    /// lblAppName, lblGroupName, grdExpenses and the buttons) and the helpers called during binding
    /// (getItemId, getWeekStartDate, GetAmount, isArchived) are not declared in this class, so they
    /// come from the base.
    /// </summary>
    public class ManageItemsResults : global::LorriLia.TE.ManageItemsResults {
        
        #line hidden
        
        /// <summary>
        /// Static, so it is shared by every instance in the app domain. The constructor sets it on
        /// the first construction and it stays true afterwards.
        /// </summary>
        private static bool @__initialized;

        #line 1 "..\..\te\ManageItemsResults.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        public ManageItemsResults() {
            // Ties each instance to its markup path so that app-relative paths and themes are
            // resolved against the ~/te folder. This is set before any child control is built.
            this.AppRelativeVirtualPath = "~/te/ManageItemsResults.ascx";
            // The guarded block only flips the flag, so the first construction and later ones
            // produce identical instances.
            if ((global::ASP.ManageItemsResults.@__initialized == false)) {
                global::ASP.ManageItemsResults.@__initialized = true;
            }
        }

        #line default
        
        #line hidden
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. It needs a live HttpContext, and the cast
        /// throws InvalidCastException if the configured profile is another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of methods such as Page_Load by name. Any
        /// lifecycle handler in the base must be attached explicitly or it will not run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        #line 1 "..\..\te\ManageItemsResults.ascx"

        /// <summary>
        /// Exposes the running HttpApplication typed as global_asax. The cast throws if the
        /// application object is of a different type, and it is only usable while a request context
        /// exists.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #line default

        #line hidden

        #line 22 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Creates the notify user control that the preview script uses to show its error.
        /// InitializeAsUserControl(this.Page) attaches it to the page so its own tree is built. The
        /// ID "notifyMsg" is the base of the ClientID that __Render__control2 writes into the
        /// script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl_0;
            @__ctrl_0 = new usercontrol_notify_ascx();
            // The field is set before the ID and before the control is added, so code that runs
            // later always sees the same instance that is in the tree.
            this.@notifyMsg = @__ctrl_0;
            ((global::System.Web.UI.UserControl)(@__ctrl_0)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl_0)).ID = "notifyMsg";
            return @__ctrl_0;
        }

        #line default

        #line hidden

        #line 25 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The code block has no children of its own. All of its output comes from
        /// __Render__control2, which SetRenderMethodDelegate installs. Deferring the output to
        /// render time means notifyMsg.ClientID is read only after the control tree, and with it
        /// every naming-container prefix, is in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();

            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        #line 25 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Writes the client script in three pieces: the opening text, the notify control's
        /// ClientID, then the rest. The parameterContainer argument is not read. The script stores
        /// ClientID + '_notify' as the error element id and defines displayPreviewPopup(url,
        /// height). That function sets eid to -1 and then reads radSelectItem in form 0. A single
        /// radio has no length, so its checked flag is tested directly; several radios are looped
        /// and the last checked one wins. For example, url '...?id=' with a checked value of 57
        /// opens '...?id=57' through windowOpen in a window named 'timesheetPreview', 618 wide at
        /// 200,200. If nothing is checked, the error element is made visible instead.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line default
            #line hidden

            
            #line 25
            __w.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        var er" +
                    "rId = \'");
            
            #line 30 "..\..\te\ManageItemsResults.ascx"
            // The ClientID is inserted between single quotes in the script. For example, a
            // ClientID of ctl00_notifyMsg makes errId 'ctl00_notifyMsg' here, and the next piece
            // turns it into 'ctl00_notifyMsg_notify'.
            __w.Write(notifyMsg.ClientID);
            
            #line default
            #line hidden
            // The script depends on three names matching the markup elsewhere in this file: the
            // element id ClientID + '_notify', the radio name radSelectItem, and the radio value
            // holding the item id. Renaming any of them, or changing the suffix, makes
            // displayPreviewPopup find nothing.
            __w.Write("\';\r\n        errId = errId + \'_notify\';\r\n        function displayPreviewPopup(u" +
                    "rl, height) {\r\n            var prop = \'toolbar=0,location=0,scrollbars=1," +
                    "height=\' + height;\r\n            prop += \',width=618,left=200,top=200,resi" +
                    "zable=yes\';\r\n\r\n            var eid = -1;\r\n\r\n            if (document.f" +
                    "orms[0].radSelectItem.length == undefined) {\r\n                if (docume" +
                    "nt.forms[0].radSelectItem.checked == true) {\r\n                    eid = d" +
                    "ocument.forms[0].radSelectItem.value;\r\n                }\r\n            }\r" +
                    "\n\r\n            else {\r\n                for (i = 0; i < document.forms[0]" +
                    ".radSelectItem.length; i++) {\r\n                    if (document.forms[0]." +
                    "radSelectItem[i].checked == true) {\r\n                        eid = documen" +
                    "t.forms[0].radSelectItem[i].value;\r\n                    }\r\n               " +
                    " }\r\n            }\r\n\r\n            //alert(tid);\r\n            if (eid != -1" +
                    ") {\r\n                url = url + eid;\r\n                windowOpen(url, \'time" +
                    "sheetPreview\', prop).focus();\r\n            }\r\n            else {\r\n         " +
                    "       var err = document.getElementById(errId);\r\n                err.style.h" +
                    "eight = \'20px\';\r\n                err.style.display = \'block\';\r\n             " +
                    "   err.style.position = \'relative\';\r\n                err.style.visibility = \'vis" +
                    "ible\';\r\n            }\r\n        }\r\n    </script>\r\n");

        #line default
        #line hidden
        
        #line 67
     
        }

        #line default
        #line hidden

        #line 71 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The label between "Individual " and " Administration For Group:" in the heading. No Text
        /// is assigned in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAppName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblAppName = @__ctrl;
            // The skin is applied before any explicit property is set, so values set afterwards
            // override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "lblAppName";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 74 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The group-name label in the heading. Its CssClass is assigned after ApplyStyleSheetSkin,
        /// so it replaces any CssClass that the skin supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroupName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblGroupName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "oc-subheader p-l-4";
            ((System.Web.UI.Control)(@__ctrl)).ID = "lblGroupName";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 87 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Builds the radio button for one grid row. With two static strings and one bound slot, it
        /// renders static 0, then bound value 0, then static 1. For example, a bound value of 57
        /// gives &lt;input type="radio" value='57' name="radSelectItem"&gt;. Each row gets its own
        /// instance because the template calls this builder once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

            #line default
            #line hidden

            #line 87 "..\..\te\ManageItemsResults.ascx"
            // Binding expressions in this control are evaluated against this user control
            // (this.Eval, this.getItemId), not against the control that contains the row.
            @__ctrl.TemplateControl = this;

            #line 87 "..\..\te\ManageItemsResults.ascx"
            // The value attribute is opened with a single quote here and closed by static string
            // 1, so the bound item id sits between the two.
            @__ctrl.SetStaticString(0, "\r\n                                            <input type=\"radio\" valu" +
                        "e=\'");

            #line default
            #line hidden

            #line 89 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(1, "\' name=\"radSelectItem\">\r\n                                            ");

            #line default
            #line hidden

            #line 91 "..\..\te\ManageItemsResults.ascx"
            // The bound slot stays empty until DataBind reaches this control, which happens when
            // the grid binds its rows. Without this handler the radio would render with value=''.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);

            #line default
            #line hidden

            #line 91 "..\..\te\ManageItemsResults.ascx"
            return @__ctrl;
        }
        
        #line 87 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Casts the sender back to the literal control and fills slot 0. Eval("itemId") reads the
        /// current row's data item, getItemId transforms it, and Convert.ToString formats the
        /// result with the current culture. A null result from getItemId converts to an empty
        /// string, which renders value=''.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

            #line default
            #line hidden
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getItemId(this.Eval("itemId")), System.Globalization.CultureInfo.CurrentCulture));
        }

        #line default

        #line hidden

        #line 89 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// A hidden TextBox named txtId in each row. With Visible set to false it emits no HTML,
        /// but it stays in the row's control collection under that ID, and its Text is kept there
        /// for server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control8() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 89 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.TemplateControl = this;

            #line 89 "..\..\te\ManageItemsResults.ascx"
            // As with the other controls, the skin is applied before Visible and the binding
            // handler are set, so those explicit settings win.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtId";

            #line 89 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.Visible = false;

            #line default
            #line hidden

            #line 89 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);

            #line default
            #line hidden

            #line 91 "..\..\te\ManageItemsResults.ascx"
            return @__ctrl;
        }
        
        #line 89 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Fills the hidden TextBox with the raw itemId from the current row. Unlike the radio
        /// button, the value does not pass through getItemId, so the two hold the same id only if
        /// getItemId returns its input unchanged.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));

            #line default
            #line hidden
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("itemId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        #line default

        #line hidden

        #line 85 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Instantiates one row's cell for the first column. It adds the radio literal, the hidden
        /// txtId box and trailing whitespace in that order. The CompiledBindableTemplateBuilder
        /// calls this with the cell container once for each row the grid creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 87 "..\..\te\ManageItemsResults.ascx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control7();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 89 "..\..\te\ManageItemsResults.ascx"
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control8();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 91 "..\..\te\ManageItemsResults.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            #line default
            #line hidden
        }

        #line default

        #line hidden

        #line 85 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The first grid column has no header text and holds the row-selection radio button,
        /// centred and not wrapped. Passing null as the second builder argument means the template
        /// has no method to extract values back from its controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control5() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line default
            #line hidden

            #line 85 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);

            #line default
            #line hidden
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 100 "..\..\te\ManageItemsResults.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);

            #line default
            #line hidden

            #line 100 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.TemplateControl = this;

            #line 100 "..\..\te\ManageItemsResults.ascx"
            // Static strings 0 to 2 must stay in this order to surround bound slots 0 and 1. Their
            // text is the markup around the two Eval expressions.
            @__ctrl.SetStaticString(0, "\r\n                                            ");

            #line default
            #line hidden

            #line 102 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(1, "\r\n                            (");

            #line default
            #line hidden

            #line 103 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(2, ")\r\n                                        ");

            #line default
            #line hidden

            #line 104 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);

            #line default
            #line hidden

            #line 104 "..\..\te\ManageItemsResults.ascx"
            return @__ctrl;
        }
        
        #line 100 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Fills both slots from the current row's "name" and "EmailAddress" fields. A missing or
        /// null field converts to an empty string, so a row with no e-mail address renders as Ann
        /// (), with whitespace between them.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

            #line default
            #line hidden
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Both values are HTML-encoded before they are written into the markup.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("EmailAddress"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        #line default

        #line hidden

        #line 97 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Instantiates the user cell for one row. Its only child is the bound literal from
        /// __BuildControl__control11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 100 "..\..\te\ManageItemsResults.ascx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control11();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        #line default

        #line hidden

        #line 97 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The "User" column, with wrapping off. Its cells come from __BuildControl__control10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line default
            #line hidden

            #line 97 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);

            #line default
            #line hidden
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "User";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 112 "..\..\te\ManageItemsResults.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The week cell: whitespace, one bound value, whitespace. The bound value is the only
            // visible content.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

            #line default
            #line hidden

            #line 112 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.TemplateControl = this;

            #line 112 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(0, "\r\n                                            ");

            #line default
            #line hidden

            #line 114 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(1, "\r\n                                        ");

            #line default
            #line hidden

            #line 115 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);

            #line default
            #line hidden

            #line 115 "..\..\te\ManageItemsResults.ascx"
            return @__ctrl;
        }
        
        #line 112 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Passes the row's weekStartDate to getWeekStartDate and formats the result with
        /// CurrentCulture. If a DateTime comes back, its text follows the request thread's culture,
        /// so 3 March renders as 3/3/… or 03.03.… depending on that culture.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

            #line default
            #line hidden
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getWeekStartDate(this.Eval("weekStartDate")), System.Globalization.CultureInfo.CurrentCulture));
        }

        #line default

        #line hidden

        #line 109 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Instantiates the week cell for one row by adding the literal built by
        /// __BuildControl__control14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 112 "..\..\te\ManageItemsResults.ascx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control14();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        #line default

        #line hidden

        #line 109 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The "Week of" column, with wrapping off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control12() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line default
            #line hidden

            #line 109 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);

            #line default
            #line hidden
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Week of";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 122 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The amount cell, laid out like the week cell: whitespace around a single bound value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

            #line default
            #line hidden

            #line 122 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.TemplateControl = this;

            #line 122 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(0, "\r\n                                            ");

            #line default
            #line hidden

            #line 124 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(1, "\r\n                                        ");

            #line default
            #line hidden

            #line 125 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);

            #line default
            #line hidden

            #line 125 "..\..\te\ManageItemsResults.ascx"
            return @__ctrl;
        }
        
        #line 122 "..\..\te\ManageItemsResults.ascx"
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

            #line default
            #line hidden
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Formats GetAmount's result with CurrentCulture. For example, a double of 1234.5
            // renders as 1234.5 under en-US and as 1234,5 under de-DE.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetAmount(this.Eval("amount")), System.Globalization.CultureInfo.CurrentCulture));
        }

        #line default

        #line hidden

        #line 119 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Instantiates the amount cell for one row by adding the literal built by
        /// __BuildControl__control17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 122 "..\..\te\ManageItemsResults.ascx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control17();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        #line default

        #line hidden

        #line 119 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The "Amount" column. It is the only column in this file given a UniqueName, so it is the
        /// one that can be looked up by name, for example with MasterTableView.GetColumn("Amount").
        /// Renaming "Amount" breaks any such lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control15() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line default
            #line hidden

            #line 119 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);

            #line default
            #line hidden
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "Amount";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Amount";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 132 "..\..\te\ManageItemsResults.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control20() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

            #line default
            #line hidden

            #line 132 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.TemplateControl = this;

            #line 132 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(0, "\r\n                                            ");

            #line default
            #line hidden

            #line 134 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(1, "\r\n                                        ");

            #line default
            #line hidden

            #line 135 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control20);

            #line default
            #line hidden

            #line 135 "..\..\te\ManageItemsResults.ascx"
            return @__ctrl;
        }
        
        #line 132 "..\..\te\ManageItemsResults.ascx"
        public void @__DataBind__control20(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

            #line default
            #line hidden
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Writes the row's "status" field as it comes from Eval, without a helper method. A
            // null value renders as an empty cell.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("status"), System.Globalization.CultureInfo.CurrentCulture));
        }

        #line default

        #line hidden

        #line 129 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Instantiates the status cell for one row by adding the literal built by
        /// __BuildControl__control20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 132 "..\..\te\ManageItemsResults.ascx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control20();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        #line default

        #line hidden

        #line 129 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The "Status" column. Both the header and the cells are centred, while most other columns
        /// here set only wrapping.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control18() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line default
            #line hidden

            #line 129 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);

            #line default
            #line hidden
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Status";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 142 "..\..\te\ManageItemsResults.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control23() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

            #line default
            #line hidden

            #line 142 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.TemplateControl = this;

            #line 142 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(0, "\r\n                                            ");

            #line default
            #line hidden

            #line 144 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.SetStaticString(1, "\r\n                                        ");

            #line default
            #line hidden

            #line 145 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control23);

            #line default
            #line hidden

            #line 145 "..\..\te\ManageItemsResults.ascx"
            return @__ctrl;
        }
        
        #line 142 "..\..\te\ManageItemsResults.ascx"
        public void @__DataBind__control23(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

            #line default
            #line hidden
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Passes the row's "active" field to isArchived and writes whatever text that returns
            // under the "Archived" header.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.isArchived(this.Eval("active")), System.Globalization.CultureInfo.CurrentCulture));
        }

        #line default

        #line hidden

        #line 139 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Instantiates the archived cell for one row by adding the literal built by
        /// __BuildControl__control23.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 142 "..\..\te\ManageItemsResults.ascx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control23();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        #line default

        #line hidden

        #line 139 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The "Archived" column, with wrapping off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line default
            #line hidden

            #line 139 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);

            #line default
            #line hidden
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Archived";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 154 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Creates a tecomments user control with ID "Comments" for one row.
        /// InitializeAsUserControl(this.Page) runs the nested control's own tree building. Because
        /// the template runs per row, every row gets a separate instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private tecomments @__BuildControl__control26() {
            tecomments @__ctrl;
            @__ctrl = new tecomments();

            #line default
            #line hidden
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "Comments";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 152 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Instantiates the comments cell: whitespace, the tecomments control, whitespace, added in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 154 "..\..\te\ManageItemsResults.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            #line default
            #line hidden

            #line 156 "..\..\te\ManageItemsResults.ascx"
            tecomments @__ctrl1 = this.@__BuildControl__control26();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 158 "..\..\te\ManageItemsResults.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            #line default
            #line hidden
        }

        #line default

        #line hidden

        #line 150 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The "Comments" column, with wrapping off. It holds the per-row tecomments control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control24() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line default
            #line hidden

            #line 150 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25), null);

            #line default
            #line hidden
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Comments";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 166 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// A per-row label with ID lblAttachments. No Text is set or bound here, so it renders
        /// empty unless something assigns Text before render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 166 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.TemplateControl = this;

            #line 166 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ID = "lblAttachments";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 164 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Instantiates the attachments cell: whitespace, the label, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 166 "..\..\te\ManageItemsResults.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            #line default
            #line hidden

            #line 168 "..\..\te\ManageItemsResults.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control29();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 170 "..\..\te\ManageItemsResults.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            #line default
            #line hidden
        }

        #line default

        #line hidden

        #line 162 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The "Attachments" column, with wrapping off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control27() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();

            #line default
            #line hidden

            #line 162 "..\..\te\ManageItemsResults.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28), null);

            #line default
            #line hidden
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).ItemStyle.Wrap = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Attachments";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 83 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Adds the eight columns in display order: selection, User, Week of, Amount, Status,
        /// Archived, Comments, Attachments. The order of the Add calls is the order of the columns
        /// on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {

            #line 85 "..\..\te\ManageItemsResults.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control5();

            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);

            #line 97 "..\..\te\ManageItemsResults.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control9();

            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);

            #line 109 "..\..\te\ManageItemsResults.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control12();

            #line default
            #line hidden
            @__ctrl.Add(@__ctrl3);

            #line 119 "..\..\te\ManageItemsResults.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control15();

            #line default
            #line hidden
            @__ctrl.Add(@__ctrl4);

            #line 129 "..\..\te\ManageItemsResults.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control18();

            #line default
            #line hidden
            @__ctrl.Add(@__ctrl5);

            #line 139 "..\..\te\ManageItemsResults.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6 = this.@__BuildControl__control21();

            #line default
            #line hidden
            @__ctrl.Add(@__ctrl6);

            #line 150 "..\..\te\ManageItemsResults.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl7 = this.@__BuildControl__control24();

            #line default
            #line hidden
            @__ctrl.Add(@__ctrl7);

            #line 162 "..\..\te\ManageItemsResults.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl8 = this.@__BuildControl__control27();

            #line default
            #line hidden
            @__ctrl.Add(@__ctrl8);
        }

        #line default

        #line hidden

        #line 83 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Hands the table view's Columns collection to __BuildControl__control4. This is the only
        /// setting applied to the table view here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridTableView @__ctrl) {

            #line default
            #line hidden

            #line 83 "..\..\te\ManageItemsResults.ascx"
            this.@__BuildControl__control4(@__ctrl.Columns);

            #line default
            #line hidden
        }

        #line default

        #line hidden

        #line 82 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Builds the grid. Its field is set first, then the skin, then ID and CssClass, which
        /// override the skin, and then its columns. No data source is set here, so the row
        /// templates and their DataBinding handlers run only once the grid is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdExpenses() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.@grdExpenses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "grdExpenses";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocGrid";

            #line default
            #line hidden

            #line 83 "..\..\te\ManageItemsResults.ascx"
            // Columns go on MasterTableView, the grid's top-level table. That is where the rows
            // with radSelectItem buttons are rendered.
            this.@__BuildControl__control3(@__ctrl.MasterTableView);

            #line default
            #line hidden
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 180 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Content template for the reroute button: an icon element followed by the text "Reroute
        /// to Me" and a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 182 "..\..\te\ManageItemsResults.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-route buttonIcon\"></i>Reroute to Me&nbsp;" +
                        "\r\n                "));

            #line default
            #line hidden
        }

        #line default

        #line hidden

        #line 178 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The reroute button is marked as the primary button. EnableViewState is false, so its
        /// properties are rebuilt from this builder on every request rather than restored from view
        /// state. Unlike btnPreview, it leaves AutoPostBack at its default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnRerouteToMe() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.@btnRerouteToMe = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnRerouteToMe";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Primary = true;
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 191 "..\..\te\ManageItemsResults.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 193 "..\..\te\ManageItemsResults.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-default-preview buttonIcon\"></i>Preview&nb" +
                        "sp;\r\n                "));

            #line default
            #line hidden
        }

        #line default

        #line hidden

        #line 188 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The preview button. AutoPostBack false keeps a click from posting the form, so the click
        /// runs only the client function named in OnClientClicking.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnPreview() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.@btnPreview = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnPreview";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).AutoPostBack = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).OnClientClicking = "transferWindow";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 202 "..\..\te\ManageItemsResults.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 204 "..\..\te\ManageItemsResults.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n   " +
                        "             "));

            #line default
            #line hidden
        }

        #line default

        #line hidden

        #line 200 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// The delete button: the same shape as the reroute button, but not primary. Its content
        /// comes from __BuildControl__control32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDelete() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.@btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnDelete";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 212 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// A link-styled Cancel action. A LinkButton posts back through client script rather than
        /// through a form submit button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.@btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnCancel";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        #line default

        #line hidden

        #line 3 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Builds the whole control in page order: the notify control, the script block, the
        /// heading with two labels, the grid, then the four action controls, with the static HTML
        /// between them. The order of AddParsedSubObject calls is the render order, so the script
        /// block always renders before the grid whose radio buttons it reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.ManageItemsResults @__ctrl) {

            #line default
            #line hidden

            #line 22
            usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlnotifyMsg();

            #line default
            #line hidden
            // The parser accessor on this control is what receives every top-level child. Each
            // AddParsedSubObject call appends one control to the control collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 23
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            #line 25
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2 = this.@__BuildControl__control2();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 68
            // Together with the two labels, the heading renders as "Individual <app name>
            // Administration For Group: <group name>".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table class=\"topgap\">\r\n    <tr>\r\n        <td>Individual "));

            #line default
            #line hidden

            #line 71
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblAppName();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);

            #line 72
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" Administration For Group:\r\n        "));

            #line default
            #line hidden

            #line 74
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblGroupName();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);

            #line 75
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-8\">\r\n            <table>\r" +
                        "\n                <tr>\r\n                    <td>\r\n                        "));

            #line default
            #line hidden

            #line 82
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl5 = this.@__BuildControlgrdExpenses();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);

            #line 164
            // Closes the grid's table cell and opens the cell that holds the action buttons, with
            // top padding.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n  " +
                        "      </td>\r\n\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-16\">\r\n      " +
                        "      "));

            #line default
            #line hidden

            #line 178
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6 = this.@__BuildControlbtnRerouteToMe();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);

            #line 182
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            #line default
            #line hidden

            #line 188
            global::LorriLia.Component.Web.UI.OcButton @__ctrl7 = this.@__BuildControlbtnPreview();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);

            #line 193
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            #line default
            #line hidden

            #line 200
            global::LorriLia.Component.Web.UI.OcButton @__ctrl8 = this.@__BuildControlbtnDelete();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);

            #line 204
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            #line default
            #line hidden

            #line 212
            global::System.Web.UI.WebControls.LinkButton @__ctrl9 = this.@__BuildControlbtnCancel();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);

            #line 213
            // Closes the button cell and the outer table that was opened before the heading.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));

            #line default
            #line hidden
        }

        #line default

        #line hidden

        #line 3 "..\..\te\ManageItemsResults.ascx"
        /// <summary>
        /// Builds the control tree when the framework initializes the control, so every child and
        /// field exists before Init and Load handlers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and the tree is built on top of it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Web;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Web.Security;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Web.UI.WebControls;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Web.DynamicData;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Web.UI.WebControls.WebParts;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Web.UI.HtmlControls;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Web.Profile;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Web.SessionState;
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    
    
    #line 3 "..\..\te\ManageItemsResults.ascx"
    using System.Text.RegularExpressions;
    
    
    #line 2 "..\..\te\ManageItemsResults.ascx"
    using System.Web.UI;

    #line 3 "..\..\te\ManageItemsResults.ascx"
    using ASP;
    
    #line default
    #line hidden
    
    /// <summary>
    /// A holder for a factory method that creates this control without constructor parameters.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_manageitemsresults_ascx_4b9c0318 {
        
        /// <summary>
        /// The private constructor means this class is never instantiated. Its only other member is
        /// static.
        /// </summary>
        private FastObjectFactory_app_web_manageitemsresults_ascx_4b9c0318() {
        }
        
        /// <summary>
        /// Returns a new, separate control on each call. The instance is fully set up only after
        /// the framework calls FrameworkInitialize on it.
        /// </summary>
        private static object Create_ASP_ManageItemsResults() {
            return new ASP.ManageItemsResults();
        }
    }
}
#pragma warning restore 1591
