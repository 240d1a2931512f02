/*
 * Builds the time-off button bar. Page_Init adds five buttons keyed by TimeOffMenu values and
 * chooses the Admin target by a capability check. Page_Load shows or hides Admin, Calendar and
 * Reports according to the session's rights. The public methods forward to buttonBar with the same
 * integer keys, so host pages can select, hide, relabel or read items. The buttons are added
 * during Init, so they already exist when a host page's Load calls these methods.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;

namespace LorriLia.TE.TimeOff
{
    public class Menus : System.Web.UI.UserControl
    {
        #region 'Variables Decaration'
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        Capability capability;
        #endregion

        #region 'Public Variables'

        protected OCResources ocr;

        public int OrgId;

        #endregion

        #region 'Page Event Handlers'

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // The LE capability decides where the Admin button points.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.LE);
            buttonBar.ApplicationName = ocr["Time Off"];
            // The List button always opens the my-requests view, through its pageType query
            // parameter.
            buttonBar.AddFontButton((int)TimeOffMenu.List, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("TE/TimeOff/List.aspx") + "?pageType=myRequests");
            buttonBar.AddFontButton((int)TimeOffMenu.New, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("TE/TimeOff/NewTimeOff.aspx"));
            buttonBar.AddFontButton((int)TimeOffMenu.Calendar, ocr["Calendar"], "icon-oc-grid-calendar buttonBarIcon", ocr.AppPath("te/TimeOff/CalendarList.aspx?isTimeOff=true"));
            buttonBar.AddFontButton((int)TimeOffMenu.Reports, ocr["Reports"], "icon-oc-report buttonBarIcon", ocr.AppPath("te/TimeOff/Reports/RDLReports.aspx"));
            string url = ocr.AppPath("TE/TimeOff/Admin/WorkFlow.aspx");
            // Without the capability, Admin opens the payroll admin page filtered to TimeOff
            // instead of WorkFlow.aspx.
            if (!capability.IsAllowed)
                url = ocr.AppPath("TE/timesheet/admin/payroll.aspx?categoryType=TimeOff");
            buttonBar.AddFontButton((int)TimeOffMenu.Admin,
                ocr["Admin"], "icon-oc-admin buttonBarIcon",
                url);
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Show is called explicitly in the other branch, so the button's state is set on every
            // request either way.
            if (!SessionSettings.IsAdmin)
                Hide((int)(TimeOffMenu.Admin));
            else
                Show((int)(TimeOffMenu.Admin));

            // Calendar needs both the Reports right and the enterprise edition; lacking either one
            // hides it.
            if (!SessionSettings.IsAllowed(AccessFunction.Reports) || !LorriLia.BusinessLayer.Framework.Constants.IsEnterpriseEdition)
            {
                Hide((int)TimeOffMenu.Calendar);

            }
            else
            {
                Show((int)TimeOffMenu.Calendar);
            }

            // Uses the same RDLReports right that the reports page checks in its own Page_Init.
            if (!SessionSettings.IsAllowed(AccessFunction.RDLReports))
            {
                Hide((int)TimeOffMenu.Reports);
            }
            else
            {
                Show((int)TimeOffMenu.Reports);
            }
        }

        #endregion


        #region 'User Defined Methods'

        public void SetSeparatorWidth(int width)
        {
        }

        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public void SetNavigateUrl(int item, string urlStr)
        {
            buttonBar.SetUrl(item, urlStr);
        }

        public void SetText(int item, string txtStr)
        {
            buttonBar.SetText(item, txtStr);
        }

        public void SetAlternateText(int item, string txtStr)
        {
            buttonBar.SetAlternateText(item, txtStr);
        }

        /// <summary>
        /// Pages read the returned item's Text to use as their title.
        /// </summary>
        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        #endregion

        #region 'Web Form Designer generated code'

        #region OnInit
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init has to be attached by then.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion

        #endregion
    }
}
