/*
 * Hosts the customer portal settings page inside the Setting master page and hands all saving to
 * the embedded ExtranetAdminCtrl control. OnPreInit ties the master's primary button to
 * btnSave_Click. Page_Init shows that button, sets the heading and registers the help page.
 * Page_Load adds a click handler on the form that hides tooltips, and fills helpurl. Cancel sends
 * the user back to the settings list. OnInit wires Page_Init and Page_Load before the base class
 * raises Init, so both handlers take part in the request.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.Utils;
using LorriLia.General;



using LorriLia.Setup.master;
using Telerik.Web.UI;

namespace LorriLia.Setup.Organization
{
    #region Class ExtranetAdmin
    /// <summary>
    /// Class For Extranet Setup Settings.
    /// </summary>
    public class ExtranetAdmin : OCPage
    {
        #region Class Variable

        private const string cssFile = @"\ExtranetStyle.css";
        string userStylePath;
        string ocStylePath;
        /// <summary>
        /// Stays empty until Page_Load assigns the help address; it is protected, so the page
        /// markup can reach it.
        /// </summary>
        protected string helpurl = "";
        protected OCResources ocr;
        protected OrgInfo eInfo;
        protected Setting master;
        protected LorriLia.UserControl.Notify error;
        protected LorriLia.General.Extranet.ExtranetAdminCtrl ExtranetAdminCtrl;

        #endregion

        #region Page Events

        /// <summary>
        /// Event is used Add custom handler in default master 
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // The cast throws InvalidCastException if the page is ever placed under a master page
            // that is not Setting.
            master = ((Setting)this.Master);
            
            // This subscription is what connects a click on the master's primary button to this
            // page's save.
            master.PrimaryButtonEvent += new EventHandler(btnSave_Click);
        }
        #region Page_Init

        /// <summary>
        /// Page_Init
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
             ocr = new OCResources();
            master = (Setting)this.Master;
            ocr = new OCResources();
            master.IsShowPrimaryButton = true;
            master.Heading = "Customer Portal";
            // The master's heading doubles as the help page title, so the heading has to be set
            // before this call.
            SetHelpPage(master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl(@"lorrilia_settings.organization_settings.extranet_administration.html#lorrilia_settings.organization_settings.extranet_administration"));
        }

        #endregion

        #region Page_Load

        /// <summary>
        /// Page_Load
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Form.Attributes.Add("onclick", "HideToolTip();");
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl(@"lorrilia_settings.organization_settings.extranet_administration.html#lorrilia_settings.organization_settings.extranet_administration");
        }

        #endregion

        #endregion

        #region Events

        #region btnSave_Click

        /// <summary>
        /// Save click event
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The page does no validation or persistence of its own; the result of saving depends
            // entirely on the user control.
            ExtranetAdminCtrl.SaveClick();           
        }
        #endregion     
  
        #region btnCancel_Click

        /// <summary>
        /// Cancel Button Click Event
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // The single-argument Response.Redirect ends the current response, so no code placed
            // after it would run.
            Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
        }
        #endregion
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // Handlers are added before base.OnInit raises Init; in the reverse order Page_Init
            // would miss this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
    #endregion
}
