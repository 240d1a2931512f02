using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;

namespace LorriLia.Setup.Site
{
    public partial class Applications : LorriLia.General.OCPage
    {
        #region Class variables

        /// <summary>
        /// Master page
        /// </summary>
        protected LorriLia.Setup.master.Setting master;

        /// <summary>
        /// Resource manager
        /// </summary>
        protected OCResources ocr;

        /// <summary>
        /// Site applications control
        /// </summary>
        protected LorriLia.General.Applications apps;

        /// <summary>
        /// MenuSelectedItem
        /// </summary>
        private int SelectedMenuItem;

        #endregion

        #region Events

        /// <summary>
        /// OnPreInit Override for PreInit Event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            //Assigning the master here instead of Page_Load() as the Page_PreInit and Page_Load events should be in the same class.
            this.master = (LorriLia.Setup.master.Setting)this.Master;
            // Saving is driven by the master's primary button as well as the page's own save
            // button, both bound to the same handler.
            this.master.PrimaryButtonEvent += this.butSave_Click;
        }

        /// <summary>
        /// This function is invoked whne the init event is Generated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void Page_Init(object sender, EventArgs e)
        {
            // The master is cast again here because Page_Init also sets heading, buttons and help
            // on it.
            this.master = (LorriLia.Setup.master.Setting)this.Master;

            // Instantiate resource class.
            this.ocr = new OCResources();

            this.master.IsShowPrimaryButton = true;
            this.master.Heading = this.ocr["Manage Site Applications"];

            // These hyperlinks are used to navigate to respective page.
            hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            base.SetHelpPage(this.master.Heading, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.privileges.html#lorrilia_settings.entire_site.privileges.site_applications"));
        }

        /// <summary>
        /// This function is called when the Pageload event is generated.
        /// </summary>
        /// <param name="sender">The Control on which the event is generated.</param>
        /// <param name="e">EventArgs.</param>
        private void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>This method will save the site application settings</summary>
        /// <param name="sender">Source</param>
        /// <param name="e">EventArgs</param>
        protected void butSave_Click(object sender, EventArgs e)
        {
            // Save the site applications.
            this.apps.SaveData(SessionSettings.UserId, SessionSettings.GroupId);
            // Response.Redirect ends the request after saving, so nothing after this line and no
            // later page events run.
            Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// This method is called before loading the page.
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.butSave.Click += this.butSave_Click;
        }

        #endregion
    }
}
