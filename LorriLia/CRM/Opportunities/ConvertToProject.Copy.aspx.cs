/*
 * Converts an opportunity into a project from a web page. On first load it fills the account
 * picker with the account of the current stage. On Save it asks the service to create the project
 * and unpacks the template zip into a per-request temp folder. It then copies that folder into the
 * new project's directory and links the opportunity's lead contacts. Finally it emits a startup
 * script that offers to open the project through a custom URL scheme link.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Web.UI;
using LorriLia.CRM.DBService;
using System.Data;
using LorriLia.Component;
using LorriLia.CRM.Common;
using LorriLia.CRM.DB;
using LorriLia.Component.Common;

namespace LorriLia.CRM.Opportunities
{
    public partial class ConvertToProject : OCCRMBase
    {
        #region "Event Handlers"

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // This runs only on the first request, so a postback keeps whatever account the
                // user has since chosen.
                if (!IsPostBack)
                {
                    Stage currentBusinessStage = Stage.GetRecord(SessionInfo.BusinessID, View.CurrentStage.ID);
                    Account account = currentBusinessStage.GetAccount();
                    this.cmbAccounts.AssignedKeyValue.Value = account.ID;
                    this.cmbAccounts.AssignedKeyValue.Text = account.Name;
                }
            }
            catch (Exception ex)
            {
                ocError.ShowError(ex);
            }
        }


        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                LorriLiaService oLorriLiaService = new LorriLiaService();
                // The returned project supplies both the folder name under ProjectsFolder and the
                // AssignedPath used for the link below.
                Project reqProject = oLorriLiaService.ConvertOpportunityIntoProject(Session["BusinessID"].ToString(), this.OpportunityID, this.cmbAccounts.KeyValue, this.txtProjectName.Text, this.txtScreenName.Text);
                string destProjectPath = ApplicationSettings.GetString("ProjectsFolder");
                string destPath = System.IO.Path.Combine(destProjectPath, reqProject.ProjectPathName);

                string baseTemplateFilePath = ConfigurationManager.AppSettings["BaseProjectTemplatesPath"].ToString();
                // The "N" format gives 32 hex digits without hyphens, so concurrent saves get
                // separate extraction folders.
                string tempExtractPath = System.IO.Path.Combine(ConfigurationManager.AppSettings["TempExtractDocsPath"].ToString(), Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(tempExtractPath);

                ZipFiles iZipFiles = new ZipFiles();

                iZipFiles.ExtractFileToDir(baseTemplateFilePath, tempExtractPath);
                iZipFiles.CopyDirAndFiles(tempExtractPath, destPath);
                // The per-request temp folder is removed once copied. If extraction or copying throws,
                // this line is skipped and the folder stays.
                System.IO.Directory.Delete(tempExtractPath, true);

                List<Contact> contacts = Opportunity.GetRecord(SessionInfo.BusinessID, this.OpportunityID).GetLeadContacts();

                foreach (Contact con in contacts)
                {
                    // Each lead contact is added with the role "Contact".
                    reqProject.AddProjectContact(con.ID, "Contact", null);
                }

                // For example, \\LORRILIA\Proj\Acme\P1 becomes U:/ACME/P1.
                string projectPath = reqProject.AssignedPath.Replace(@"\\LORRILIA\Proj", "U:").Replace(@"\", "/").ToUpper();
                // JavaScriptStringEncode escapes quotes and backslashes so the path stays inside
                // the single-quoted JavaScript string.
                string url = @"<script type='text/javascript'>window.onload = function () {if (confirm('Click OK to open Project on your Scribble')) {window.open('" + System.Web.HttpUtility.JavaScriptStringEncode("scribble://" + projectPath) + "',target='_self');}";
                url += @"else{self.close();}  }</script>";
                // During an async postback no script is registered, so no prompt appears.
                if (!ScriptManager1.IsInAsyncPostBack)
                {
                    this.Page.ClientScript.RegisterStartupScript((typeof(Page)), "script1", url);
                }                
            }
            catch (Exception ex)
            {
                // Any failure in the save steps is shown on the page instead of propagating.
                ocError.ShowError(ex);
            }

        }
        


        #endregion

       

        

       
    }
}
