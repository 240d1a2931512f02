namespace ASP { 
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using LorriLia.CRM.Campaign;
    using LorriLia.CRM;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using LorriLia.CustomControl;
    
    
    /// <summary>
    /// Derives from CList and adds IRequiresSessionState, which gives the request read-write
    /// session state, and IHttpHandler, so the page instance serves the request itself through
    /// ProcessRequest.
    /// </summary>
    public class crm_campaign_clist_aspx : LorriLia.CRM.Campaign.CList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance in the app domain; once it is true, constructors
        /// skip rebuilding the dependency list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped form of the four paths listed in the constructor; FrameworkInitialize hands it
        /// to each instance through AddWrappedFileDependencies, so the page and its user controls
        /// are tracked together.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_campaign_clist_aspx() {
            string[] dependencies;
            // Set on every instance, outside the once-only block, because it is per-instance state
            // rather than shared.
            this.AppRelativeVirtualPath = "~/CRM/Campaign/CList.aspx";
            // Only the first instance reaches this block; later constructions reuse the stored
            // result.
            if ((crm_campaign_clist_aspx.__initialized == false)) {
                // Four entries: the page itself, the campaign menu, the button bar and the notify
                // control.
                dependencies = new string[4];
                dependencies[0] = "~/CRM/Campaign/CList.aspx";
                dependencies[1] = "~/crm/campaign/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                crm_campaign_clist_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                crm_campaign_clist_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile directly, so a profile of another type makes this getter throw
        /// InvalidCastException rather than return null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from binding Page_Load-style methods by name, so page
        /// event handlers take effect only if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Cast of the running application object to global_asax; as with Profile, a different type
        /// throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = __ctrl;
            __ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ZenreNoResource1";
            __ctrl.IsBasicFunctions = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private crm_campaign_menus_ascx __BuildControlmenuup() {
            crm_campaign_menus_ascx __ctrl;
            __ctrl = new crm_campaign_menus_ascx();
            this.menuup = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx __ctrl;
            __ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-add buttonBarIcon\"></i>New Mail Merge Campaign&nbsp;\r\n                \t" +
                        ""));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnNew() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnNew = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            __ctrl.ID = "btnNew";
            __ctrl.Primary = true;
            __ctrl.SetAttribute("alternatetext", "New Mail Merge Campaign");
            __ctrl.EnableViewState = false;
            __ctrl.ToolTip = "New Mail Merge Campaign";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control6() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "templateId";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control7() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "accountId";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control10() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkName";
            __ctrl.CommandName = "ViewDetails";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control10);
            return __ctrl;
        }
        
        /// <summary>
        /// Eval reads from the row's data item, so this runs only while the grid binds a row; if
        /// Eval("templateId") returns null, the ToString call throws. The visible text comes from
        /// GetName combining Name and Category.
        /// </summary>
        public void __DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton __ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.CommandArgument = System.Convert.ToString(this.Eval("templateId").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Text = System.Convert.ToString(this.GetName(this.Eval("Name"), this.Eval("Category")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control8() {
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9), null);
            __ctrl.HeaderText = "Name";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control11() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.HeaderText = "Description";
            __ctrl.DataField = "description";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                                    ");
            __ctrl.SetStaticString(1, "\r\n                                ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control14);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the single bound slot with GetMode's result for isHtml, isActive and templateId; a
        /// change to the slot count in the constructor would have to be matched here.
        /// </summary>
        public void __DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetMode(this.Eval("isHtml"), this.Eval("isActive"), this.Eval("templateId")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control14();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control12() {
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
            __ctrl.HeaderText = "Mode";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control17() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibDetails";
            __ctrl.ToolTip = "Click to view detail";
            __ctrl.CommandName = "ViewDetails";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return __ctrl;
        }
        
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton __ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.CommandArgument = System.Convert.ToString(this.Eval("templateId").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control18() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibDelete";
            __ctrl.ToolTip = "Delete Campaign";
            __ctrl.CommandName = "CampaignDelete";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            return __ctrl;
        }
        
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton __ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.CommandArgument = System.Convert.ToString(this.Eval("templateId").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control19() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibSendEmail";
            __ctrl.CommandName = "CampaignSend";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            return __ctrl;
        }
        
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton __ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.CommandArgument = System.Convert.ToString(this.Eval("templateId").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control20() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypPreview";
            __ctrl.Text = "Preview";
            __ctrl.ToolTip = "Preview";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return __ctrl;
        }
        
        /// <summary>
        /// NavigateUrl comes from GetPreviewLink and Visible from IsPreviewVisible, both for the
        /// same templateId, so a row can hide its preview link while keeping the other actions.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            __ctrl.NavigateUrl = System.Convert.ToString(this.GetPreviewLink(this.Eval("templateId")), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Visible = this.IsPreviewVisible(this.Eval("templateId"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                    "));
            System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control15() {
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            __ctrl.HeaderText = "Actions";
            __ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            __ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(110);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Telerik.Web.UI.GridColumnCollection __ctrl) {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl3 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl3);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl4 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl4);
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl5 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl5);
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl6 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control5(__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdTemplate() {
            LorriLia.Component.Web.UI.OCGrid __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdTemplate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "grdTemplate";
            __ctrl.CssClass = "ocGrid";
            this.__BuildControl__control4(__ctrl.MasterTableView);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblNoResult() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoResult = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblNoResult";
            __ctrl.Text = "No Templates";
            __ctrl.Visible = false;
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <script language=\"javascript\">\r\n\t\tfunction displayPreview(url)\r\n\t\t" +
                        "{\r\n\t\t\tprop = \'toolbar=0,location=0,scrollbars=1,height=450,width=600,left=1" +
                        "00,top=100\';\r\n\t\t\twindowOpen(url, \'template\', prop).focus();\r\n\t\t}\r\n    </scrip" +
                        "t>\r\n\r\n    "));
            crm_campaign_menus_ascx __ctrl3 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            usercontrol_notify_ascx __ctrl4 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n    " +
                            "            "));
            LorriLia.Component.Web.UI.OcButton __ctrl5 = this.__BuildControlbtnNew();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n    " +
                            "            "));
            LorriLia.Component.Web.UI.OCGrid __ctrl6 = this.__BuildControlgrdTemplate();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n       " +
                            "     <td>\r\n                "));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblNoResult();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(crm_campaign_clist_aspx __ctrl) {
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(crm_campaign_clist_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1013341441;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
