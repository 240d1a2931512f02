/*
 * Runs the first step of importing users from a CSV file. The user picks a file, it is uploaded to
 * a path built from the group and user, and the browser is sent on to the mapping page with the
 * chosen user option and send-password flag in the query string. The Ok button leaves the page,
 * going to the sync page for admins and to the homepage otherwise. PreRender decides which
 * controls show, and a missing import permission then hides the upload control and Import button
 * whatever state was chosen.
 */
using System;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Sync;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.Desktop.Member
{
    public class ImportMembersCSV : OCPage
    {
        protected string helpurl = string.Empty;
        protected new OCResources ocr;
        /// <summary>
        /// Decides the page state in PreRender: null shows the upload form, non-null shows the
        /// result grid and Ok button.
        /// </summary>
        private System.Data.DataTable dt = null;

        protected MemberImport memImport;
        protected Notify notifyMsg;
        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label labScreenTitle;
        protected Localize loc2;
        protected Localize loc3;
        protected Localize loc31;
        protected Localize loc4;
        protected OCGrid grdResultList;
        protected OcButton btnImport;
        protected HyperLink hypCancel;
        protected OcButton btnOk;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            labScreenTitle.Text = ocr["Import from CSV File"];
            hypCancel.NavigateUrl = ocr.AppPath("Desktop/Member/sync.aspx");
        }

        private void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_administration.html#users.users_administration.import_and_export.importing_users_from_csv_files");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.User, ocr["Import Users - CSV File"], helpurl, "");
        }

        private void clickButton(object sender, CommandEventArgs e)
        {
           if (e.CommandName == "Import")
            {
                // An empty or whitespace-only file name stops here with a message, before anything
                // is written to disk.
                if (memImport.pFile.FileName.Trim() == string.Empty)
                {
                    notifyMsg.Text = ocr["Error: Please select a file to import"];
                    notifyMsg.Visible = true;
                    return;
                }
                // Example: GroupId 7 and UserId 42 give 7\7_42_importUserData.csv under the group
                // upload path; the mapping page rebuilds this same name to read the file back, so
                // the two formats must stay in step.
                var fileName = OCConvert.ToUploadGroupPath(String.Format("{0}\\{0}_{1}_importUserData.csv", SessionSettings.GroupId, SessionSettings.UserId)); 
                int uploadResult = UpDownLoad.UploadAs(memImport.pFile, fileName);
                // Result 2 is handled by deleting whatever is at that path and uploading once
                // more; the retried result then goes through the check below.
                if (uploadResult == 2)
                {
                    File.Delete(fileName);
                    uploadResult = UpDownLoad.UploadAs(memImport.pFile, fileName);
                }
                // Only result 0 redirects; any other result leaves the user on this page.
                if (uploadResult == 0)
                {
                    Response.Redirect(ocr.AppPath("desktop/member/importMembersCSVMapping.aspx") + "?opt=" +
                                      memImport.userOption + "&sendpwd=" + memImport.sendPassword);
                }
            }
            else if (e.CommandName == "Ok")
            {
                if (SessionSettings.IsAdmin)
                    Response.Redirect(ocr.AppPath("desktop/member/sync.aspx"));
                else
                    Response.Redirect(ocr.AppPath("officeportal/homepage/homepage.aspx"));
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (dt == null)
            {
                memImport.Visible = true;
                grdResultList.Visible = false;
                btnOk.Visible = false;
                btnImport.Visible = true;
                hypCancel.Visible = true;
            }
            else
            {
                labScreenTitle.Text = ocr["Result Of Import From Csv File"];
                memImport.Visible = false;
                grdResultList.Visible = true;
                btnOk.Visible = true;
                btnImport.Visible = false;
                hypCancel.Visible = false;
            }
            // Runs after the state choice so that a missing permission overrides it, hiding the
            // upload control and Import button in both states.
            if (!SessionSettings.IsAllowed(AccessFunction.ImportOption))
            {
                notifyMsg.Text = "You are not allowed to import users";
                notifyMsg.Visible = true;
                memImport.Visible = false;
                btnImport.Visible = false;
            }

        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init; in the reverse order Page_Init
            // would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnImport.Command += new CommandEventHandler(clickButton);
            btnOk.Command += new CommandEventHandler(clickButton);
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            PreRender += new EventHandler(Page_PreRender);
        }
    }
}
