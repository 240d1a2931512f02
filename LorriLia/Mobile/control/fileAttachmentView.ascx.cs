/*
 * Lists the documents attached to one item in a repeater. On every load, the three string
 * properties set by the host are converted to numbers and passed to LoadAttachments.
 * LoadAttachments asks DocumentDB for the item's document id list, then for the documents in that
 * list, and shows the repeater only when the first returned table has rows.
 * ShowImageWindowServerSide builds a client-side click script for one document.
 */
namespace LorriLia.Mobile.control
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.Utils;



    public class fileAttachmentView : System.Web.UI.UserControl
    {
        public System.Data.DataSet DocumentDataSet;
        protected string DocIdListString = "";
        protected HtmlGenericControl pnlDetails;
        protected Repeater rptAttachments;

        //To Assign the parameters 
        public string objectId
        {
            get;set;
        }

        public string appid
        {
            get; set;
        }

        public string appSid
        {
            get; set;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Convert.ToInt32 gives 0 for a null string and throws FormatException for non-numeric
            // text.
            this.LoadAttachments(Convert.ToInt32(this.objectId), Convert.ToInt32(this.appid), Convert.ToInt32(this.appSid));
        }

        protected string ShowImageWindowServerSide(object oDocumentId, object oDocumentName)
        {
            // These casts require the id to be a boxed decimal and the name a string; any other
            // type throws InvalidCastException.
            decimal documentId = (decimal)oDocumentId;
            string documentName = (string)oDocumentName;
            // Encoding the name stops quotes in it from ending the script literal early. For
            // example, id 7 and name a"b give: return ShowImageWindow(7, "a\"b" );
            return string.Format(@"return ShowImageWindow({0}, ""{1}"" );", documentId, System.Web.HttpUtility.JavaScriptStringEncode(documentName));
        }      

        public void LoadAttachments(int id, int appid, int appSid)
        {
            DocumentDB documentDB = new DocumentDB();
            // The id list string is kept in a field as well as passed to the second query.
            this.DocIdListString = documentDB.GetItemDocs(id, appid, appSid);
            this.DocumentDataSet = documentDB.GetAttachedDocs(this.DocIdListString, true, SessionSettings.GetConfigureInfo());
            if (DocumentDataSet.Tables[0].Rows.Count == 0)
            {
                rptAttachments.Visible = false;
            }
            else
            {
                rptAttachments.Visible = true;
                this.rptAttachments.DataSource = this.DocumentDataSet;
                this.rptAttachments.DataBind();

            }

        }


    }
}
