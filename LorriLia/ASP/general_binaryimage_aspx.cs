/*
 * Sends an image as the whole response body, picking its source by the "type" query value. For
 * most types that source is a file path decoded from the Base64 "id" value, used as is or mapped
 * through ToUploadGroupPath or ToUploadUserPath. For "email" it is an attachment of a stored
 * message. Page_Init does all the work: it loads the image, encodes it into a memory stream in a
 * format chosen by the file extension, writes the bytes and ends the response. The constructor
 * fills the static dependency list once, and FrameworkInitialize adds it to each instance.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.EMail;
    using LorriLia.DBLayer.Desktop.Email;
    using LorriLia.Utils;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState makes ASP.NET load session state for the request, which
    /// the email branch needs for the current user id.
    /// </summary>
    public class general_binaryimage_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance once the dependency list is stored, so later instances skip
        /// building it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list built in the constructor and attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Each branch that leaves image unset returns early, so the encoding step below only runs
        /// with a loaded image; an early return sends whatever the response already holds.
        /// </summary>
        protected void Page_Init(object o, System.EventArgs e) {
            string filename;
            System.Drawing.Image image;
            // The "site", "direct" and "tmp" types use this decoded value as a full path, "group"
            // maps it through ToUploadGroupPath, and the final fallback maps it through
            // ToUploadUserPath.
            filename = LorriLia.Utils.BaseConversion.FromBase64String(Request.QueryString["id"]);
            // An empty decoded name gives an empty linkPath, which File.Exists rejects, so the
            // group branch returns.
            string linkPath = string.IsNullOrEmpty(filename) ? string.Empty : LorriLia.Utils.OCConvert.ToUploadGroupPath(filename);
            // The paths that the program's own links carry (documents, the site logo, photos, the temp
            // folder) all lie in the upload folder; a path from the query string is read only there.
            string type = Request.QueryString["type"];
            if ((type == "group")) {
                if (System.IO.File.Exists(linkPath) && LorriLia.FileSystemHandler.IsWithinFolder(linkPath, LorriLia.Utils.AppSettings.UploadFolderPath)) {
                    image = System.Drawing.Image.FromFile(linkPath);
                }
                else {
                    return;
                }
            }
            else {
                if ((type == "site")) {
                    if (System.IO.File.Exists(filename) && LorriLia.FileSystemHandler.IsWithinFolder(filename, LorriLia.Utils.AppSettings.UploadFolderPath)) {
                        image = System.Drawing.Image.FromFile(filename);
                    }
                    else {
                        return;
                    }
                }
                else {
                    // "direct" and "tmp" skip the extension switch: they always encode JPEG
                    // straight into the output stream and return, without setting a content type
                    // or calling Response.End.
                    if ((type == "direct")) {
                        if (System.IO.File.Exists(filename) && LorriLia.FileSystemHandler.IsWithinFolder(filename, LorriLia.Utils.AppSettings.UploadFolderPath)) {
                            System.Drawing.Bitmap tmpresizedBitmap = new System.Drawing.Bitmap(filename);
                            tmpresizedBitmap.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        return;
                    }
                    else {
                        if ((type == "tmp")) {
                            if (System.IO.File.Exists(filename) && LorriLia.FileSystemHandler.IsWithinFolder(filename, LorriLia.Utils.AppSettings.UploadFolderPath)) {
                                System.Drawing.Bitmap tmpresizedBitmap = new System.Drawing.Bitmap(filename);
                                tmpresizedBitmap.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            return;
                        }
                        else {
                            // The message id and attachment name come from the Base32 "emailId"
                            // and "fileName" values, and the message is loaded for the session's
                            // user id.
                            if ((type == "email")) {
                                string emailId = LorriLia.Utils.BaseConversion.ByteArrayToString(LorriLia.Utils.BaseConversion.FromBase32String(Request.QueryString["emailId"]));
                                filename = LorriLia.Utils.BaseConversion.ByteArrayToString(LorriLia.Utils.BaseConversion.FromBase32String(Request.QueryString["fileName"]));
                                linkPath = filename;
                                LorriLia.Component.EMail.OCMailMessage msg = new LorriLia.DBLayer.Desktop.Email.OcMailer().LoadMessage(System.Convert.ToInt32(emailId), LorriLia.Utils.SessionSettings.UserId);
                                // Find returns the first attachment whose name matches exactly,
                                // compared case-sensitively; because filename was reassigned, the
                                // extension switch below reads the attachment's name.
                                LorriLia.Component.EMail.AttachmentInfo attInfo = msg.AttachmentList.Find(delegate(LorriLia.Component.EMail.AttachmentInfo x) {
                                    return x.FileName == filename;
                                });
                                image = System.Drawing.Image.FromStream(attInfo.AttachmentStream);
                            }
                            else {
                                // Reached for any other "type", including a missing one, since
                                // null equals none of the literals above.
                                if (System.IO.File.Exists(LorriLia.Utils.OCConvert.ToUploadUserPath(filename)) && LorriLia.FileSystemHandler.IsWithinFolder(LorriLia.Utils.OCConvert.ToUploadUserPath(filename), LorriLia.Utils.AppSettings.UploadFolderPath)) {
                                    image = System.Drawing.Image.FromFile(LorriLia.Utils.OCConvert.ToUploadUserPath(filename));
                                }
                                else {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            // Encoding into a seekable memory stream first matters because GDI+ PNG encoding needs
            // to seek, which the response output stream cannot do.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // Drops any output already buffered so the body holds only the image bytes.
            Response.ClearContent();
            string str;
            // Lowercasing lets "photo.JPG" give ".jpg" and take the JPEG branch; an extension not
            // listed leaves ms empty, so a zero-byte body is written with the default content
            // type.
            str = System.IO.Path.GetExtension(filename).ToLower();
            if ((str == ".tmp")) {
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                Response.ContentType = "image/tmp";
            }
            else {
                if ((str == ".gif")) {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                    Response.ContentType = "image/gif";
                }
                else {
                    if ((str == ".jpg")) {
                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Response.ContentType = "image/jpeg";
                    }
                    else {
                        if ((str == ".png")) {
                            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                            Response.ContentType = "image/png";
                        }
                        else {
                            if ((str == ".jpeg")) {
                                image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                Response.ContentType = "image/jpeg";
                            }
                            else {
                                if ((str == ".bmp")) {
                                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                    Response.ContentType = "image/bmp";
                                }
                            }
                        }
                    }
                }
            }
            Response.BinaryWrite(ms.ToArray());
            ms.Dispose();
            ms.Close();
            image.Dispose();
            // Stops page processing right after the bytes so no markup follows; it works by
            // aborting the request thread, so nothing after this line in the pipeline runs.
            Response.End();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_binaryimage_aspx() {
            string[] fileDependencies;
            this.AppRelativeVirtualPath = "~/General/binaryImage.aspx";
            if ((ASP.general_binaryimage_aspx.@__initialized == false)) {
                fileDependencies = new string[] {
                        "~/General/binaryImage.aspx"};
                ASP.general_binaryimage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                ASP.general_binaryimage_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws if the context's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to the site's global_asax type, throwing if it is a
        /// different type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.general_binaryimage_aspx @__ctrl) {
            this.InitializeCulture();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_binaryimage_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    
    
    /// <summary>
    /// Only a private constructor exists, so no instance can be made from outside; its static
    /// method returns a new page instance.
    /// </summary>
    internal class FastObjectFactory_app_web_binaryimage_aspx_2ec53b15 {
        
        private FastObjectFactory_app_web_binaryimage_aspx_2ec53b15() {
        }
        
        private static object Create_ASP_general_binaryimage_aspx() {
            return new ASP.general_binaryimage_aspx();
        }
    }
}
