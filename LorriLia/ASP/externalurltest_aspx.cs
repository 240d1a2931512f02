#region "Generated File (Synthesized)"
using System;
using System.Net;
using System.Net.Sockets;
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
                Uri target;
                if (!Uri.TryCreate(externalurl, UriKind.Absolute, out target))
                {
                    return false;
                }
                // Redirects are followed here, each target checked as the first one is.
                for (int redirects = 0; redirects <= 50 && IsPublicHttpUri(target); redirects++)
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(target);
                    request.AllowAutoRedirect = false;
                    request.Timeout = 3600000;
                    response = (HttpWebResponse)request.GetResponse();
                    string location = response.Headers["Location"];
                    if ((int)response.StatusCode / 100 != 3 || string.IsNullOrEmpty(location))
                    {
                        return (response.StatusCode == HttpStatusCode.OK);
                    }
                    target = new Uri(target, location);
                    response.Close();
                    response = null;
                }
                return false;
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

        internal static bool IsPublicHttpUri(Uri uri)
        {
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            {
                return false;
            }
            IPAddress[] addresses = Dns.GetHostAddresses(uri.DnsSafeHost);
            if (addresses.Length == 0)
            {
                return false;
            }
            foreach (IPAddress address in addresses)
            {
                IPAddress ip = address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address;
                if (IPAddress.IsLoopback(ip) || ip.Equals(IPAddress.IPv6Any) || ip.IsIPv6LinkLocal || ip.IsIPv6SiteLocal)
                {
                    return false;
                }
                byte[] b = ip.GetAddressBytes();
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    if (b[0] == 0 || b[0] == 10 || b[0] == 127 || (b[0] == 172 && b[1] >= 16 && b[1] <= 31)
                        || (b[0] == 192 && b[1] == 168) || (b[0] == 169 && b[1] == 254))
                    {
                        return false;
                    }
                }
                else if ((b[0] & 0xFE) == 0xFC)
                {
                    return false;
                }
            }
            return true;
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
