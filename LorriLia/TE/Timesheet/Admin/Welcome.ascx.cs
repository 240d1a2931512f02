/*
 * Serves as the wizard's first step, whose Next button moves the host page to the "Aliases" step.
 * It selects that tab in RadTabStrip1 and the page view with the same ID in RadMultiPage1, adding
 * the view if it is not there yet.
 */
using System;
using System.Web.UI;

namespace LorriLia.TE.Timesheet.Admin
{
    public class Welcome : System.Web.UI.UserControl
    {
        protected LorriLia.Component.Web.UI.OcButton btnNext;

        protected void Page_Load(object sender, System.EventArgs e)
        {

        }
        protected void btnNext_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            GoToNextTab();
        }
        /// <summary>
        /// Needs the host page controls RadTabStrip1 and RadMultiPage1 and a tab whose value is
        /// "Aliases"; otherwise FindControl or FindTabByValue returns null.
        /// </summary>
        private void GoToNextTab()
        {
            var rts = (Telerik.Web.UI.RadTabStrip)this.Page.FindControl("RadTabStrip1");
            var aTab = rts.FindTabByValue("Aliases");
            aTab.Selected = true;
            GoToNextPageView();
        }

        /// <summary>
        /// Adds the "Aliases" view when it is missing, so that selecting it has a view to show.
        /// </summary>
        private void GoToNextPageView()
        {
            var rmp = (Telerik.Web.UI.RadMultiPage)this.Page.FindControl("RadMultiPage1");
            Telerik.Web.UI.RadPageView aPageView = rmp.FindPageViewByID("Aliases");
            if (aPageView == null)
            {
                aPageView = new Telerik.Web.UI.RadPageView();
                aPageView.ID = "Aliases";
                rmp.PageViews.Add(aPageView);
            }
            aPageView.Selected = true;
        }

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnNext_Command);
        }
    }
}
