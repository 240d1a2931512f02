/*
 * Hosts the calendar list page. It sets up the framework header, menu and help link, points the
 * share, add and import buttons at their pages, and tells the list control to cover all groups.
 * Page_Init and Page_Load are attached in InitializeComponent, which OnInit runs before
 * base.OnInit raises Init.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Desktop.Calendar
{
    public class CalendarList : OCPage
    {
        #region private/protected variables
        protected ActivitiesStream activityStream;
        public NewImportButton btnList;
        protected CalendarAllGroups groupPvtBar;
        protected LorriLia.General.Calendar.CalendarListCtrl listCtrl;
        protected Menus menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OcButton hypShare;
        protected OCResources ocr;
        MetaQueryString mqs;
        int orgId;
        protected string helpurl = string.Empty;

        #endregion

        #region Onthefly Code Generated Procedures

        protected void Page_Init(object sender, EventArgs e)
        {
            base.BusyBoxActivate = false;
            ocr = new OCResources();
            
            // Marks the calendar as the last visited application.
            base.SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar);

            hypShare.NavigateUrl = ocr.AppPath("desktop/calendar/SharedCalendar.aspx");
        }
       
        protected void Page_Load(object sender, EventArgs e)
        {
            // This is set on every request, postbacks included, so the list control always gets
            // the all-groups selection.
            listCtrl.GroupSelectedType = GroupSelection.AllGroups;
            activityStream.ApplicationType = (int)BusinessLayer.BusinessConstants.ObjectType.Event;
          
            menuup.Select(1);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.html");
            // The title comes from menu item 1, the same item selected above.
            base.SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(1).Text, helpurl, "");

            // Both the add and import URLs carry orgId and an empty isNew parameter.
            btnList.AddNavigateUrl = ocr.AppPath(string.Format("Desktop/Calendar/newEvent.aspx?orgid={0}&isNew=", orgId));
            btnList.ImportNavigateUrl = ocr.AppPath(string.Format("Desktop/Calendar/ImportExport.aspx?orgid={0}&isNew=", orgId));
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);

            // Tooltips are set after base.OnInit, so Page_Init has already run by this point.
            btnList.ImportButtonTooltip = "Import Calendar Events";
            btnList.AddButtonTooltip = "Create a New Event";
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
