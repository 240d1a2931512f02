/*
 * Builds a user control that shows four application choices as checkboxes in a bordered 500-pixel
 * table, on top of the NewAccountApplications base class. FrameworkInitialize runs the base setup
 * and then __BuildControlTree. That method interleaves fixed HTML literals with four checkboxes
 * made by the __BuildControl helpers. Each helper stores its checkbox in the matching chk member,
 * so other code of the class can read the selections. A second namespace holds a factory whose
 * static method returns a new instance of the control.
 */
namespace ASP {
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General;
    
    public class general_newaccountapplications_ascx : NewAccountApplications {
        
        /// <summary>
        /// Set to true by the first construction; within this class it is read only by the guard in
        /// the constructor.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_newaccountapplications_ascx() {
            // Gives the instance the application-relative path of its markup file, which ASP.NET
            // uses to resolve relative URLs inside the control.
            this.AppRelativeVirtualPath = "~/General/NewAccountApplications.ascx";
            if ((general_newaccountapplications_ascx.__initialized == false)) {
                general_newaccountapplications_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, so an incompatible profile type makes
        /// this getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax, so it throws InvalidCastException
        /// if the application uses another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkContact() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            // The new box is stored in the member before any settings are applied, so the member
            // and the box added to the tree are the same object.
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkContact = @__ctrl;
            // The stylesheet skin is applied before ID and Checked are set, so the values set here
            // override any values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkContact";
            // The contact option starts selected.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTE() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTE = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkTE";
            // The timesheet option starts selected.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIssue() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkIssue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIssue";
            // The issue option starts selected.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalendar() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCalendar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkCalendar";
            // Disabled and checked, so the collaboration option renders selected and the user
            // can't clear it in the browser.
            @__ctrl.Enabled = false;
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_newaccountapplications_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The order of the AddParsedSubObject calls is the render order. Each option takes a
            // row whose first cell holds the checkbox and whose second cell holds the title,
            // followed by a row with an empty first cell and the description.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 500px; margin-top:10px;\" class=\"boxBorder\">\r\n <tr>\r\n\t<td>"));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControlchkContact();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t<td>Contact Manager</td>\r\n </tr>\r\n <tr>\r\n\t<td></td>\r\n\t<td>Track Contacts, Opportunities and Accounts.</td>\r\n </tr>\r\n <tr>\r\n\t<td>"));
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.__BuildControlchkTE();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t<td>Timesheet and Expenses</td>\r\n </tr>\r\n <tr>\r\n\t<td></td>\r\n\t<td>Manage employee and project time and expenses.</td>\r\n </tr>\r\n <tr>\r\n\t<td>"));
            System.Web.UI.WebControls.CheckBox @__ctrl3 = this.__BuildControlchkIssue();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t<td>Issue Tracker</td>\r\n </tr>\r\n <tr>\r\n\t<td></td>\r\n\t<td>Track Customer and Project Issues and Software bugs</td>\r\n </tr>\r\n <tr>\r\n\t<td>"));
            System.Web.UI.WebControls.CheckBox @__ctrl4 = this.__BuildControlchkCalendar();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t<td>Collaboration Suite</td>\r\n </tr>\r\n <tr>\r\n\t<td></td>\r\n\t<td>Group Calendar, Document Sharing, Task Manager, Email Client, Announcements etc.</td>\r\n </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built right after the base setup, so all four checkboxes exist before
            // later stages of the page lifecycle work with them.
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General;
    
    internal class FastObjectFactory_app_web_newaccountapplications_ascx_2ec53b15 {
        
        /// <summary>
        /// The private constructor keeps this type from being created, and its only other member is
        /// static.
        /// </summary>
        private FastObjectFactory_app_web_newaccountapplications_ascx_2ec53b15() {
        }
        
        private static object Create_ASP_general_newaccountapplications_ascx() {
            // Returns a new control through the parameterless constructor, which sets the path and
            // the shared flag.
            return new ASP.general_newaccountapplications_ascx();
        }
    }
}
