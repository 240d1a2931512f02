/*
 * Hosts an eItemList control set up to share calendar items. On every request, Page_Load creates
 * `ocr`, points the back and cancel links at the calendar list, and sets the page header. It also
 * gives the control the calendar application id, enables public sharing and hides the permission
 * options. Quick help properties are set on the first load and again in PreRender on every
 * request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.General.Extranet;
using LorriLia.General;

namespace LorriLia.Desktop.Calendar
{
	/// <summary>
	/// Summary description for SharedCalendar.
	/// </summary>
	public partial class SharedCalendar : OCPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            btnBack.NavigateUrl = ocr.AppPath("desktop/calendar/calendarList.aspx");

            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.shared_calendar.html"); 
            
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, "Share Calendar", helpUrl,"");
            // These control settings are applied on postbacks too, so the control sees the same
            // configuration whenever its own events run.
            eItemCtrl.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar;
            eItemCtrl.CancelUrl = ocr.AppPath("Desktop/Calendar/CalendarList.aspx");
            eItemCtrl.IsPublicEnabled = true;
            eItemCtrl.IsShowPermission = false;

            //Add Quickhelp
            if (!Page.IsPostBack)
            {
                AddQuickHelp();
            }
        }
        /// <summary>
        /// PreRender runs on every request, including postbacks, so the quick help is configured
        /// whether or not the first-load branch ran.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            //Add Quickhelp
            AddQuickHelp();
        }
        /// <summary>
        /// Assigns only constant values, so calling it twice gives the same result as calling it
        /// once.
        /// </summary>
        private void AddQuickHelp()
        {
            quickhelp.QuickHelpID = 1;
            quickhelp.IsFancyBoxUsed = true;
            quickhelp.IsTitleAlignRight = true;
            quickhelp.Title = "Calendar Sharing Help";
        }

        #region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit raises Init, so the Load and PreRender
		/// handlers are attached early in the page lifecycle.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
		#endregion
	}
}
