/*
 * Implements a user control that shows a free-text box or a drop-down list, chosen by the Type
 * property. Both controls and a hidden input are created and attached in FrameworkInitialize, so
 * the public members can be used only after that has run. Type decides which control ReadOnly,
 * SelectedValue and the two SetValue overloads act on. The list overload also writes the choices
 * into the hidden input as a bracketed, quoted and comma-separated array.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Security.Principal;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public class test_ascx : LorriLia.test {
        
        protected global::Telerik.Web.UI.RadTextBox txt;
        
        protected global::Telerik.Web.UI.RadComboBox cmb;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdn;
        
        private static bool @__initialized;
        
        public bool ReadOnly {
            set {
                // The control matching the current Type gets the assigned value as its Enabled
                // state, and the other control is always disabled.
                this.txt.Enabled = (this.Type != "Text" ? false : value);
                this.cmb.Enabled = (this.Type != "List" ? false : value);
            }
        }
        
        public string Type {
            get {
                // Type is read only from the text box's visibility, so any value other than "Text"
                // given to the setter hides both controls, and the getter then reports "List".
                if ((this.txt.Visible == false)) {
                    return "List";
                }
                else {
                    return "Text";
                }
            }
            set {
                this.txt.Visible = (value == "Text");
                this.cmb.Visible = (value == "List");
            }
        }
        
        public string SelectedValue {
            get {
                if ((this.Type == "Text")) {
                    // Text mode trims surrounding whitespace on read, but the setter stores the
                    // value untrimmed.
                    return this.txt.Text.Trim();
                }
                else {
                    return this.cmb.SelectedValue;
                }
            }
            set {
                if ((this.Type == "Text")) {
                    this.txt.Text = value;
                }
                else {
                    // When no item has this value, the combo box is left as it was and no error is
                    // raised.
                    Telerik.Web.UI.RadComboBoxItem item = this.cmb.Items.FindItemByValue(value);
                    if ((item != null)) {
                        item.Selected = true;
                    }
                }
            }
        }
        
        public void SetValue(string textValue) {
            // In list mode the call is ignored, so list choices must go through the other
            // overload.
            if ((this.Type == "Text")) {
                this.txt.Text = textValue;
            }
        }
        
        public void SetValue(List<string> choices) {
            if ((this.Type == "List")) {
                // The hidden value is rebuilt from scratch on each call, but combo items are
                // appended to any that are already there. A null list throws when the loop starts,
                // and an empty list leaves "[]".
                this.hdn.Value = "";
                string textValue;
                foreach (string choice in choices) {
                    // Line breaks are removed first, so only backslashes and double quotes need
                    // escaping below.
                    textValue = choice.Replace("\n", "").Replace("\r", "");
                    this.cmb.Items.Add(new Telerik.Web.UI.RadComboBoxItem(textValue, textValue));
                    if ((this.hdn.Value.Length > 0)) {
                        this.hdn.Value = (this.hdn.Value + ",");
                    }
                    // Example: choices a"b and c give a\"b and c, and after wrapping the hidden
                    // value is ["a\"b","c"].
                    string escapedValue = textValue.Replace("\\", "\\\\").Replace("\"", "\\\"");
                    this.hdn.Value = (this.hdn.Value + string.Format("\"{0}\"", escapedValue));
                }
                this.hdn.Value = ("[" + (this.hdn.Value + "]"));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public test_ascx() {
            // Sets the control's virtual path. The static flag is set the first time any instance
            // is built and is never reset.
            this.AppRelativeVirtualPath = "~/test.ascx";
            if ((global::ASP.test_ascx.@__initialized == false)) {
                global::ASP.test_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // This cast throws if the request's profile is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTextBox @__BuildControltxt() {
            global::Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTextBox();
            // The field is set before it is returned, so txt is usable as soon as the tree has
            // been built.
            this.txt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlcmb() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.cmb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmb";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdn() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdn = @__ctrl;
            @__ctrl.ID = "hdn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.test_ascx @__ctrl) {
            global::Telerik.Web.UI.RadTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxt();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in the order they render: text box, combo box, then hidden input,
            // with line-break literals between them.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::Telerik.Web.UI.RadComboBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlcmb();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl3;
            @__ctrl3 = this.@__BuildControlhdn();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first and the child tree is built next. Any property used before
            // this point would meet null control fields.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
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
    
    
    internal class FastObjectFactory_app_web_test_ascx_cdcab7d2 {
        
        /// <summary>
        /// The private constructor means the class is never instantiated, and only its static
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_test_ascx_cdcab7d2() {
        }
        
        private static object Create_ASP_test_ascx() {
            // Returns a fresh control on each call, and the FrameworkInitialize override builds
            // its children.
            return new ASP.test_ascx();
        }
    }
}
