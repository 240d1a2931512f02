/*
 * Builds the member import form as server controls: a label with a file input, a label with a
 * radio button list, and a password row with a checkbox and two notes. FrameworkInitialize calls
 * the base first and then __BuildControlTree, which calls each builder in on-screen order and
 * places fixed HTML text between the controls. Each builder stores the control it creates in the
 * matching member (loc1, inpFileUpl, rdlUserOpt, chkPassword, trPassword and others), so other
 * code can reach it after initialization. The output starts with bare tr elements, so the control
 * must sit inside a table. A small factory in the second namespace creates instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.General;
    
    
    public class general_memberimport_ascx : MemberImport {
        
        /// <summary>
        /// Static, so all instances share it; the first constructor call sets it to true and later
        /// calls skip the branch.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_memberimport_ascx() {
            // Gives the instance its app-relative path, which the framework uses to resolve
            // relative URLs inside the control.
            this.AppRelativeVirtualPath = "~/general/memberImport.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False turns off automatic wiring of Page_Load-style methods by name, so handlers take
        /// effect only when attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast of the running application object to global_asax; any other application
        /// type throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The label text has no colon; the literal added after it in __BuildControlTree supplies
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "File To Import";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputFile __BuildControlinpFileUpl() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            this.inpFileUpl = @__ctrl;
            // Size 30 is the visible width of the input box in characters, not a limit on the file
            // name.
            @__ctrl.Size = 30;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
            @__ctrl.ID = "inpFileUpl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Options";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdlUserOpt() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdlUserOpt = @__ctrl;
            // The page's stylesheet skin is applied before the properties below, so the values set
            // here override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Table;
            @__ctrl.CssClass = "light1-m1";
            @__ctrl.ID = "rdlUserOpt";
            // No list items are added here, so the options must be filled in elsewhere before they
            // show.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPassword() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPassword";
            // This is only the default; on postback the posted checkbox state replaces it once
            // post data is loaded.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Send Password to all imported users.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            // Localize writes its text without encoding, so the ">>" between menu steps is stored
            // as "&gt;&gt;" entities.
            @__ctrl.Text = "(Note: The password can be sent later by going to Home Page &gt;&gt; User Admin &gt;&gt" +
                "; Reinvite Users.)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the password row. ColSpan 2 stretches it across the label and
        /// value columns of the rows above. Inside it are the checkbox, its caption, a line break
        /// and a span that holds the note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light-m2");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkPassword();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<br />\r\n\t\t<span class=\"light-s2\">\r\n\t\t"));
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</span>\r\n\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The first two rows are plain text, but this row is a server control with an ID, so code
        /// can change it as an object through trPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPassword = @__ctrl;
            @__ctrl.ID = "trPassword";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_memberimport_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<tr>\r\n\t<td nowrap=\"nowrap\" class=\"gray11\">\r\n\t\t"));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n\t</td>\r\n\t<td class=\"light1-m1\">\r\n\t\t"));
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl2;
            @__ctrl2 = this.__BuildControlinpFileUpl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n</tr>\r\n<tr>\r\n\t<td nowrap=\"nowrap\" class=\"gray11\">\r\n\t\t"));
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n\t</td>\r\n\t<td class=\"light1-m1\">\r\n\t\t"));
            System.Web.UI.WebControls.RadioButtonList @__ctrl4;
            @__ctrl4 = this.__BuildControlrdlUserOpt();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n</tr>\r\n"));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControltrPassword();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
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
    /// The private constructor blocks instantiation; the static method is the only way shown here
    /// to get a new control instance.
    /// </summary>
    internal class FastObjectFactory_app_web_memberimport_ascx_2ec53b15 {
        
        private FastObjectFactory_app_web_memberimport_ascx_2ec53b15() {
        }
        
        private static object Create_ASP_general_memberimport_ascx() {
            return new ASP.general_memberimport_ascx();
        }
    }
}
