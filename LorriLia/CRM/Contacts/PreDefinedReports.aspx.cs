using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Summary description for PreDefinedReports.
    /// </summary>
    public partial class PreDefinedReports : OCPage
    {
        protected Menus menuup;
        protected String helpurl = String.Empty;
        protected global::LorriLia.General.ReportMenu reports;
        /// <summary>
        /// Empty, but InitializeComponent still wires it to Init. Removing it means removing that
        /// hookup as well.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
        }

        void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(4);
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.contact_reports.html#contacts.using_contacts.contact_reports");
            // The title here is a fixed string. The other contact pages take theirs from a menu
            // item.
            SetFramework(false, (int)Constants.ApplicationType.Contact, "Pre-Defined Reports", helpurl, "");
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
