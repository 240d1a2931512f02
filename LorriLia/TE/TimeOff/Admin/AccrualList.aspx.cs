/*
 * Lists the accrual policies of the signed-in user's group in a grid, and supplies the link and
 * icon markup for each grid row. Page_Load runs on every request. It creates the resource helper
 * and the TimeOffDB, highlights the Category item of the admin menu and sets the page framework,
 * but it binds the grid only on the first request. getNavigateUrl reads ocr, so it only works
 * after Page_Load has set that field. The new-accrual button sends the browser to the policy
 * editor without a policy id.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.Component;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.Framework;
using LorriLia.TE.TimeOff.Reports;
using LorriLia.General;

namespace LorriLia.TE.TimeOff.Admin
{
    public class AccrualList : LorriLia.General.OCPage
    {
        #region 'Variables Decaration'

        protected string helpurl = string.Empty;
        #endregion

        #region 'Public Variables'

        protected menus menuup;

        protected OCResources ocr;
        protected TimeOffDB tob;
        #endregion

        protected HtmlHead Head1;
        protected HtmlForm Form1;
        protected OCScriptManager ScriptManager1;
        protected OcButton hypNewAccrual;
        protected OCGrid grdAccruals;

        #region 'Page Event Handlers'

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Marks the Category item as selected in the admin menu, using the same key that later
            // supplies the page title.
            menuup.Select((int)TimeOffAdmin.Category);

            tob = new TimeOffDB();
            // The grid is filled only on the first request; on postbacks it is not rebound here.
            if (!IsPostBack)
            {
                LoadList();
            }


            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.category.html#time_off.time_off_administration.category");
            // The page title is the admin menu item's text, so renaming that menu item also
            // renames this page.
            this.SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, menuup.GetMenuItem((int)TimeOffAdmin.Category).Text, helpurl, "");

        }
        public void LoadList()
        {
            // Only the first table of the returned DataSet is bound; a DataSet with no tables
            // would throw here.
            System.Data.DataSet dsAccrualPolicies = tob.GetAllAccrualPoliciesForGroup(SessionSettings.GroupId);
            grdAccruals.DataSource = dsAccrualPolicies.Tables[0];
            grdAccruals.DataBind();

        }
        /// <summary>
        /// Builds a row link from the row's values. "Edit" opens the policy editor with the policy
        /// id, category id and name. "Assign" opens SetUserAccrual, passing the category id as id.
        /// Any other type gives an empty string, and a null type throws on ToString.
        /// </summary>
        protected string getNavigateUrl(object accrualId, object categoryName, object categoryId, object type)
        {
            string navigateUrl = string.Empty;
            switch (type.ToString())
            {
                case "Edit":
                    navigateUrl = ocr.AppPath(string.Format("TE/TimeOff/Admin/NewAccrualPolicy.aspx?id={0}&isClient=true&CategoryId={1}&categoryName={2}&isFromAccrualList=true", accrualId.ToString(), categoryId.ToString(), categoryName));
                    break;
                case "Assign":
                    // Formatting the enum value writes its member name, so categoryType becomes
                    // "TimeOff".
                    navigateUrl = ocr.AppPath(string.Format("TE/TimeOff/Admin/SetUserAccrual.aspx?id={0}&categoryType={1}&categoryName={2}&isFromAccrualList=true", categoryId.ToString(), LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, categoryName.ToString()));
                    break;
            }
            return navigateUrl;
        }
        /// <summary>
        /// Maps "Edit" and "User" to font-icon markup; every other value gives an empty string.
        /// </summary>
        protected string getIcon(object type)
        {
            string icon = string.Empty;
            switch (type.ToString())
            {
                case "Edit":
                    icon = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                    break;
                case "User":
                    icon = "<i class=\"icon-oc-group HyperLinkIcon\"></i>";
                    break;
            }
            return icon;
        }
        #endregion
        #region 'Web Form Designer generated code'

        #region OnInit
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.hypNewAccrual.Click += new System.EventHandler(this.hypNewAccrual_Click);

        }
        #endregion

        #endregion
        protected void hypNewAccrual_Click(object sender, EventArgs e)
        {
            // The editor gets CategoryId set to NotAvailable, an empty categoryName and
            // isFromAccrualList set to "True" (bool.ToString). It gets no id parameter.
            Response.Redirect(ocr.AppPath("TE/TimeOff/Admin/NewAccrualPolicy.aspx?CategoryId=" + LorriLia.Utils.Constants.NotAvailable.ToString() + "&categoryName=" + String.Empty + "&isFromAccrualList=" + true.ToString()));
        }
    }
}
