/*
 * Builds the page for importing address book entries from an LDAP server. The constructor records
 * the page's markup file and the user controls it embeds, once per process. FrameworkInitialize
 * then calls the tree builder, which nests the head, body, form and every child control in render
 * order. Each build method creates one control, stores it in the matching field of the ImportLDAP
 * base class, sets its ID and fixed properties, and returns it to its parent, which appends it
 * between literal HTML fragments. A small factory at the end creates new page instances, and
 * warning 1591 about missing XML documentation is off until the restore on the last line.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web;
    using System.Diagnostics;
    using System.Resources;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Configuration;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Hosting;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The page extends ImportLDAP, which declares the control fields filled in below.
    /// IRequiresSessionState gives each request read and write access to session state, and
    /// IHttpHandler lets the page serve a request directly.
    /// </summary>
    public class desktop_addressbook_importldap_aspx : LorriLia.Desktop.AddressBook.ImportLDAP, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by every instance: it becomes true once the dependency list has been built, so
        /// later constructors skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the five dependency paths, built by the first constructor and attached
        /// to each request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Only the first instance in the process turns the five virtual paths into wrapped
        /// dependencies. The list holds this page's markup plus the four user controls it embeds,
        /// so an edit to any of those files counts as a change to the page's dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_addressbook_importldap_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, because the path belongs to each page
            // object and not to the shared state.
            base.AppRelativeVirtualPath = "~/Desktop/AddressBook/importLDAP.aspx";
            if ((global::ASP.desktop_addressbook_importldap_aspx.@__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/Desktop/AddressBook/importLDAP.aspx";
                dependencies[1] = "~/desktop/addressbook/memberImportLDAP.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/desktop/addressbook/listmenus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.desktop_addressbook_importldap_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_addressbook_importldap_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if a different profile type is
        /// configured, reading this property throws InvalidCastException.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the automatic wiring of Page_-prefixed methods by name, so
        /// lifecycle handlers run only if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Uses the same cast pattern for the application object, so it assumes the running
        /// application class is global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates an empty title element; the head builder adds it as its only child, so the title
        /// has no text unless something sets it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the head in its field before giving it an ID, then nests the title through
        /// IParserAccessor, the route every builder here uses to append children in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's script manager; the form builder adds it as the form's first control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list menu user control. InitializeAsUserControl ties it to this page so its
        /// own control tree is set up before it joins the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.desktop_addressbook_listmenus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_addressbook_listmenus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_addressbook_listmenus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// The three Localize controls hold the numbered instructions that render as list items in
        /// the form, with their text set here as literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Specify the LDAP Server";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second instruction, asking for the account name and password.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Type the LDAP user account name and password";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third instruction; its two string pieces join into one text value that includes a sample
        /// distinguished name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Type the USER List\'s Distinguished Name on the LDAP server. For example DN=Users" +
                ",DC=LorriLia,DC=Net";
            return @__ctrl;
        }
        
        /// <summary>
        /// The notice starts hidden, carrying a prompt about the User List DN, and renders only
        /// once something sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Text = "Please enter or select the User List DN";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Each bound column pairs a header caption with the field name it reads from every bound
        /// row, so the data bound to the grid must expose name, EmailAddress and status.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control5() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.HeaderText = "Name";
            @__ctrl.DataField = "name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control6() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.HeaderText = "Email Address";
            @__ctrl.DataField = "EmailAddress";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Status column centres both its header and its cells; the other two columns keep the
        /// grid's default alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control7() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.HeaderText = "Status";
            @__ctrl.DataField = "status";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the three columns in display order: Name, Email Address, Status. Swapping two
        /// Add calls swaps those columns on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Fills the column collection of the table view it is given. The grid builder passes the
        /// master table view, so the columns belong to the top-level table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Applies the stylesheet skin first, so the CssClass and columns set afterwards take
        /// precedence over any skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdResultList() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdResultList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdResultList";
            @__ctrl.CssClass = "ocGrid";
            this.@__BuildControl__control3(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the member import user control and ties it to this page before it joins the
        /// form, as with the list menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.memberImport @__BuildControlmemImportLDAP() {
            global::ASP.memberImport @__ctrl;
            @__ctrl = new global::ASP.memberImport();
            this.memImportLDAP = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "memImportLDAP";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the Import button: an icon element followed by the label, added each time
        /// the button instantiates its content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-import buttonIcon\"></i>Import&nbsp;\r\n" +
                        "                        "));
        }
        
        /// <summary>
        /// Builds the Import button, the only button marked Primary. The alternatetext value goes
        /// in through IAttributeAccessor as a raw attribute, not a typed property. CommandName is
        /// what the button reports when clicked, so any handler that tells Import from Ok must
        /// compare against these exact strings. With view state off, the button's settings come
        /// from this method on every request and are not restored from the previous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnImport() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template wraps a method delegate, so the icon and label markup is created when
            // the button instantiates its content, not at this point.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "btnImport";
            @__ctrl.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Import from LDAP Server");
            @__ctrl.CommandName = "Import";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// A Cancel link styled only by its CSS class. No NavigateUrl is set here, so it has no
        /// destination unless something sets one at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the Ok button: a tick icon followed by the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-tick buttonIcon\"></i>Ok&nbsp;\r\n             " +
                            "           "));
        }
        
        /// <summary>
        /// Builds the Ok button the same way as Import but without Primary, reporting the command
        /// name Ok.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnOk() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "btnOk";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Ok");
            @__ctrl.CommandName = "Ok";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form that holds every interactive control. Children are appended in render
        /// order: script manager, list menu, three instruction items, hidden notice, grid in a
        /// bordered table, member import control, then Import, Cancel and Ok. Literal controls
        /// carry the HTML between them, so moving a control also means moving it between the right
        /// literals, or the table markup no longer nests correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.desktop_addressbook_listmenus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Opens the outer table and the ordered list whose items hold the three instructions.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n            <" +
                        "tr>\r\n                <td>\r\n                    <ol>\r\n                        <l" +
                        "i>\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li>\r\n                 " +
                            "           "));
            System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li>\r\n                 " +
                            "           "));
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                    </ol>\r\n                " +
                            "</td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n       " +
                            "             "));
            global::ASP.usercontrol_notify_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Opens the bordered inner table; the grid sits in its only cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table border=\"0\" cellspacing=\"2\" cellpadding=\"4\" clas" +
                            "s=\"boxBorder\">\r\n                        <tr>\r\n                            <td" +
                            ">\r\n                                "));
            LorriLia.Component.Web.UI.OCGrid @__ctrl7;
            @__ctrl7 = this.@__BuildControlgrdResultList();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n            " +
                            "            "));
            // Added after the grid's row but before the inner table closes, so the member import
            // control renders inside that table.
            global::ASP.memberImport @__ctrl8;
            @__ctrl8 = this.@__BuildControlmemImportLDAP();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    </table>\r\n                </td>\r\n            </tr" +
                            ">\r\n            <tr>\r\n                <td>\r\n                    "));
            // Button row: Import, the Cancel link and Ok in that order, separated only by
            // whitespace literals.
            LorriLia.Component.Web.UI.OcButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnImport();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl10;
            @__ctrl10 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl11;
            @__ctrl11 = this.@__BuildControlbtnOk();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element, which holds only the form with whitespace around it, and stores
        /// it in the Body field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Initializes culture before any child control exists. It then appends the doctype and
        /// opening html tag, the head, the body and the closing tag in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_addressbook_importldap_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The framework calls this before the page's lifecycle events, so every control field is
        /// assigned before any base-class handler runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization must run first. The control tree is built next, and the
            // cached file dependencies are attached after that.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_addressbook_importldap_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -2070489719;
        }
        
        /// <summary>
        /// Entry point when the page acts as an IHttpHandler; it passes the context straight to the
        /// base page, which runs the full lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web;
    using System.Diagnostics;
    using System.Resources;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Configuration;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Hosting;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Holds a static method that creates the page. The private constructor keeps code outside the
    /// class from creating instances of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_importldap_aspx_30852253 {
        
        private FastObjectFactory_app_web_importldap_aspx_30852253() {
        }
        
        /// <summary>
        /// Returns a new page on each call; nothing is cached or reused between calls.
        /// </summary>
        private static object Create_ASP_desktop_addressbook_importldap_aspx() {
            return new ASP.desktop_addressbook_importldap_aspx();
        }
    }
}
#pragma warning restore 1591
