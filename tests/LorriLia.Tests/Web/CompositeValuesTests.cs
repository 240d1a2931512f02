using System;
using System.IO;
using System.Reflection;
using System.Web;
using LorriLia.BusinessLayer.Extranet.Utility;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>Values that one part of the program joins into one string and another part takes apart again.</summary>
    public class CompositeValuesTests
    {
        /// <summary>
        /// The public tracker link of a forwarded case (Urls.CreatePublicTrackerUrl with the visitor's
        /// address, as TemplateDB's forwarded-ticket mail builds it), opened by the public tracker page.
        /// </summary>
        public class PublicTrackerLink : MarshalByRefObject
        {
            public string BinderAndAddress(int groupId, int caseId, string email, int projectId)
            {
                AppDomain.CurrentDomain.SetData(".appVPath", "/");
                AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
                HttpContext.Current = new HttpContext(new HttpRequest("default.aspx", "http://127.0.0.1/default.aspx", ""), new HttpResponse(TextWriter.Null));
                // The link begins with the web root, which OCString.GetWebAppRoot takes from the HTTPS server variable.
                var serverVariables = HttpContext.Current.Request.ServerVariables;
                _ = serverVariables.Count;
                typeof(System.Collections.Specialized.NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(serverVariables, false);
                serverVariables["HTTPS"] = "off";
                string url = Urls.CreatePublicTrackerUrl(groupId, caseId, email, projectId);
                string id = url.Substring(url.IndexOf("?id=", StringComparison.Ordinal) + 4);

                Type pageType = Type.GetType("LorriLia.Extranet.Users.Control.PublicTracker, LorriLia", true);
                object page = Activator.CreateInstance(pageType);
                HttpContext.Current = new HttpContext(new HttpRequest("PublicTracker.aspx", "http://127.0.0.1/CustomerPortal/Users/Control/PublicTracker.aspx", "id=" + id), new HttpResponse(TextWriter.Null));
                foreach (FieldInfo context in typeof(System.Web.UI.Page).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (context.FieldType == typeof(HttpContext)) context.SetValue(page, HttpContext.Current);
                    if (context.FieldType == typeof(HttpRequest)) context.SetValue(page, HttpContext.Current.Request);
                }
                try
                {
                    // The page takes the organization, binder and address from the link before it asks the
                    // database for the binder (and the issue after it).
                    pageType.GetMethod("Page_Init", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, EventArgs.Empty });
                }
                catch (TargetInvocationException)
                {
                }
                return pageType.GetField("BinderId").GetValue(page) + ";" + pageType.GetField("EmailId").GetValue(page);
            }
        }

        [Fact]
        public void ForwardedCaseLinkOpensItsBinderForItsAddress()
        {
            Assert.Equal("42;visitor@example.org", WebFolder.InDomain((PublicTrackerLink r) => r.BinderAndAddress(7, 913, "visitor@example.org", 42)));
        }
    }
}
