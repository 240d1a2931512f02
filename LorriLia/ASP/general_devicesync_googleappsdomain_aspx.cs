/*
 * Builds the page that asks the user for a Google login domain name. FrameworkInitialize first
 * points the page at a shared string resource, then builds the control tree: a head, and a body
 * with a logo link and a form. The form holds a script manager, a hidden error notice, a labelled
 * domain text box, and Login and Cancel buttons. Each builder method creates one control, stores
 * it in the matching page field where there is one, and nests any children, so the base
 * GoogleAppsDomain code can reach them. Static fields shared by all instances hold the file
 * dependency list, which the first constructed instance fills in.
 */
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.General.DeviceSync;

namespace ASP
{
    /// <summary>
    /// Takes its page behaviour from GoogleAppsDomain; IRequiresSessionState gives requests for
    /// this handler read and write access to session state.
    /// </summary>
    public class general_devicesync_googleappsdomain_aspx : GoogleAppsDomain, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {

        #region Web Form Designer generated code

        /// <summary>
        /// Returns an empty title; no title text is set here.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the head: the title first, then literal content read from the string resource.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            // Reads characters 0 to 1066 of the resource set by SetStringResourcePointer, so
            // FrameworkInitialize must set that pointer before the tree is built.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1066, true));
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgLogo()
        {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;
            // Assigns the page field and the local in one step, so page code can use imgLogo once
            // the tree is built.
            this.imgLogo = __ctrl = new System.Web.UI.HtmlControls.HtmlImage();

            __ctrl.ID = "imgLogo";
            __ctrl.Attributes["style"] = "border: none; width: 155px; height: 75px";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLink __BuildControlhypIndex()
        {
            System.Web.UI.WebControls.HyperLink __ctrl;
            this.hypIndex = __ctrl = new System.Web.UI.WebControls.HyperLink();

            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "hypIndex";
            // The logo image becomes the hyperlink's only child, so the whole image is the
            // clickable link; no NavigateUrl is set here.
            System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControlimgLogo();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        private System.Web.UI.ScriptManager __BuildControlMainSM()
        {
            System.Web.UI.ScriptManager __ctrl;
            this.MainSM = __ctrl = new System.Web.UI.ScriptManager();

            // EnablePageMethods lets client script call static page methods marked as web methods
            // through the generated proxy.
            __ctrl.EnablePageMethods = true;
            __ctrl.ID = "MainSM";
            __ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            // Script references are rendered before the form's markup, so scripts are loaded
            // before the controls that use them.
            __ctrl.LoadScriptsBeforeUI = true;
            return __ctrl;
        }
        
        private ASP.usercontrol_notify_ascx __BuildControlerror()
        {
            ASP.usercontrol_notify_ascx __ctrl;
            this.error = __ctrl = new ASP.usercontrol_notify_ascx();

            // Initializes the user control against the hosting page before its ID and other
            // properties are set.
            __ctrl.InitializeAsUserControl(Page);
            __ctrl.ID = "error";
            // The notice starts hidden; page code must set Visible to show an error. The cast
            // reaches IsError, which is declared on Notify.
            __ctrl.Visible = false;
            ((global::LorriLia.UserControl.Notify)(__ctrl)).IsError = true;
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControl__control4()
        {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "required";
            __ctrl.Text = "*Enter your Google Login Domain Name:";
            return __ctrl;
        }
        
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtDomain()
        {
            LorriLia.Component.Web.UI.OCTextBox __ctrl;
            this.txtDomain = __ctrl = new LorriLia.Component.Web.UI.OCTextBox();

            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(__ctrl)).ID = "txtDomain";
            ((global::System.Web.UI.WebControls.WebControl)(__ctrl)).Attributes["Style"] = "width: 200px";
            ((global::Telerik.Web.UI.RadInputControl)(__ctrl)).EmptyMessage = "domain.com";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbtnLogin()
        {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnLogin = __ctrl = new System.Web.UI.WebControls.Button();

            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            // No click handler is attached to Login in this builder.
            __ctrl.ID = "btnLogin";
            __ctrl.Text = "Login";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel()
        {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnCancel = __ctrl = new System.Web.UI.WebControls.Button();

            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnCancel";
            __ctrl.Text = "Cancel";
            // Removing the handler before adding it keeps BtnCancelClick subscribed exactly once,
            // even if this builder runs more than once on the same control.
            __ctrl.Click -= new System.EventHandler(this.BtnCancelClick);
            __ctrl.Click += new System.EventHandler(this.BtnCancelClick);
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            this.form1 = __ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            // The script manager is added first inside the form, ahead of any control that needs
            // client script.
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlMainSM();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <div style=""padding: 20px 0 0 50px;"">
                "));
            ASP.usercontrol_notify_ascx __ctrl2 = this.__BuildControlerror();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </div>
            <table style=""margin: 25px 0 25px 20px; width: 700px;"">
                <tr>
                    <td>
                        "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<br />
                        www."));
            LorriLia.Component.Web.UI.OCTextBox __ctrl4 = this.__BuildControltxtDomain();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                    </td>
                </tr>
                <tr>
                    <td style=""padding-top: 20px;"">
                        "));
            System.Web.UI.WebControls.Button __ctrl5 = this.__BuildControlbtnLogin();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <span style=""padding-left: 10px"">
                            "));
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</span>
                    </td>
                </tr>
            </table>
        "));
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            // Body is exposed as a field so page code can change the server-side body element.
            this.Body = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <div id=""pageBody"">
        <div id=""header"">
            "));
            // The header link, holding the logo, sits outside the form, so it takes no part in
            // postbacks.
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControlhypIndex();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </div>
        "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    </div>
"));
            return __ctrl;
        }
        
        private void __BuildControlTree(general_devicesync_googleappsdomain_aspx __ctrl)
        {
            // Runs the page's culture setup before any child control or resource text is added.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The order of the AddParsedSubObject calls is the render order: doctype and opening
            // html tag, then head, body and closing tag.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</html>
"));
        }

        protected override void FrameworkInitialize()
        {
            // Order matters: the base set-up runs first, then the resource pointer, then the
            // control tree that reads from it, and only then the file dependencies.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing a hash, so every instance reports the same
        /// value.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 1776783013;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Hands the request to the base Page pipeline unchanged.
            base.ProcessRequest(context);
        }

	/// <summary>
	/// Static, so one copy is shared by every instance of this page in the application domain.
	/// </summary>
	private static bool @__initialized;
	private static object @__stringResource;
private static object @__fileDependencies;

        public general_devicesync_googleappsdomain_aspx()
        {
		string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/General/DeviceSync/GoogleAppsDomain.aspx";
            // Only the first instance builds the dependency list; later instances reuse the stored
            // result.
            if ((global::ASP.general_devicesync_googleappsdomain_aspx.@__initialized == false))
            {
    dependencies = new string[2];
                 dependencies[0] = "~/General/DeviceSync/GoogleAppsDomain.aspx";
    // The page depends on both its own markup and the Notify user control it embeds.
    dependencies[1] = "~/UserControl/Notify.ascx";
    // Stores the wrapped form that FrameworkInitialize later passes to AddWrappedFileDependencies.
    global::ASP.general_devicesync_googleappsdomain_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_devicesync_googleappsdomain_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile
        {
                get
                {
                    // A direct cast, so it throws InvalidCastException if the context's profile is
                    // not a DefaultProfile.
                    return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
                }
        }
        protected global_asax ApplicationInstance
        {
                get
                {
                    // A direct cast to the application's global_asax type; it throws if the
                    // running application instance is of another type.
                    return ((global_asax)(this.Context.ApplicationInstance));
                }
        }
        #endregion
}
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_googleappsdomain_aspx_b6da6fa2 class.
    ///</summary>
    internal class FastObjectFactory_app_web_googleappsdomain_aspx_b6da6fa2 {
        /// <summary>
        /// Private, so the class cannot be instantiated; it is used only through its static member.
        /// </summary>
        private FastObjectFactory_app_web_googleappsdomain_aspx_b6da6fa2() {
        }

        /// <summary>
        /// Returns a new page through the parameterless constructor, which also fills the shared
        /// dependency list on first use.
        /// </summary>
        private static object Create_ASP_general_devicesync_googleappsdomain_aspx()
        {
            return new ASP.general_devicesync_googleappsdomain_aspx();
        }
    }
}
