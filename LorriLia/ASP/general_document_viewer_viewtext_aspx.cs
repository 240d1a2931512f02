/*
 * Sends one stored document's text back as the page response. The query-string id is decoded to a
 * document number, and that number is used to load the document's record. The session's group and
 * read rights are checked against that record. The file for the document's revision is then read,
 * converted, wrapped in a pre block and written as UTF-8 bytes, after which the response is ended.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;

using System.IO;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;

namespace ASP
{
    public class general_document_viewer_viewtext_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected void Page_Init(object o, EventArgs e)
        {
            DocumentDB clsDocument = new DocumentDB();

            // The id arrives encoded, and decoding yields a string that Convert.ToInt32 below must
            // parse as the document number.
            string sRefId = BaseConversion.ByteArrayToString(BaseConversion.FromBase32String(Request.QueryString["id"]));

            DocumentInfo objAdminDocumentInfo = clsDocument.GetDocumentInfo(Convert.ToInt32(sRefId));
            // A document is served to a signed-in user of its group who may read it (the admin, its creator or a read
            // right), as the attachment lists check before they open it; a customer portal user, only the portal group's.
            if (Session[LorriLia.Utils.Constants.ExtranetSessionName] != null ? objAdminDocumentInfo.GroupId != SessionSettings.ExtranetOrgId
                : objAdminDocumentInfo.GroupId != SessionSettings.GroupId || !SessionSettings.IsAdminOrCreator(objAdminDocumentInfo.CreatedByUserId)
                && !new LorriLia.DBLayer.Security.SecurityObjectDB().GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.BusinessConstants.ObjectType.Document, objAdminDocumentInfo.DocumentId).AccessRead)
                return;

            string sTmpNm = OCFile.GetFileNameWithRevision(objAdminDocumentInfo.DocumentName, objAdminDocumentInfo.Rev);

            // Only the directory of the stored path is kept, and the file name comes from the
            // document name and revision built above.
            string sFile = Path.GetDirectoryName(objAdminDocumentInfo.DocumentPath) + "\\" + sTmpNm;

            string sTempFile = sFile;

            string strTxt = System.IO.File.ReadAllText(sTempFile);
            strTxt = "<pre>" + OCString.ConvertHtml(strTxt) + "</pre>";

            MemoryStream msDocFile = new MemoryStream(UTF8Encoding.UTF8.GetBytes(strTxt));

            Response.BinaryWrite(msDocFile.ToArray());
            msDocFile.Close();
            msDocFile.Dispose();

            // Ending the response here stops the rest of the page lifecycle, so only the text
            // written above is sent.
            Response.End();
        }
    }
}
