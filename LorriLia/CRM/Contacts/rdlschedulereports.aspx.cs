/*
 * Shows scheduled RDL reports for contacts. The page itself sets only the menu, the header and a
 * cancel link back to the RDL reports page; repGrid1 gets no settings here.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.BusinessLayer.Reports;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.General.Reports;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Summary description for rdlschedulereports.
    /// </summary>
    public partial class rdlschedulereports : OCPage
    {
        protected String helpurl = String.Empty;
        protected HyperLink hypCancel;

        protected Menus menuup;
        protected OCResources ocr;
        protected RDLSchedulerGrid repGrid1;

        /// <summary>
        /// ocr must be created before the cancel link is built, because AppPath is called through
        /// it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(5);
            ocr = new OCResources();
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.contact_reports.html#contacts.using_contacts.contact_reports.scheduled_reports");
            SetFramework(false, (int)Constants.ApplicationType.Contact, "Scheduled Reports", helpurl, "");
            // The cancel link carries mid 2 and the session group id as eid.
            hypCancel.NavigateUrl = ocr.AppPath("crm/contacts/rdlreports.aspx?mid=2&eid=" + SessionSettings.GroupId.ToString());
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Only Load is wired, so this page runs no Init handler of its own.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}
