/*
 * Edits the two alias texts stored in the group's project profile, the client alias and the
 * project alias. Page_Init checks URL security and loads the profile on every request. Page_Load
 * copies the profile's values into the text boxes only on the first request. Either button's
 * handler writes the boxes back through Save and then redirects.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.Projects.Admin
{
    public class EditAlias : OCPage
    {
        protected ProjectGroupProfile projectGropuProfile;

        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl loc1;
        protected HtmlGenericControl loc3;
        protected Localize loc7;
        protected TextBox txtClientAlias;
        protected Localize loc8;
        protected TextBox txtProjectAlias;
        protected OcButton btnFinished;
        protected OcButton btnSave;
        protected HyperLink hypCancel;

        #region Event Handlers

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            try
            {
                // Any exception from the check is rethrown, so the profile below is not loaded.
                new SecurityObjectDB().CheckUrlSecurity(Constants.ObjectType.Projects, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            hypCancel.NavigateUrl = ocr.AppPath("projects/projects.aspx");
            // Loaded on every request because Save changes this object in place before writing it
            // back.
            projectGropuProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Done only on the first request, so typed values that are posted back are not
            // replaced before Save reads them.
            if (!IsPostBack)
            {
                txtClientAlias.Text = projectGropuProfile.AccountAlias;
                txtProjectAlias.Text = projectGropuProfile.ProjectAlias;
            }
            menuup.Select(1);
            helpurl =
                LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.editing_fields_to_create_aliases.html#expenses.expense_administration.editing_fields_to_create_aliases");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport, menuup.GetMenuItem(2).Text, helpurl, string.Empty);
        }

        /// <summary>
        /// Copies both boxes into the profile and stores it for the current group; both callers run
        /// it only when Page.IsValid is true.
        /// </summary>
        protected void Save()
        {            
            projectGropuProfile.AccountAlias = txtClientAlias.Text;
            projectGropuProfile.ProjectAlias = txtProjectAlias.Text;
            var pBD = new ProfileDB();
            pBD.SetProjectGroupProfile(SessionSettings.GroupId, projectGropuProfile);
        }

        #endregion

        /// <summary>
        /// Saves, then continues to the project allocation page.
        /// </summary>
        protected void OnSaveCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (Page.IsValid)
            {
                Save();
                Response.Redirect(ocr.AppPath("projects/admin/allocateprojects.aspx"));
            }
        }
        /// <summary>
        /// Saves, then returns to the projects list.
        /// </summary>
        protected void btnFinished_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (Page.IsValid)
            {
                Save();
                Response.Redirect(ocr.AppPath("projects/projects.aspx"));
            }
        }
        #region Web Form Designer generated code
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
            Init += Page_Init;
            Load += Page_Load;
            btnSave.Command += OnSaveCommand;
            btnFinished.Command += btnFinished_Command;
        }
        #endregion
    }
}
