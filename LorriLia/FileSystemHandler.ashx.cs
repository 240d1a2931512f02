/*
 * Streams a file from disk for a virtual path given in the query string. ProcessRequest stores the
 * context and has Initialize map the prefix "Photo Albums" to the upload folder of the group in
 * group_id. It then rewrites the path through that prefix, checks it with IsWithinFolder and
 * writes it with WriteFile. If any of these steps fails, the response stays empty.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.IO;
using System.Web.UI;
using LorriLia.Utils;

namespace LorriLia
{
	public class FileSystemHandler : IHttpHandler
	{
		Dictionary<string, string> mappedPathsInConfigFile;

        /// <summary>
        /// Must be set before Initialize runs, because Initialize reads group_id through it.
        /// </summary>
        private HttpContext Context { get; set; }

        public void ProcessRequest(HttpContext context)
        {
            this.Context = context;
            if(Context.Request.QueryString["path"] == null) return;
            Initialize();
            string result = Context.Server.HtmlDecode(Context.Request.QueryString["path"]);

            string path = "";
            string baseFolder = null;
            foreach (KeyValuePair<string, string> kvp in this.mappedPathsInConfigFile)
            {
                if (result.ToLower().StartsWith(kvp.Key.ToLower()))
                {
                    // Example: "Photo Albums/trip/a.jpg" becomes the group folder followed by
                    // "\trip\a.jpg".
                    path = result.Replace(kvp.Key, kvp.Value).Replace("/", "\\");
                    baseFolder = kvp.Value;
                    break;
                }
            }

            if (path.Length == 0 || !IsWithinFolder(path, baseFolder)) return;

            // WriteFile ends the response, so the later WriteFile calls run only for other
            // extensions.
            if (System.IO.Path.GetExtension(path).Equals(".docx", StringComparison.CurrentCultureIgnoreCase))
            {
                this.WriteFile(path, "application/vnd.openxmlformats-officedocument.wordprocessingml.document", this.Context.Response);
            }
            if (System.IO.Path.GetExtension(path).Equals(".jpg", StringComparison.CurrentCultureIgnoreCase))
            {
                this.WriteFile(path, "image/jpeg", this.Context.Response);
            }
            this.WriteFile(path, "application/octet-stream", this.Context.Response);
        }

        public bool IsReusable
        {
            get
            {
                // Per-request state is kept in instance fields, so handlers are not shared between
                // requests.
                return false;
            }
        }

        private void Initialize()
        {
            this.mappedPathsInConfigFile = new Dictionary<string, string>();
            string hostedSiteIdAsString = this.Context.Request.QueryString["group_id"];
            string resultCommon = Constants.GetUploadApplicationPath(Convert.ToInt32(hostedSiteIdAsString),
                (int)BusinessLayer.Framework.Constants.ApplicationType.PHOTOGALLERY, (int)UploadType.CommonPartOnly);

            this.mappedPathsInConfigFile.Add("Photo Albums", OCConvert.ToUploadGroupPath(resultCommon));
        }

        /// <summary>
        /// Resolves ".." segments and adds exactly one separator to the root. So
        /// "C:\Files\G1\..\G2\a.jpg" fails against base "C:\Files\G1", and "C:\Files\G10" is not
        /// taken for that base. A null or empty base means the current directory.
        /// </summary>
        internal static bool IsWithinFolder(string path, string baseFolder)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void WriteFile(string physicalPathToFile, string contentType, HttpResponse response)
		{
			response.Buffer = true;
			response.Clear();
            response.ContentType = contentType == "" ? response.ContentType : contentType;

			string ext = Path.GetExtension(physicalPathToFile);

			// Only these exact lower-case extensions skip the attachment header and may be shown
			// inline by the browser.
			if (ext != ".htm" && ext != ".html" && ext != ".xml")
			{
				response.AddHeader("content-disposition", "attachment; filename=" + Path.GetFileName(physicalPathToFile));
			}

			response.WriteFile(physicalPathToFile);
			response.Flush();
			response.End();
		}
	}
}
