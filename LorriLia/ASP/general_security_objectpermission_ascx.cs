/*
 * Builds the fixed control tree of a permission-editing user control. The tree has four
 * caption/value rows for Application, Object Type, Owner and Description, four checkboxes
 * captioned Read, Write, Append and Delete, and a Save and a Cancel button. FrameworkInitialize
 * runs the base setup and then __BuildControlTree, which appends literal HTML and server controls
 * to the control in document order. Each row builder hands its Cells collection to a helper that
 * adds a caption cell and then a value cell. Each named builder also stores its control in an
 * inherited field such as lblApplication, chkRead or butSubmit, so the ObjectPermission base class
 * can read and set these controls. A separate internal factory class has a static method that
 * returns a new instance of the control.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.Component.Web;
    
    
    /// <summary>
    /// Adds no behaviour to ObjectPermission beyond building its markup. The fields it assigns
    /// (rowApplication, lblOwner, chkDelete, hypCancel and so on) are not declared here, so they
    /// must be inherited members of the base class.
    /// </summary>
    public class general_security_objectpermission_ascx : LorriLia.General.Security.ObjectPermission {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. The
        /// constructor sets it on the first construction, and nothing in this class reads it
        /// afterwards.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_security_objectpermission_ascx() {
            // Ties the instance to its .ascx markup location. Relative URLs in the control, such
            // as the "~/images/..." icon paths below, are resolved against this path.
            this.AppRelativeVirtualPath = "~/General/Security/objectpermission.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Hard cast of the request's profile. If the configured profile object is not a
        /// DefaultProfile, reading this property throws InvalidCastException rather than returning
        /// null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false switches off name-based auto-wiring of handlers such as Page_Load for
        /// this control. Any Load or Click handling must therefore be attached explicitly, for
        /// example by the base class.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Hard cast of the current HttpApplication to the site's global_asax type, so members of
        /// that type can be reached without casting at each use. It throws if the application
        /// object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace around the caption is kept in the literal, so the rendered HTML keeps
            // the layout of the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        Application:
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblApplication() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before ID and CssClass are set. Any code holding the field
            // sees the same object that is later configured and added to the tree.
            this.lblApplication = @__ctrl;
            // The skin from the page theme is applied first. Because CssClass is set on the next
            // lines, "light1-m1" wins over any CssClass the skin supplies; moving this call after
            // them would reverse that.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblApplication";
            @__ctrl.CssClass = "light1-m1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            // The label is built inside this cell builder, so the lblApplication field is only set
            // once this method runs as part of the row builder.
            @__ctrl1 = this.__BuildControllblApplication();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowApplication() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowApplication = @__ctrl;
            @__ctrl.ID = "rowApplication";
            // Cells are added through the row's own Cells collection and not through a parser
            // accessor, so they become children of this row.
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        Object Type:
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblObjectType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblObjectType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblObjectType";
            @__ctrl.CssClass = "light1-m1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblObjectType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowObjectType() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowObjectType = @__ctrl;
            @__ctrl.ID = "rowObjectType";
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        Owner:
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblOwner() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOwner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOwner";
            @__ctrl.CssClass = "light1-m1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblOwner();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowOwner() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowOwner = @__ctrl;
            @__ctrl.ID = "rowOwner";
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        Description:
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDescription() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDescription";
            @__ctrl.CssClass = "light1-m1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblDescription();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowDescription() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowDescription = @__ctrl;
            @__ctrl.ID = "rowDescription";
            this.__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRead() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRead = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRead";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkWrite() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkWrite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkWrite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAppend() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAppend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAppend";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDelete() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDelete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbutSubmit() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "butSubmit";
            // With view state off, the button keeps no state between requests. The Text and icon
            // set here are the values on every request, and changes made at runtime do not carry
            // over to a postback.
            @__ctrl.EnableViewState = false;
            // App-relative icon path, resolved using the virtual path set in the constructor.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // Turns off the postback, so a click raises no server-side event on this control.
            @__ctrl.AutoPostBack = false;
            // Names a client-side script function, transferWindow, to run when the button is
            // clicked. That function must exist on the page in which this control is used.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_security_objectpermission_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the outer table and the first boxBorder table as raw HTML. The info rows that
            // follow are added as siblings of this literal, not inside an HtmlTable control, so
            // they render as <tr> elements within this literal <table>.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<table cellspacing=""1"" cellpadding=""1"">
    <tr>
        <td>
            <table class=""boxBorder"">
                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            // The rows are built and added one at a time. Their order here fixes the on-screen
            // order: Application, Object Type, Owner, Description.
            @__ctrl1 = this.__BuildControlrowApplication();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlrowObjectType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControlrowOwner();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControlrowDescription();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes the info table and opens the permissions table. The first checkbox row is
            // left open, so chkRead lands inside the first gray11 cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </table>
        </td>
    </tr>
    <tr>
        <td>
            <table class=""boxBorder"">
                <tr>
                    <td class=""gray11"">
                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.__BuildControlchkRead();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Closes chkRead's cell, writes the "Read" caption cell, and opens the next row for
            // chkWrite. Each checkbox literal follows this same close, caption and open pattern.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                    <td class=""light1-m1"">
                        Read
                    </td>
                </tr>
                <tr>
                    <td class=""gray11"">
                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.__BuildControlchkWrite();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Caption cell for Write, followed by the opening of the Append row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                    <td class=""light1-m1"">
                        Write
                    </td>
                </tr>
                <tr>
                    <td class=""gray11"">
                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl7;
            @__ctrl7 = this.__BuildControlchkAppend();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Caption cell for Append, followed by the opening of the Delete row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                    <td class=""light1-m1"">
                        Append
                    </td>
                </tr>
                <tr>
                    <td class=""gray11"">
                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.__BuildControlchkDelete();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the permissions table and opens the final cell for the buttons. Save precedes
            // Cancel in the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                    <td class=""light1-m1"">
                        Delete
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td>
            "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl9;
            @__ctrl9 = this.__BuildControlbutSubmit();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl10;
            @__ctrl10 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the button cell and the outer table. All raw tags opened in the earlier
            // literals are closed by this point.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
</table>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so the theme and framework state are ready before the
            // builders call ApplyStyleSheetSkin.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a creation method for the control. The private constructor means the class itself is
    /// never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_objectpermission_ascx_ecf3af5f {
        
        private FastObjectFactory_app_web_objectpermission_ascx_ecf3af5f() {
        }
        
        /// <summary>
        /// Returns a new control on every call, with no caching or sharing between calls. The
        /// parameterless constructor sets the virtual path, and FrameworkInitialize builds the
        /// tree.
        /// </summary>
        private static object Create_ASP_general_security_objectpermission_ascx() {
            return new ASP.general_security_objectpermission_ascx();
        }
    }
}
