/*
 * Sets up the page for creating a new binder. Page_Init first checks that the user may manage the
 * tracker object named by the id query value. If that check fails, it shows a notice, hides the
 * project control and stops. If it passes, it chooses where the new-project control goes after
 * Save and Cancel. Page_Load then configures the tracker menu and the framework title.
 * Page_PreRender runs last and decides whether menu item 3 appears as a New Binder link.
 */
#region Using directives

using System;
using System.Data.SqlClient;
using System.Web;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Tracker;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Tracker;

#endregion

namespace LorriLia.Tracker.Admin
{
   /// <summary>
   /// Page used to set up the New Project part of the tracker's 
   /// administration pages
   /// </summary>
   public class newProject : LorriLia.General.OCPage
   {
      protected OCResources ocr;
      protected LorriLia.Tracker.Menus menuup;
      protected LorriLia.General.Tracker.NewProjectCtrl ctrlNewProject;
      protected LorriLia.UserControl.Notify notifyMsg;
      protected System.Web.UI.HtmlControls.HtmlHead head;
      protected System.Web.UI.HtmlControls.HtmlForm ocform;
      protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
      protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
      protected System.Web.UI.HtmlControls.HtmlTableCell prjctctrl;
      public MetaQueryString Mqs = null;
      protected string helpurl = string.Empty;
      /// <summary>
      /// Initializes the page
      /// </summary>
      protected void Page_Init(object sender, EventArgs e)
      {
        // Created before anything else because both the error path and the URL setup below use it
        // for localized text and application paths.
        this.ocr = new OCResources();
          try
          {
              SecurityObjectDB secure = new SecurityObjectDB();
              // Convert.ToInt32 turns a missing id into 0 rather than throwing. Any exception
              // raised by the check is treated as access denied.
              secure.CheckUrlSecurity(ObjectType.otTracker, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), -1, true);
          }
          catch (Exception)
          {
              // Hiding the control cell and returning early leaves SaveUrl and CancelUrl unset, so
              // the user sees only the notice.
              this.notifyMsg.Visible = true;
              this.notifyMsg.Text = "You are not authenticated to create a new Binder";
              this.prjctctrl.Visible = false;
              return;
          }
         // With no mid value, the binder is created from inside the tracker. Save moves on to
         // fixed-field configuration and Cancel goes back to the project list.
         if (string.IsNullOrEmpty(Request.QueryString["mid"]))
         {
             this.ctrlNewProject.SaveUrl = ocr.AppPath("tracker/admin/confFixedFields.aspx?x=1");
             this.ctrlNewProject.CancelUrl = ocr.AppPath("tracker/projects.aspx");
         }
         else
         {
             // A mid value means the page was opened from a CRM record. MetaQueryString reads the
             // entity from the request, and its Me value picks the page to return to.
             Mqs = new MetaQueryString(this, SessionSettings.GroupId);
             // Default target, kept when Me is none of the three cases below.
             string url = ocr.AppPath("tracker/projects.aspx");
             switch (Mqs.Me)
             {
                 case MetaConstants.MetaEntity.meContacts:
                     url = Mqs.ToString(ocr.AppPath("crm/contacts/contact.aspx"));
                     break;
                 case MetaConstants.MetaEntity.meAccounts:
                     url = Mqs.ToString(ocr.AppPath("crm/accounts/account.aspx"));
                     break;
                 case MetaConstants.MetaEntity.meOpportunities:
                     url = Mqs.ToString(ocr.AppPath("crm/opportunities/opportunity.aspx"));
                     break;
             }
             // The chained assignment gives both URLs the same value, so either button returns to
             // the originating record or to the project list.
             this.ctrlNewProject.SaveUrl = (this.ctrlNewProject.CancelUrl = url);
         }
      }

      /// <summary>
      /// Loads the content for this page
      /// </summary>
      protected void Page_Load(object sender, EventArgs e)
      {
         // Items are addressed by number, so the NewBinder enum value is cast to the index the
         // menu expects.
         this.menuup.Select((int)OCProducts.IssuesMenu.NewBinder);
         this.menuup.Hide(2);
         this.menuup.Hide(3);
         this.menuup.Hide(4);
         this.menuup.Hide(5);
         this.menuup.Hide(8);
         this.menuup.Hide(9);
         // Only administrators get the new-project entry on the menu.
         this.menuup.ShowNewProjectMenu = SessionSettings.IsAdmin;
         this.menuup.SetSeparatorWidth(1);
         this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.using_issue_tracker.html#issue_tracker.using_issue_tracker.binders.creating_binders");
         // The framework title comes from the NewBinder menu item's text, so it follows that
         // item's localized label.
         base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, this.menuup.GetMenuItem((int)OCProducts.IssuesMenu.NewBinder).Text, helpurl, "");
      }

      /// <summary>
      /// Runs after Load and any click handlers. For administrators, item 3 gets New Binder text
      /// and a link back to this page; for anyone else it is hidden again.
      /// </summary>
      protected void Page_PreRender(object sender, EventArgs e)
      {
         if (SessionSettings.IsAdmin)
         {
             this.menuup.SetText(3, ocr["New Binder"]);
             this.menuup.SetAlternateText(3, ocr["New Binder"]);
             this.menuup.SetNavigateUrl(3, ocr.AppPath("tracker/admin/newproject.aspx"));
         }
         else
         {
             this.menuup.Hide(3);
         }
      }

      /// <summary>
      /// Handlers must be attached before base.OnInit raises Init, or Page_Init would not run for
      /// this request.
      /// </summary>
      protected override void OnInit(EventArgs e)
      {
         InitializeComponent();
         base.OnInit(e);
      }

      private void InitializeComponent()
      {
         this.Load += new EventHandler(this.Page_Load);
         this.Init += new EventHandler(this.Page_Init);
         this.PreRender += new EventHandler(this.Page_PreRender);
      }
   }
}
