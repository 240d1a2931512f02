/*
 * Builds the control tree for a page that confirms a card update: a thank-you banner, the new
 * card's brand, number and expiry, and a back button. The constructor caches the page's file
 * dependency list in static fields once per type. FrameworkInitialize then builds the tree through
 * __BuildControlTree and registers that cached list. Each builder method creates one control, ties
 * it to a member of the same name where one is assigned, and adds its children in the order they
 * render. The sequence of AddParsedSubObject calls is therefore the page's markup order.
 */
namespace ASP {
    
    
    /// <summary>
    /// invoice_savedcardinfo_aspx 的类
    /// </summary>
    public class invoice_savedcardinfo_aspx : LorriLia.Invoice.SavedCardInfo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call, so later instances skip rebuilding the dependency
        /// list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list, built once from the page path and reused by every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// invoice_savedcardinfo_aspx 构造函数
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invoice_savedcardinfo_aspx() {
            string[] dependencies;
            // This path of the markup the page is built from is also the only entry placed in the
            // dependency list below.
            this.AppRelativeVirtualPath = "~/Invoice/SavedCardInfo.aspx";
            // Only the first instance builds the list, and its single entry is always the same
            // path, so the cached result does not differ between instances.
            if ((global::ASP.invoice_savedcardinfo_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/Invoice/SavedCardInfo.aspx";
                global::ASP.invoice_savedcardinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.invoice_savedcardinfo_aspx.@__initialized = true;
            }
        }
        
        #region Inferred Properties
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off automatic binding of Page_Load-style methods by name,
                // so any event handlers have to be attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        #endregion
        #region Control Tree Code
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // Created with no text, so the title renders empty unless page code assigns one.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            // HtmlHead is given "head" as its tag name, and the title built above becomes its only
            // child.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            __ctrl1 = this.__BuildControl__control3();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Assigning the member before setting the ID lets page code reach this instance
            // through ScriptManager1.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitSiteHeader() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litSiteHeader = @__ctrl;
            @__ctrl.ID = "litSiteHeader";
            // With view state off, text assigned to this literal is not carried across postbacks,
            // so it has to be set on every request or it renders empty.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTq() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTq = @__ctrl;
            // The skin is applied before ID and other properties, so values set afterwards take
            // precedence over the theme's skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTq";
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A lone literal child becomes the label's Text, so "Thank you" is only the default
            // that page code can overwrite.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Thank you"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTqMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTqMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTqMsg";
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // As with lblTq, this literal child sets the default Text shown unless code replaces
            // it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("The new card information updated successfully."));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdMsg() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.WebControls.Label __ctrl1;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdMsg = @__ctrl;
            @__ctrl.ID = "tdMsg";
            // ColSpan 2 lets the message span both columns of the nested table. The width goes in
            // as a raw style attribute, not a typed property.
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 700px");
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <h4>\r\n                                "));
            __ctrl1 = this.__BuildControllblTqMsg();
            // The label is added between literal h4 open and close tags, so it renders inside that
            // heading.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </h4>\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.Label __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // This cell has no ID and is assigned to no member, so it is reachable only through
            // trSuccess.Cells.
            @__ctrl.ColSpan = 2;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The nested table puts the thank-you label in an h2 row and the tdMsg cell in the row
            // after it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            <h2 style=\"color: #104887;\">"));
            __ctrl1 = this.__BuildControllblTq();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            __ctrl2 = this.__BuildControltdMsg();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            // An HtmlTableRow takes cells through its Cells collection, which is why this helper
            // receives that collection rather than a parent control.
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSuccess() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Keeping the row as a member lets the whole thank-you block, nested table included,
            // be handled as one control.
            this.trSuccess = @__ctrl;
            @__ctrl.ID = "trSuccess";
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitBrand() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Unlike litSiteHeader, this literal leaves view state on, so text assigned to it
            // survives postbacks.
            this.litBrand = @__ctrl;
            @__ctrl.ID = "litBrand";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCardNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCardNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCardNumber";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblExpiry() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblExpiry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblExpiry";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Runs each time the button instantiates its ContentTemplate, adding the icon markup
            // and the "Go Back" text into the container passed in.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-back-20 buttonBarIcon\"></i>&nbsp;Go Back&nbsp;\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The template wraps __BuildControl__control6, so the button's inner content comes
            // from that method rather than from a Text value.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "btnBack";
            @__ctrl.EnableViewState = false;
            // SkinnedButton is the Telerik RadButtonType value that selects the skinned rendering
            // mode for this button.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            System.Web.UI.WebControls.Literal __ctrl2;
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            System.Web.UI.WebControls.Literal __ctrl4;
            System.Web.UI.WebControls.Label __ctrl5;
            System.Web.UI.WebControls.Label __ctrl6;
            LorriLia.Component.Web.UI.OcButton __ctrl7;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The inline style block defines the formtable, stepTable and border-gradient classes
            // used by the result table added further down.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <style type=\"text/css\">\r\n    .formtable {\r\n    font-size: 13px;\r\n    color: #333333;\r\n    border-color: #ced2df;\r\n    border-width: 1px;\r\n    border-style: solid;\r\n    background-color: none;\r\n    margin-top: 2px;\r\n    margin-right: 0;\r\n    margin-bottom: 5px;\r\n    margin-left: 0;\r\n}\r\n    .formtable.stepTable th, .formtable.stepTable td {\r\n    border-bottom: 0 none;\r\n    padding: 8px 20px;\r\n}\r\n\r\n    .formtable td {\r\n    height: 32px;\r\n}\r\n\r\n    table {\r\n    display: table;\r\n    border-collapse: separate;\r\n    border-spacing: 2px;\r\n    border-color: grey;\r\n}\r\n.txtAmt, .txtAmt18 {\r\n    color: #104887 !important;\r\n    font-size: 15px;\r\n}\r\nbody {\r\n    font-family: Arial, Helvetica, sans-serif;\r\n}\r\n\r\n.border-gradient {\r\n  border-image-slice: 1;\r\n  border-width: 4px;\r\n}\r\n.border-gradient-purple {\r\n  border: solid 5px #cde;\r\n}\r\n</style>\r\n        "));
            __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl2 = this.__BuildControllitSiteHeader();
            @__parser.AddParsedSubObject(__ctrl2);
            // divPrint wraps only the result table, and the back button is placed in a separate
            // div after it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div style=\"width:800px;\" id=\"divPrint\">\r\n    <table class=\"formtable stepTable border-gradient border-gradient-purple\" >\r\n        "));
            __ctrl3 = this.__BuildControltrSuccess();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>New Card Number:</td>\r\n            <td>"));
            __ctrl4 = this.__BuildControllitBrand();
            @__parser.AddParsedSubObject(__ctrl4);
            // The brand literal and the card number label are added back to back with no
            // separator, so their outputs render next to each other in one cell.
            __ctrl5 = this.__BuildControllblCardNumber();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            <td>Expiry:</td>\r\n            <td>"));
            __ctrl6 = this.__BuildControllblExpiry();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n    </table>\r\n</div>\r\n\r\n        <div style=\"margin: 10px;\" class=\"center\">\r\n    <table style=\"width: 800px;\">\r\n        <tr>\r\n            <td>\r\n                "));
            __ctrl7 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.invoice_savedcardinfo_aspx __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            #line 1 "~/Invoice/SavedCardInfo.aspx"
            // InitializeCulture runs before any control is created, so culture settings are
            // already in place while the tree is built.
            this.InitializeCulture();
            
            #line default
            #line hidden
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the opening html tag go in as two separate literal children of the
            // page, ahead of the head control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, then the list cached by the
            // constructor is registered. The constructor has always run by this point, so the
            // static list is already set.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.invoice_savedcardinfo_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that is the same for every instance of this page type.
            return 540713146;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request to the base handler, which drives the page lifecycle, including
            // FrameworkInitialize.
            base.ProcessRequest(context);
        }
        #endregion
    }
}
