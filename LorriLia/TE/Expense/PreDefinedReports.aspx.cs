/*
 * Code-behind for a page that shows a report menu for one category. Both the category and the
 * report definition path come from the query string. Page_Init hands the category to the
 * ReportMenu control as given. The path is passed on only when GetReportXmlPath finds that it
 * resolves inside the site's reports folder; otherwise the control receives null. Page_Load
 * selects menu slot 4 and sets the title and help link.
 */
namespace LorriLia.TE.Expense
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    ///		Summary description for PreDefinedReports.
    /// </summary>
    public class PreDefinedReports : LorriLia.General.OCPage
    {
        protected string helpurl = String.Empty;		// help url
        protected System.Web.UI.HtmlControls.HtmlTable tblTop;
        protected Menus menuup;
        protected LorriLia.General.ReportMenu reports;
      
        protected void Page_Init(object sender, EventArgs e)
        {
            reports.Category = this.Request.QueryString["Category"];
            reports.ReportXmlPath = this.GetReportXmlPath(this.Request.QueryString["path"]);
        }

        /// <summary>
        /// Maps both the reports folder and the given path to full physical paths. It returns the
        /// original, unmapped path only when the mapped path starts with the folder plus a trailing
        /// separator. The added separator keeps a sibling folder such as "reports2" from matching.
        /// A null or empty path is returned unchanged. For example, "reports/expense.xml" is
        /// returned as is, while "../web.config" resolves outside the folder and gives null.
        /// </summary>
        private string GetReportXmlPath(string path)
        {
            if (String.IsNullOrEmpty(path))
                return path;
            try
            {
                string baseDir = Path.GetFullPath(this.Server.MapPath("reports")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(this.Server.MapPath(path));
                return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? path : null;
            }
            catch (HttpException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select(4);
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.generating_expense_reports.html#expenses.generating_expense_reports.other_reports");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE, "Pre-Defined Reports", this.helpurl,"");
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
