/*
 * Lists the web forms shared for one Tracker project and offers a button to create a new one.
 * Page_Load reads the project number and name from the query string and sets up the eItemList
 * control for that project. It also points cancel back to the case list. btnNew_Click sends the
 * user to the share page, with the project details encoded in the URL.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.Component.Web.UI;
using LorriLia.Component;
using LorriLia.BusinessLayer;

namespace LorriLia.Tracker
{
    public class WebForms : CaseListState
    {
        protected LorriLia.Utils.OCResources ocr;
        protected Menus menuup;
        protected General.Extranet.eItemList eItemCtrl;
        /// <summary>
        /// Project number from "pNum". Convert.ToInt32 turns a missing value into 0.
        /// </summary>
        int id;
        string projName;
        #region Page Components
        /// <summary>
        /// Represents the HTML Web form.
        /// </summary>
        protected HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnNew;
        #endregion
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            menuup.Select(8);

            string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.using_issue_tracker.web_forms.html#issue_tracker.using_issue_tracker.web_forms");
            // The page title is taken from menu item 7, while the selected item is 8.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem(7).Text, helpUrl, "");

            id = Convert.ToInt32(Request.QueryString["pNum"]);
            projName = Request.QueryString["projName"];

            eItemCtrl.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker;           
            // Filters the listed items to this project through its number.
            eItemCtrl.SecondaryId = id.ToString();
            eItemCtrl.CancelUrl = ocr.AppPath("tracker/caselist.aspx?" + createQueryString());
            eItemCtrl.IsPublicEnabled = true;

            menuup.CreateQueryString = createQueryString();
       
        }
        
        /// <summary>
        /// Click events fire after Load, so id and projName are already read from the query string
        /// here.
        /// </summary>
        protected void btnNew_Click(object sender, EventArgs e)
        {
            // The project name and the return path are base-32 encoded so that they pass safely as
            // query values. The feature id 50, isPublic=1 and pp=y are fixed values.
            Response.Redirect(string.Format("{0}?aid=5&fid=50&pid={1}&pname={2}&pp=y&base32Url={3}&isPublic=1", ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx"), id, BaseConversion.ToBase32String(projName), BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(Request))));
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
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
            btnNew.Click += new EventHandler(btnNew_Click);
        }
        #endregion
    }

}
