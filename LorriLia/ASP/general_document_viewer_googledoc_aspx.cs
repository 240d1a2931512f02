/*
 * Sends a stored document file to the client as raw bytes during page initialization. The base32
 * "id" query value becomes a document number, and that number's record gives the folder and, with
 * its revision, the file name. The file is buffered in memory, written out, and the response is
 * ended.
 */
using System;
using System.Net;
using System.IO;
using System.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;

namespace ASP
{
    public class general_document_viewer_googledoc_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {


        protected void Page_Init(object o, EventArgs e)
        {
            DocumentDB objDocDB = new DocumentDB();
            // Base32 text becomes bytes and then a string, and Convert.ToInt32 on the next line
            // throws if that string is not numeric.
            string strDocRefNo = BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"]));
            DocumentInfo objDocinfo = objDocDB.GetDocumentInfo(Convert.ToInt32(strDocRefNo));
            string strDocNameRev = OCFile.GetFileNameWithRevision(objDocinfo.DocumentName, objDocinfo.Rev);
            // The file is in the folder of DocumentPath but under the revision-qualified name.
            string DocPath1 = Path.GetDirectoryName(objDocinfo.DocumentPath) + "\\" + strDocNameRev;
            string _filePath = DocPath1;
            FileStream objfilestream;

            using (WebClient objWebClient = new WebClient())
            {
                Response.ContentType = "application/octet-stream";
                objfilestream = new FileStream(_filePath, FileMode.Open, FileAccess.Read);
            }

            {
                MemoryStream memoryStream = new MemoryStream();
                objfilestream.Position = 0;
                objfilestream.CopyTo(memoryStream);
                objfilestream.Close();
                objfilestream.Dispose();
                Response.BinaryWrite(memoryStream.ToArray());
                memoryStream.Close();
                memoryStream.Dispose();
                // Ends the response, so the markup added in FrameworkInitialize is not sent after
                // the file bytes.
                Response.End();
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Controls.Add(new LiteralControl("\r\n\r\n<html>\r\n<head>\r\n<title>Test page</title>\r\n<body>\r\n<b> This is a test page </b>\r\n</body>\r\n</html>"));
        }

    }
}
