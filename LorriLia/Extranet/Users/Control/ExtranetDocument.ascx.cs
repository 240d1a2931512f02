/*
 * Gives an extranet user a password-gated drop site for uploading files into a personal folder.
 * LoadData reads the target folder id and the password from the item's feature XML. Each Load then
 * makes sure a "Dropsite Share" group folder and a folder named after the user exist, creating
 * them and rewriting the item XML with the new folder id when needed. PreRender shows either the
 * password panel or the upload panel, and the submit button records a correct password in
 * ViewState. An upload checks every selected file, creates a timestamped subfolder, inserts the
 * files into it and reports each result in notifyMsg.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BaseConversion = LorriLia.Utils.BaseConversion;
using OCFile = LorriLia.Utils.OCFile;
using OCSecurity = LorriLia.Utils.OCSecurity;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;
using Telerik.Web.UI;
using LorriLia.General.Document;
using LorriLia.DBLayer.Extranet;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Extranet.Users.Control
{
  public class ExtranetDocument : UsersBase
  {
    protected LorriLia.UserControl.Notify notifyMsg;
    protected LorriLia.General.Document.UploadAttachment docatch1;
    protected string _argument = string.Empty;
    /// <summary>
    /// Set by LoadData and replaced when CreateFolderIFnotPresent or CheckParentFolder creates the
    /// user's folder; uploads go below this folder.
    /// </summary>
    private int FolderId;
    /// <summary>
    /// Read from the item XML by LoadData; IsPasswordPresent calls Trim on it, so LoadData must
    /// have set it before PreRender.
    /// </summary>
    private string password;
    private DateTime TodayDate = DateTime.Now;
    private OCResources ocr;
    /// <summary>
    /// featureId and featureName identify the Details node that LoadData reads and CreateXml
    /// writes, so both sides must agree on them.
    /// </summary>
    private const int featureId = 52;
    private const string featureName = "Drop Site";
    private const string featureItemName = "Dropsite Share";
    private ItemInfo sharedItemInfo;
    protected System.Web.UI.WebControls.Panel panPassword;
    protected System.Web.UI.WebControls.Label lblPassword;
    protected System.Web.UI.WebControls.TextBox txtPassword;
    protected LorriLia.Component.Web.UI.OcButton btnSubmit;
    protected System.Web.UI.WebControls.Label lblInvalidPassword;
    protected System.Web.UI.WebControls.Panel paneldocCtrl;
    protected System.Web.UI.HtmlControls.HtmlTable tblSave;
    protected LorriLia.Component.Web.UI.OcButton btnUpload;
    protected System.Web.UI.WebControls.Label docLbl;
    protected System.Web.UI.WebControls.LinkButton btnCancel;

    /// <summary>
    /// Runs after the button handlers, so a password accepted in BtnSubmit_Click shows the upload
    /// panel in the same postback.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
      if (IsPasswordPresent() && !IsPasswordAuthenticated())
      {
        panPassword.Visible = true;
      }
      else
      {
        paneldocCtrl.Visible = true;
      }
      docatch1.AllowedExtensionTypes = new string[] { ".pdf,.png,.csv,jpg,jpeg,.doc,.docx,.gif,.xls,.xlsx,.html,.txt"};
    }

    protected void Page_Load(object sender, EventArgs e)
    {
      ocr = new OCResources();
      // The injected script cancels the upload postback when the client-side IsValid function
      // returns false.
      btnUpload.Attributes.Add("onclick", "javascript:{val=IsValid(); if(!val)return false;}");
      btnUpload.ToolTip = "Click to Upload";
      btnCancel.ToolTip = "Cancel";
      docatch1.ExpandOnLoad = true;
      // Runs on every request, including postbacks, so FolderId may be replaced here before
      // btnUpload_Click uses it.
      CreateFolderIFnotPresent();
    }

    private void btnUpload_Click(object sender, System.EventArgs e)
    {
      DocumentDB documentDB = new DocumentDB();
      // The folder's Level is passed on to every document inserted in this batch.
      FolderInfo folderInfo = documentDB.GetFolderInfo(FolderId);
      string strLevel = folderInfo.Level;
      processMultiUpload(strLevel);
    }

    protected void processMultiUpload(string Level)
    {
        // This timestamp names the subfolder the upload batch goes into. It has millisecond
        // precision and uses a 12-hour clock with the AM/PM designator.
        string folderNameSuffix =string.Format("{0:yyyy-MM-dd_hh-mm-ss-fff tt}", DateTime.Now);
      StringBuilder resMsg = new StringBuilder();
      bool bError = true;
      System.IO.FileStream strmUploadedFile = null;
      int filecount = 0;
      filecount = docatch1.FileCount();
      if (filecount == 0)
      {
        notifyMsg.Text = "Please select a file to upload";
        notifyMsg.Visible = true;
        return;
      }

      // bError stays true only when every selected file has a blank name; the first non-blank name
      // clears it and ends the loop.
      foreach (UploadedFile item in docatch1.FileCollection())
      {
        if (item.FileName.Trim() != string.Empty)
        {
          if (bError == true)
          {
            bError = false;
            break;
          }
        }
      }
      if (bError == true)
      {
        notifyMsg.Text = ocr["Error - File name cannot be empty."];
        notifyMsg.Visible = true;
        return;
      }

      bError = false;
      ASCIIEncoding asciiEncoding = new ASCIIEncoding();
      string fileName = String.Empty;
      // Every file is checked before any is stored, so one rejected file stops the whole batch;
      // isError has already put the reason in notifyMsg.
      foreach (UploadedFile item in docatch1.FileCollection())
      {
        bool isWarn = true;
        bError = isError(item, isWarn);
        if (bError)
        {
          break;
        }
      }

      if (bError == false)
      {
        int binderItemId = 0;
        int docInfoOut;
        // filecount is known to be non-zero here, so the batch folder is always created, named by
        // MakeValidFileName from the timestamp.
        if (filecount != 0)
        {
            binderItemId = new LorriLia.DBLayer.Desktop.DocumentDB().CreateNewFolder(SessionSettings.ExtranetUserId, SessionSettings.ExtranetOrgId,FolderId, MakeValidFileName(folderNameSuffix));         
        }
        if (binderItemId < 0)
        {
          notifyMsg.Text = "Unable to upload the File";
          notifyMsg.Visible = true;
          return;
        }

        // This is never set to true, so each insert passes "N".
        bool bOverWrite = false;
        foreach (UploadedFile postedFile in docatch1.FileCollection())
        {
          try
          {
            // Entries with blank names are skipped without a message.
            if (postedFile.FileName.Trim() != string.Empty)
            {
              resMsg.Append(postedFile.FileName + " - ");

              docInfoOut = new DocumentDB().InsertFileAndDocument(SessionSettings.ExtranetOrgId,
              postedFile.FileName,
              postedFile.InputStream,
              binderItemId,
              "",//source,
              (bOverWrite == true ? "Y" : "N"), 
              0, 
              0, 
              0, 
              string.Empty, //expireStatus,
              SessionSettings.ExtranetUserId, 
              Level, 
              string.Format("Id: {0}", SessionSettings.ExtranetOrgId), 
              "Extranet user", true);

              if (postedFile.FileName.Trim() != string.Empty)
              {
                // A non-negative result counts as saved, DocumentStatus.NoSpaceAvailable gets its
                // own text, and any other value is reported as failed. For a saved a.pdf followed
                // by a failed b.txt, the message reads "a.pdf - saved  b.txt - failed  ", with the
                // resource texts in place.
                if (docInfoOut >= 0)
                  resMsg.Append(ocr["saved"]);  
                else if (docInfoOut == DocumentStatus.NoSpaceAvailable)
                  resMsg.Append(ocr["No Space Available."]); 
                else
                  resMsg.Append(ocr["failed"]); 
                
                resMsg.Append("  ");
             }
           }
          }
          catch (Exception ex)
          {
            // An exception ends only the current file; its message is appended and the loop moves
            // on to the next file.
            resMsg.Append(ex.Message);
          }
          finally
          {
            // The message is rewritten after every file, so the final text holds the results of
            // all files, with line breaks turned into <br/>.
            if (strmUploadedFile != null) strmUploadedFile.Close();
            resMsg.Replace("\r\n", "<br/>");
            notifyMsg.Text = resMsg.ToString();
            notifyMsg.IsError = false;
            notifyMsg.Visible = true;
          }
        }
      }
    }

    /// <summary>
    /// Replaces each run of characters the file system rejects with one underscore. A trailing run
    /// of dots, together with any rejected characters just before it, is also replaced, so "a/b."
    /// becomes "a_b_".
    /// </summary>
    private static string MakeValidFileName(string name)
    {
        string invalidChars = System.Text.RegularExpressions.Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars()));
        string invalidReStr = string.Format(@"([{0}]*\.+$)|([{0}]+)", invalidChars);
        return System.Text.RegularExpressions.Regex.Replace(name, invalidReStr, "_");
    }

    /// <summary>
    /// Returns true and shows a message when the file must not be uploaded, and false when it may
    /// be. The codes come from CheckPreInsert against FolderId. Code -3 (already exists) is
    /// accepted only when isWarn is false, and -6 (locked) only when the current extranet user
    /// holds the lock. Codes without a case, such as -8, get the unknown-error text.
    /// </summary>
    protected bool isError(UploadedFile pFile, bool isWarn)
    {
      string lockedByName = string.Empty;
      string Level = string.Empty;
      SecurityObject objSecurity = new SecurityObjectDB().GetAccessInfo( SessionSettings.ExtranetOrgId, SessionSettings.ExtranetUserId, ObjectType.Folder, FolderId);
      bool IsAdmin = objSecurity.IsOwner;
      DocumentDB documentDB = new DocumentDB();
      switch (documentDB.CheckPreInsert(SessionSettings.ExtranetUserId, false, SessionSettings.ExtranetOrgId, FolderId, pFile, ref lockedByName, Constants.NotAvailable, false /* Indicates File Or document */))
      {
        case 0:
          notifyMsg.Visible = false;
          return false;
        case -1:
          notifyMsg.Text = string.Format("{0} - {1} {2}", ocr["Error"], pFile.FileName, ocr[" - File cannot be uploaded."]);
          break;
        case -2:
          notifyMsg.Text = string.Format("{0} - {1}", ocr["Error"], ocr["- You do not have enough space to save your file."]);
          break;
        case -3:
          if (isWarn == true)
          {
            notifyMsg.Text = string.Format("{0} - {1}{2}", ocr["Error"], pFile.FileName, ocr[" - File already exists."]);
            notifyMsg.Visible = true;
          }
          else
          {
            notifyMsg.Visible = false;
            return false;
          }
          break;
        case -4:
          notifyMsg.Text = string.Format("{0} - {1} {2}", ocr["Error"], pFile.FileName, ocr[" - File exists, you do not have permission to overwrite."]);
          break;
        case -5:
          notifyMsg.Text = string.Format("{0} - {1} {2}", ocr["Error"], pFile.FileName, ocr[" - File exists, it is a shared file, please remove share before upload."]);
          break;
        case -6:
          if (IsLockedByUser(pFile))
          {
            notifyMsg.Visible = false;
            return false;
          }          
          notifyMsg.Text = string.Format("{0} - {1} {2}", ocr["Error"], pFile.FileName, ocr[" - File exists, it is locked by "] + lockedByName + ".");
          break;
        case -7:
          notifyMsg.Text = string.Format("{0} - {1} {2}", ocr["Error"], pFile.FileName, ocr[" - File name contains invalid characters."]);
          break;
        case -9:
          notifyMsg.Text = string.Format("{0} - {1} {2}", ocr["Error"], pFile.FileName, ocr[" - No Write Permission"]);
          break;
        default:
          notifyMsg.Text = ocr["Error - Unknown Error"];
          break;
      }
      // Every case that breaks out of the switch ends here, so each rejection leaves notifyMsg
      // visible.
      notifyMsg.Visible = true;
      return true;
    }

    /// <summary>
    /// Rebuilds a document name from the posted file name, via BreakUpFileParts, as name + "." +
    /// refVersion. It then finds that document in FolderId and compares its LockedByUserId with the
    /// current extranet user.
    /// </summary>
    protected bool IsLockedByUser(UploadedFile postedFile)
    {
      string fullFileName = string.Empty;
      string strOnlyfileName = string.Empty;
      string ext = string.Empty;
      int version = Constants.NotAvailable;
      string refVersion = string.Empty;
      int lockByUserl = -1;
      bool ret = false;
      fullFileName = System.IO.Path.GetFileName(postedFile.FileName);

        LorriLia.Utils.OCFile.BreakUpFileParts(fullFileName, ref strOnlyfileName, ref version, ref refVersion);

      ext = strOnlyfileName + "." + refVersion;
      int documentId = Constants.NotAvailable;
      documentId = GetDocumentId(ext);

      lockByUserl = new DocumentDB().GetDocumentInfo(documentId).LockedByUserId;

      if (SessionSettings.ExtranetUserId == lockByUserl)
        ret = true;

      return ret;
    }

    /// <summary>
    /// Scans FolderId's documents in order for an exact, case-sensitive name match; the first match
    /// wins, and Constants.NotAvailable is returned when nothing matches.
    /// </summary>
    protected int GetDocumentId(string fileName)
    {

      int docId= Constants.NotAvailable;
      foreach (DocumentInfo doc in new DocumentDB().GetFolderDocuments(FolderId))
      {
        if (doc.DocumentName == fileName)
        {
          docId = doc.DocumentId;
          break;
        }
      }
      return docId; 
    }

    private void BtnCancel_Click(object sender, System.EventArgs e)
    {
    }

    #region Extranet Methods

    /// <summary>
    /// Must run before Load and PreRender, since CreateFolderIFnotPresent needs FolderId and
    /// IsPasswordPresent needs password. Expects "Folder Id" under the featureName/featureId
    /// Details and its featureItemName item, and "Password" under Security/0, then SecurityInfo.
    /// This is the same layout CreateXml writes.
    /// </summary>
    public override void LoadData(string detailsXml)
    {

      FeatureItem feature = new FeatureItem(detailsXml);

      Details d = feature.Items.Get(featureName, featureId.ToString());

      DetailItem di = d.Items.Get(featureItemName);
      FolderId = Convert.ToInt32(di.Items.Get("Folder Id").Value);

      d = feature.Items.Get("Security", "0");
      di = d.Items.Get("SecurityInfo");

      password = di.Items.Get("Password").Value;

    }

    /// <summary>
    /// CheckParentFolder runs first and may create both the parent and the user folders;
    /// ParentFolderId is read afterwards so that a parent created there is found.
    /// </summary>
    protected void CreateFolderIFnotPresent()
    {
      CheckParentFolder();
      DocumentDB documentDB = new DocumentDB();
      ExtranetDB extranetDB = new ExtranetDB();
      int parentId = ParentFolderId();
      FolderInfo folderInfo = documentDB.GetFolderInfo(FolderId);
      UserInfo userInfo = new UserInfoDB().GetUserInfo(UserID);
      string folderNmae = userInfo.FirstName + " " + userInfo.LastName;



      // An empty Level is taken to mean FolderId does not point at a usable folder. In that case a
      // folder named after the user is created under the parent, and the item XML is rewritten
      // with its id and the current password.
      if (folderInfo.Level != "")
      {
      }
      else
      {
        FolderId = new DocumentDB().CreateNewFolder(UserID, SessionSettings.ExtranetOrgId, parentId, folderNmae);

        sharedItemInfo = new ExtranetDB().GetExtranetItem(ItemID, SessionSettings.ExtranetOrgId);

        sharedItemInfo.ItemDetailXml = sharedItemInfo.ItemDetailXml = CreateXml(featureId, featureName, FolderId, password);
        extranetDB.UpdateExtranetItem(sharedItemInfo);


      }
    }
    /// <summary>
    /// When no group folder named featureItemName exists, this creates one under the extranet root
    /// and then the user's folder inside it. It points FolderId at the new folder and stores that
    /// id in the item XML.
    /// </summary>
    private void CheckParentFolder()
    {
      int parentId = ParentFolderId();
      UserInfo userInfo = new UserInfoDB().GetUserInfo(UserID);

      DocumentViewDB dvDB = new DocumentViewDB();
      string folderNmae = userInfo.FirstName + " " + userInfo.LastName;
      //Getting extranet Root
      int rootId = dvDB.GetFolderRootId(Constants.NotAvailable, true, SessionSettings.ExtranetOrgId, SessionSettings.ExtranetUserId);
      if (parentId < 0)
      {
        int parent = new DocumentDB().CreateNewFolder(UserID, SessionSettings.GroupId, rootId, ExtranetDocument.featureItemName);
        FolderId = new DocumentDB().CreateNewFolder(UserID, SessionSettings.ExtranetOrgId, parent, folderNmae);

        sharedItemInfo = new ExtranetDB().GetExtranetItem(ItemID, SessionSettings.ExtranetOrgId);
        sharedItemInfo.ItemDetailXml = sharedItemInfo.ItemDetailXml = CreateXml(featureId, featureName, FolderId, password);
        new ExtranetDB().UpdateExtranetItem(sharedItemInfo);
      }

    }
    /// <summary>
    /// Builds the XML that LoadData parses, so any change to a node name or nesting here needs the
    /// same change there. The password is written back unchanged, so the gate keeps working after
    /// the folder id is replaced.
    /// </summary>
    private static string CreateXml(int fId, string fName, int sharedFolderId, string Password)
    {
      LorriLia.BusinessLayer.Extranet.Xml.FeatureItem f = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(fId, fName);
      LorriLia.BusinessLayer.Extranet.Xml.Details d = f.Items.Add(ExtranetDocument.featureName, featureId.ToString());

      LorriLia.BusinessLayer.Extranet.Xml.DetailItem di = d.Items.Add(-1, ExtranetDocument.featureItemName);
      di.Items.Add("Folder Id", sharedFolderId.ToString());

      d = f.Items.Add("Security", "0");
      di = d.Items.Add(-1, "SecurityInfo");
      di.Items.Add("Password", Password);

      return (f.ToXml());
    }
    /// <summary>
    /// Returns -1 when no group folder is named featureItemName; if several rows match, the last
    /// one wins because the loop does not stop early.
    /// </summary>
    protected int ParentFolderId()
    {
      int Id = -1;
        DataTable dt = new DocumentDB().GetGroupFolderInfo(SessionSettings.ExtranetOrgId);
      if (dt.Rows.Count > 0)
      {
        foreach (DataRow dr in dt.Rows)
        {
          string folderName = Convert.ToString(dr["folderName"]);
          if (folderName == ExtranetDocument.featureItemName)
          {
            Id = Convert.ToInt32(dr["folderId"]);
          }
        }
      }
      return Id;
      
    }

    protected bool IsPasswordPresent()
    {
      return password.Trim().Length > 0;
    }
    /// <summary>
    /// Both sides are trimmed and then compared case-sensitively, so " abc " matches "abc" but
    /// "ABC" does not.
    /// </summary>
    protected bool IsPasswordCorrect(string typedPassword)
    {
      return password.Trim().Equals(typedPassword.Trim());
    }
    /// <summary>
    /// The flag lives in ViewState, so it lasts across postbacks of this page but not into a fresh
    /// request. The null check comes first because unboxing null would throw.
    /// </summary>
    protected bool IsPasswordAuthenticated()
    {
      return this.ViewState["isPasswordCorrect"] != null && (bool)this.ViewState["isPasswordCorrect"];
    }
    /// <summary>
    /// On a match the flag is stored and the panels switch at once; on a mismatch the password
    /// panel stays visible through PreRender.
    /// </summary>
    private void BtnSubmit_Click(object sender, System.EventArgs e)
    {
      if (IsPasswordCorrect(txtPassword.Text))
      {
        this.ViewState["isPasswordCorrect"] = true;
        panPassword.Visible = false;
        paneldocCtrl.Visible = true;
        lblInvalidPassword.Visible = false;
      }
      else
      {
        notifyMsg.Text = "Error: Invalid Password.";
        notifyMsg.Visible = true;
        lblInvalidPassword.Visible = true;
      }
    }

    #endregion

    #region Web Form Designer generated code
    /// <summary>
    /// InitializeComponent runs before base.OnInit so the Load, PreRender and click handlers are
    /// attached before those events are raised.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      //
      // CODEGEN: This call is required by the ASP.NET Web Form Designer.
      //
      InitializeComponent();
      base.OnInit(e);
    }

    /// <summary>
    ///		Required method for Designer support - do not modify
    ///		the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
      this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
      this.btnSubmit.Click += new System.EventHandler(this.BtnSubmit_Click);
      this.Load += new System.EventHandler(this.Page_Load);
      this.PreRender += new System.EventHandler(this.Page_PreRender);


    }
    #endregion
  }
}
