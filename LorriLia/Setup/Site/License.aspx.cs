/*
 * Shows the license setup page inside the Setting master page. OnPreInit subscribes the master's
 * primary, secondary and tertiary button events to the apply, request and download handlers.
 * Page_Init then sets the heading, icons and text of those three buttons. Page_Load shows an
 * expired-license error when the session's error flag equals the license flag. Apply and request
 * redirect to their pages, Cancel returns to the settings list, and Download opens the download
 * site in a new window through a startup script.
 */
using LorriLia.Setup.master;
using LorriLia.Utils;
using System;
using System.Text;
using System.Web.UI;
using System.Diagnostics.Contracts;

namespace LorriLia.Setup.Site
{
    /// <summary>
    /// 
    /// </summary>
    public class License : LorriLia.General.OCPage
    {
        protected Setting master;
        private OCResources ocr;
        protected Component.Web.UI.OCScriptManager ScriptManager1;
        private int SelectedMenuItem = 0;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.UserControl Licinfo1;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        /// <summary>
        /// The handlers are attached in PreInit, before Init and before postback events are raised.
        /// This lets the master forward its button clicks into this page's handlers on the same
        /// request.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            // handle events
            master = (Setting)Master;
            // The cast itself throws if the master is a different type. The assertion covers a
            // page that has no master at all.
            Contract.Assert(master != null, "master cannot be null");
            master.PrimaryButtonEvent += new EventHandler(btnApplyLicense_Click);
            master.SecondaryButtonEvent += new EventHandler(btnRequestNewLicense_Click);
            master.TertiaryButtonEvent += new EventHandler(btnDownload_Click);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            master = (Setting)Master;
            Contract.Assert(master != null, "master cannot be null");
            
            // ocr is first created here. The redirect handlers use it later, so they rely on
            // Page_Init having run earlier in the same request.
            ocr = new OCResources();
            master.Heading = ocr["License Setup"];
            master.PrimaryButtonIcon = "Right-Arrow";
            master.PrimaryButtonText = "Apply License";
            master.IsShowPrimaryButton = true;
            
            master.SecondaryButtonIcon = "Add-1";
            master.SecondaryButtonText = "Request License";
            master.IsShowSecondaryButton = true;

            master.TertiaryButtonIcon = "Download";
            master.TertiaryButtonText = "Download LorriLia";
            master.IsShowTertiaryButton = true;
            SetHelpPage(master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.license.html#lorrilia_settings.entire_site.license"));
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            //Setting the license is invalid.
            if (SessionSettings.ErrFlag == Constants.LicenseValidErrFlag)
            {
                notifyMsg.Text = "Your license has expired.";
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
            }
        }

        private void Page_PreRender(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Wired directly to btnCancel in InitializeComponent rather than through the master's
        /// button events.
        /// </summary>
        private void btnCancelClick(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
        }

        private void btnRequestNewLicense_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Setup/Site/requestlicense.aspx"));
        }
        private void btnApplyLicense_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/site/ApplyLicense.aspx"));
        }
        /// <summary>
        /// Registers the script under the key "script", so it runs once when the response loads and
        /// opens the download page in a new browser window. No server-side redirect takes place,
        /// and the current page stays open.
        /// </summary>
        protected void btnDownload_Click(object sender, EventArgs e)
        {
            string strUrl = "http://www.downloads.example/web/download.html";
            StringBuilder sb = new StringBuilder();
            sb.Append("<script type = 'text/javascript'>");
            sb.Append("window.open('");
            sb.Append(strUrl);
            sb.Append("');");
            sb.Append("</script>");
            ClientScript.RegisterStartupScript(GetType(), "script", sb.ToString());
        }

        #region Web Form Designer generated code
        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
            btnCancel.Click += this.btnCancelClick;
        }

        #endregion
    }
}
