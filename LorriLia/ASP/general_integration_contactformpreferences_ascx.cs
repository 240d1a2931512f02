/*
 * Builds the fixed control tree for a contact form preferences panel, holding a Source combo box,
 * a checkable Tags combo box with an Add link, an Owner combo box and a Notify combo box with Yes
 * and No items, all wrapped in literal HTML for a fieldset and table. FrameworkInitialize calls
 * the base version first and then __BuildControlTree. __BuildControlTree calls each builder in the
 * order the markup gives and appends the result through IParserAccessor.AddParsedSubObject, so the
 * child order matches the rendered HTML. Each builder stores its control in a member such as
 * this.ddlSource before returning it. A separate factory class creates instances through a
 * parameterless static method.
 */
namespace ASP {
    using LorriLia.General;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Security.Cryptography;
    using System.Net.Mail;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Xsl;
    using System.Web.Mail;
    using LorriLia.General.Integration;
    using LorriLia.General.Security;
    
    
    public class general_integration_contactformpreferences_ascx : LorriLia.General.Integration.ContactFormPreferences {
        
        /// <summary>
        /// Static flag shared by all instances. Only the constructor reads it, and the constructor
        /// sets it to true on the first construction.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_integration_contactformpreferences_ascx() {
            // Ties each instance to its .ascx path under the application root. Relative URLs used
            // by the control are resolved against this path.
            this.AppRelativeVirtualPath = "~/General/Integration/ContactFormPreferences.ascx";
            // Only the first construction in the app domain enters this branch. Later
            // constructions find the flag already true and skip it.
            if ((general_integration_contactformpreferences_ascx.__initialized == false)) {
                general_integration_contactformpreferences_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile. If the configured profile is another type,
        /// the cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax. The cast throws if the application
        /// object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlSource() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlSource = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSource";
            @__ctrl.EnableViewState = true;
            // The Owner and Notify combos use the same 400 pixel width. Tags uses 365 pixels
            // instead.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlcmbTags() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.cmbTags = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbTags";
            @__ctrl.CheckBoxes = true;
            @__ctrl.OnClientDropDownOpening = "OnClientDropDownOpening";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(365, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlhypAdd() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.hypAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypAdd";
            @__ctrl.Text = "Add";
            @__ctrl.CssClass = "semi-bold";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlOwner() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlOwner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlOwner";
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control3() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Value = "true";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control4() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Value = "false";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            Telerik.Web.UI.RadComboBoxItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlNotify() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlNotify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlNotify";
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            // Notify is the only combo given static items here. Source, Tags and Owner start
            // empty.
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_integration_contactformpreferences_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the fieldset, heading and table, and ends inside the first value cell. Each
            // later literal closes the current cell and opens the next labelled row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<fieldset class=\"inputForm d-block\">\r\n    <h3>The following options wi" +
                        "ll execute after the form is imported to LorriLia.\r\n    </h3>\r\n    <table>\r" +
                        "\n        <tr>\r\n            <td style=\"text-align: right\">\r\n            " +
                        "    <label>Source :</label>\r\n            </td>\r\n            <td>\r\n       " +
                        "         "));
            Telerik.Web.UI.RadComboBox @__ctrl0;
            @__ctrl0 = this.__BuildControlddlSource();
            __parser.AddParsedSubObject(@__ctrl0);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style" +
                        "=\"text-align: right\">\r\n                <label>Tags :</label>\r\n            <" +
                        "/td>\r\n            <td>\r\n                "));
            Telerik.Web.UI.RadComboBox @__ctrl1;
            @__ctrl1 = this.__BuildControlcmbTags();
            __parser.AddParsedSubObject(@__ctrl1);
            // A non-breaking space keeps the Add link apart from the Tags combo in the same cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                "));
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControlhypAdd();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style" +
                        "=\"text-align: right\">\r\n                <label>Owner :</label>\r\n            <" +
                        "/td>\r\n            <td>\r\n                "));
            Telerik.Web.UI.RadComboBox @__ctrl3;
            @__ctrl3 = this.__BuildControlddlOwner();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style" +
                        "=\"text-align: right\">\r\n                <label>Notify :</label>\r\n            <" +
                        "/td>\r\n            <td>\r\n                <div>\r\n                    "));
            Telerik.Web.UI.RadComboBox @__ctrl4;
            @__ctrl4 = this.__BuildControlddlNotify();
            __parser.AddParsedSubObject(@__ctrl4);
            // Adds the explanatory note under Notify and closes the row, table and fieldset opened
            // by the first literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"info\">\r\n          " +
                        "          Notifies the owner via email when a new contact is entered\r\n        " +
                        "        </div>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</fiel" +
                        "dset>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// The private constructor blocks instantiation, so only the static member is used.
    /// </summary>
    internal class FastObjectFactory_app_web_contactformpreferences_ascx_4dbf2b9 {
        
        private FastObjectFactory_app_web_contactformpreferences_ascx_4dbf2b9() {
        }
        
        // Method that matches: 'ASP.general_integration_contactformpreferences_ascx'.
        private static object Create_ASP_general_integration_contactformpreferences_ascx() {
            // Each call returns a new control instance, and its constructor sets the virtual path.
            return new ASP.general_integration_contactformpreferences_ascx();
        }
    }
}
