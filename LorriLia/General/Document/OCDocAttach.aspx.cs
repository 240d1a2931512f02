/*
 * Runs a popup page that lets a user upload, list and remove document attachments, then hands the
 * chosen document ids back to the window that opened it. On first load the query string fills
 * private fields and hidden inputs; on postback the fields are rebuilt from those hidden inputs.
 * Uploads, removals and row deletes rewrite the comma-separated id list and rebind the grid.
 * Closing redirects back to this page with cmd=close, which Page_Init answers with a tiny script
 * page that updates or reloads the opener and closes itself.
 */
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
namespace LorriLia.General.Document
{
    public partial class OCDocAttach : OCBase
    {

        #region Control Objects Definitions

        protected UserControl.Notfound notFound;
        private int ApplicationId = 0;
        private int ApplicationSecondaryId = 0;
        private string IsPrivate = "N";
        private int id = 0;
        private string controlName = "";
        private string scriptName = "";
        private DocumentDB ddb = null;
        private string cmd = "";
        /// <summary>
        /// Comma-separated document ids, where the literal string "null" marks an empty list.
        /// </summary>
        private string DocIdList = "null";
        /// <summary>
        /// Ids of temporary documents deleted on removal, using the same "null" convention as
        /// DocIdList.
        /// </summary>
        private string RemDocIdList = "null";


        //Dependant Documents
        private bool isDepend = true;
        /// <summary>
        /// Record id taken from the daid query value on every request; it becomes the owner id of a
        /// non-dependent upload.
        /// </summary>
        private int daId = -1;
        /// <summary>
        /// Set to -1 when prvuid is missing or empty.
        /// </summary>
        private int privateuserId = 0;
        private int ocDocumentId = -1;
        private string ocDocumentPath = string.Empty;

        /// <summary>
        /// Built in Page_Init and used for every localized text, so Page_Init must run before any
        /// other member here.
        /// </summary>
        protected OCResources ocr = null;
        protected global::System.Web.UI.WebControls.Label lblErrorMsg;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnDocIdList;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnRemDocIdList;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnControlName;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnScriptName;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAppId;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAppSid;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnIsPrv;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnPrivateuserId;

        protected global::LorriLia.Component.Web.UI.OCGrid attachmentGrid;

        protected global::System.Web.UI.HtmlControls.HtmlInputFile inpAttachedDocument;

        protected global::LorriLia.Component.Web.UI.OcButton btnUpload;
        protected global::LorriLia.Component.Web.UI.OcButton btnFinished;

        #endregion Control Obejct Defintion

        #region Page_Load

        /// <summary>
        /// Sets localized grid headers and, when cmd=close, answers with a script-only page instead
        /// of the normal form.
        /// </summary>
        protected void Page_Init(object o, EventArgs e)
        {
            ocr = new OCResources();
            attachmentGrid.Columns[1].HeaderText = ocr["Title"];
            attachmentGrid.Columns[2].HeaderText = ocr["Created By"];
            attachmentGrid.Columns[3].HeaderText = ocr["Modified Date"];
            attachmentGrid.Columns[4].HeaderText = ocr["Actions"];

            attachmentGrid.AllowPaging = false;
            cmd = Request.QueryString["cmd"];
            // A missing cmd becomes "" so the comparison below cannot meet null.
            cmd = cmd == null ? "" : cmd;

            // The close request is produced by closeAttachments, which URL-encodes each value it
            // passes here.
            if (cmd == "close")
            {
                controlName = Request.QueryString["ctrlnm"];
                scriptName = Request.QueryString["scriptnm"];

                DocIdList = Request.QueryString["didlist"];
                RemDocIdList = Request.QueryString["rdidlist"];

                string dNameList = Request.QueryString["dnamelist"];

                string str = "";

                if (controlName == "docatch")
                {
                    // Writes the id lists into the opener's form fields and calls its showDocList
                    // with the ids and the "|"-joined names; JavaScriptStringEncode keeps each
                    // value inside its single-quoted literal.
                    str = "<html>\n" +
                        "<body OnLoad=\"uploadIds()\">\n" +
                        "<script language=\"JavaScript\" type=\"text/javascript\">\n" +
                        "function uploadIds() {\n " +
                        "self.opener.document.forms[0].DocIdList.value='" + HttpUtility.JavaScriptStringEncode(DocIdList) + "'; \n " +
                        "self.opener.document.forms[0].RemDocIdList.value='" + HttpUtility.JavaScriptStringEncode(RemDocIdList) + "'; \n " +
                        "self.opener.showDocList('" + HttpUtility.JavaScriptStringEncode(DocIdList) + "', '" + HttpUtility.JavaScriptStringEncode(dNameList) + "');\n" +
                        "self.close();\n" +
                        "}\n" +
                        "</script>\n</body></html>\n";
                }
                else if (controlName == "contactphotoatch")
                {
                    // Only reloads the opener at its current address, so it picks up the new
                    // attachments itself.
                    str = "<html>\n" +
                        "<body OnLoad=\"uploadIds()\">\n" +
                        "<script language=\"JavaScript\" type=\"text/javascript\">\n" +
                        "function uploadIds() {\n" +
                        "self.opener.location.href=self.opener.location.href;\n" +
                        "self.close();\n" +
                        "}\n" +
                        "</script>\n</body></html>\n";
                }
                else
                {
                    // A rejected script path becomes "", so the opener is sent to just
                    // "?DocIdList=..." at its own current path.
                    scriptName = IsLocalScriptPath(scriptName) ? scriptName : "";
                    str = "<html>\n" +
                        "<body OnLoad=\"uploadIds()\">\n" +
                        "<script language=\"JavaScript\" type=\"text/javascript\">\n" +
                        "function uploadIds() {\n" +
                        "var cStr='';\n" +
                        "cStr += '" + HttpUtility.JavaScriptStringEncode(scriptName) + "';\n" +
                        "cStr += '?DocIdList=" + HttpUtility.JavaScriptStringEncode(DocIdList) + "';\n" +
                        "cStr += '&RemDocIdList=" + HttpUtility.JavaScriptStringEncode(RemDocIdList) + "';\n" +
                        "cStr += '&uid='+ self.opener.document.forms[0].hdnuserId.value;\n" +
                        "cStr += '&gid='+ self.opener.document.forms[0].hdngroupId.value;\n" +
                        "self.opener.location.href=cStr;\n" +
                        "self.close();\n" +
                        "}\n" +
                        "</script>\n</body></html>\n";
                }

                // Response.End stops the request here, so the page below never renders and ddb is
                // not created.
                Response.Write(str);
                Response.End();
            }

            ddb = new DocumentDB();
        }

        /// <summary>
        /// Loads the request's context either from the query string or, on postback, from the
        /// hidden inputs.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ((PopupMaster)this.Master).Title = ocr["Attach Documents"];
            if (!IsPostBack)
            {
                // A missing or empty id value gives an empty list rather than "null".
                DocIdList = Request.QueryString["id"] == null ? "" : (Request.QueryString["id"] == "" ? "" : Request.QueryString["id"]);

                // Convert.ToInt32 gives 0 for a missing value but throws on an empty or
                // non-numeric one.
                this.ApplicationId = Convert.ToInt32(Request.QueryString["appid"]);
                this.ApplicationSecondaryId = Convert.ToInt32(Request.QueryString["appsid"]);
                this.IsPrivate = Request.QueryString["isprv"];

                this.privateuserId = (Request.QueryString["prvuid"] == null) ? -1 : ((Request.QueryString["prvuid"] == "") ? -1 : Convert.ToInt32(Request.QueryString["prvuid"]));

                controlName = Request.QueryString["ctrlnm"];
                scriptName = Request.QueryString["scriptnm"];

                // The hidden inputs carry state across postbacks, since these private fields are
                // rebuilt on every request.
                hdnDocIdList.Value = DocIdList;
                hdnRemDocIdList.Value = RemDocIdList;

                hdnControlName.Value = controlName;
                hdnScriptName.Value = scriptName;
                hdnAppId.Value = ApplicationId.ToString();
                hdnAppSid.Value = ApplicationSecondaryId.ToString();
                hdnIsPrv.Value = IsPrivate;
                hdnPrivateuserId.Value = privateuserId.ToString();

                this.setAttachedDocs();
            }
            else
            {
                // A postback reads back the values stored on first load; a non-numeric hidden
                // value would throw here.
                this.ApplicationId = Convert.ToInt32(hdnAppId.Value);
                this.ApplicationSecondaryId = Convert.ToInt32(hdnAppSid.Value);
                this.IsPrivate = hdnIsPrv.Value;
                this.privateuserId = Convert.ToInt32(hdnPrivateuserId.Value);
            }

            // Read on every request; a missing isdepend gives false and a missing daid gives 0.
            isDepend = Convert.ToBoolean(Request.QueryString["isdepend"]);
            daId = Convert.ToInt32(Request.QueryString["daid"]);
            if (!String.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
            {
                // Inside a window the popup menu bar is hidden and the title names the entity and
                // its record.
                HtmlContainerControl objheader = (HtmlContainerControl)Master.FindControl("popmenubarID");
                if(objheader !=null )
                {
                 objheader.Visible = false;
                }
                
                ((PopupMaster)this.Master).Title = ((MetaConstants.MetaEntity)this.ApplicationSecondaryId).ToString() + ": " + new MetaDB().GetMetaName((MetaConstants.MetaEntity)this.ApplicationSecondaryId, daId);
            }
        }

        #endregion Page_Load

        #region Private Functions

        /// <summary>
        /// Accepts only same-site paths for the opener redirect: any colon is refused, so "http:"
        /// or "javascript:" prefixes fail. Backslashes become slashes before the "//" check, so
        /// "\\host\x" becomes "//host/x" and is rejected, while "/app/page.aspx" is accepted.
        /// </summary>
        private static bool IsLocalScriptPath(string path)
        {
            if (String.IsNullOrEmpty(path) || path.IndexOf(':') >= 0) return false;
            string p = path.Replace('\\', '/').TrimStart();
            foreach (char c in p)
            {
                if (Char.IsControl(c)) return false;
            }
            return !p.StartsWith("//");
        }

        /// <summary>
        /// Loads the documents named by DocIdList through ddb, which Page_Init must have created,
        /// and shows the not-found panel when the grid ends up empty.
        /// </summary>
        private void setAttachedDocs()
        {
            DataTable tblAttachments = null;
            tblAttachments = ddb.GetAttachedDocs(DocIdList, true, SessionSettings.GetConfigureInfo()).Tables[0];
            attachmentGrid.DataSource = tblAttachments.DefaultView;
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
        /// Joins each row's lblDocumentName text with "|"; rows "a.pdf" and "b.doc" give
        /// "a.pdf|b.doc". It then redirects to this page with cmd=close so Page_Init can hand the
        /// result to the opener.
        /// </summary>
        private void closeAttachments()
        {
            string dNameList = "";
            GridItem gItem = null;
            Label docNameLabel = null;

            for (int i = 0; i < attachmentGrid.Items.Count; i++)
            {
                gItem = attachmentGrid.Items[i];
                docNameLabel = (System.Web.UI.WebControls.Label)gItem.FindControl("lblDocumentName");
                dNameList = dNameList == "" ? docNameLabel.Text : dNameList + "|" + docNameLabel.Text;
            }

            // A dependent request always uses the contactphotoatch branch, which only reloads the
            // opener.
            if (!Convert.ToBoolean(Request.QueryString["isdepend"]))
            {
                Response.Redirect((ocr.AppPath("general/Document/OCDocAttach.aspx")) + "?cmd=close&ctrlnm=" + HttpUtility.UrlEncode(hdnControlName.Value) + "&scriptnm=" + HttpUtility.UrlEncode(hdnScriptName.Value) + "&didlist=" + HttpUtility.UrlEncode(hdnDocIdList.Value) + "&rdidlist=" + HttpUtility.UrlEncode(hdnRemDocIdList.Value) + "&dnamelist=" + HttpUtility.UrlEncode(dNameList));
            }
            else
            {
                Response.Redirect((ocr.AppPath("general/Document/OCDocAttach.aspx")) + "?cmd=close&ctrlnm=contactphotoatch&scriptnm=" + HttpUtility.UrlEncode(hdnScriptName.Value) + "&didlist=" + HttpUtility.UrlEncode(hdnDocIdList.Value) + "&rdidlist=" + HttpUtility.UrlEncode(hdnRemDocIdList.Value) + "&dnamelist=" + HttpUtility.UrlEncode(dNameList));

            }
        }

        /// <summary>
        /// Removes every listed row unless controlName is "docatch", in which case nothing is
        /// removed and the error label is shown.
        /// </summary>
        private void RemoveAttachments()
        {
            GridItem gItem = null;
            bool isRem = false;
            for (int i = 0; i < attachmentGrid.Items.Count; i++)
            {
                gItem = attachmentGrid.Items[i];

                if (controlName != "docatch")
                {
                    isRem = true;
                    processRemoveIds(gItem);
                }
            }

            // Rebinds only after a removal, so the grid reflects the shortened id list.
            if (isRem) setAttachedDocs();

            if (isRem == false)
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
        /// Removes one row's id from DocIdList and, if the data layer reports the document was
        /// temporary, records it in RemDocIdList. It reads both lists from the hidden inputs first,
        /// since the fields may hold stale values on postback.
        /// </summary>
        private void processRemoveIds(GridItem _item)
        {
            HiddenField docId = (HiddenField)_item.FindControl("DocumentId");

            DocIdList = hdnDocIdList.Value;
            RemDocIdList = hdnRemDocIdList.Value;

            ReturnStatus retInt = new DocumentDB().RemoveAttachmentIfTemp(Convert.ToInt32(docId.Value), SessionSettings.UserId, SessionSettings.IsAdmin);
            if (retInt == ReturnStatus.ITEM_IS_TEMP)
            {
                // With RemDocIdList "null" and id 7 the list becomes "7"; with "3" it becomes
                // "3,7".
                RemDocIdList = (RemDocIdList == null || RemDocIdList == "null") ? docId.Value : (RemDocIdList + "," + docId.Value);
            }

            string[] docIdsSplit;
            docIdsSplit = DocIdList.Split(',');
            DocIdList = "null";
            for (int i = 0; i < docIdsSplit.Length; i++)
            {
                // Rebuilds the list without the removed id: "5,7,9" less "7" gives "5,9", and
                // removing the only id leaves "null".
                if (docIdsSplit[i] != docId.Value) DocIdList = (DocIdList == null || DocIdList == "null") ? docIdsSplit[i] : DocIdList + "," + docIdsSplit[i];
            }

            hdnDocIdList.Value = DocIdList;
            hdnRemDocIdList.Value = RemDocIdList;

        }

        /// <summary>
        /// Stores an upload and appends its new id to the list, returning "" on success or a
        /// localized failure message. isLocal picks the posted file; otherwise the file at
        /// ocDocumentPath is read from disk.
        /// </summary>
        private string InsertAttachment(bool isLocal)
        {
            string errStr = string.Empty;
            FileStream fStream = null;
            try
            {
                Random rand = new Random();
                // A dependent upload gets a random id from -9999998 to 0 because it has no owning
                // record yet; otherwise it is tied to daId.
                id = (isDepend) ? (rand.Next(9999999) * -1) : daId;

                int retInt = -1;

                if (isLocal)
                {
                    // Path.GetFileName keeps only the file name from the browser's posted path.
                    retInt = ddb.InsertFileAndDocument(SessionSettings.GroupId,
                                                        Path.GetFileName(inpAttachedDocument.PostedFile.FileName),
                                                        inpAttachedDocument.PostedFile.InputStream,
                                                        0, "", "",
                                                        IsPrivate, ApplicationId, ApplicationSecondaryId, id, "",
                                                        privateuserId,
                                                        string.Empty,
                                                        SessionSettings.GroupName,
                                                        SessionSettings.Name,
                                                        true);
                }
                else
                {
                    fStream = System.IO.File.OpenRead(ocDocumentPath);
                    retInt = ddb.InsertFileAndDocument(SessionSettings.GroupId,
                                                    ocDocumentPath,
                                                    fStream,
                                                    0, string.Empty, string.Empty,
                                                    IsPrivate, ApplicationId, ApplicationSecondaryId, id, string.Empty,
                                                    privateuserId,
                                                    string.Empty,
                                                    SessionSettings.GroupName,
                                                    SessionSettings.Name,
                                                    true
                                                    );
                }

                // Reread from the hidden input because the field may not reflect removals done
                // earlier in this postback.
                DocIdList = hdnDocIdList.Value;

                // A non-negative result is the new document id; negative values are error codes.
                if (retInt >= 0)
                {
                    DocIdList = (DocIdList == null || DocIdList == "null") ? retInt.ToString() : DocIdList + "," + retInt.ToString();

                    hdnDocIdList.Value = DocIdList;
                    setAttachedDocs();
                    return string.Empty;
                }
                else
                {
                    // Only the no-space code has its own message; any other negative code falls
                    // through to the generic message with an empty detail.
                    if (retInt == DBConstants.NoSpaceAvailable)
                    {
                        return ocr["Upload Failed"] + " - " + ocr["No Space Available."];
                    }
                }
            }
            catch (Exception e)
            {
                errStr = e.Message;
            }
            finally
            {
                // The disk stream is closed whether the insert worked, failed or threw.
                if (fStream != null)
                    fStream.Close();
            }
            return ocr["Upload Failed"] + " - " + errStr;
        }

        #endregion Private Functions

        #region Event Handlers

        /// <summary>
        /// Dispatches the upload, close and remove commands from the page's buttons.
        /// </summary>
        protected void OnAttachmentCommand(object sender, CommandEventArgs e)
        {
            // Restored from the hidden input because controlName is only set from the query on
            // first load.
            this.controlName = this.hdnControlName.Value;

            string errStr = string.Empty;
            string archStr = string.Empty;
            if (e.CommandName == "uploadAttachments")
            {
                // Outside "docatch", every listed attachment is removed first, so a new upload
                // replaces the existing ones.
                if (controlName != "docatch")
                {
                    for (int i = 0; i < attachmentGrid.Items.Count; i++)
                    {
                        GridItem gItem = attachmentGrid.Items[i];
                        processRemoveIds(gItem);
                    }
                }

                // An empty or absent file skips the insert and leaves errStr empty, so no error is
                // shown.
                if (inpAttachedDocument.PostedFile.ContentLength > 0)
                    errStr = InsertAttachment(true);

                lblErrorMsg.Visible = (errStr.Length > 0);
                lblErrorMsg.Text = errStr + "<br>" + archStr;
            }
            else if (e.CommandName == "closeAttachments")
            {
                // Inside a window the RadWindow is closed before the redirect that returns the ids
                // to the opener.
                if (!String.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
                {
                    LorriLia.Utils.OCString.CloseRadWindow();
                }
                closeAttachments();
            }
            else if (e.CommandName == "RemoveAttachments")
            {
                RemoveAttachments();
            }
        }

        /// <summary>
        /// Returns true only when controlName is "docatch".
        /// </summary>
        protected bool IsCheckBoxVisible()
        {
            if (controlName == "docatch")
                return true;

            return false;
        }

        /// <summary>
        /// Handles a row's Delete command by dropping that row's id and rebinding the grid.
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
        /// Gives each data row's delete link an icon and a localized confirm prompt before the
        /// postback.
        /// </summary>
        protected void attachmentGrid_RowCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.SelectedItem || e.Item.ItemType == GridItemType.Item)
            {
                LinkButton imgDelete = (LinkButton)(e.Item.FindControl("imgDelete"));
                imgDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                imgDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Remove this attachment. Continue?"]));
            }
        }

        #endregion Event Handlers

        #region WebForm Designer Generated Code 

        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, so Page_Init is attached in time to
        /// run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.btnUpload.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAttachmentCommand);
            this.btnFinished.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAttachmentCommand);
            this.attachmentGrid.ItemCommand += new GridCommandEventHandler(this.attachmentGrid_RowCommand);
            this.attachmentGrid.ItemCreated += new GridItemEventHandler(this.attachmentGrid_RowCreated);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
