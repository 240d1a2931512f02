/*
 * Lists the account's SMS messages in a grid with status icons and tooltips. The master is
 * captured in PreInit, and Page_Init sets the page size, the heading and a capability check.
 * Page_Load shows the warning control when that capability is not allowed. Page_PreRender loads
 * and binds the data, so the grid reflects the state after any postback events.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Oem;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.Utils;

namespace LorriLia.Setup.Site
{
    public class SmsQueue : OCPage
    {
        protected LorriLia.UserControl.GuardWarning free;
        private Capability capability;
        protected OCResources ocr;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected Setting master;
        protected Label lblNoRecords;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected HtmlGenericControl Label1;
        protected LorriLia.Component.Web.UI.OCGrid smsGrid;

        public string CloseUrl = string.Empty;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            master = (Setting)Page.Master;
        }

        #region methods

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            smsGrid.PageSize = 30;
            // Page_Load reads this capability, so it relies on Init having created it first.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.HideDashboardLogNotifications);
            master.Heading = "SMS Queue";
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            SetHelpPage("Sms Queue", LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.log.html#lorrilia_settings.entire_site.log.sms_queue"));

            // When the capability is not allowed, the warning control is shown, but the grid is
            // still filled in PreRender.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
            }
        }

        /// <summary>
        /// Maps an SMS status to an icon tag: delivered gives the tick, undelivered or failed give
        /// the undelivered icon, and sent gives the sent icon. Any other value gives a blank icon,
        /// and null gives a blank icon with an extra TinyImageFont class. Matching is
        /// case-sensitive.
        /// </summary>
        protected string GetIcon(object status)
        {
            if (status == null) return "<i class=\"icon-blank TinyImageFont\"></i>";
            switch (status.ToString())
            {
                case "delivered":
                    return "<i class=\"icon-oc-tick\"></i>";
                case "undelivered":
                case "failed":
                    return "<i class=\"icon-oc-undelivered\"></i>";
                case "sent":
                    return "<i class=\"icon-oc-sent\"></i>";
                default:
                    return "<i class=\"icon-blank\"></i>";
            }
        }

        protected string GetToolTipIconUrl()
        {
            return ocr.ImagePath("icons/small/info.png");
        }

        /// <summary>
        /// Builds the tooltip HTML and adds the error line only when error is non-empty, so (12,
        /// "X", "") gives "Sms Id: 12&lt;br/&gt;Provider: X".
        /// </summary>
        protected string GetToolTipText(object smsId, object provider, object error)
        {
            return string.Format("Sms Id: {0}<br/>Provider: {1}{2}", smsId, provider, error.ToString() == string.Empty ? "" : "<br/>Error: " + error);
        }

        /// <summary>
        /// Fetches the SMS entries for the current account and binds them; when there are none, the
        /// grid is hidden and the no-records label is shown instead.
        /// </summary>
        public void LoadData(int currentPageIndex, int pageSize)
        {
            OemDB oemDb = new OemDB();
            List<SmsQueueInfo> smsInfos = oemDb.GetSmsInfos(SessionSettings.AccountId);


            smsGrid.DataSource = smsInfos;
            smsGrid.DataBind();

            if (smsInfos.Count == 0)
            {
                smsGrid.Visible = false;
                lblNoRecords.Visible = true;
            }
            else
            {
                smsGrid.Visible = true;
                lblNoRecords.Visible = false;
            }
        }


        #endregion

        /// <summary>
        /// Runs after postback events, so each response binds fresh data.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            LoadData(smsGrid.CurrentPageIndex, smsGrid.PageSize);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(Page_Load);
            Init += new EventHandler(Page_Init);
            PreRender += new EventHandler(Page_PreRender);
        }
    }
}
