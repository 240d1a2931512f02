/*
 * Edits the AccountAlias and ProjectAlias values of the current group's ExpenseGroupProfile
 * through two text boxes. Page_Init runs a URL security check and loads the profile into tgp on
 * every request. Page_Load fills the boxes from that profile only on the first request, so posted
 * edits reach the command handlers intact. Both buttons call Save, which copies the boxes onto the
 * same tgp and writes it back through ProfileDB. One button then redirects to the profiles page
 * and the other to the expense inbox.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.Expense.Admin
{
    public class EditFields : OCPage
    {
        /// <summary>
        /// Holds the profile for SessionSettings.GroupId, reloaded in each Page_Init. Save changes
        /// only the two aliases on this copy, so every other profile field is written back with the
        /// value read at the start of this request.
        /// </summary>
        protected ExpenseGroupProfile tgp;
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        //controls
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected System.Web.UI.HtmlControls.HtmlGenericControl loc1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl loc3;
        protected Localize loc7;
        protected System.Web.UI.WebControls.TextBox txtClientAlias;
        protected Localize loc8;
        protected System.Web.UI.WebControls.TextBox txtProjectAlias;
        protected OcButton btnFinished;
        protected OcButton btnSave;
        protected HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            try
            {
                SecurityObjectDB sdb = new SecurityObjectDB();
                // The check runs before anything is loaded. Any exception it raises is thrown on,
                // so the page stops before the profile is read.
                sdb.CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.GroupKey, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception exp)
            {
                throw exp;
            }

            hypCancel.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
            ProfileDB pdb = new ProfileDB();
            tgp = pdb.GetExpenseGroupProfile(SessionSettings.GroupId);
        }

        protected void Page_Load(object sender, EventArgs e)
        {         
            // On a postback the boxes already hold the posted text. Filling them again here would
            // overwrite the user's edits, and Save would store the old aliases.
            if (!IsPostBack)
            {
                txtClientAlias.Text = tgp.AccountAlias;
                txtProjectAlias.Text = tgp.ProjectAlias;
            }
            // Item 2 is the Profiles button built by Menus. Its text also becomes the title passed
            // to SetFramework.
            menuup.Select(2);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.editing_fields_to_create_aliases.html#expenses.expense_administration.editing_fields_to_create_aliases");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport, menuup.GetMenuItem(2).Text, helpurl, "");
        }

        protected void Save()
        {
            // The text is stored as typed, with no trimming and no empty check, so an empty box
            // stores an empty alias.
            tgp.AccountAlias = txtClientAlias.Text;
            tgp.ProjectAlias = txtProjectAlias.Text;
            ProfileDB pdb = new ProfileDB();
            pdb.SetExpenseGroupProfile(SessionSettings.GroupId, tgp);
        }

        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
            // Saving and redirecting happen only when every validator on the page passed.
            // Otherwise the page renders again with the entered values.
            if (this.Page.IsValid)
            {
                Save();
                Response.Redirect(ocr.AppPath("te/expense/admin/profiles.aspx"));
            }
        }

        protected void btnFinished_Command(object sender, CommandEventArgs e)
        {
            if (this.Page.IsValid)
            {
                Save();
                Response.Redirect(ocr.AppPath("te/expense/inoutbox.aspx"));
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init.
        /// Attaching Page_Init afterwards would mean it never runs for this request.
        /// </summary>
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
        private void InitializeComponent()
        {
            this.btnSave.Command += new CommandEventHandler(this.OnSaveCommand);
            this.btnFinished.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnFinished_Command);
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
