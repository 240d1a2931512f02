/*
 * Defines an ASP.NET page that builds, in code, the tree of controls for a publish-result screen.
 * The screen has a head, then a body holding one form: a script manager, a centred thank-you
 * label, a primary "Next" button and a footer literal, with fixed HTML between them.
 * FrameworkInitialize runs the tree builders top-down (tree, then body, then form, then each
 * control) and registers the markup file as a dependency. The constructor computes that dependency
 * list once per type and shares it through static fields. The factory at the end creates page
 * instances with a plain constructor call.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    using Telerik.Web.UI;

    using LorriLia.Component.Web.UI;



    /// <summary>
    /// Behaviour such as filling in the label, button and footer lives in the DefaultPublishResult
    /// base class. The builders here only create those controls and assign them to the base's
    /// fields. IRequiresSessionState gives the page read-write session access, and IHttpHandler
    /// lets the runtime hand requests straight to it.
    /// </summary>
    public class crm_publish_defaultpublishresult_aspx : LorriLia.CRM.Publish.DefaultPublishResult, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Starts false and is set true by the first constructor, so the dependency list is built
        /// only once per application domain.
        /// </summary>
        static private bool @__initialized;

        /// <summary>
        /// Holds the result of GetWrappedFileDependencies, shared by every instance and passed back
        /// to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        static private object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_publish_defaultpublishresult_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because each page object needs its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/CRM/Publish/defaultPublishResult.aspx";
            if ((crm_publish_defaultpublishresult_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/CRM/Publish/defaultPublishResult.aspx";
                // On later constructions this branch is skipped and the stored object is reused,
                // e.g. the second request's page adds the same dependency object as the first.
                crm_publish_defaultpublishresult_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                crm_publish_defaultpublishresult_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is of another type; a null
        /// profile just yields null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off wiring of handlers by method name (such as Page_Load), so the
        /// base class must attach its own event handlers.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as Profile: the current application object is cast to the site's
        /// global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }

        /// <summary>
        /// Assigns the new control to the ScriptManager1 field before returning it, so the base
        /// class can reach it after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblThankYouMessage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblThankYouMessage = @__ctrl;
            // The stylesheet theme is applied before ID and attributes are set, so the values
            // written below win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblThankYouMessage";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin: 20px; font-weight:bold");
            return @__ctrl;
        }

        /// <summary>
        /// Template body for btnContinue: each time the button instantiates its ContentTemplate,
        /// this adds the icon element and "Next" text into the container it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
               		<i class=""icon-oc-next buttonIcon""></i>Next&nbsp;
               	"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnContinue() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnContinue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The template is wrapped in a delegate rather than built now; the button decides when
            // to call it.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnContinue";
            @__ctrl.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Continue to the next screen");
            @__ctrl.EnableViewState = true;
            // Renders the Telerik button as a link button; together with Primary it sets the
            // button's look, while alternatetext is written out as a plain attribute.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitFooter() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litFooter = @__ctrl;
            @__ctrl.ID = "litFooter";
            return @__ctrl;
        }

        /// <summary>
        /// Children are added in the order they should render: script manager first, then the
        /// header table, label, button and footer, with literal HTML in between.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            // The script manager is added as the form's first child, ahead of every other control
            // in the form.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <table width=""100%"" border=""0"" cellspacing=""0"" cellpadding=""0"">
        <tr>
            <td height=""56"" align=""left"" valign=""top"">
                <table width=""100%"" border=""0"" cellspacing=""0"" cellpadding=""0"" summary="""">
                    <tr>
                        <td valign=""top"">
                            <a href=""http://www.vendor.example""><img src=""http://www.vendor.example/images/logo1.gif"" width=""175"" height=""56"" border=""0"">
                            </a>
                        </td>
                        <td width=""100%"" height=""56"" background=""http://www.vendor.example/images/stripes.gif"">
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr><td>&nbsp;</td></tr>
        <tr>
            <td>
                <div style=""text-align: center;"">
                   "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblThankYouMessage();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </div>
            </td>
        </tr>
         <tr><td>&nbsp;</td></tr>
        <tr>
            <td style=""text-align: center;"">
               "));
            LorriLia.Component.Web.UI.OcButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnContinue();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
       <tr><td><hr /></td></tr>
        <tr>
            <td style=""margin-left:10px"">
                "));
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControllitFooter();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
"));
            // Returns the form with its children attached; the caller only has to insert it into
            // the body.
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Exposed through the Body field so the base class can reach the body element, for
            // example to change its attributes.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            return @__ctrl;
        }

        /// <summary>
        /// Root builder: receives the page itself and adds the html, head and body pieces to it in
        /// document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(crm_publish_defaultpublishresult_aspx @__ctrl) {
            @__ctrl.EnableViewState = true;
            // Culture is set up before any child control is created, so controls built below see
            // the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<html>
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</html>
"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first; only then is the control tree built onto the
            // page.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Links the page to the markup file recorded by the constructor, using the shared
            // static list.
            this.AddWrappedFileDependencies(crm_publish_defaultpublishresult_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Returns the same constant for every instance of this page class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -895961466;
        }

        /// <summary>
        /// Adds nothing of its own and passes the request straight to the base page's processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    // Factory to quickly create instances of generated classes.
    // This avoids the use of reflection.
    internal class FastObjectFactory_app_web_defaultpublishresult_aspx_4a948370 {
        
        /// <summary>
        /// Private and empty, so the type cannot be instantiated; only its static member is used.
        /// </summary>
        private FastObjectFactory_app_web_defaultpublishresult_aspx_4a948370() {
        }
        
        /// <summary>
        /// Each call returns a new page object; nothing is cached or reused between requests.
        /// </summary>
        private static object Create_ASP_crm_publish_defaultpublishresult_aspx() {
            return new ASP.crm_publish_defaultpublishresult_aspx();
        }
    }
}
