/*
 * Serves the timesheet rules administration page. Page_Init first runs the administration URL
 * security check, and any failure propagates. It then sets the Back and Next links and configures
 * the ruleGroup control for the session's group and the timesheet application. Page_Load selects
 * the Rules menu, shows or hides the edition warning, and sets the page frame with the Rules menu
 * text as title and a help link. OnInit attaches both handlers before base.OnInit, which is what
 * makes them run.
 */
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.General.Rules;
using LorriLia.Utils;
using System;

namespace LorriLia.TE.Timesheet.Admin
{

    public class RulesMain : OCPage
    {
        protected LorriLia.Utils.OCResources ocr;
        protected RulesGroup ruleGroup;
        protected int appId;
        protected string projName;
        protected Menus menuup;
        protected LorriLia.UserControl.GuardWarning free;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected LorriLia.Component.Web.UI.OcButton hypNext;
        protected string helpurl = string.Empty;


        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB securityObject = new LorriLia.DBLayer.Security.SecurityObjectDB();
                // Runs before any field or control is set up, so a rejected request stops the page
                // before the rule group is configured.
                securityObject.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.ADMINISTRATION, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception err)
            {
                throw err;
            }
            // done the rule id checks in other page
            appId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet;
            // NavigateUrl is set on the buttons, so Back and Next work as plain links rather than
            // postbacks.
            btnBack.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
            //Timesheet: Admin shows two choices to navigate payroll.
            // for payment in page Rules
            hypNext.NavigateUrl = ocr.AppPath("te/timesheet/admin/payroll.aspx");
            // Set during the page's Init, which ASP.NET raises after the child controls' Init but
            // before any Load, so ruleGroup has these values when its own Load runs.
            ruleGroup.SecondaryID = -1;
            ruleGroup.GroupID = SessionSettings.GroupId;
            ruleGroup.UserID = -1;
            ruleGroup.AppID = appId;

        }
        private void Page_Load(object sender, System.EventArgs e)
        {
            // The same index 5 is read again for the page title, so the two must stay in step if
            // the menu order changes.
            menuup.Select(5);  // index of the Rules menu

            // Only Standard and Professional editions see the guard warning, with Enterprise named
            // as the required edition; every other edition hides it.
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition || LorriLia.BusinessLayer.Framework.Constants.IsProfessionalEdition)
            {
                free.MinimumRequiredEdition = "Enterprise";
                // Turns the session's numeric edition into the EditionType enum so the warning
                // shows its name.
                free.CurrentEdition = ((LorriLia.BusinessLayer.Framework.Constants.EditionType)SessionSettings.Edition).ToString();
            }
            else
            {
                free.Visible = false;
            }

            //Help Url
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.defining_rules_for_timesheet.html#timesheet.timesheet_administration.defining_rules_for_timesheet");
            // The title comes from the selected Rules menu item.
            SetFramework(false, appId, menuup.GetMenuItem(5).Text, helpurl, "");
        }

        /// <summary>
        /// The handlers have to be attached before base.OnInit raises the Init event, or Page_Init
        /// would never run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
