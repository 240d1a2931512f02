/*
 * Edits the regional settings of the session's account. Page_Load reads the account info on every
 * request and fills the regional control from it. ClickUpdate writes the control's settings back,
 * updates the session's copy, asks the main frame to refresh and shows a toast. ClickUpdate is
 * hooked both to the master page's primary button and to btnUpdate. It depends on aInfo having
 * been set by Page_Load, which runs before postback events.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.Utils;

namespace LorriLia.Setup.Site
{
    public class RegionalSettings : OCPage
    {
        protected Setting master;
        protected Utils.OCResources ocr;
        protected LorriLia.BusinessLayer.Account.AccountInfo aInfo;
        protected General.RegionalSettings regional;
        protected UserControl.Toast toast;
        protected Component.Web.UI.OcButton btnUpdate;
        protected HyperLink hypCancel;

        /// <summary>
        /// The primary button handler is attached in PreInit, so it is already in place when the
        /// master page raises its event on postback.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            master = (Setting)Page.Master;
            master.PrimaryButtonEvent += new EventHandler(ClickUpdate);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            master = (Setting)Page.Master;
            master.IsShowPrimaryButton = true;
            master.PrimaryButtonText = "Save";
            master.Heading = "Regional Settings";

            this.hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            SetHelpPage(this.master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.information.html#lorrilia_settings.entire_site.information.regional_settings"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks too, so aInfo is always loaded before ClickUpdate reads
            // aInfo.AccountId.
            aInfo = new AccountDB().GetAccountInfo(SessionSettings.AccountId, false);
            regional.Settings = new LorriLia.Utils.RegionalSettings(aInfo.RegionalSettings.ToString());
        }

        protected void ClickUpdate(object sender, EventArgs e)
        {
            // The control's settings are passed as their string form and rebuilt as the
            // business-layer type.
            new AccountDB().UpdateRegionalSettings(aInfo.AccountId, new LorriLia.BusinessLayer.Account.RegionalSettings(regional.Settings.ToString()));
            // The cached configure info is updated only when a session exists, so later requests
            // in this session use the new settings.
            if (SessionSettings.IsSessionExists())
                SessionSettings.GetConfigureInfo().RegionalSettings = regional.Settings.ToString();
            // The refresh script is registered under one key, so it is added at most once per
            // request.
            if (!Page.ClientScript.IsStartupScriptRegistered("refreshScript"))
                Page.ClientScript.RegisterStartupScript(Page.GetType(), "refreshScript", "javascript:refreshMain();", true);

            toast.Show();
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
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
            this.Load += new EventHandler(Page_Load);
            this.btnUpdate.Click += new EventHandler(ClickUpdate);
        }
        #endregion
    }
}
