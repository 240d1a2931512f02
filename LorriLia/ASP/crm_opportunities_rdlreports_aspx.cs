namespace ASP {
    
    
    public class crm_opportunities_rdlreports_aspx : LorriLia.CRM.Opportunities.RDLReports, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_opportunities_rdlreports_aspx() {
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/CRM/Opportunities/RDLReports.aspx";
            if ((crm_opportunities_rdlreports_aspx.@__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/CRM/Opportunities/RDLReports.aspx";
                dependencies[1] = "~/crm/opportunities/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/General/Reports/ReportCategories.ascx";
                dependencies[4] = "~/general/QuickHelp.ascx";
                crm_opportunities_rdlreports_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                crm_opportunities_rdlreports_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private crm_opportunities_menus_ascx __BuildControlmenuup() {
            crm_opportunities_menus_ascx @__ctrl;
            @__ctrl = new crm_opportunities_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControlRadScriptBlock1() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            this.RadScriptBlock1 = @__ctrl;
            @__ctrl.ID = "RadScriptBlock1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderRadScriptBlock1));
            return @__ctrl;
        }
        
        private void __RenderRadScriptBlock1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n         " +
                    "       function openRadWindow(url, title) {\r\n                    var oWnd = " +
                    "$find(\'");
            __w.Write(this.radWizardWindow.ClientID);
            __w.Write("\');\r\n                    oWnd.SetTitle(title);\r\n                    oWnd.set_visibleS" +
                    "tatusbar(false);\r\n                    oWnd.setUrl(url);\r\n                    oWnd.show" +
                    "();\r\n                    oWnd.center(1, 1);\r\n                    return false;\r\n       " +
                    "         }\r\n\r\n                function RadWindowClose(sender, args) {\r\n    " +
                    "                window.location = window.location;\r\n                }\r\n            " +
                    "</script>\r\n        ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \t\t<i class=\"icon-oc-add buttonBarIcon\"></i>New Rep" +
                        "ort&nbsp;\r\n                            \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypAddReport() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypAddReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "hypAddReport";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Attributes["alternatetext"] = "New Report";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \t\t<i class=\"icon-oc-scheduledreports buttonBarI" +
                        "con\"></i>Scheduled Reports&nbsp;\r\n                            \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypScheduledReports() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypScheduledReports = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "hypScheduledReports";
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Attributes["alternatetext"] = "Scheduled Reports";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \t\t<i class=\"icon-oc-share buttonBarIcon\"></i>Sha" +
                        "red Reports&nbsp;\r\n                            \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypSharedReports() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypSharedReports = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "hypSharedReports";
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Attributes["alternatetext"] = "Shared Reports";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCrystalReports() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCrystalReports = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCrystalReports";
            @__ctrl.Text = "Old Reports";
            @__ctrl.ToolTip = "Crystal Reports";
            @__ctrl.Font.Bold = true;
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_reports_reportcategories_ascx __BuildControlrepGrids() {
            general_reports_reportcategories_ascx @__ctrl;
            @__ctrl = new general_reports_reportcategories_ascx();
            this.repGrids = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "repGrids";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_quickhelp_ascx __BuildControlquickhelp1() {
            general_quickhelp_ascx @__ctrl;
            @__ctrl = new general_quickhelp_ascx();
            this.quickhelp1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "quickhelp1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(650);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWindow __BuildControlradWizardWindow() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            this.radWizardWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWizardWindow";
            @__ctrl.Modal = true;
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(800);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(600);
            @__ctrl.KeepInScreenBounds = true;
            @__ctrl.OnClientClose = "RadWindowClose";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            crm_opportunities_menus_ascx __ctrl3;
            __ctrl3 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl4;
            __ctrl4 = this.__BuildControlRadScriptBlock1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n             " +
                        "       <table class=\"buttonRow\">\r\n                        <tr>\r\n                 " +
                        "           <td>\r\n                                "));
            LorriLia.Component.Web.UI.OcButton __ctrl5;
            __ctrl5 = this.__BuildControlhypAddReport();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n             " +
                        "                   "));
            LorriLia.Component.Web.UI.OcButton __ctrl6;
            __ctrl6 = this.__BuildControlhypScheduledReports();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n             " +
                        "                   "));
            LorriLia.Component.Web.UI.OcButton __ctrl7;
            __ctrl7 = this.__BuildControlhypSharedReports();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n          " +
                        "          </table>\r\n                </td>\r\n                <td align=\"right\"" +
                        ">\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl8;
            __ctrl8 = this.__BuildControlhypCrystalReports();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td col" +
                        "span=\"2\">\r\n                    "));
            general_reports_reportcategories_ascx __ctrl9;
            __ctrl9 = this.__BuildControlrepGrids();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                        "\r\n                    <div style=\"margin: 0 5px 10px 5px; clear: both; float: right" +
                        "; width: 650px\">\r\n                        "));
            general_quickhelp_ascx __ctrl10;
            __ctrl10 = this.__BuildControlquickhelp1();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n        <" +
                        "/table>\r\n        "));
            Telerik.Web.UI.RadWindow __ctrl11;
            __ctrl11 = this.__BuildControlradWizardWindow();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(crm_opportunities_rdlreports_aspx __ctrl) {
            __ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(crm_opportunities_rdlreports_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -328874728;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_rdlreports_aspx_f751c142 {
        
        private FastObjectFactory_app_web_rdlreports_aspx_f751c142() {
        }
        
        private static object Create_ASP_crm_opportunities_rdlreports_aspx() {
            ASP.crm_opportunities_rdlreports_aspx @__obj;
            @__obj = new ASP.crm_opportunities_rdlreports_aspx();
            return @__obj;
        }
    }
}
