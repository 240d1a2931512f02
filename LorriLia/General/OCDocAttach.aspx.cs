/*
 * Runs a popup page that lists the documents attached to an item and lets the user upload or
 * remove them. It keeps the working set as comma-separated id lists in hidden fields: hdnDocIdList
 * holds attached ids, and hdnRemDocIdList holds ids whose RemoveAttachmentIfTemp call failed.
 * Page_Load reads the item context from the query string on the first request and restores it from
 * the hidden fields on postbacks. setAttachedDocs rebinds the grid after every change. Finishing
 * redirects to this same page with cmd=close, and Page_Init then answers with a small script page
 * that hands the ids to the opener window and closes the popup.
 */
namespace LorriLia.General
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.BusinessLayer;
    using LorriLia.BusinessLayer.Desktop;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.BusinessLayer.Security;
    using LorriLia.DBLayer.Metabase;
    using LorriLia.DBLayer;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.Security;
    using LorriLia.Utils;
    using LorriLia.Component.Web.UI;
    using LorriLia.UserControl;
    using Telerik.Web.UI;

    public class OCDocAttach : OCBase
    {
        protected LorriLia.UserControl.Notfound notFound;
        private int privateuserId;
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblErrorMsg;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnDocIdList;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnRemDocIdList;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnControlName;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnScriptName;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnAppId;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnAppSid;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnIsPrv;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnPrivateuserId;
        protected LorriLia.Component.Web.UI.OCGrid attachmentGrid;
        protected System.Web.UI.HtmlControls.HtmlInputFile inpAttachedDocument;
        protected LorriLia.Component.Web.UI.OcSmallButton btnUpload;
        protected LorriLia.Component.Web.UI.OcMediumButton btnFinished;
        private int ApplicationId = 0;
        private int ApplicationSecondaryId = 0;
        private string IsPrivate = "N";
        private int id = 0;
        private string controlName = "";
        private string scriptName = "";
        private DocumentDB ddb = null;
        private string cmd = "";
        /// <summary>
        /// The literal string "null", not a null reference, marks an empty id list. Every append
        /// below checks for it, so the first id replaces it instead of being joined after it.
        /// </summary>
        private string DocIdList = "null";
        private string RemDocIdList = "null";
        private bool isDepend = true;
        private int daId = -1;
        /// <summary>
        /// Set by IsPreprocessError from the chosen stored document; InsertAttachment(false) reads
        /// the path to copy that file.
        /// </summary>
        private int ocDocumentId = -1;
        private string ocDocumentPath = string.Empty;

        protected void Page_Init(object o, EventArgs e)
        {
            ocr = new OCResources();
            attachmentGrid.Columns[1].HeaderText = ocr["Title"];
            attachmentGrid.Columns[2].HeaderText = ocr["Created By"];
            attachmentGrid.Columns[3].HeaderText = ocr["Modified Date"];
            attachmentGrid.Columns[4].HeaderText = ocr["Actions"];
            attachmentGrid.AllowPaging = false;
            cmd = Request.QueryString["cmd"];
            cmd = cmd == null ? "" : cmd;
            // cmd=close is the second leg of closeAttachments. The redirect carries the final id
            // lists and names, and this branch writes a script-only page that passes them to the
            // opener window and then closes the popup.
            if (cmd == "close")
            {
                controlName = Request.QueryString["ctrlnm"];
                scriptName = Request.QueryString["scriptnm"];
                DocIdList = Request.QueryString["didlist"];
                RemDocIdList = Request.QueryString["rdidlist"];
                string DocNameList = Request.QueryString["dnamelist"];
                string retVal = "";
                if (controlName == "docatch")
                {
                    // For docatch, both id lists go into the opener's first form, and the opener's
                    // showDocList is called with the ids and the "|"-joined names.
                    // JavaScriptStringEncode escapes quotes and line breaks, so each value stays
                    // inside its single-quoted literal.
                    retVal = "<html>\n<body OnLoad=\"uploadIds()\">\n<script language=\"JavaScript\" type=\"text/javascript\">\nfunction uploadIds() {\n self.opener.document.forms[0].DocIdList.value='"
                         + HttpUtility.JavaScriptStringEncode(DocIdList) + "'; \n self.opener.document.forms[0].RemDocIdList.value='" + HttpUtility.JavaScriptStringEncode(RemDocIdList) + "'; \n self.opener.showDocList('"
                         + HttpUtility.JavaScriptStringEncode(DocIdList) + "', '" + HttpUtility.JavaScriptStringEncode(DocNameList) + "');\nself.close();\n}\n</script>\n</body></html>\n";
                }
                else if (controlName == "contactphotoatch")
                {
                    // contactphotoatch passes nothing back; it only reloads the opener.
                    retVal = "<html>\n<body OnLoad=\"uploadIds()\">\n<script language=\"JavaScript\" type=\"text/javascript\">\nfunction uploadIds() {\n"
                        + "self.opener.location.href=self.opener.location.href;\nself.close();\n}\n</script>\n</body></html>\n";
                }
                else
                {
                    // Any other control name navigates the opener to scriptnm with the id lists
                    // appended. First backslashes become slashes and leading space is trimmed; the
                    // name is then blanked when it holds a colon, begins with "//" or has a
                    // control character. Example: a value of two backslashes, "host", a backslash
                    // and "x.aspx" turns into "//host/x.aspx" and is dropped, leaving only the
                    // query part, while "list.aspx" is kept.
                    string localPath = scriptName == null ? "" : scriptName.Replace('\\', '/').TrimStart();
                    if (localPath.IndexOf(':') >= 0 || localPath.StartsWith("//") || System.Text.RegularExpressions.Regex.IsMatch(localPath, @"\p{Cc}")) scriptName = "";
                    // uid and gid are read at run time from the opener's own hdnuserId and
                    // hdngroupId fields, not from this request.
                    retVal = "<html>\n<body OnLoad=\"uploadIds()\">\n<script language=\"JavaScript\" type=\"text/javascript\">\nfunction uploadIds() {\nvar cStr='';\ncStr += '"
                             + HttpUtility.JavaScriptStringEncode(scriptName) + "';\n"
                             + "cStr += '?DocIdList=" + HttpUtility.JavaScriptStringEncode(DocIdList) + "';\n"
                             + "cStr += '&RemDocIdList=" + HttpUtility.JavaScriptStringEncode(RemDocIdList) + "';\n"
                             + "cStr += '&uid='+ self.opener.document.forms[0].hdnuserId.value;\n"
                             + "cStr += '&gid='+ self.opener.document.forms[0].hdngroupId.value;\n"
                             + "self.opener.location.href=cStr;\nself.close();\n}\n</script>\n</body></html>\n";
                }
                Response.Write(retVal);
                // Response.End stops the request here, so the rest of the page lifecycle,
                // including creating ddb below, does not run for a close.
                Response.End();
            }
            ddb = new DocumentDB();
        }


        /// <summary>
        /// Hidden-field values are the only context that carries over to postbacks, so the first
        /// request copies the query values into them. Convert.ToInt32 turns a missing appid or
        /// appsid into 0, and a missing or empty prvuid becomes -1. At this point RemDocIdList is
        /// still its initial "null".
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ((PopupMaster)this.Master).Title=ocr["Attach Documents"];

            if (!IsPostBack)
            {
                DocIdList = Request.QueryString["id"] == null ? "" : Request.QueryString["id"] == "" ? "" : Request.QueryString["id"];
                ApplicationId = Convert.ToInt32(Request.QueryString["appid"]);
                ApplicationSecondaryId = Convert.ToInt32(Request.QueryString["appsid"]);
                IsPrivate = Request.QueryString["isprv"];
                privateuserId = Request.QueryString["prvuid"] == null ? -1 : Request.QueryString["prvuid"] == "" ? -1 : Convert.ToInt32(Request.QueryString["prvuid"]);
                controlName = Request.QueryString["ctrlnm"];
                scriptName = Request.QueryString["scriptnm"];
                hdnDocIdList.Value = DocIdList;
                hdnRemDocIdList.Value = RemDocIdList;
                hdnControlName.Value = controlName;
                hdnScriptName.Value = scriptName;
                hdnAppId.Value = ApplicationId.ToString();
                hdnAppSid.Value = ApplicationSecondaryId.ToString();
                hdnIsPrv.Value = IsPrivate;
                hdnPrivateuserId.Value = privateuserId.ToString();
                setAttachedDocs();
            }
            else
            {
                ApplicationId = Convert.ToInt32(hdnAppId.Value);
                ApplicationSecondaryId = Convert.ToInt32(hdnAppSid.Value);
                IsPrivate = hdnIsPrv.Value;
                privateuserId = Convert.ToInt32(hdnPrivateuserId.Value);
            }
            // These two values are read from the query string on every request. A missing isdepend
            // gives false, and a missing daid gives 0.
            isDepend = Convert.ToBoolean(Request.QueryString["isdepend"]);
            daId = Convert.ToInt32(Request.QueryString["daid"]);
        }




        /// <summary>
        /// Binds from DocIdList, so callers must update DocIdList first. When no rows come back,
        /// the not-found panel is shown with its title.
        /// </summary>
        private void setAttachedDocs()
        {
            attachmentGrid.ItemStyle.CssClass = "light1-m1";

            DataTable dd = ddb.GetAttachedDocs(DocIdList, true).Tables[0];
            attachmentGrid.DataSource = dd.DefaultView;
            attachmentGrid.DataBind();

            if (attachmentGrid.Items.Count != 0)
            {
                notFound.Visible = false;
            }
            else
            {
                notFound.Visible = true;
                notFound.NotFoundTitle = ocr["No Documents Attached"];
            }
        }

        /// <summary>
        /// Joins the displayed names with "|" in grid order (e.g. "a.doc|b.pdf") and redirects with
        /// cmd=close, which Page_Init turns into the page that updates the opener. When the
        /// isdepend query value is not true, ctrlnm is forced to contactphotoatch, so the opener is
        /// only reloaded.
        /// </summary>
        private void closeAttachments()
        {
            string DocNameList = "";
            GridItem i = null;
            Label lblDocName = null;
            for (int z = 0; z < attachmentGrid.Items.Count; z++)
            {
                i = attachmentGrid.Items[z];
                lblDocName = (Label)i.FindControl("lblDocumentName");
                DocNameList = DocNameList == "" ? lblDocName.Text : DocNameList + "|" + lblDocName.Text;
            }
            if (Convert.ToBoolean(Request.QueryString["isdepend"]))
            {
                Response.Redirect(ocr.AppPath("general/OCDocAttach.aspx")
                + "?cmd=close&ctrlnm=" + hdnControlName.Value + "&scriptnm=" + hdnScriptName.Value + "&didlist="
                + hdnDocIdList.Value + "&rdidlist=" + hdnRemDocIdList.Value + "&dnamelist=" + HttpUtility.UrlEncode(DocNameList));
            }
            else
            {
                Response.Redirect(ocr.AppPath("general/OCDocAttach.aspx")
                + "?cmd=close&ctrlnm=contactphotoatch&scriptnm=" + hdnScriptName.Value + "&didlist="
                + hdnDocIdList.Value + "&rdidlist=" + hdnRemDocIdList.Value + "&dnamelist=" + HttpUtility.UrlEncode(DocNameList));
            }
        }

        /// <summary>
        /// Unless the control is docatch, processRemoveIds runs for every grid row, so all
        /// attachments go at once. isSuccess turns true only when at least one row was processed;
        /// an empty grid, or docatch, shows the error instead.
        /// </summary>
        private void RemoveAttachments()
        {
            GridItem i = null;
            bool isSuccess = false;
            for (int z = 0; z < attachmentGrid.Items.Count; z++)
            {
                i = attachmentGrid.Items[z];
                if (controlName != "docatch")
                {
                    isSuccess = true;
                    processRemoveIds(i);
                }
            }
            if (isSuccess)
                setAttachedDocs();

            if (!isSuccess)
            {
                lblErrorMsg.Text = ocr["*** There is an error. Please select the Attachment to remove first"];
                lblErrorMsg.Visible = true;
            }
            else
            {
                lblErrorMsg.Visible = false;
            }
        }

        /// <summary>
        /// Tries RemoveAttachmentIfTemp first; on FAILED, the id is appended to the removal list.
        /// The id is then dropped from the attached list, every copy of it. Example: "5,7,9" with 7
        /// removed gives "5,9"; removing the last id leaves "null". Both lists are read from and
        /// written back to the hidden fields, so repeated calls build on each other.
        /// </summary>
        private void processRemoveIds(GridItem _item)
        {
            HiddenField hndDocumentId = (HiddenField)_item.FindControl("DocumentId");
            DocIdList = hdnDocIdList.Value;
            RemDocIdList = hdnRemDocIdList.Value;

            ReturnStatus ret = new DocumentDB().RemoveAttachmentIfTemp(Convert.ToInt32(hndDocumentId.Value),
                            SessionSettings.UserId, SessionSettings.IsAdmin);
            if (ret == ReturnStatus.FAILED)
            {
                RemDocIdList = (RemDocIdList == null || RemDocIdList == "null") ? hndDocumentId.Value : RemDocIdList + "," + hndDocumentId.Value;
            }

            string[] tempDocIdList = DocIdList.Split(',');
            DocIdList = "null";
            for (int i = 0; i < tempDocIdList.Length; i++)
            {
                if (tempDocIdList[i] != hndDocumentId.Value)
                    DocIdList = (DocIdList == null || DocIdList == "null") ? tempDocIdList[i] : DocIdList + "," + tempDocIdList[i];
            }
            hdnDocIdList.Value = DocIdList;
            hdnRemDocIdList.Value = RemDocIdList;
        }

        /// <summary>
        /// Returns an empty string on success, or a message to show. isLocal true stores the posted
        /// file; false copies the file at ocDocumentPath, which IsPreprocessError must have set.
        /// With isdepend, the owner id is a random value in -9999998..0; otherwise it is daid.
        /// </summary>
        private string InsertAttachment(bool isLocal)
        {
            string cusInfo = string.Empty;
            FileStream fs = null;
            int newDocId = -1;
            try
            {
                Random rand = new Random();
                id =  isDepend ? -1 * rand.Next(9999999) : daId;
				if(isLocal)
				{
					newDocId = ddb.InsertFileAndDocument(
                                    SessionSettings.GroupId,
                                    Path.GetFileName(inpAttachedDocument.PostedFile.FileName),
                                    inpAttachedDocument.PostedFile.InputStream, 0, "", "",
                                    IsPrivate, ApplicationId, ApplicationSecondaryId, id, "",
                                    privateuserId, string.Empty, SessionSettings.GroupName, SessionSettings.Name, true);
				}
				else
				{
					fs = File.OpenRead(ocDocumentPath);
					newDocId = ddb.InsertFileAndDocument(
                                    SessionSettings.GroupId,
                                    ocDocumentPath,
                                    fs, 0, string.Empty, string.Empty,
                                    IsPrivate, ApplicationId, ApplicationSecondaryId, id, string.Empty,
                                    privateuserId, string.Empty, SessionSettings.GroupName, SessionSettings.Name, true);
				}
				DocIdList = hdnDocIdList.Value;
				// A non-negative result is the new id. DBConstants.NoSpaceAvailable gets its own
				// message, and any other result falls through to the general failure text with an
				// empty reason.
				if(newDocId >= 0)
				{
					DocIdList = (DocIdList == null || DocIdList == "null") ? newDocId.ToString() : DocIdList + "," + newDocId.ToString();
					hdnDocIdList.Value = DocIdList;
					setAttachedDocs();
					return string.Empty;
				}
				if (newDocId == DBConstants.NoSpaceAvailable)
				{
					return ocr["Upload Failed"] + " - " + ocr["No Space Available."];
				}
						
            }
            catch (Exception ep)
            {
                cusInfo = ep.Message;
            }
            finally
            {
                // Only the stream opened for a stored file is closed here.
                if (fs != null) fs.Close();
            }
            return ocr["Upload Failed"] + " - " + cusInfo;
        }

        /// <summary>
        /// Returns true when an error was shown. With an empty list, the posted file decides: an
        /// empty file means nothing was chosen, and otherwise the local upload goes ahead. If the
        /// list is not empty, al[0] names a stored document as "_&lt;id&gt;:...", so "_42:x" gives
        /// id 42. Its path is kept for InsertAttachment, and read access is required unless the
        /// user is admin or creator. Any parse or lookup exception shows a general error.
        /// </summary>
        private bool IsPreprocessError(ArrayList al)
        {
            // file is not specified - report error
            if (al.Count == 0 && inpAttachedDocument.PostedFile.ContentLength == 0)
            {
                lblErrorMsg.Text = ocr["*** Please select a file first for uploading"];
                lblErrorMsg.Visible = true;
                return true;
            }
            // no processing file - local file
            if (al.Count == 0)
            {
                return false;
            }

            try
            {
                string urlInfo = (string)al[0];
                string idInfo = urlInfo.Substring(0, urlInfo.IndexOf(":")).Substring(1);		// remove the preceeding '_'
                ocDocumentId = Convert.ToInt32(idInfo);
                DocumentInfo info = ddb.GetDocumentInfo(ocDocumentId);
                ocDocumentPath = info.DocumentPath;

                SecurityObject us = new SecurityObjectDB().GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, BusinessConstants.ObjectType.Document, info.DocumentId);
                if (!SessionSettings.IsAdminOrCreator(info.CreatedByUserId))
                {
                    if (!us.AccessRead)
                    {
                        lblErrorMsg.Text = ocr["Error"] + " - No Read Access - " + ocr["document created by"] + " " + info.CreatedByUserName;
                        lblErrorMsg.Visible = true;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                lblErrorMsg.Text = ocr["Error"] + " - " + ocr["Error Occurred"];
                lblErrorMsg.Visible = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles both buttons by command name. For an upload with any control other than docatch,
        /// every current row is removed first, so the new file replaces them. Nothing is inserted
        /// when the posted file is empty, and the error label shows only when InsertAttachment
        /// returned text.
        /// </summary>
        protected void OnAttachmentCommand(object sender, CommandEventArgs e)
        {
            // get the attachmenent information
            controlName = hdnControlName.Value;
            string cusInfo = string.Empty;
            string sucInfo = string.Empty;

            // Upload Function
            if (e.CommandName == "uploadAttachments")
            {
                // remove all files from the remove list for document attach type post
                if (controlName != "docatch")
                {
                    for (int z = 0; z < attachmentGrid.Items.Count; z++)
                    {
                        GridItem i = attachmentGrid.Items[z];
                        processRemoveIds(i);
                    }
                }

                if (inpAttachedDocument.PostedFile.ContentLength > 0)
                    cusInfo = InsertAttachment(true);

                // error msg processing
                lblErrorMsg.Visible = (cusInfo.Length > 0);
                lblErrorMsg.Text = cusInfo + "<br>" + sucInfo;
            }
            else if (e.CommandName == "closeAttachments")
            {
                closeAttachments();
            }
            else if (e.CommandName == "RemoveAttachments")
            {
                RemoveAttachments();
            }
        }

        protected bool IsCheckBoxVisible()
        {
            return controlName == "docatch";
        }

        /// <summary>
        /// The delete icon removes only that row's document, then rebinds.
        /// </summary>
        protected void attachmentGrid_RowCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                processRemoveIds(attachmentGrid.Items[e.Item.ItemIndex]);
                setAttachedDocs();
            }
        }

        /// <summary>
        /// Only data rows carry imgDelete, so header and footer rows are skipped. The onclick
        /// attribute gets a confirm script built from the resource text.
        /// </summary>
        protected void attachmentGrid_RowCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                ImageButton imgDeleteButton = (ImageButton)e.Item.FindControl("imgDelete");
                imgDeleteButton.ImageUrl = ocr.ImagePath("icons/small/delete.gif");
                imgDeleteButton.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Remove this attachment. Continue?"]));
            }
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init; otherwise Page_Init would miss it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnUpload.Command += new CommandEventHandler(this.OnAttachmentCommand);
            btnFinished.Command += new CommandEventHandler(this.OnAttachmentCommand);
            attachmentGrid.ItemCommand += new GridCommandEventHandler(this.attachmentGrid_RowCommand);
            attachmentGrid.ItemCreated += new GridItemEventHandler(this.attachmentGrid_RowCreated);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
