/*
 * Serves a PDF inline to the browser straight from Page_Init, taking its bytes either from an
 * email attachment named in the query string or from a stored document file that the session user
 * may read. Each branch copies its source into a MemoryStream, writes Content-Type,
 * Content-Disposition and Content-Length headers and then the bytes, and ends the response so
 * normal rendering never runs. When the read check fails, Page_Init returns and the page renders
 * its fixed literal markup instead. Static fields hold the dependency list that the first
 * constructor builds and FrameworkInitialize reuses.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives the handler read and write access to session state,
    /// which the Session lookup in Page_Init uses.
    /// </summary>
    public class general_document_viewer_viewpdf_aspx : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        /// <summary>
        /// Set once the first instance has built the dependency list; being static, it is shared by
        /// every request in the app domain.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on each instance, but builds the wrapped dependency array only on
        /// the first one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_document_viewer_viewpdf_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/General/Document/Viewer/ViewPdf.aspx";
            if ((global::ASP.general_document_viewer_viewpdf_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/General/Document/Viewer/ViewPdf.aspx";
                global::ASP.general_document_viewer_viewpdf_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_document_viewer_viewpdf_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected void Page_Init(object o, System.EventArgs e) {
            LorriLia.Component.EMail.OCMailMessage mail;
            LorriLia.Component.EMail.AttachmentInfo attachmentInfo;
            System.IO.Stream stream;
            System.IO.MemoryStream localPDFFile;
            byte[] docBytes;
            LorriLia.DBLayer.Desktop.DocumentDB dbDocument;
            string docId;
            LorriLia.BusinessLayer.Desktop.DocumentInfo docInfo;
            string fileName;
            string filePath;
            System.Net.WebClient webClient;
            byte[] pdfBytes;
            string emaiId;
            string fileNameAttachment;
            // The presence of emailId alone picks the attachment branch, so any id parameter is
            // ignored when both are sent.
            if ((this.Request.QueryString["emailId"] != null))
            {
                // emailId and fileName both arrive base32-encoded; each is decoded to bytes and
                // then to a string, and the id must parse as an Int32 below or Convert.ToInt32
                // throws.
                emaiId = LorriLia.Utils.BaseConversion.ByteArrayToString(LorriLia.Utils.BaseConversion.FromBase32String(this.Request.QueryString["emailId"]));
                fileNameAttachment = LorriLia.Utils.BaseConversion.ByteArrayToString(LorriLia.Utils.BaseConversion.FromBase32String(this.Request.QueryString["fileName"]));
                mail = new LorriLia.DBLayer.Desktop.Email.OcMailer().LoadMessage(System.Convert.ToInt32(emaiId), LorriLia.Utils.SessionSettings.UserId);
                // Picks the first attachment whose FileName equals the decoded name under ordinal,
                // case-sensitive comparison.
                attachmentInfo = mail.AttachmentList.Find((LorriLia.Component.EMail.AttachmentInfo x)=>(x.FileName == fileNameAttachment));
                stream = attachmentInfo.AttachmentStream;
                localPDFFile = new System.IO.MemoryStream();
                // Rewinds because the attachment stream may already have been read; this needs a
                // seekable stream.
                stream.Position = 0;
                stream.CopyTo(localPDFFile);
                stream.Close();
                stream.Dispose();
                // ToArray returns only the written bytes, so Content-Length matches what
                // BinaryWrite sends.
                docBytes = localPDFFile.ToArray();
                this.Response.AddHeader("Content-Type", "application/pdf");
                this.Response.AddHeader("Content-Disposition", string.Format("inline; FileName=\"{0}\"", fileNameAttachment));
                this.Response.AddHeader("Content-Length", docBytes.Length.ToString());
                this.Response.BinaryWrite(docBytes);
                localPDFFile.Close();
                localPDFFile.Dispose();
                // Response.End stops the page lifecycle here, so the literal markup is never
                // appended after the PDF bytes.
                this.Response.End();
            }
            else
            {
                dbDocument = new LorriLia.DBLayer.Desktop.DocumentDB();
                // Same base32 decoding as the email branch; the result must parse as an Int32
                // document id.
                docId = LorriLia.Utils.BaseConversion.ByteArrayToString(LorriLia.Utils.BaseConversion.FromBase32String(this.Request.QueryString["id"]));
                docInfo = dbDocument.GetDocumentInfo(System.Convert.ToInt32(docId));
                // A document is served to a signed-in user of its group who may read it (the admin, its creator or a read
                // right), as the attachment lists check before they open it; a customer portal user, only the portal group's.
                if (this.Session[LorriLia.Utils.Constants.ExtranetSessionName] != null ? docInfo.GroupId != LorriLia.Utils.SessionSettings.ExtranetOrgId
                    : docInfo.GroupId != LorriLia.Utils.SessionSettings.GroupId || !LorriLia.Utils.SessionSettings.IsAdminOrCreator(docInfo.CreatedByUserId)
                    && !new LorriLia.DBLayer.Security.SecurityObjectDB().GetAccessInfo(LorriLia.Utils.SessionSettings.GroupId, LorriLia.Utils.SessionSettings.UserId, LorriLia.BusinessLayer.BusinessConstants.ObjectType.Document, docInfo.DocumentId).AccessRead)
                    return;
                fileName = LorriLia.Utils.OCFile.GetFileNameWithRevision(docInfo.DocumentName, docInfo.Rev);
                // The revision name replaces the file name within the stored folder: for
                // DocumentPath C:\store\a.pdf the directory is C:\store, and the file read is
                // C:\store\ followed by fileName.
                filePath = (System.IO.Path.GetDirectoryName(docInfo.DocumentPath) + ("\\" + fileName));
                string fileTemp;
                fileTemp = filePath;
                System.IO.FileStream tempFile;
                // The using block disposes only the WebClient; the FileStream opened inside it
                // stays open until the Close and Dispose below.
                using (webClient = new System.Net.WebClient())
                {
                    tempFile = new System.IO.FileStream(fileTemp, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                System.IO.MemoryStream localPDF;
                localPDF = new System.IO.MemoryStream();
                tempFile.Position = 0;
                tempFile.CopyTo(localPDF);
                tempFile.Close();
                tempFile.Dispose();
                pdfBytes = localPDF.ToArray();
                this.Response.AddHeader("Content-Type", "application/pdf");
                // The browser is shown DocumentName without the revision, even though the bytes
                // come from the revisioned file.
                this.Response.AddHeader("Content-Disposition", string.Format("inline; FileName=\"{0}\"", docInfo.DocumentName));
                this.Response.AddHeader("Content-Length", pdfBytes.Length.ToString());
                this.Response.BinaryWrite(pdfBytes);
                localPDF.Close();
                localPDF.Dispose();
                // This branch also ends the response; only the access check's return lets the page
                // go on to render.
                this.Response.End();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_document_viewer_viewpdf_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This is the page's only control, and it renders only when Page_Init returns without
            // ending the response.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html>\r\n<head>\r\n<title>Test page</title>\r\n<body>\r\n<b> This is a test" +
                    " page </b>\r\n</body>\r\n</html>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the literal control tree, then attaches the dependency list that the first
            // constructor cached.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_document_viewer_viewpdf_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A constant, so every instance reports the same type hash.
            return 1236230536;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


#pragma warning restore 1591
