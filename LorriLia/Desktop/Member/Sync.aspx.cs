/*
 * Builds the import/export hub for group members. It has three import entries (CSV, vCard and
 * LDAP) and one export entry. Each entry gets an icon, a localized label, a tooltip and a link to
 * its own page. Everything is set in Page_Load on every request, and the import table is shown
 * only to users allowed the ImportLdap function.
 */
#region Using

using System;
using LorriLia.Utils;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;

#endregion

namespace LorriLia.Desktop.Member
{
    /// <summary>
    /// This is the Sync class
    /// </summary>
    public class Sync : LorriLia.General.OCPage
    {
        #region Variables

        protected string helpurl = String.Empty;
        protected OCResources ocr;

        protected Menus menuup;
        protected LorriLia.General.ImportExportItem eiImportCsv;
        protected LorriLia.General.ImportExportItem eiImportVcard;
        protected LorriLia.General.ImportExportItem eiImportLDAP;
        protected LorriLia.General.ImportExportItem eiExport;
        protected System.Web.UI.WebControls.Image imgImport;
        protected System.Web.UI.WebControls.Image imgExport;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlTable tblImport;

        #endregion

        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            // The page has no Init handler, so resources are created here before any text or path
            // is looked up.
            ocr = new OCResources();

            // The whole import table, including the CSV and vCard entries, depends on the
            // ImportLdap right.
            tblImport.Visible = SessionSettings.IsAllowed(AccessFunction.ImportLdap);

            // The export entry uses a large icon and the import entries use medium ones.
            eiExport.ImageUrl = ocr.ImagePath("icons/large/export.png");
            eiImportCsv.ImageUrl = ocr.ImagePath("icons/medium/CSV.png");
            eiImportVcard.ImageUrl = ocr.ImagePath("icons/medium/vcard.png");
            eiImportLDAP.ImageUrl = ocr.ImagePath("icons/medium/ldap.png");

            eiImportCsv.Text = ocr["CSV"];
            eiImportCsv.ToolTip = ocr["Import User from CSV file."];
            eiImportCsv.NavigateUrl = ocr.AppPath("desktop/member/importmemberscsv.aspx");
            eiImportVcard.Text = ocr["vCard"];
            eiImportVcard.ToolTip = ocr["Import User from vCard file."];
            eiImportVcard.NavigateUrl = ocr.AppPath("desktop/member/importmembersvcard.aspx");
            eiImportLDAP.Text = ocr["LDAP"];
            eiImportLDAP.ToolTip = ocr["Import User from LDAP file."];
            eiImportLDAP.NavigateUrl = ocr.AppPath("desktop/member/importmembersldap.aspx");
            // One export page serves both CSV and vCard output.
            eiExport.NavigateUrl = ocr.AppPath("desktop/member/syncexport.aspx");
            eiExport.Text = ocr["CSV or vCard"];
            eiExport.ToolTip = ocr["Export Users to CSV or vCard file."];

            // The section header images are set apart from the item icons.
            imgImport.ImageUrl = ocr.ImagePath("icons/large/import.gif");
            imgExport.ImageUrl = ocr.ImagePath("icons/large/export.gif");

            menuup.Select(AppMenu.mygroup);
            // The help link points at the users import/export topic.
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_import_export.html#users.users_import_export");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Member, menuup.GetMenuItem(AppMenu.myoc).Text, helpurl, "");
        }
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches Page_Load before base.OnInit runs.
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
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
