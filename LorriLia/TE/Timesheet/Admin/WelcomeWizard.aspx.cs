/*
 * Builds the six-step timesheet setup wizard out of a tab strip and a multipage. On the first
 * request it adds each tab together with a page view whose ID equals the tab's value. For each
 * view, the PageViewCreated handler loads the user control named after that ID, so for example
 * "ServiceItems" loads "ServiceItems.ascx". The step controls move between steps by finding
 * RadTabStrip1 and RadMultiPage1 by ID and selecting by value, so those IDs and values must match.
 * Skip leaves the wizard for the timesheet welcome screen.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.Utils;
using System;
using Telerik.Web.UI;

namespace LorriLia.TE.Timesheet.Admin
{
    /// <summary>
    /// Desc: The class export rad tabs to main wizard page.
    /// </summary>
    public class WelcomeWizard : OCPage
    {
        protected System.Web.UI.WebControls.HyperLink hypQuickSetup;
        protected System.Web.UI.WebControls.Image imgQuickSetup;
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.HtmlControls.HtmlForm mainForm;
        protected LorriLia.Component.Web.UI.OCScriptBlock OCScriptBlock1;
        protected RadScriptManager ScriptManager;
        protected RadTabStrip RadTabStrip1;
        protected RadMultiPage RadMultiPage1;
        protected LorriLia.Component.Web.UI.OcButton btnSkip;

        private OCResources ocr = new OCResources();

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Set on every request, postbacks included.
            imgQuickSetup.ImageUrl = ocr.AppPath("Desktop/DocMgmt/images/icons/16/pdf.gif");
            // Tabs and views are created only on the first request; on postbacks the tab strip and
            // multipage rebuild them from their own state, and the step controls are loaded again
            // through PageViewCreated.
            if (!IsPostBack)
            {
                AddTab("1. Welcome", "Welcome");
                RadPageView page = new RadPageView();
                page.ID = "Welcome"; // this value should be the same as the tab's value
                RadMultiPage1.PageViews.Add(page);

                AddTab("2. Aliases", "Aliases");
                RadPageView page1 = new RadPageView();
                page1.ID = "Aliases"; // this value should be the same as the tab's value
                RadMultiPage1.PageViews.Add(page1);

                AddTab("3. Projects", "Projects");
                RadPageView page2 = new RadPageView();
                page2.ID = "Projects"; // this value should be the same as the tab's value
                RadMultiPage1.PageViews.Add(page2);

                AddTab("4. Service Items", "ServiceItems");
                RadPageView page3 = new RadPageView();
                page3.ID = "ServiceItems"; // this value should be the same as the tab's value
                RadMultiPage1.PageViews.Add(page3);

                AddTab("5. Options", "BasicProfile");
                RadPageView page4 = new RadPageView();
                page4.ID = "BasicProfile"; // this value should be the same as the tab's value
                RadMultiPage1.PageViews.Add(page4);

                AddTab("6. Done", "Finished");
                RadPageView finishedPage = new RadPageView();
                finishedPage.ID = "Finished"; // this value should be the same as the tab's value
                RadMultiPage1.PageViews.Add(finishedPage);
            }
        }

        /// <summary>
        /// Every tab is enabled, and only "Welcome" starts out selected.
        /// </summary>
        private void AddTab(string tabName, string value)
        {
            RadTab tab = new RadTab(tabName, value);
            tab.Enabled = true;
            if (value == "Welcome")
            {
                tab.Selected = true;
            }
            RadTabStrip1.Tabs.Add(tab);
        }

        protected void RadMultiPage1_PageViewCreated(object sender, RadMultiPageEventArgs e)
        {
            // The view ID is used as the user control's file name, so renaming a step means
            // renaming its .ascx file too.
            System.Web.UI.Control page = LoadControl(e.PageView.ID + ".ascx");
            // A fixed ID tied to the view lets posted values and events reach the same control on
            // later requests.
            page.ID = e.PageView.ID + "userControl";
            e.PageView.Controls.Add(page);
        }

        protected void btnSkip_Click(object sender, EventArgs e)
        {
            // Skips the wizard by leaving for the timesheet welcome screen; nothing from the
            // wizard is saved here.
            this.Response.Redirect(new LorriLia.Utils.OCResources().AppPath("te/timesheet/TimesheetWelcomeScreen.aspx"));
        }

        /// <summary>
        /// The handlers are wired before base.OnInit so that Load, PageViewCreated and Skip all
        /// fire.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.RadMultiPage1.PageViewCreated += new RadMultiPageEventHandler(this.RadMultiPage1_PageViewCreated);
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
        }
    }
}
