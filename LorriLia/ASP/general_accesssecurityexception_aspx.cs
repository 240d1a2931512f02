/*
 * Serves an error page that shows the errorMsg query-string value in a notify user control marked
 * as an error. The constructor sets the page's path and, on the first construction only, fills a
 * shared list of file dependencies. FrameworkInitialize then builds the control tree: html, head
 * and body, then a form holding the script manager and the notify control. It then attaches those
 * dependencies. page_Init fills the notify control through the field set while the tree is built,
 * and requests run through the async page pipeline.
 */
using LorriLia.General;
using LorriLia.UserControl;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.DynamicData;
using System.Web.Profile;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;

namespace ASP
{
    [CompilerGlobalScope]
    public class general_accesssecurityexception_aspx : OCPage, IRequiresSessionState, IHttpAsyncHandler, IHttpHandler
    {
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected usercontrol_notify_ascx notifyMsg;

        protected HtmlForm myform;

        /// <summary>
        /// Shared by every instance and set only after __fileDependencies is filled, so later
        /// constructions skip wrapping the list again.
        /// </summary>
        private static bool __initialized;

        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public general_accesssecurityexception_aspx()
        {
            // Lists the page's own file and the user control file it embeds, both as app-relative
            // paths.
            string[] array = new string[2] { "~/General/AccessSecurityException.aspx", "~/UserControl/Notify.ascx" };
            base.AppRelativeVirtualPath = "~/General/AccessSecurityException.aspx";
            if (!__initialized)
            {
                __fileDependencies = GetWrappedFileDependencies(array);
                __initialized = true;
            }
            // The value is in seconds: 30,000,000 / 86,400 gives about 347 days before a request
            // times out.
            base.Server.ScriptTimeout = 30000000;
            // Lets the page run through the async pipeline that BeginProcessRequest and
            // EndProcessRequest expose.
            base.AsyncMode = true;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile => (DefaultProfile)(object)Context.Profile;

        protected global_asax ApplicationInstance => (global_asax)(object)Context.ApplicationInstance;

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            // Reuses the static list built in the constructor rather than wrapping the paths again
            // for each request.
            AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [DebuggerNonUserCode]
        private HtmlHead __BuildControl__control2()
        {
            return new HtmlHead("head");
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager result = new LorriLia.Component.Web.UI.OCScriptManager();
            // Sets the field before returning, so page code can reach the control as
            // ScriptManager1.
            ScriptManager1 = result;
            ((Control)result).ID = "ScriptManager1";
            return result;
        }

        [DebuggerNonUserCode]
        private usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
            usercontrol_notify_ascx uSER_notify_ascx = new usercontrol_notify_ascx();
            notifyMsg = uSER_notify_ascx;
            // Binds the user control to this page before it is added to the form.
            uSER_notify_ascx.InitializeAsUserControl(base.Page);
            ((Control)uSER_notify_ascx).ID = "notifyMsg";
            return uSER_notify_ascx;
        }

        [DebuggerNonUserCode]
        private HtmlForm __BuildControlmyform()
        {
            HtmlForm htmlForm = new HtmlForm();
            myform = htmlForm;
            htmlForm.ID = "myform";
            IParserAccessor parserAccessor = htmlForm;
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            // Child order follows the markup: the script manager comes first, then the notify
            // control inside a topgap div.
            LorriLia.Component.Web.UI.OCScriptManager oCScriptManager = __BuildControlScriptManager1();
            parserAccessor.AddParsedSubObject(oCScriptManager);
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n        <div class=\"topgap\">\r\n            "));
            usercontrol_notify_ascx usercontrol_notify_ascx = __BuildControlnotifyMsg();
            parserAccessor.AddParsedSubObject(usercontrol_notify_ascx);
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n    "));
            return htmlForm;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControl__control3()
        {
            HtmlGenericControl obj = new HtmlGenericControl("body");
            IParserAccessor parserAccessor = obj;
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            // The form is built with all its children before it is added to the body.
            HtmlForm htmlForm = __BuildControlmyform();
            parserAccessor.AddParsedSubObject(htmlForm);
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n"));
            return obj;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(general_accesssecurityexception_aspx __ctrl)
        {
            // Runs before any control is added, so the culture is set while the tree is built.
            InitializeCulture();
            IParserAccessor parserAccessor = __ctrl;
            // The doctype goes in ahead of the html element.
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n"));
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n\r\n<html>\r\n"));
            HtmlHead obj = __BuildControl__control2();
            parserAccessor.AddParsedSubObject(obj);
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            HtmlGenericControl htmlGenericControl = __BuildControl__control3();
            parserAccessor.AddParsedSubObject(htmlGenericControl);
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n\r\n"));
        }

        [DebuggerNonUserCode]
        public virtual IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback cb, object data)
        {
            // Hands off to the page's async handling, and the IAsyncResult returned must be passed
            // back to EndProcessRequest.
            return AsyncPageBeginProcessRequest(context, cb, data);
        }

        [DebuggerNonUserCode]
        public virtual void EndProcessRequest(IAsyncResult ar)
        {
            AsyncPageEndProcessRequest(ar);
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a constant, so every instance reports the same value.
            return 5669347;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }

        protected void page_Init(object sender, EventArgs e)
        {
            // Null when the query string has no errorMsg key.
            string text = base.Request.QueryString["errorMsg"];
            // The value is encoded before it reaches Text, e.g. "<b>" becomes "&lt;b&gt;" and
            // shows as literal text.
            notifyMsg.Text = HttpUtility.HtmlEncode(text);
            // Both flags are set on every request, whether or not a message was supplied.
            notifyMsg.IsError = true;
            ((Control)notifyMsg).Visible = true;
        }
    }
}
