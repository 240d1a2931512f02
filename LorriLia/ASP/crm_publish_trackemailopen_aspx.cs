/*
 * Records that a campaign email was opened and answers with a GIF image. The id query value is
 * decoded from base64, the length of AppSettings.UniqueId is cut off its front, and the rest is
 * parsed as a number that is passed to TemplateDB when it is positive. The image file is then
 * re-encoded into memory and written as the whole response before the request is ended.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using LorriLia.DBLayer.Template;
    using LorriLia.Utils;
    using System.IO;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO.Compression;
    
    
    public class crm_publish_trackemailopen_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances, so the dependency list is built only by the first constructor
        /// call.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;

        /// <summary>
        /// All work happens during Init, and Response.End stops the request before any later page
        /// event runs.
        /// </summary>
        protected void Page_Init(object o, EventArgs e)
        {
            try
            {
                string qid = BaseConversion.FromBase64String(Request.QueryString["id"]);
                // For example, if UniqueId is four characters long and the decoded id is
                // "ABCD123", Substring(4) gives "123" and i becomes 123; an id shorter than the
                // prefix or a non-numeric rest throws and skips everything below.
                int i = Convert.ToInt32(qid.Substring(AppSettings.UniqueId.Length ));
                // Zero or negative values skip the database update, but the image is still sent.
                if (i > 0)
                {
                    TemplateDB data = new TemplateDB();
                    data.UpdateCampaignEmailOpened(i);
                }

                //gif
                Image cImage = Image.FromFile(Server.MapPath(AppSettings.VDirPath + "images/1by1.gif"));
                MemoryStream ms = new MemoryStream();
                // Saving to a MemoryStream yields one byte array that BinaryWrite can send in a
                // single call.
                cImage.Save(ms, ImageFormat.Gif);

                // Removes any buffered output so the body holds only GIF bytes matching the
                // content type.
                Response.ClearContent();
                Response.ContentType = "image/gif";
                Response.BinaryWrite(ms.ToArray());

                // Releases the image object that Image.FromFile opened on the GIF file.
                cImage.Dispose();
                ms.Close();

                Response.End();
            }
            catch { }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_publish_trackemailopen_aspx() {
            this.AppRelativeVirtualPath = "~/CRM/Publish/trackEmailOpen.aspx";
            if ((global::ASP.crm_publish_trackemailopen_aspx.@__initialized == false)) {
                string[] fileDependencies = new string[] {
                        "~/CRM/Publish/trackEmailOpen.aspx"};
                global::ASP.crm_publish_trackemailopen_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.crm_publish_trackemailopen_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.crm_publish_trackemailopen_aspx @__ctrl) {
            this.InitializeCulture();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the dependency list built once in the constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.crm_publish_trackemailopen_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class @FastObjectFactory_app_web_trackemailopen_aspx_4a948370 {
        
        private @FastObjectFactory_app_web_trackemailopen_aspx_4a948370() {
        }
        
        private static object @Create_ASP_crm_publish_trackemailopen_aspx() {
            return new ASP.crm_publish_trackemailopen_aspx();
        }
    }
}
