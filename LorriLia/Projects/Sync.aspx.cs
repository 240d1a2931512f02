/*
 * Takes an uploaded account CSV for the session group and hands it to the import page. Page_Init
 * fixes the entity to ACCOUNT, builds the MetaQueryString from the session group, sets the heading
 * and the cancel link to the import/export page, and hides menu item 3. butCommand, attached to
 * btnImport, checks that a file was chosen and has a csv or txt extension, deletes any earlier
 * file at the entity's CSV path, saves the upload there and redirects to import.aspx. Each failed
 * check shows its message in notifyMsg and stops the command.
 */
namespace LorriLia.Projects
{
    using System;
    using System.IO;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Component.Web.UI;
    using static BusinessLayer.Framework.Constants;
    using BusinessLayer.Metabase;
    using General;
    using CustomControl;
    using UserControl;
    using Utils;
    public class Sync : OCPage
    {
        protected OCResources ocr;
        protected Notify notifyMsg;
        protected Menus menuup;
        protected HyperLink hypCancel;
        protected HtmlTable importCsv;
        protected Label lblImport;
        protected Localize loc2;
        protected HtmlTableCell Td1;
        protected Localize loc3;
        protected HtmlInputFile fileUpload;
        protected OcButton btnImport;
        /// <summary>
        /// Set to ACCOUNT in Page_Init; the cancel link, the CSV path and the redirect all use it.
        /// </summary>
        private MetaConstants.MetaEntity me;
        protected int metaId;
        protected MetaQueryString mqs;
        protected int groupId;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected string helpurl = string.Empty;
        private string entityName = string.Empty;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
            // Any failure while building the group id or the query object is rethrown as an
            // APPLICATION OCException.
            try {

                this.me = MetaConstants.MetaEntity.ACCOUNT;
                this.groupId = System.Convert.ToInt32(LorriLia.Utils.SessionSettings.GroupId);
                this.mqs = new BusinessLayer.Metabase.MetaQueryString(me, groupId);            
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.APPLICATION, "Could not read the querystring", ex);
            }
            entityName = MetaConstants.GetMetaEntityName(me);
            // Must run after me and groupId are set, since SetHeadings builds the cancel link from
            // them.
            SetHeadings(entityName);
            menuup.Select(5);
            menuup.Hide(3);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            string locHeading = string.Empty;
            string helpFilename = string.Empty;

            locHeading = ocr["Account Sync"];
            helpFilename = "Accounts.Using_Accounts.Importing_and_Exporting_Accounts.html";

            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl(helpFilename);
            SetFramework(false, (int)ApplicationType.PROJECTS, menuup.GetMenuItem(5).Text, helpurl,"");
        }

        protected void SetHeadings(string entName)
        {
            lblImport.Text = ocr["Import Accounts (csv format)"];
            // Gives ImportExport.aspx?mid=<ACCOUNT entity number>&eid=<group id>, the same values
            // the redirect after upload uses.
            hypCancel.NavigateUrl = string.Format("{0}?mid={1}&eid={2}", ocr.AppPath("projects/ImportExport.aspx"), (int)me, groupId);
        }

        public void butCommand(object source, CommandEventArgs e)
        {
			StringBuilder msg = new StringBuilder();
            notifyMsg.Text = string.Empty;
			// An empty name after trimming means no file was chosen.
			string fName = fileUpload.PostedFile.FileName.Trim();
			if (fName == string.Empty) {

				notifyMsg.Text = ocr["Error: Please select a file to import"];
				notifyMsg.Visible = true;
				return;
			}

			// Check the file extension. CSV or TXT only.
			string chkFile = OCString.CheckFileExtension("csv,txt",  fName);
			// A non-empty result is the rejection message and is shown as is.
			if (chkFile != string.Empty) {
				notifyMsg.Text = chkFile;
				notifyMsg.Visible = true;
				return;
			}
			notifyMsg.Visible = false;
			
            // Checks for and erases the import file if it exists to make sure it matchs the extension above
            string destPath = MetaConstants.GetMetaCsvPath(me, this.groupId);
            try
			{
                // If the old file cannot be deleted the upload is not saved and the user sees the
                // path in the message.
                if (File.Exists(destPath)) { File.Delete(destPath); }
			}
			catch
			{
                notifyMsg.Text = ocr["Temporary File: "] + destPath + ocr[" cannot be removed"];
				notifyMsg.Visible = true;
				return;
			}	

			// The upload is saved to the same path that was just cleared, then the user goes on to
			// the import page for this entity and group.
			UpDownLoad.UploadAs(fileUpload.PostedFile, destPath);
            Response.Redirect(ocr.AppPath("projects/import.aspx?mid=" + ((int)me).ToString() + "&eid=" + groupId));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnImport.Command += butCommand;
            Init += Page_Init;
            Load += Page_Load;
        }
    }
}
