/*
 * Builds the timesheet application's button bar and sets which buttons each user sees. Page_Init
 * adds nine buttons numbered 1 to 9 and sets button 7; Page_Load shows or hides buttons 4, 5, 8
 * and 9 on every request. The public methods pass these same numbers to the underlying buttonBar,
 * so a page that holds this control selects or reads a button by its number; InOutBox, for
 * example, uses 2.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;

namespace LorriLia.TE.Timesheet
{
    /// <summary>
    ///		Summary description for Menus.
    /// </summary>
	
	public partial class Menus : System.Web.UI.UserControl
	{
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected void Page_Init(object sender, System.EventArgs e)
		{
            
            ocr = new OCResources();
			buttonBar.ApplicationName = ocr["Timesheet"];
			buttonBar.AddFontButton(1, ocr["Welcome"], "icon-oc-home buttonBarIcon", ocr.AppPath("te/timesheet/TimesheetWelcomeScreen.aspx"));
			// isWelcomeScreen=false stops InOutBox from sending the user on to the welcome screen.
			buttonBar.AddFontButton(2, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("te/timesheet/inoutbox.aspx?isWelcomeScreen=false"));
            buttonBar.AddFontButtonHighlight(3, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("te/timesheet/newtimesheet.aspx"));
            buttonBar.AddFontButton(4, ocr["Import/Export"], "icon-oc-import-export buttonBarIcon", ocr.AppPath("te/timesheet/sync.aspx"));
			// Under medium or low trust, the Reports button links to a warning page instead of the
			// reports page.
			string reportsUrl = (ocr.IsMediumOrLowTrust()) ? ocr.AppPath("general/mediumtrustwarning.aspx") : ocr.AppPath("te/timesheet/reports/rdlreports.aspx");
			buttonBar.AddFontButton(5, ocr["Reports"], "icon-oc-report buttonBarIcon", reportsUrl);
			buttonBar.AddFontButton(6, ocr["Search"], "icon-oc-search buttonBarIcon", ocr.AppPath("te/timesheet/search.aspx"));
			buttonBar.AddFontButton(7, ocr["Auto Approve"], "icon-oc-tasks buttonBarIcon", ocr.AppPath("te/timesheet/autoapprove.aspx"));
			buttonBar.AddFontButton(8, ocr["Shared Reports"], "icon-oc-share buttonBarIcon", ocr.AppPath("te/timesheet/sharedtimesheet.aspx"));
			buttonBar.AddFontButton(9, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("te/timesheet/admin/serviceitems.aspx"));
            

            ProfileDB profileDB = new ProfileDB();
            TimesheetGroupProfile profileInfo = profileDB.GetTimesheetGroupProfile(SessionSettings.GroupId);
            
            // Auto Approve is shown only when the group enables auto approval and the user may
            // edit timesheet settings.
            if (!profileInfo.IsAutoApprove || !SessionSettings.IsAllowed(AccessFunction.EDIT_TIMESHEET_SETTINGS))
            {
                Hide(7);
            }
            else
            {
                Show(7);
            }
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
            // Shared Reports is hidden on every load, whatever the user's rights.
            Hide(8);
			
			if (!SessionSettings.IsAdmin)
				Hide(9);
			else
				Show(9);

            if (SessionSettings.IsAllowed(AccessFunction.TIMESHEET_UPLOAD_AND_IMPORT))
				Show(4);
			else
				Hide(4);

			if (!SessionSettings.IsAllowed(AccessFunction.REPORTS_VIEW_REPORT))
				Hide(5);
			else
				Show(5);
		}

		public void SetSeparatorWidth(int width)
		{
		}

		/// <summary>
		/// Show, Hide, Select, the setters and GetMenuItem pass the button number unchanged to
		/// buttonBar, so callers must use the numbers assigned in Page_Init.
		/// </summary>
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

		public ButtonbarItem GetMenuItem(int item)
		{
			return buttonBar.GetMenuItem(item);
		}

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Init before base.OnInit raises the Init event.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
