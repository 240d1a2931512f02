#region "Generated File (Synthesized)"
using System;
using System.Net;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.UI.HtmlControls;

namespace ASP
{
    /// <summary>
    /// Code logic class of ASP page: externalurltest.aspx
    /// </summary>
    public class externalurltest_aspx : Page, IHttpHandler, IRequiresSessionState
    {
        protected HtmlForm form1;

        private static bool __initialized;

        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public externalurltest_aspx()
        {
            AppRelativeVirtualPath = "~/ExternalUrlTest.aspx";
            if (!__initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/ExternalUrlTest.aspx"
                };
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Clear();
            Response.ContentType = "text/plain";
            Response.Write(IsExtranetUrlCheck() ? "Success" : "Failed");
            Response.End();
        }

        private bool IsExtranetUrlCheck()
        {
            HttpWebResponse response = null;
            try
            {
                string urlStr = LorriLia.Utils.OcQueryString.Request(Page, "url", string.Empty);
                string externalurl = LorriLia.Utils.BaseConversion.ByteArrayToString(LorriLia.Utils.BaseConversion.FromBase32String(urlStr));
                WebRequest request = WebRequest.Create(externalurl);
                request.Timeout = 3600000;
                response = (HttpWebResponse)request.GetResponse();
                return (response.StatusCode == HttpStatusCode.OK);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Auto-generated method. It will be called when the ASP request is executed and the  object is constructed
        /// used internally to preset the properties with the values from the .aspx file, before any other code executes
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlTitle __BuildControl__control3()
        {
            HtmlTitle __ctrl;

            __ctrl = new HtmlTitle();

            return __ctrl;
        }

        /// <summary>
        /// Auto-generated method. It will be called when the ASP request is executed and the  object is constructed
        /// used internally to preset the properties with the values from the .aspx file, before any other code executes
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlHead __BuildControl__control2()
        {
            HtmlHead __ctrl;

            __ctrl = new HtmlHead("head");
            HtmlTitle __ctrl1 = __BuildControl__control3();

            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);

            return __ctrl;
        }

        /// <summary>
        /// Auto-generated method. It will be called when the ASP request is executed and the  object is constructed
        /// used internally to preset the properties with the values from the .aspx file, before any other code executes
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlForm __BuildControlform1()
        {
            HtmlForm __ctrl;

            __ctrl = new HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";

            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div>\r\n    \r\n            </div>\r\n        "));

            return __ctrl;
        }

        /// <summary>
        /// Auto-generated method. It will be called when the ASP request is executed and the  object is constructed
        /// used internally to preset the properties with the values from the .aspx file, before any other code executes
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControlTree(externalurltest_aspx __ctrl)
        {
            this.InitializeCulture();

            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);

            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);

            __ctrl1.Text = "\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n";

            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl2);

            __ctrl2.Text = "\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n    ";

            HtmlHead __ctrl3;
            __ctrl3 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl4);

            __ctrl4.Text = "\r\n    <body>\r\n        ";

            HtmlForm __ctrl5;
            __ctrl5 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl5);

            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl6);

            __ctrl6.Text = "\r\n    </body>\r\n</html>";
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 1839891060;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    using System;

    internal class FastObjectFactory_app_web_externalurltest_aspx_cdcab7d2
    {
        private FastObjectFactory_app_web_externalurltest_aspx_cdcab7d2()
        {
        }

        private static object Create_ASP_externalurltest_aspx()
        {
            return new ASP.externalurltest_aspx();
        }
    }
}
#pragma warning restore 1591
#endregion
