namespace ASP
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Generic;
    using LorriLia.TE;
    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.UserControl;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    using LorriLia.General;
    
    
    /// <summary>
    /// This class declares none of the fields assigned below (btnSave, grdInitialAvailablility,
    /// ocwAvailability and the rest) nor handlers such as btnShowAll_Click, so they come from
    /// SetInitialAvailability. IRequiresSessionState makes session state available to each request
    /// for this page, and IHttpHandler lets the page serve requests directly through
    /// ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_setinitialavailability_aspx : LorriLia.TE.TimeOff.Admin.SetInitialAvailability, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by every instance of the page type. It stays false until the first constructor
        /// run has built the dependency list, so later constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies as an opaque object. It is set in the
        /// constructor and handed to AddWrappedFileDependencies in FrameworkInitialize, so it has a
        /// value before any FrameworkInitialize runs, because an object's constructor always runs
        /// first.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timeoff_admin_setinitialavailability_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/SetInitialAvailability.aspx";
            if ((te_timeoff_admin_setinitialavailability_aspx.@__initialized == false)) {
                // Five entries: the page itself and four .ascx user controls. If the page comes to
                // use another .ascx, the array length and the entries have to grow together;
                // writing past the declared length throws IndexOutOfRangeException.
                dependencies = new string[5];
                dependencies[0] = "~/TE/TimeOff/Admin/SetInitialAvailability.aspx";
                dependencies[1] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/ToolTip.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                te_timeoff_admin_setinitialavailability_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_timeoff_admin_setinitialavailability_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile. The cast yields null when Context.Profile is null and
        /// throws InvalidCastException if the profile object is some other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based hookup of page events such as a Page_Load method.
        /// Virtual overrides such as OnLoad still run, and other handlers are reached only through
        /// explicit subscriptions, like the Click subscription made for btnShowAll in
        /// __BuildControl__control28.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Narrows Context.ApplicationInstance to the application's global_asax type so page code
        /// can reach its members without casting. The cast throws InvalidCastException if the
        /// application object is of a different type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // Every rule inside this style element is wrapped in a CSS comment, so the block
            // renders but applies no styles.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        /*.Visible {\r\n            visibility: visible !important;\r\n        }*/\r\n\r\n        /*.riSingle .riTextBox[type=\"text\"] {\r\n            visibility: visible !important;\r\n        }*/\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a script include for clipboard.min.js, with its URL passed through
        /// OCHtmlControls.TimeProtectedUrl. It then defines ShowAddUser and HideAddUser, which look
        /// up the import window with $find and open or close it, and openRadWindow, which loads a
        /// URL into GeneralWindow under the title "Check Url" and shows it.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n        <script type=\"text/javascript\" src=\'");
            __w.Write(OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            __w.Write("\'></script>\r\n\r\n        <script type=\"text/javascript\">\r\n\r\n            function ShowAddUser() {" +
                    "\r\n                let ocw = $find(\'");
            // ocwAvailability is read during render, so __BuildControlocwAvailability must already
            // have set it; if that window is taken out of the tree, this line throws
            // NullReferenceException. Using ClientID rather than the plain ID keeps the script
            // pointed at the rendered element id even when naming containers prefix it.
            __w.Write(this.ocwAvailability.ClientID);
            __w.Write("\');\r\n                ocw.show();\r\n            }\r\n            function HideAddUser() {\r\n  " +
                    "              let ocw = $find(\'");
            __w.Write(this.ocwAvailability.ClientID);
            __w.Write("\');\r\n                ocw.hide();\r\n            }\r\n\r\n            function openRadW" +
                    "indow(navUrl) {\r\n                let oWnd = $find(\'GeneralWindow\');\r\n              " +
                    "  oWnd.SetTitle(\"Check Url\");\r\n                oWnd.setUrl(navUrl);\r\n              " +
                    "  oWnd.show();\r\n            }\r\n\r\n        </script>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the same script include and the same three functions as __Render__control3, then
        /// adds OnClientClicking. Both blocks are rendered into the body one after the other. When
        /// two script elements declare a global function with the same name, the later declaration
        /// replaces the earlier one, so the browser runs this block's versions of ShowAddUser,
        /// HideAddUser and openRadWindow. Edits to those functions take effect only when they are
        /// made here.
        /// </summary>
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n        <script type=\"text/javascript\" src=\'");
            __w.Write(OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            __w.Write("\'></script>\r\n\r\n        <script type=\"text/javascript\">\r\n\r\n            function ShowAddUser() {" +
                    "\r\n                let ocw = $find(\'");
            __w.Write(this.ocwAvailability.ClientID);
            __w.Write("\');\r\n                ocw.show();\r\n            }\r\n            function HideAddUser() {\r\n  " +
                    "              let ocw = $find(\'");
            __w.Write(this.ocwAvailability.ClientID);
            __w.Write("\');\r\n                ocw.hide();\r\n            }\r\n\r\n            function openRadW" +
                    "indow(navUrl) {\r\n                let oWnd = $find(\'GeneralWindow\');\r\n              " +
                    "  oWnd.SetTitle(\"Check Url\");\r\n                oWnd.setUrl(navUrl);\r\n              " +
                    "  oWnd.show();\r\n            }\r\n\r\n            function OnClientClicking(sender" +
                    ", args) {\r\n                $find(\"");
            // OnClientClicking ignores its sender and args and closes the import window, found by
            // the same client ID as in the other functions.
            __w.Write(this.ocwAvailability.ClientID);
            __w.Write("\").close();\r\n            }\r\n        </script>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "ScriptManager1";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <script type=\"text/javascript\">\r\n                var defaultText = \"Type he" +
                        "re to Search...\";\r\n                function WaterMark(txt, evt) {\r\n                " +
                        "    if (txt.value.length == 0 && evt.type == \"blur\") {\r\n                       " +
                        " txt.style.color = \"gray\";\r\n                        txt.value = defaultText;\r" +
                        "\n                    }\r\n                    if (txt.value == defaultText && evt.t" +
                        "ype == \"focus\") {\r\n                        txt.style.color = \"black\";\r\n       " +
                        "                 txt.value = \"\";\r\n                    }\r\n                }\r\n   " +
                        "         </script>\r\n        "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_timeoff_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl;
            
            @__ctrl = new global::ASP.te_timeoff_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "menuup";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnBack: only an arrow icon and no text, which is why the button
        /// carries a tooltip.
        /// </summary>
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnBack";
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Back to List";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocTransparentButton";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Set Availability"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnReset: a reset icon, then "Reset" and a non-breaking space.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-reset buttonIcon\"></i>Reset&nbsp;\r\n        " +
                        "                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnReset() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnReset = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnReset";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnTopSave = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnTopSave";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Primary = true;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            return @__ctrl;
        }
        
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                " +
                        "        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "notifyMsg";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "nowrap";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows each ListView data item as plain text: the item itself, not a field of it, is
        /// converted using the current culture. Bound to a list of strings such as {"Row 3 not
        /// found"}, each string produces one red label. A null item becomes an empty string.
        /// Binding this label outside a ListView item makes the cast of BindingContainer throw
        /// InvalidCastException.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.ListViewDataItem @__container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(@__container.DataItem, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for listView, run once per data item: a whitespace literal, a new
        /// lblError label, then another literal. Each ListView item is its own naming container, so
        /// the repeated lblError ID does not clash between items.
        /// </summary>
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListView @__BuildControllistView() {
            global::System.Web.UI.WebControls.ListView @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.ListView();
            this.listView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9), null);
            @__ctrl.ID = "listView";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AssociatedControlID = "implementationStartDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "required");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*Availability Date"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCToolTip @__BuildControlOCToolTipAvailabilityDate() {
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTipAvailabilityDate = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "OCToolTipAvailabilityDate";
            ((Telerik.Web.UI.RadToolTipBase)(@__ctrl)).OnClientBeforeShow = "ShowToolTip";
            ((Telerik.Web.UI.RadToolTip)(@__ctrl)).TargetControlID = "imgDetailsAD";
            ((Telerik.Web.UI.RadToolTipBase)(@__ctrl)).ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"m-t-4 m-l-4\">\r\n                            Availability " +
                        "will be reset to this date. All calculation\r\n                                will " +
                        "start from here. Any information before this date will,\r\n                       " +
                        "         not be used in the availability calculation.\r\n                        <" +
                        "/div>\r\n                    "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgDetailsAD() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgDetailsAD = @__ctrl;
            @__ctrl.ID = "imgDetailsAD";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "dimIcon d-inline-block v-align-text-top c-pointer");
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker @__BuildControlimplementationStartDate() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            this.implementationStartDate = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "implementationStartDate";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validator1";
            @__ctrl.ControlToValidate = "implementationStartDate";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.BackColor = System.Drawing.Color.LightYellow;
            @__ctrl.ErrorMessage = "<br/>\u00A0** Aavailability Date is required.\u00A0";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypAddUser() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypAddUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypAddUser";
            @__ctrl.Text = "Import .csv file";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ShowAddUser()");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer; vertical-align: -3px; text-decoration: underline;");
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg1() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "notifyMsg1";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHourOrDays() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHourOrDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHourOrDays";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            @__ctrl.TemplateControl = this;
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Select a .csv or .txt file to import"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "File:";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlTd1() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Td1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "nowrap");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            global::System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlfileUpload() {
            global::System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputFile();
            @__ctrl.TemplateControl = this;
            this.fileUpload = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
            @__ctrl.ID = "fileUpload";
            @__ctrl.Size = 40;
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnImport: an import icon and the "Import" label.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <i class=\"icon-oc-import buttonIcon\"></i>Imp" +
                        "ort&nbsp;\r\n                                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnImport() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            this.btnImport = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnImport";
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Primary = true;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            this.hypCancel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel1";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the import window, built when the window instantiates its template. It holds
        /// the window's notify control, then instructions that the file has two fields per line, an
        /// email address or employee id and a balance in the unit shown by lblHourOrDays, with the
        /// first line ignored. After that come the file chooser, the Import button and a Cancel
        /// link. By those instructions, a file with a header line followed by "E1042,20.5"
        /// describes one row giving a balance of 20.5 to the employee with that id.
        /// </summary>
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"topgap\">\r\n                                <div>\r\n    " +
                        "                                "));
            
            global::ASP.usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlnotifyMsg1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=" +
                        "\"f-smaller\">\r\n                                    Create a csv file with only two" +
                        " fields:\r\n                                    <ol class=\"m-t-8 m-b-8\">\r\n          " +
                        "                              <li>Email Address/Employee Id</li>\r\n               " +
                        "                         <li>Balance in\r\n                                    " +
                        "        "));
            
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblHourOrDays();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            (ex. 20.5)</li>\r\n                " +
                        "                    </ol>\r\n                                    Note that the fir" +
                        "st line of the csv file is ignored\r\n                                </div>\r\n   " +
                        "                             <fieldset>\r\n                                    <di" +
                        "v>\r\n                                        "));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div>" +
                        "\r\n                                        <table cellpadding=\"2\" cellspacing=\"" +
                        "2\" style=\"width: 60%\" class=\"boxBorder\">\r\n                                      " +
                        "      <tr>\r\n                                                "));
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControlTd1();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <td>\r\n                                   " +
                        "                 "));
            
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl6;
            @__ctrl6 = this.@__BuildControlfileUpload();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                     " +
                        "       </tr>\r\n                                        </table>\r\n                 " +
                        "                   </div>\r\n                                    <div class=\"p-t-" +
                        "24\">\r\n                                        "));
            
            global::LorriLia.Component.Web.UI.OcButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnImport();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        &nbsp;&nbsp;\r\n                    " +
                        "                    "));
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl8;
            @__ctrl8 = this.@__BuildControlhypCancel1();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </fieldse" +
                        "t>\r\n                            </div>\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlocwAvailability() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.ocwAvailability = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadWindow)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            ((System.Web.UI.Control)(@__ctrl)).ID = "ocwAvailability";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(640D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(480D, System.Web.UI.WebControls.UnitType.Pixel);
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Title = "Set Availability";
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = Telerik.Web.UI.WindowBehaviors.Close;
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Modal = true;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userId";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Page.Eval reads userId from the row's current data item. The value is passed through
        /// GetIds, and the result is converted to text using the current culture; a null result
        /// becomes an empty string.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem @__container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.GetIds(this.Eval("userId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// First column, with Visible set to false and no UniqueName or header. It carries the
        /// userId label for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
            
            @__ctrl.Visible = false;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployeeName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the employee name from the row's userName field. A null value converts to an empty
        /// string.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem @__container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("userName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control19() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            
            @__ctrl.HeaderText = "Users";
            @__ctrl.UniqueName = "Users";
            @__ctrl.AllowFiltering = true;
            @__ctrl.SortExpression = "userName";
            @__ctrl.DataField = "userName";
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;
            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCNumericTextBox @__BuildControl__control24() {
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCNumericTextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAvailability";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Columns", "3");
            ((Telerik.Web.UI.RadNumericTextBox)(@__ctrl)).MaxValue = 999999D;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "w-50";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Evaluates available for the row, passes it through GetBalance, and writes the result
        /// into the box's Text using the current culture; a null result becomes an empty string.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            global::LorriLia.Component.Web.UI.OCNumericTextBox target = ((global::LorriLia.Component.Web.UI.OCNumericTextBox)(sender));
            Telerik.Web.UI.GridItem @__container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.GetBalance(this.Eval("available")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "center";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control22() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.UniqueName = "Availability";
            @__ctrl.HeaderText = "Availability (hours)";
            this.@__BuildControl__control25(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the Clear button: a cancel icon and "Clear".
        /// </summary>
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-cancel\"></i>Clear&nbsp;\r\n    " +
                        "                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControl__control28() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnShowAll";
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Click -= new EventHandler(this.btnShowAll_Click);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Click += new EventHandler(this.btnShowAll_Click);
            
            return @__ctrl;
        }
        
        private void @__BuildControl__control27(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control26() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control27), null);
            @__ctrl.HeaderText = "Actions";
            @__ctrl.UniqueName = "actions";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns in display order: hidden userId, Users, Availability, then
        /// actions. Cells can be located by the UniqueName values "Users", "Availability" and
        /// "actions"; the hidden column has no UniqueName set.
        /// </summary>
        private void @__BuildControl__control15(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
            
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl4);
            
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control15(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::Telerik.Web.UI.GridGroupingSettings @__ctrl) {
            @__ctrl.CaseSensitive = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdInitialAvailablility() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdInitialAvailablility = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "grdInitialAvailablility";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocGrid";
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).AllowFilteringByColumn = true;
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ClientSettings.Selecting.AllowRowSelect = true;
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).AllowMultiRowSelection = true;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            this.@__BuildControl__control14(((Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            this.@__BuildControl__control30(((Telerik.Web.UI.RadGrid)(@__ctrl)).GroupingSettings);
            
            return @__ctrl;
        }
        
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n    " +
                        "                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnSave";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Primary = true;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlGeneralWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.GeneralWindow = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "GeneralWindow";
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Modal = true;
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(650D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::Telerik.Web.UI.WindowCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralWindow();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindowManager @__BuildControl__control32() {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).RestrictionZoneID = "NavigateUrlZone";
            
            this.@__BuildControl__control33(((Telerik.Web.UI.RadWindowManager)(@__ctrl)).Windows);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl2;
            @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            // Sticky toolbar markup opens here. btnBack, lblTitle and lblName go on the left, and
            // btnReset and btnTopSave go in a right-floated block.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inl" +
                        "ine-block\">\r\n                    "));
            
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                     " +
                        "   "));
            
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblTitle();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            " +
                        "    <div class=\"d-inline-block f-right\">\r\n                    "));
            
            global::LorriLia.Component.Web.UI.OcButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            global::LorriLia.Component.Web.UI.OcButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnTopSave();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>" +
                        "\r\n        <div class=\"topgap\" style=\"width: 600px\">\r\n            <div>\r" +
                        "\n                "));
            
            global::ASP.usercontrol_notify_ascx @__ctrl11;
            @__ctrl11 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div>\r\n                "));
            
            System.Web.UI.WebControls.ListView @__ctrl12;
            @__ctrl12 = this.@__BuildControllistView();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            // Static help text explaining that availability is the starting point when a category
            // is activated, and that time-off and accrual calculations start from the chosen date.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div>\r\n                <ul class=" +
                        "\"p-l-24 m-t-0\">\r\n                    <li>Availability is the starting point wh" +
                        "en the category is activated in the system.</li>\r\n                    <li>All Tim" +
                        "e Off and accrual calculation will start from this date.</li>\r\n                  " +
                        "  <li>Input the availability hours from your existing system that you are curre" +
                        "ntly using.</li>\r\n                </ul>\r\n            </div>\r\n            <d" +
                        "iv class=\"p-t-12\">\r\n                <div class=\"f-left\">\r\n                   " +
                        " "));
            
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl14;
            @__ctrl14 = this.@__BuildControlOCToolTipAvailabilityDate();
            @__parser.AddParsedSubObject(@__ctrl14);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl15;
            @__ctrl15 = this.@__BuildControlimgDetailsAD();
            @__parser.AddParsedSubObject(@__ctrl15);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"m-t-4\">\r\n                        "));
            
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl16;
            @__ctrl16 = this.@__BuildControlimplementationStartDate();
            @__parser.AddParsedSubObject(@__ctrl16);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl17;
            @__ctrl17 = this.@__BuildControlvalidator1();
            @__parser.AddParsedSubObject(@__ctrl17);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            " +
                        "    <div class=\"m-t-8 p-t-16 f-right\">\r\n                    "));
            
            System.Web.UI.WebControls.HyperLink @__ctrl18;
            @__ctrl18 = this.@__BuildControlhypAddUser();
            @__parser.AddParsedSubObject(@__ctrl18);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl19;
            @__ctrl19 = this.@__BuildControlocwAvailability();
            @__parser.AddParsedSubObject(@__ctrl19);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"clear\"></" +
                        "div>\r\n            </div>\r\n            <div class=\"p-t-12\">\r\n                "));
            
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl20;
            @__ctrl20 = this.@__BuildControlgrdInitialAvailablility();
            @__parser.AddParsedSubObject(@__ctrl20);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div class=\"p-t-16\">\r" +
                        "\n                "));
            
            global::LorriLia.Component.Web.UI.OcButton @__ctrl21;
            @__ctrl21 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl21);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl22;
            @__ctrl22 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl22);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        "));
            
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl23);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl4;
            @__ctrl4 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(te_timeoff_admin_setinitialavailability_aspx @__ctrl) {
            // Called before any control is created, so culture settings are in place while
            // controls are built and their properties set.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(te_timeoff_admin_setinitialavailability_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1362252314;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
