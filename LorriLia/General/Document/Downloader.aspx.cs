/*
 * Streams a stored document to the browser. The qdocId query value is turned into a numeric id by
 * ExAppSettings.GetExtranetIdFromEncryptedString. DocumentDB then supplies that document's name
 * and disk path, and UpDownLoad.DownloadFile sends the file.
 */
namespace LorriLia.General.Document
{
    using LorriLia.BusinessLayer.Extranet.Utility;
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.Utils;

    public partial class Downloader : System.Web.UI.Page
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            string eid = Request.QueryString["qdocId"];
            int docId = ExAppSettings.GetExtranetIdFromEncryptedString(eid);
            DocumentDB docDb = new DocumentDB();
            // The file name and path come only from the database record for that id, never from
            // the request itself.
            LorriLia.BusinessLayer.Desktop.DocumentInfo docInfo = docDb.GetDocumentInfo(Convert.ToInt32(docId));
            UpDownLoad.DownloadFile(docInfo.DocumentName, docInfo.DocumentPath);
        }
    }
}
