/*
 * Shows a single Tracker issue in read-only form. Page_Init checks read access before anything
 * renders. Page_Load then passes ViewCaseCtrl a cancel link back to the case list and an edit
 * link, and both keep the current list-state query string.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Security;
using LorriLia.General.Tracker;
using LorriLia.Utils;

using LorriLia.CustomControl;

namespace LorriLia.Tracker
{
    public class ViewCase : CaseListState
    {
        OCResources ocr;

        #region Page Components
        protected Menus menuup;
        protected ViewCaseCtrl ctrlEditCase;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlForm ocform;
        #endregion

        private void Page_PreInit(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs before Load, so a user without read access never reaches Page_Load.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            ocr = new LorriLia.Utils.OCResources();
            try
            {
                SecurityObjectDB sObj = new SecurityObjectDB();
                // Access is checked for the issue id in the "id" query value. A non-numeric value
                // makes Convert.ToInt32 throw, and that error is wrapped like any other.
                SecurityObject so = sObj.GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, BusinessConstants.ObjectType.Issue, Convert.ToInt32(Request.QueryString["id"]));
                if (!so.AccessRead)
                    throw (new OCException(ExceptionType.UNAUTHORIZED_ACCESS, "You are not authenticated to view this page"));
            }
            catch (Exception exp)
            {
                // Every failure here, including the explicit denial above, is rethrown as an
                // unauthorized-access OCException with the original as the inner exception.
                throw (new OCException(ExceptionType.UNAUTHORIZED_ACCESS, "Security Exception Thrown", exp));
            }


        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The base page handles its own load work first, and isAppend and createQueryString
            // are used right after it.
            base.Page_Load(sender, e);
            menuup.IsAppend = isAppend;
            ctrlEditCase.CancelUrl = ocr.AppPath(String.Format("tracker/caseList.aspx?{0}", createQueryString()));
            // The edit link uses the "pkey" query value, and calling ToString on it fails if that
            // value is absent.
            string editUrl = ocr.AppPath((String.Format("tracker/editCase.aspx?mode=edit&id={0}&{1}", Request.QueryString["pkey"].ToString(), createQueryString())));
            ctrlEditCase.EditUrl = editUrl;
            menuup.CreateQueryString = createQueryString();

            string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.using_issue_tracker.html#issue_tracker.using_issue_tracker.viewing_list_of_issues");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.NewIssue).Text, helpUrl, "");
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.PreInit += new System.EventHandler(this.Page_PreInit);
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
