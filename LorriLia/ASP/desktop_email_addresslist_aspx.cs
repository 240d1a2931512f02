/*
 * Builds the page for a popup form that assembles a list of email addresses. The form offers four
 * ways to add entries: a group dropdown, a mailing-list dropdown, a multi-select user list and a
 * free-text address box, each with its own add button. Below them, a repeater shows the current
 * entries, followed by Finished and Cancel. FrameworkInitialize calls __BuildControlTree, which
 * picks the popup master page and registers one content template. That template's method
 * (__BuildControl__control2) creates each control through its own __BuildControl method,
 * interleaved with literal HTML, and stores most of them in fields inherited from addressList.
 * Static state caches this page's file dependencies once per AppDomain, and the __ASP factory at
 * the end creates page instances.
 */
namespace ASP {
    using System;
    using LorriLia.Desktop.Email;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.Adapters;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.Component;
    using LorriLia.Desktop;
    using Telerik.Web.UI;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The page inherits from addressList, whose fields (notifyMsg, ddlGroupList, lstUsers,
    /// rptEmailAddressList and the rest) are filled in by the build methods below. The
    /// IRequiresSessionState marker interface gives each request read-write access to session
    /// state.
    /// </summary>
    public class desktop_email_addresslist_aspx : addressList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and is set true by the first constructor that runs. Every later instance
        /// skips the dependency setup and reuses the cached list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped form of the six dependency paths. It is computed once in the
        /// constructor and passed to AddWrappedFileDependencies on every FrameworkInitialize, so
        /// all instances share one object.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_email_addresslist_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Desktop/Email/addressList.aspx";
            if ((ASP.desktop_email_addresslist_aspx.@__initialized == false)) {
                // The array has one slot per file the page is built from: the page markup, the
                // popup master and four user controls. Adding a file means growing the array size
                // as well as adding an index.
                dependencies = new string[6];
                dependencies[0] = "~/Desktop/Email/addressList.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the object form that
                // AddWrappedFileDependencies accepts later. Storing it statically avoids redoing
                // the conversion on every request.
                ASP.desktop_email_addresslist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field is assigned, so any instance that sees true
                // also finds __fileDependencies filled in.
                ASP.desktop_email_addresslist_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile by casting Context.Profile. A profile object
        /// of another type makes the cast throw, while a null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the page does not auto-wire handlers by naming convention, such as
        /// Page_Load. Any lifecycle handler must be attached explicitly or supplied as an override.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object by casting the context's
        /// ApplicationInstance to global_asax. The cast throws if the running application object is
        /// of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            // The inherited field is assigned before configuration, so code in the base class
            // refers to the very instance that ends up in the control tree.
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Create Email Address List";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Select all members of a Group, Organization.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlGroupList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGroupList = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the ID and other properties are set, so any
            // property set explicitly after this point overrides what the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGroupList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <i class=\"icon-oc-add buttonIcon\"></i>Add To List&" +
                        "nbsp;\r\n                                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnAddAllMembers() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnAddAllMembers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CompiledTemplateBuilder calls __BuildControl__control3 with the button as the
            // container, so the icon markup becomes the button's content rather than plain Text.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnAddAllMembers";
            // With view state disabled, nothing about this button is stored between posts. Any
            // runtime change to it must be reapplied on every request.
            @__ctrl.EnableViewState = false;
            // Uses Telerik's standard-button mode. The other three add buttons and Finished are
            // configured the same way.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Select all members from Email Mailing List";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMailingList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMailingList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMailingList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<i class=\"icon-oc-add buttonIcon\"></i>Add To List&nbsp;\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnAddMailingList() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnAddMailingList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnAddMailingList";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Select addresses from the list";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Make selections from the list and click on <b>Add</b> to add to email address list" +
                "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstUsers() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstUsers";
            // Multiple selection lets a single click on btnAddMember submit several users. Code
            // reading the choice must walk all selected items, not just SelectedItem.
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            // Ten rows are visible at once, and longer lists scroll inside the box.
            @__ctrl.Rows = 10;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <i class=\"icon-oc-add buttonIcon\"></i>Add To List&" +
                        "nbsp;\r\n                                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnAddMember() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnAddMember = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnAddMember";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Specify an email address";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Email Address";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtExternalEmailAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtExternalEmailAddress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtExternalEmailAddress";
            // A fixed width of 200 pixels keeps the text box and its add button on one line inside
            // the nested table.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength renders as the input's maxlength attribute, so the browser stops typing at
            // 50 characters.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<i class=\"icon-oc-add buttonIcon\"></i>Add To List&nbsp;\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnAddExternalEmail() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnAddExternalEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "btnAddExternalEmail";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "List of current email addresses";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Option";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table border=\"0\" cellpadding=\"2\" style=\"wid" +
                        "th: 100%\" cellspacing=\"2\">\r\n                                        <tr>\r" +
                        "\n                                            <td>\r\n                            " +
                        "                    "));
            System.Web.UI.WebControls.Localize @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                            <td>\r\n                                        " +
                        "        "));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                        </tr>\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row's name label data-binds. this.Eval reads "name" from the data item
        /// currently being bound, which here is the repeater row's item. Convert.ToString turns a
        /// null value into an empty string. HtmlEncode escapes the result, so a name such as
        /// A&lt;b&gt; displays literally instead of becoming markup.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The cast expects the label to sit directly inside a RepeaterItem. Moving the label
            // into another kind of binding container would make this cast throw.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmailAddress";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Works like the name binding but reads "EmailAddress". The value is HTML-encoded, so
        /// characters such as &lt; or &amp; in an address display as text.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("EmailAddress"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control13() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's UserId as a string in CommandArgument. A click bubbles to the
        /// repeater's ItemCommand event with that argument, so a handler can tell which row to
        /// remove. For example, a UserId of 42 arrives as the string "42".
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td" +
                        " nowrap=\"nowrap\" class=\"history1\">\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl0);
            // This literal joins the two labels, so that the address lands inside the parentheses
            // closed by the next literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp; ("));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(")\r\n                                        </td>\r\n                                        <td class=\"history2\">\r\n                                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </" +
                        "tr>\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </table>\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptEmailAddressList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptEmailAddressList = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Header, item and footer are each compiled into a template builder. The repeater
            // calls the matching build method once for the header, once per data item and once for
            // the footer.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ID = "rptEmailAddressList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-activate buttonIcon\"></i>" +
                        "Finished&nbsp;\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnFinished() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnFinished = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "btnFinished";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The <title> element is part of the content literal, so it renders wherever the popup
            // master places this content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <title>Create Address List</title>\r\n    "));
            usercontrol_notify_ascx @__ctrl0;
            // The notification control is added first, so any message it shows appears above the
            // form.
            @__ctrl0 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"2\" cellspacing=\"0\" border=\"0\" style=\"width: 10" +
                        "0%\">\r\n        <tr>\r\n            <td>\r\n                <span style=\"font-siz" +
                        "e: 14px; padding-left: 5px;\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span></td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <" +
                        "table style=\"width: 100%\" border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\r\n    " +
                        "                <tr>\r\n                        <td colspan=\"2\">1.\r\n  " +
                        "     "));
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlGroupList();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                   " +
                        " <td>\r\n                                        "));
            LorriLia.Component.Web.UI.OcButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnAddAllMembers();
            @__parser.AddParsedSubObject(@__ctrl4);
            // This literal closes the step 1 table and starts the step 2 row with its hard-coded
            // number.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>2.\r\n       "));
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                  " +
                        "      <td>\r\n                            <table>\r\n                               " +
                        " <tr>\r\n                                    <td>\r\n                             " +
                        "           "));
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlMailingList();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td>\r\n                            " +
                        "            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnAddMailingList();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes the step 2 table and starts the step 3 label row. This row spans two columns,
            // as steps 1 and 3 do.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">3.\r\n       "));
            System.Web.UI.WebControls.Localize @__ctrl8;
            @__ctrl8 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl9;
            @__ctrl9 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.ListBox @__ctrl10;
            @__ctrl10 = this.@__BuildControllstUsers();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td>\r\n                            " +
                        "            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl11;
            @__ctrl11 = this.@__BuildControlbtnAddMember();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Closes the step 3 table and opens the step 4 row with its hard-coded number.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>" +
                        "\r\n                            </table>\r\n                        </td>\r\n     " +
                        "               </tr>\r\n                    <tr>\r\n                        <" +
                        "td>4.\r\n       "));
            System.Web.UI.WebControls.Localize @__ctrl12;
            @__ctrl12 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\">\r\n                                <tr>\r\n                                    <td style=\"width: 100px;\">*"));
            System.Web.UI.WebControls.Localize @__ctrl13;
            @__ctrl13 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</td>\r\n                                    <td>\r\n                                  " +
                        "      <table>\r\n                                            <tr>\r\n       " +
                        "                                         <td>\r\n                            " +
                        "                        "));
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtExternalEmailAddress();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                               " +
                        " <td>\r\n                                                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl15;
            @__ctrl15 = this.@__BuildControlbtnAddExternalEmail();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"black1\">\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl16;
            @__ctrl16 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            "));
            System.Web.UI.WebControls.Repeater @__ctrl17;
            // The repeater sits in a cell spanning two columns. Its header and footer templates
            // supply the inner table it renders into.
            @__ctrl17 = this.@__BuildControlrptEmailAddressList();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnFinished();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl19;
            // Cancel is added right after Finished, separated only by whitespace, so the two
            // render side by side in the same cell.
            @__ctrl19 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        </td>\r\n                    </tr>\r\n              " +
                        "  </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.desktop_email_addresslist_aspx @__ctrl) {
            __ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            // The key "popupContent" must match a ContentPlaceHolder ID in popup.master. A
            // mismatch makes ASP.NET throw when the master is applied, so renaming either side
            // requires renaming the other.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The only direct child of the page is a line-break literal. All visible content comes
            // through the popupContent template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.desktop_email_addresslist_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 298722640;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_addresslist_aspx_e950fcf3 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_addresslist_aspx_e950fcf3 {
        
        /// <summary>
        /// The private constructor means no instance of the factory is ever created. Its single
        /// member is static.
        /// </summary>
        private FastObjectFactory_app_web_addresslist_aspx_e950fcf3() {
        }
        
        /// <summary>
        /// Returns a fresh page on each call through the parameterless constructor. The first such
        /// construction in an AppDomain also fills the static dependency list.
        /// </summary>
        private static object Create_ASP_desktop_email_addresslist_aspx() {
            ASP.desktop_email_addresslist_aspx result;
            result = new ASP.desktop_email_addresslist_aspx();
            return result;
        }
    }
}
