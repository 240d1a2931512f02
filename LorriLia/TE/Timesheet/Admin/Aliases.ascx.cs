/*
 * Lets an administrator set the names used for customers, projects and service items, stored in
 * the session group's TimesheetGroupProfile. Page_Init checks wizard URL security, loads the
 * profile and sets the tooltips, and Page_Load fills the three text boxes from it on the first
 * request only. Saving copies the texts back into that profile and writes it. The isWizard query
 * value decides both which buttons show and where saving goes next: the host page's Projects tab,
 * or a redirect to the profiles page.
 */
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;

namespace LorriLia.TE.Timesheet.Admin
{
    public class Aliases : System.Web.UI.UserControl
    {

        /// <summary>
        /// Loaded again in Page_Init on every request, postbacks included, so Save changes a
        /// freshly read profile and its other fields keep their stored values.
        /// </summary>
        protected TimesheetGroupProfile tgp;
        protected OCResources ocr;
        protected LorriLia.UserControl.ToolTip toolTipCustomers;
        protected LorriLia.UserControl.ToolTip toolTipProject;
        protected LorriLia.UserControl.ToolTip toolTipTask;
        protected LorriLia.UserControl.Toast toast;
        protected LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected LorriLia.Component.Web.UI.OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected Localize loc7;
        protected TextBox txtClientAlias;
        protected RequiredFieldValidator valClientAliasReq;
        protected Localize loc8;
        protected TextBox txtProjectAlias;
        protected RequiredFieldValidator valProjectAliasReq;
        protected Localize loc9;
        protected TextBox txtTaskAlias;
        protected RequiredFieldValidator valTaskAliasReq;
        protected LorriLia.Component.Web.UI.OcButton btnPrevious;
        protected LorriLia.Component.Web.UI.OcButton btnFinished;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            // Convert.ToBoolean accepts only "true" or "false" in any case, so any other isWizard
            // value throws a FormatException here.
            if (Request.QueryString["isWizard"] != null && Convert.ToBoolean(Request.QueryString["isWizard"]))
            {
                btnFinished.Visible = false;
                hypCancel.Visible = false;
                btnPrevious.Visible = true;
            }
            ocr = new OCResources();
            //Check WIZARD SECURITY
            try
            {
                SecurityObjectDB sdb = new SecurityObjectDB();
                sdb.CheckUrlSecurity(BusinessConstants.ObjectType.WIZARD,
                                      SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
            // Must run before Page_Load, which reads the alias fields from this profile.
            tgp = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            SetupTooltip();
        }

        protected void SetupTooltip()
        {
            toolTipCustomers.SetInformation("Customer Alias", @"<div style=""margin: 5px;"">
                                Customer will be refered to by this name in all screens.
                            </div> ");

            toolTipProject.SetInformation("Project Alias", @"<div style=""margin: 5px;"">
                               Projects will be refered by this name in all screens (e.g. Jobs).
                            </div> ");

            toolTipTask.SetInformation("Task Alias", @"<div style=""margin: 5px;"">
                                Tasks will be refered by this name in all screens.
                            </div> ");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The ?? fallback only covers null, so a stored empty alias shows as an empty box,
                // which the required validator then rejects on save.
                txtClientAlias.Text = tgp.AccountAlias ?? "Customer";
                txtProjectAlias.Text = tgp.ProjectAlias ?? "Project";
                txtTaskAlias.Text = tgp.ServiceItemAlias ?? "Service Item";
            }
        }

        protected void Save()
        {
            tgp.AccountAlias = txtClientAlias.Text;
            tgp.ProjectAlias = txtProjectAlias.Text;
            tgp.ServiceItemAlias = txtTaskAlias.Text;
            // The whole profile object is written, not just the three aliases.
            new ProfileDB().SetTimesheetGroupProfile(SessionSettings.GroupId, tgp);
        }

        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
            // Page.IsValid reflects the three required-field validators, so an empty alias stops
            // the save and the navigation.
            if (Page.IsValid)
            {
                Save();
                if (Request.QueryString["isWizard"] != null && Convert.ToBoolean(Request.QueryString["isWizard"]))
                {
                    // "Projects" is used both as the tab value and as the page view ID.
                    GoToNextOrPreviousTab("Projects");
                }
                else
                {
                    Response.Redirect(ocr.AppPath("te/timesheet/admin/profiles.aspx"));
                }
            }

        }

        private void GoToNextOrPreviousTab(string tabValue)
        {
            // The host page must hold controls with IDs RadTabStrip1 and RadMultiPage1 at page
            // level, because the found controls are used without a null check.
            RadTabStrip RadTabStrip1 = (RadTabStrip)Page.FindControl("RadTabStrip1");
            RadTab tab = RadTabStrip1.FindTabByValue(tabValue);
            tab.Selected = true;
            GoToNextPageView(tabValue);
        }

        private void GoToNextPageView(string tabValue)
        {
            RadMultiPage RadMultiPage1 = (RadMultiPage)Page.FindControl("RadMultiPage1");
            RadPageView pageView = RadMultiPage1.FindPageViewByID(tabValue);
            // When no page view has that ID, an empty one is created under it and added, so
            // selecting the tab still has a view to show.
            if (pageView == null)
            {
                pageView = new RadPageView();
                pageView.ID = tabValue;
                RadMultiPage1.PageViews.Add(pageView);
            }
            pageView.Selected = true;
        }

        protected void btnFinished_Command(object sender, CommandEventArgs e)
        {
            if (Page.IsValid)
            {
                Save();
                // Unlike OnSaveCommand, this stays on the page after saving and only shows the
                // toast.
                toast.Show();
            }
        }

        protected void btnPrevious_Command(object sender, CommandEventArgs e)
        {
            // Goes back without saving, so alias edits are dropped.
            GoToNextOrPreviousTab("Welcome");
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit, which raises the Init event; in the other
            // order Page_Init would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSave.Command += new CommandEventHandler(OnSaveCommand);
            btnFinished.Command += new CommandEventHandler(btnFinished_Command);
            btnPrevious.Command += new CommandEventHandler(btnPrevious_Command);
        }

    }
}
