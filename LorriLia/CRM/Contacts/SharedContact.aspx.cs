/*
 * Lists shared report items for contacts through the eItemList control. Page_Load sets the menu
 * and header, then configures the control with the report application type, the contact type as
 * secondary id and public sharing. Cancel returns to the RDL reports page with a fixed mid and the
 * user's group id as eid.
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
using LorriLia.General;
using LorriLia.General.Extranet;
using LorriLia.BusinessLayer.Metabase;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Summary description for SharedContact.
    /// </summary>
    public partial class SharedContact : OCPage
    {
        protected eItemList eItemCtrl;
        protected int folderId=0;
        protected Menus menuup;
        protected OCResources ocr;
        /// <summary>
        /// The menu selects item 5, but the header title comes from item 7.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // ocr is created here because this page has no Page_Init.
            ocr = new OCResources();
            menuup.Select(5);
            String helpurl = Constants.GetHelpUrl("contacts.using_contacts.contact_reports.html#contacts.using_contacts.contact_reports.shared_reports");
            SetFramework(false, (int)Constants.ApplicationType.Contact, menuup.GetMenuItem(7).Text, helpurl, "");

            eItemCtrl.AppId = (int)Constants.ApplicationType.Report;
            // SecondaryId is a string, so the contact type number is converted to text.
            eItemCtrl.SecondaryId = ((int)Constants.ApplicationType.Contact).ToString();
            eItemCtrl.IsPublicEnabled = true;
            // The cancel URL uses mid 2 and the session group id as eid.
            eItemCtrl.CancelUrl = ocr.AppPath("crm/contacts/rdlreports.aspx?mid=2&eid=" + SessionSettings.GroupId.ToString());
        }
        
        #region Web Form Designer generated code
        /// <summary>
        /// Only Load is wired here, so the page has no Init handler.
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
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}
