/*
 * Backs a popup page with contact entry fields. Init switches off the master page's gray-yellow
 * look and menu. Save_Click runs Save and records the outcome on the error notification control,
 * closing the window only when the save succeeds and isClose is set. Cancel closes the window
 * without saving.
 */
using System;
using LorriLia.BizCustomer;
using LorriLia.BizCore;
using LorriLia.BizLead;
using LorriLia.BizOpportunity;
using LorriLia.BLL.CRM;
using LorriLia.BLL.Lead;
using LorriLia.BLL.CRM.Opportunity;
using LorriLia.Main;
using LorriLia.Common;
using ClsSalesPipeline = LorriLia.BLL.CRM.Opportunity.SalesPipeline;
using LorriLia.Common.Constants;
using LorriLia.CommonUI.Constants;
using LorriLia.Common.Util;
using LorriLia.CommonUI.Util;
using Telerik.Web.UI;
namespace LorriLia.General.QuickCreate
{
    public partial class Contact : LorriLia.Common.UI.BasePage
    {
        #region Page override
        protected override void Page_Init(object sender, EventArgs e)
        {
            base.Page_Init(sender, e);
            // Both flags are set during Init, before Load runs.
            this.MasterPage.IsAllowGrayYellowLook = false;
            this.MasterPage.IsAllowMenu = false;
        }

        protected override void Page_Load(object sender, EventArgs e)
        {
            base.Page_Load(sender, e);
        }
        #endregion

        #region public funtion
        /// <summary>
        /// Left empty, so a language change does nothing on this page.
        /// </summary>
        public override void OnLanguageChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region protected event
        protected void hypCancel_Click(object sender, System.EventArgs e)
        {
            this.CloseWindow();
        }

        protected void Save_Click(object sender, System.EventArgs e)
        {
            // The notify control gets the Save result either way; after a failed save the window
            // stays open.
            error.IsSucceed = this.Save();
            if (error.IsSucceed)
            {
                // When isClose is false, the page stays open after a successful save.
                if (this.isClose)
                    this.CloseWindow();
            }
        }
        #endregion
    }
}
