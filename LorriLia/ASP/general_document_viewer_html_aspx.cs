/*
 * Streams a stored document's file to the client when the session may read it, and otherwise
 * renders a small fixed HTML page. Page_Init decodes the document id from the query string, loads
 * its record and checks the session's group and read rights. It then reads the revision-tagged
 * file from disk into memory, writes the bytes to the response and ends it, so the page markup is
 * never sent. Static fields cache the file dependencies once for all instances, and a factory
 * class builds new page objects.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Security.Principal;
    using System.IO;
    using System.Net;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.BusinessLayer.Desktop;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.Utils;
    using LorriLia;
    
    
    /// <summary>
    ///general_document_viewer_html_aspx 的类
    ///</summary>
    public class general_document_viewer_html_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by every instance; the first constructor call sets it so the dependency list is
        /// built only once.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list built in the constructor and attached to each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        protected void Page_Init(object o, EventArgs e)
        {
            DocumentDB documentDB = new DocumentDB();
            {
                // The id arrives Base32-encoded; its decoded bytes become the text of a decimal
                // number, which Convert.ToInt32 parses and which throws if the text is not
                // numeric.
                String qsValue = BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"]));

                // The operator precedence matters here: && binds tighter than ||, so an intranet
                // user with the right group is refused only when both the admin-or-creator test
                // and the read right fail.
                DocumentInfo documentInfo = documentDB.GetDocumentInfo(Convert.ToInt32(qsValue));
                // A document is served to a signed-in user of its group who may read it (the admin, its creator or a read
                // right), as the attachment lists check before they open it; a customer portal user, only the portal group's.
                if (Session[LorriLia.Utils.Constants.ExtranetSessionName] != null ? documentInfo.GroupId != SessionSettings.ExtranetOrgId
                    : documentInfo.GroupId != SessionSettings.GroupId || !SessionSettings.IsAdminOrCreator(documentInfo.CreatedByUserId)
                    && !new LorriLia.DBLayer.Security.SecurityObjectDB().GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.BusinessConstants.ObjectType.Document, documentInfo.DocumentId).AccessRead)
                    return;
                // The file on disk carries the revision in its name, so only the directory is
                // taken from DocumentPath and the revision-tagged name is joined to it with a
                // backslash.
                string fileName = OCFile.GetFileNameWithRevision(documentInfo.DocumentName, documentInfo.Rev);
                string path = System.IO.Path.GetDirectoryName(documentInfo.DocumentPath) + "\\" + fileName;

                string FilePath = path;
                FileStream fs;
                using (WebClient client = new WebClient())
                {
                    {
                        client.Headers.Add("Content-Type", "application/octet-stream");

                        // FileMode.Open throws if the file is missing, and the exception
                        // propagates out of Page_Init.
                        fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
                    }
                }
                {
                  // The whole file is copied into memory before anything is written, so memory use
                  // grows with the file size.
                  MemoryStream ms = new MemoryStream();
                  // Starts the copy from the first byte of the stream.
                  fs.Position = 0;

                  fs.CopyTo(ms);
                  fs.Close();
                  fs.Dispose();  
                  Response.BinaryWrite(ms.ToArray());
                  ms.Close();
                  ms.Dispose();
                  // Response.End stops the request here, so the literal markup added to the
                  // control tree is not appended after the file bytes.
                  Response.End();
                }
            }
        }
        
        /// <summary>
        ///general_document_viewer_html_aspx 的构造函数
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_document_viewer_html_aspx() {
            this.AppRelativeVirtualPath = "~/General/Document/Viewer/Html.aspx";
            // Only the first construction fills the static cache; later instances reuse it.
            if ((global::ASP.general_document_viewer_html_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/General/Document/Viewer/Html.aspx";
                global::ASP.general_document_viewer_html_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_document_viewer_html_aspx.@__initialized = true;
            }
        }
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context's profile to the default profile type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControlTree 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_document_viewer_html_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal is the page's only child, so it is what the client receives whenever
            // Page_Init returns without ending the response, for example when the access check
            // fails.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html>\r\n<head>\r\n<title>Test page</title>\r\n<body>\r\n<b> This is a tes" +
                        "t page </b>\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control tree is built here, before the Init event, so the literal already exists
            // when Page_Init runs.
            this.@__BuildControlTree(this);
            // Reuses the dependencies cached by the first constructor call.
            this.AddWrappedFileDependencies(global::ASP.general_document_viewer_html_aspx.@__fileDependencies);
        }
        
        /// <summary>
        ///GetTypeHashCode 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1236230536;
        }
        
        /// <summary>
        ///ProcessRequest 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Runs the standard page lifecycle, which raises Init and so calls Page_Init.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Diagnostics;
    using System.Security.Principal;
    using System.Net;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.BusinessLayer;

    /// <summary>
    ///FastObjectFactory_app_web_html_aspx_335420d8 类。
    ///</summary>
    internal class FastObjectFactory_app_web_html_aspx_335420d8 {
        
        /// <summary>
        /// The private constructor keeps the class from being instantiated; only its static member
        /// is meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_html_aspx_335420d8() {
        }
        
        /// <summary>
        /// Returns a new page instance typed as object.
        /// </summary>
        private static object Create_ASP_general_document_viewer_html_aspx() {
            global::ASP.general_document_viewer_html_aspx @__obj = new global::ASP.general_document_viewer_html_aspx();
            return @__obj;
        }
    }
}
