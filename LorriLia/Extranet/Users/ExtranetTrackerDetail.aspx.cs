/*
 * Renders one tracker case as a read-only knowledge base detail, plus a list of its attachments to
 * download. Page_Init reads the topic settings from the "valx" query argument into tkbi and looks
 * up the case number given in "id" within that project. It then loads the case's field values and
 * checks them against the optional filter before rendering fields and attachments. An unknown case
 * or a failed filter shows the not-found message instead. Because dtContent is rebuilt during Init
 * on every request, it is already filled when a postback's repeater command looks up the file to
 * download.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Tracker;
using Constants = LorriLia.Utils.Constants;


namespace LorriLia.Extranet.Users
{
	/// <summary>
	/// Summary description for ExtranetTrackerDetail.
	/// </summary>
  public class ExtranetTrackerDetail : OCBase
   {
      protected System.Web.UI.
HtmlControls.HtmlHead Head1;
      protected Localize loc21;
      protected HtmlGenericControl Body;
      protected System.Web.UI.HtmlControls.HtmlForm form1;
      protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
      protected HtmlGenericControl errorMsg;
      protected HtmlTable tblContent;
      protected Literal litOutput;
      protected Localize loc22;
      protected Repeater rptAttachment;
      protected Label lblNoAttachment;
      protected HtmlTableRow trEmailOption;
      protected Localize loc24;
      /// <summary>
      /// Link put into the mailto body by WriteClientScript; stays empty unless the email option is
      /// set up.
      /// </summary>
      protected string _kbUrl = string.Empty;

      private NameValueCollection coll;
      private ExtranetKbInfo tkbi;
      private string type;
      protected string id;
      private TrackerCaseInfo tci;
      protected int itemId;
      protected int groupId;
      /// <summary>
      /// Columns sid, text and path, added by setAttachments; read by the repeater's bind and
      /// command handlers.
      /// </summary>
      private DataTable dtContent;
      protected OCResources ocr;

      #region Web Form Designer generated code
      override protected void OnInit(EventArgs e)
      {
         InitializeComponent();
         base.OnInit(e);
      }
		
      /// <summary>
      ///		Required method for Designer support - do not modify
      ///		the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {    
         this.Init += new System.EventHandler(this.Page_Init);
         this.rptAttachment.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.rptAttachment_ItemCommand);
         this.rptAttachment.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptAttachment_ItemDataBound);

      }
      #endregion

      protected void Page_Init(object sender, System.EventArgs e)
      {
         ocr = new OCResources();
         
         // Convert.ToInt32 turns a missing argument (null) into 0, so absent iid or gid become 0.
         itemId = Convert.ToInt32(Request.QueryString["iid"]);
         groupId = Convert.ToInt32(Request.QueryString["gid"]);
         dtContent = new DataTable();
         // -1 is the "case not found" value returned by the case number lookup.
         int CaseId = -1;
         coll = Request.QueryString;
         type = coll["type"];
         tkbi = new ExtranetKbInfo(BaseConversion.FromBase64String(coll["valx"], true));
         id = (coll["id"] == null) ? string.Empty : coll["id"];
         // With no topic configured, nothing is rendered: no content, no error and no email
         // option.
         if (tkbi.TopicId != string.Empty)
         {
            
            // Assigns and tests in one step; -1 means the case number does not exist in the
            // project.
            if ((CaseId = GetCaseIdFromCaseNum(id)) == -1)
            {
               litOutput.Text = showOutput(true);
            }
            else
            {
               // tci must be loaded before validate and showOutput, both of which read field
               // values from it.
               tci = getCaseInfo(CaseId);
               if (validate(CaseId))
               {
                  litOutput.Text = showOutput(false);
				  setAttachments();
                  // The repeater is bound and shown only when at least one attachment row exists.
                  if(dtContent != null && dtContent.Rows.Count > 0)
                  {
	                  rptAttachment.DataSource = dtContent.DefaultView;
		              rptAttachment.DataBind();
			          rptAttachment.Visible = true;
			      }
				  else
				  {
				  	rptAttachment.Visible = false;
				  }
				  // Always the inverse of the repeater's visibility, so exactly one of the two
				  // shows.
				  lblNoAttachment.Visible = (dtContent == null || dtContent.Rows.Count == 0); 
               }
               else
               {
                  litOutput.Text = showOutput(true);
               }
            }

			// setup email option
			if (Feature.EncryptedUrlArg.Equals(string.Empty))
			{
				trEmailOption.Visible = true;
				// _kbUrl must be set before WriteClientScript, because the script embeds it when
				// it is built.
				_kbUrl = Urls.MapExtranetFeatureItemUrl(itemId, groupId, id);
				WriteClientScript();
			}
         }
      }

		/// <summary>
		/// Returns icon element markup rather than an image address.
		/// </summary>
		public string AttachmentGifUrl
		{
			get
			{
				return "<i class=\"icon-oc-attach ImgIcon\"></i>";
			}
		}

		/// <summary>
		/// Registers the mailto script once per page under the key "exDetail"; the doubled braces
		/// are escapes for string.Format, and {0} becomes _kbUrl.
		/// </summary>
		protected void WriteClientScript()
		{
			if (!Page.ClientScript.IsClientScriptBlockRegistered("exDetail")) 
			{ 
				string strClientScript =
					string.Format(@"
   function getLocation()
   {{
	 location.href = ""mailto:"" + document.forms[0].txtEmail.value + 
		""?subject=Mail from LorriLia Knowledge Base&body={0}"";
	 }}
 ", _kbUrl);
				Page.ClientScript.RegisterClientScriptBlock(GetType(), "exDetail", strClientScript, true);
			}
		}

		/// <summary>
		/// On error it hides the content table, shows the message and returns that same text.
		/// Otherwise fields 1, 10 and 11 always come first, followed by the selected fields in
		/// their order, skipping those three so none repeats; selected fields 3, 10, 5 give 1, 10,
		/// 11, 3, 5.
		/// </summary>
		protected string showOutput(bool isError)
		{
			if (isError)
			{
				errorMsg.InnerText = ocr["The information you requested could not be found..."];
				errorMsg.Visible = true;
				tblContent.Visible = false;
				return ocr["The information you requested could not be found..."];
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			getFieldLine(ref sb, 1);
			getFieldLine(ref sb, 10);
			getFieldLine(ref sb, 11);
			for (int i = 0; i < tkbi.GetFieldSize(); i++)
			{
				int FieldId = Convert.ToInt32(tkbi.GetSelectedField(i));
				if (FieldId != 10 && FieldId != 11 && FieldId != 1)
				{
					getFieldLine(ref sb, FieldId);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Appends one entry as bold name, colon, processed value, then two line breaks.
		/// </summary>
		private void getFieldLine(ref System.Text.StringBuilder sb, int fieldId) 
		{
			sb.Append("<b>");
			sb.Append(getFieldName(fieldId));
			sb.Append("</b>");
			sb.Append(": ");
			sb.Append(processText(tci.GetFieldValue((LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId)fieldId)));
			sb.Append("<br /><br />");
		}

		/// <summary>
		/// Reloads the project's field names on every call and scans them in order; an unknown id
		/// yields an empty name.
		/// </summary>
		private string getFieldName(int fieldId)
		{
			TrackerDB tdb = new TrackerDB();
			DataTable dt = tdb.GetFieldNames(Convert.ToInt32(tkbi.ProjectId));
			foreach (DataRow dr in dt.Rows)
			{
				if ((int)dr["id"] == fieldId)
				{
					return dr["name"].ToString();
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// With no filter field every case passes. Otherwise the case's value in the filter field
		/// must contain FilterString as a case-sensitive substring, so a filter of "Bug" matches
		/// "Bug report" but not "bug report".
		/// </summary>
		private bool validate(int CaseId)
		{
			bool valid = false;
			int TypeId = Constants.NotAvailable;
			if (tkbi.FilterTypeId == string.Empty)
			{
				valid = true;
			}
			else
			{
				TypeId = Convert.ToInt32(tkbi.FilterTypeId);
				string typeTxt = tci.GetFieldValue((LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId)TypeId);
				valid = (typeTxt.IndexOf(tkbi.FilterString) == -1 ? false : true);
			}

			return valid;
		}

		private void setAttachments()
		{
			// Columns are added here, once per request, before any row is created.
			dtContent.Columns.Add(new DataColumn("sid", Type.GetType("System.String")));
			dtContent.Columns.Add(new DataColumn("text", Type.GetType("System.String")));
			dtContent.Columns.Add(new DataColumn("path", Type.GetType("System.String")));
			DocumentDB docDB = new DocumentDB();
			// A blank scope means the case has no documents, so the table stays empty and the
			// no-attachment label shows.
			string scope = docDB.GetItemDocs(tci.CaseId, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, 1);
			if (scope.Trim() == string.Empty)
			{
				return;
			}
			DataTable dt = docDB.GetAttachedDocs(scope, false, null).Tables[0];
			foreach (DataRow dr in dt.Rows)
			{
				DataRow dRow = dtContent.NewRow();
				dRow["text"] = dr["documentName"].ToString();
				int documentId = Convert.ToInt32(dr["documentId"]);
				dRow["sid"] = documentId.ToString();
				// Each document needs its own lookup to find its stored path.
				DocumentInfo docInfo = docDB.GetDocumentInfo(documentId);
				dRow["path"] = docInfo.DocumentPath;
				dtContent.Rows.Add(dRow);
			}
		}

		private TrackerCaseInfo getCaseInfo(int CaseId)
		{
			TrackerDB tdb = new TrackerDB();
			return tdb.GetFieldValues(CaseId, false);
		}

		private int GetCaseIdFromCaseNum(string CaseNum)
		{
			TrackerDB tdb = new TrackerDB();
			return tdb.GetCaseIdFromCaseNum(CaseNum, Convert.ToInt32(tkbi.ProjectId));
		}

		private string processText(string txt)
		{
			string retTxt = string.Empty;
			// "Y" treats the text as HTML; any other value first converts it out of HTML and then
			// formats it as plain text.
			if (tkbi.IsHtml == "Y")
			{
				retTxt = OCString.ConvertHtml(txt, true, false, false); 
			}
			else 
			{
				retTxt = OCString.ConvertHtml(OCString.ConvertFromHtml(txt), false, true, true); 
			}
			return retTxt;
		}

		/// <summary>
		/// Finds the first row whose sid equals the clicked link's argument; if none matches,
		/// nothing is downloaded.
		/// </summary>
		private void rptAttachment_ItemCommand(object source, RepeaterCommandEventArgs e)
		{
			DataRow dRow = null;
			foreach (DataRow dr in dtContent.Rows)
			{
				if ((string)dr["sid"] == (string)e.CommandArgument)
				{
					dRow = dr;
					break;
				}
			}
			if (dRow == null) return;
			UpDownLoad.DownloadFile((string)dRow["text"], (string)dRow["path"]);
		}

		private void rptAttachment_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			// Only data rows carry a DataItem; header, footer and separator items are skipped.
			if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
			{
				LinkButton lnk = (LinkButton)e.Item.FindControl("lnk");
				lnk.Text = (string)((DataRowView)e.Item.DataItem)["text"];
				// The sid stored here is what rptAttachment_ItemCommand matches to find the file.
				lnk.CommandArgument = (string)((DataRowView)e.Item.DataItem)["sid"];
			}
		}


	}
}
