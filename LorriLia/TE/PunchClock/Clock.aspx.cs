/*
 * Sets up the punch clock input page. During Init it points the clock and edit links at their
 * pages and records punch clock as the last visited application. During Load it highlights menu
 * item 1 and passes that item's text and a help link to SetFramework. The Init and Load handlers
 * are attached in OnInit.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using LorriLia.Utils;
using LorriLia.General;

namespace LorriLia.TE.PunchClock
{
	public class Clock : OCPage
	{
		

		protected string helpurl = string.Empty;
        protected OCResources ocr;
        protected ListMenus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.HyperLink hypClock;
        protected System.Web.UI.WebControls.HyperLink hypEdit;

        protected void Page_Init(object sender,EventArgs e)
        {
            ocr = new OCResources();

            // The full URL of the clock page is used as both the link's visible text and its
            // target.
            hypClock.Text = hypClock.NavigateUrl = OCString.GetWebAppRoot() + ocr.AppPath("te/punchclock/default.aspx");
            hypEdit.NavigateUrl = OCString.GetWebAppRoot() + ocr.AppPath("te/punchclock/edit.aspx");

            // This runs on every request, postbacks included.
            SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.PunchClock);
        }
        protected void Page_Load(object sender,EventArgs e)
        {
            menuup.Select(1);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrlProxy("Punch_Clock.Using_Punch_Clock_Input_Screen.html");
            
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.PunchClock, menuup.GetMenuItem(1).Text,helpurl,"");
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit, because base.OnInit raises Init.
            // If they were attached after it, Page_Init would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
	}
}
