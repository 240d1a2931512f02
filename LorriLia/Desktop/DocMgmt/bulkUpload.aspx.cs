/*
 * Imports a directory tree from the server's disk into a document folder. The user picks an empty
 * destination folder through a popup whose id lands in hdnId. The Upload command checks permission
 * and the destination, and can first dry-run the tree with preBulkUpload to total its size against
 * the user's free disk space. processBulkUpload then calls repeatBulkUpload, which walks the tree
 * depth-first, inserting each file and creating a matching folder for each subdirectory. Errors
 * from every step build up in one StringBuilder that is shown in notifyMsg; an empty builder means
 * success and redirects to the folder view.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General;
using LorriLia.Utils;
using OCCommon = LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using System.IO;
using System.Web.Configuration;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Desktop.DocMgmt
{
    public class bulkUpload : OCPage
    {
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Desktop.DocMgmt.BulkUploadCtrl bUpload;
        protected string helpurl = string.Empty;
        protected LorriLia.Desktop.DocMgmt.Menus menuup;
        protected LorriLia.Desktop.DocMgmt.diskSpaceBar dsBar;
        public string ErrorMessage = String.Empty;
        protected System.Web.UI.WebControls.RadioButton radRenameExist;
		protected System.Web.UI.WebControls.RadioButton radRenameNew;
		protected LorriLia.DBLayer.Desktop.DocumentDB ddb;
		/// <summary>
		/// Parsed from the fldId query value; Convert.ToInt32 gives 0 when the key is absent and
		/// throws on non-numeric text. It drives the menu, the Cancel link and the redirect after a
		/// successful upload.
		/// </summary>
		protected int foldId;
		protected LorriLia.Utils.OCResources ocr;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.HtmlControls.HtmlInputHidden hdnId;
		protected System.Web.UI.HtmlControls.HtmlTable tblTop;
		protected System.Web.UI.HtmlControls.HtmlTableRow trContents;
		protected System.Web.UI.WebControls.Localize loc2;
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.Localize loc4;
		protected System.Web.UI.WebControls.Localize loc5;
		protected System.Web.UI.WebControls.Localize loc6;
		protected System.Web.UI.WebControls.HyperLink hypDestination;
		protected System.Web.UI.WebControls.TextBox txtDestination;
		protected System.Web.UI.WebControls.HyperLink hypImageDest;
		protected System.Web.UI.WebControls.CheckBox chkWarn;
		protected System.Web.UI.WebControls.Localize loc7;
		protected LorriLia.Component.Web.UI.OcSmallButton btnUpload;
		protected System.Web.UI.WebControls.HyperLink hypCancel;
		protected System.Web.UI.WebControls.Localize loc8;
		protected System.Web.UI.WebControls.Localize loc9;
		/// <summary>
		/// Running total filled by ref during preBulkUpload's recursion; the page object is created
		/// for each request, so it starts at 0 every time.
		/// </summary>
		protected double size = 0;

        protected void Page_Init(object sender, EventArgs e)
        {
			ocr = new OCResources();
            ddb = new DocumentDB();
			
			this.btnUpload.ToolTip = this.ocr["Upload the Image"];
            foldId = Convert.ToInt32(Request.QueryString["fldId"]);
			
			this.hypDestination.Text = this.ocr["Browse..."];
            this.hypDestination.ToolTip = this.ocr["Select the Destination"];
            // The text link and the image link both open the same destination picker.
            this.hypDestination.NavigateUrl = GetNavigateUrl();
			this.hypImageDest.ToolTip = this.ocr["Select the Destination"];
			this.hypImageDest.NavigateUrl = GetNavigateUrl();
			
            this.hypCancel.ToolTip = this.ocr["Return to the Previous Screen"];
			this.hypCancel.NavigateUrl = ocr.AppPath("Desktop/docmgmt/Admin.aspx") + "?fid=" + foldId;
			this.hypCancel.Attributes.Add("style", "padding-left:10px; vertical-align: bottom");

			showBulk();
			// "-1" is the "no destination chosen" marker that butCommand tests. Init runs before
			// posted form data is loaded, so on postback a value written by the picker on the
			// client replaces it.
			hdnId.Value = "-1";
        }

        protected void showBulk() {
            bUpload.Visible = true;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select(6);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Documents.Administration_of_Documents.Bulk_Upload.html");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, "Bulk Document Upload", helpurl, "");
            menuup.SetMenuUrl(foldId);
        }
		
		/// <summary>
		/// Builds a javascript: URL that calls the client function fileDestination with the picker
		/// page address, passing the client IDs of txtDestination and hdnId. The result has the
		/// form javascript:{fileDestination('&lt;app
		/// path&gt;/Desktop/docmgmt/fileDestination.aspx?tdId=&lt;text box
		/// id&gt;&amp;hdnId=&lt;hidden id&gt;')}.
		/// </summary>
		protected string GetNavigateUrl()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("javascript:{fileDestination('");
            stb.Append(ocr.AppPath("Desktop/docmgmt/fileDestination.aspx"));
            stb.Append(string.Format("?tdId={0}&hdnId={1}", txtDestination.ClientID, hdnId.ClientID));
            stb.Append("')}");
            return stb.ToString();
        }

        /// <summary>
        /// These are the same three conditions tested in the control's Page_Init and in
        /// OnPreRender. It is checked again here because those only change the display and do not
        /// stop a postback from running the upload.
        /// </summary>
        private bool IsBulkUploadAllowed()
        {
            return AppSettings.AllowBulkUpload
                && Request.UserHostAddress == Request.ServerVariables.Get("LOCAL_ADDR")
                && SessionSettings.IsAdmin;
        }

        /// <summary>
        /// Validates the trimmed directory from the control, then hands it to repeatBulkUpload.
        /// Success is judged only by whether the error builder stays empty, not by the returned
        /// value.
        /// </summary>
        public void processBulkUpload(int folderId, string level)
        {
            if (!IsBulkUploadAllowed())
                return;
            string dirName = bUpload.Location.Trim();
            // An empty path and a missing or unreadable directory get the same message.
            // Directory.Exists also returns false when access is denied.
            if (dirName == String.Empty) {
                notifyMsg.Text = ocr["Error"] + " - " + ocr["Local folder is not a valid directory or no permission exists, try a different directory."];
                notifyMsg.Visible = true;
                return;
            }
            if (!Directory.Exists(dirName)) {
                notifyMsg.Text = ocr["Error"] + " - " + ocr["Local folder is not a valid directory or no permission exists, try a different directory."];
                notifyMsg.Visible = true;
                return;
            }
			
            int fileId;

			StringBuilder sb = new StringBuilder();

			fileId = repeatBulkUpload(folderId, level, dirName, sb);
			if (sb.Length > 0)
			{
				notifyMsg.Visible = true;
				notifyMsg.Text = sb.ToString();
			}
			else
			{
				// Reached only when no file or folder reported anything.
				Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + this.foldId);					
            }
        }

		/// <summary>
		/// Works depth-first: every file directly in the directory is inserted into folderId, then
		/// each subdirectory gets a new folder under folderId and is processed recursively with
		/// that folder's id and Level. It returns -1 when this level ran without a caught
		/// exception, and 0 when one was caught or a folder could not be created or found. A nested
		/// call's return value is not used, so problems reach the caller only through outStr.
		/// </summary>
		public int repeatBulkUpload(int folderId, string level, string directory, StringBuilder outStr)
        {
			FileStream fs = null;
			int fileId;
            string[] fileNames;
            string[] dirNames;
			int result = -1;

			try
			{			
				fileNames = Directory.GetFiles(directory);
				foreach(string fileName in fileNames) 
				{
					try 
					{
						fs = File.OpenRead(fileName);
						// A failure for one file is recorded and the loop goes on with the next
						// file.
						fileId = ddb.InsertFileAndDocument(SessionSettings.GroupId, fileName, fs, folderId, string.Empty, string.Empty, "N", 0, 0, 0, string.Empty, SessionSettings.UserId, level, SessionSettings.GroupName, SessionSettings.Name, true);

						// The no-space sentinel is tested before the general negative case so that
						// it gets its own message instead of "failed".
						if (fileId == DBLayer.DBConstants.NoSpaceAvailable)
                        {
							outStr.Append(fileName);
							outStr.Append(" - ");
							outStr.Append(ocr["No Space Available."]);
							outStr.Append("\n");
						}
						else if (fileId < 0)
						{
							outStr.Append(fileName);
							outStr.Append(" - ");
							outStr.Append(ocr["failed"]);
							outStr.Append("\n");
						}
					}
					catch(Exception e) 
					{
						// Only the exception text is recorded, without the file name.
						outStr.Append(e.Message);
						outStr.Append("\n");
						result = 0;
					}
					finally
					{
						// Closes the stream even when the insert throws, so the file is not left
						// open.
						if (fs != null)
							fs.Close();
					}		
				}

				dirNames = Directory.GetDirectories(directory);
				foreach(string dirName in dirNames) 
				{
					int newFolderId = -1;
					string path = String.Empty;
					try 
					{
						// The new folder takes the directory's last path segment as its name. For
						// example, C:\import\Reports gives "Reports".
						fileId = ddb.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, folderId, Path.GetFileName(dirName));
						if (fileId < 0) {
							outStr.Append(ocr["Folder: "]);
							outStr.Append(dirName);
							outStr.Append(ocr[" could not be created"]);
							outStr.Append("\n");
							// Returning here skips the remaining sibling subdirectories at this
							// level.
							return 0;
						}
						// The folder is looked up after creation to get both its id and its Level,
						// which the recursive call needs for the files placed inside it.
						FolderInfo fldInfo = ddb.GetFolderInfo(fileId);
						if (fldInfo == null) {
							outStr.Append(ocr["Folder: "]);
							outStr.Append(dirName);
							outStr.Append(ocr[" is not valid"]);
							outStr.Append("\n");
							return 0;
						}
						newFolderId = fldInfo.FolderId;
						path = fldInfo.Level;
					}
					catch(Exception e) 
					{
						outStr.Append(ocr["Folder: "]);
						outStr.Append(dirName);
						outStr.Append(e.Message);
						outStr.Append("\n");
						result = 0;
					}
					repeatBulkUpload(newFolderId, path, dirName, outStr);
				}
			}
			catch(Exception e) 
			{
				outStr.Append(e.Message);
				outStr.Append("\n");
				result = 0;
			}

			return result;
		}

		/// <summary>
		/// A dry run over the same tree that makes no changes. It checks that each directory
		/// exists, opens every file to prove it can be read, and adds each file's length divided by
		/// OCCommon.Constants.OneMB to size. It stops at the first problem and returns false, and
		/// true only when the whole tree was read.
		/// </summary>
		public bool preBulkUpload(StringBuilder outStr, string directory, ref double size) {

			FileStream fs = null;
			FileInfo fileInfo;
			DirectoryInfo info;
            string[] fileNames;
            string[] dirNames;
 			try 
			{			
				if (!Directory.Exists(directory)) {
					outStr.Append(directory);
					outStr.Append(" - ");
					outStr.Append(ocr["Either does not exist or access is not allowed!"]);
					outStr.Append("\n");
					return false;
				}

				fileNames = Directory.GetFiles(directory);
				foreach(string fileName in fileNames) 
				{
					try 
					{
						fileInfo = new FileInfo(fileName);
						fs = fileInfo.OpenRead();
						size += fileInfo.Length / OCCommon.Constants.OneMB;
					}
					catch(Exception e) 
					{
						outStr.Append(e.Message);
						outStr.Append("\n");
						return false;
					}
					finally
					{
						if (fs != null)
							fs.Close();
					}		
				}

				dirNames = Directory.GetDirectories(directory);
				foreach(string dirName in dirNames) 
				{
					try {
						info = new DirectoryInfo(dirName);
						// The returned list is discarded; the call only tests that the
						// subdirectory can be listed. A failure here returns false without adding
						// any message.
						info.GetFiles();
					}
					catch(Exception) {
						return false;
					}				
					
					if (!preBulkUpload(outStr, dirName, ref size))
						return false;
				}
			
			}
			catch(Exception e) 
			{
				outStr.Append(e.Message);
				outStr.Append("\n");
				return false;
			}
			return true;
		}

        /// <summary>
        /// Wired to btnUpload's Command event. Only the "Upload" command name does anything, and
        /// only after the permission check passes.
        /// </summary>
        public void butCommand(object source, CommandEventArgs e)
        {
			double diskSpace = 0.0, diskSpaceUsed = 0.0, available = 0.0;

            if (!IsBulkUploadAllowed())
                return;

            switch (e.CommandName)
            {
                case "Upload":
                    // Check Destination

					if (hdnId.Value == "-1"){
						notifyMsg.Text = ocr["Error: No Destination Selected"];
						notifyMsg.Visible = true;
						return;
					}

					// Check the Destination folder is empty
					bool b = ddb.IsFolderEmpty(System.Convert.ToInt32(hdnId.Value));
					if(b == false){
						notifyMsg.Text = ocr["Error: Destination Folder is not empty"];
						notifyMsg.Visible = true;
						return;
					}

                    int id = Convert.ToInt32(hdnId.Value);
					FolderInfo info = ddb.GetFolderInfo(id);
                    
                    // The destination's Level is passed down as the level for the files inserted
                    // at the top of the tree.
                    string location = info.Level;
					
					// Warn if there is no size
                    if (chkWarn.Checked)
                    {
					    StringBuilder outStr = new StringBuilder();
						
						// On failure, outStr holds the dry run's messages; a subdirectory that
						// cannot be listed fails silently and leaves outStr empty.
						if (!preBulkUpload(outStr, bUpload.Location.Trim(), ref size)){
							notifyMsg.Visible = true;
							notifyMsg.Text = outStr.ToString();
							return;
						}

					    ddb.GetDiskSpaceUsed(SessionSettings.UserId, ref diskSpace, ref diskSpaceUsed);
						// For example, with diskSpace 500 and diskSpaceUsed 420, available is 80;
						// a tree totalling 95 exceeds it, so the message is shown and nothing is
						// uploaded.
						available = diskSpace - diskSpaceUsed;
                        if (size > available)
                        {
							outStr.Append(ocr["No Space Available - Available Space: "]);
							outStr.Append(available.ToString());
							outStr.Append(ocr[", Total Size of Bulk Upload: "]);
							outStr.Append(size.ToString());
							outStr.Append("\n");
						}
						// preBulkUpload only appends text when it returns false, so at this point
						// text can only come from the space check.
						if (outStr.Length > 0)
						{
							notifyMsg.Visible = true;
							notifyMsg.Text = outStr.ToString();
							return;
						}
                        processBulkUpload(id, location);	
                    }
                    else
                    {
                        processBulkUpload(id, location);	                    
                    }	

                    break;
            }
        }

        /// <summary>
        /// Runs after any event handlers on every request. Unlike the control's else-if, both
        /// messages can be added, giving "Error: " followed by the two texts, and the whole
        /// contents row is then hidden.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            bool disableAll = false;
            StringBuilder prbuilder = new StringBuilder("Error: ");
            if (!AppSettings.AllowBulkUpload)
            {
                disableAll = true;
                prbuilder.Append(ocr["The Server is not configured for bulk upload. Please contact your LorriLia Administrator. "]);
            }
            if (Request.UserHostAddress != Request.ServerVariables.Get("LOCAL_ADDR") || !SessionSettings.IsAdmin)
            {
                disableAll = true;
                prbuilder.Append(ocr["You do not have adequate permission to do this operation. Please contact your LorriLia Administrator."]);
            }
            if (disableAll)
            {
                notifyMsg.Text = prbuilder.ToString();
                trContents.Visible = false;
            }
            base.OnPreRender(e);
        }
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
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
		protected void InitializeComponent()
		{    
			this.btnUpload.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);

		}
		#endregion
    }
}
