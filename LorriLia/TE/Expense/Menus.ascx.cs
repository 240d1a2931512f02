/*
 * Builds the expense section's button bar. Page_Init adds ten buttons with fixed ids 1 to 10, each
 * with a localized label, an icon class and an app-relative link. Page_Load then shows or hides
 * several of them based on the session's admin flag, access rights and the group's expense
 * profile. The public methods forward to the Buttonbar using those same ids, so a hosting page can
 * select, relabel or re-link a button once the bar is built.
 */
using System;
using System.Data;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.UserControl.Framework;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;

namespace LorriLia.TE.Expense
{
   public class Menus : System.Web.UI.UserControl
   {
      protected OCResources ocr;
      protected Buttonbar buttonBar;

      protected void Page_Init(object sender, EventArgs e)
      {
         ocr = new OCResources();
         buttonBar.ApplicationName = ocr["Expense"];
         buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("te/expense/inoutbox.aspx"));
         buttonBar.AddFontButtonHighlight(2, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("te/expense/newexpense.aspx"));
         buttonBar.AddFontButton(3, ocr["Export"], "icon-oc-import-export buttonBarIcon", ocr.AppPath("te/expense/sync.aspx"));
         // Under medium or low trust the Reports button links to a warning page instead of the
         // report viewer.
         var reportsUrl = ocr.IsMediumOrLowTrust() ? ocr.AppPath("general/mediumtrustwarning.aspx") : ocr.AppPath("te/expense/reports/rdlreports.aspx");
         buttonBar.AddFontButton(4, ocr["Reports"], "icon-oc-report buttonBarIcon", reportsUrl);
         buttonBar.AddFontButton(5, ocr["Archived"], "icon-oc-archive buttonBarIcon", ocr.AppPath("te/expense/archive.aspx"));
         buttonBar.AddFontButton(6, ocr["Reimbursements"], "icon-oc-pay buttonBarIcon", ocr.AppPath("te/expense/payments.aspx"));
         buttonBar.AddFontButton(7, ocr["Auto Approve"], "icon-oc-tasks buttonBarIcon", ocr.AppPath("te/expense/autoapprove.aspx"));
         buttonBar.AddFontButton(8, ocr["Search"], "icon-oc-search buttonBarIcon", ocr.AppPath("te/expense/search.aspx"));
         buttonBar.AddFontButton(9, ocr["Shared Reports"], "icon-oc-share buttonBarIcon", ocr.AppPath("te/expense/sharedexpense.aspx"));
         buttonBar.AddFontButton(10, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("te/expense/admin/expenseTypes.aspx"));

         ExpenseGroupProfile group = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);
         // Auto Approve (id 7) stays visible only when the group profile enables auto-approval and
         // the user holds the AUTOAPPROVE right; lacking either hides it.
         if (!group.IsAutoApprove || !SessionSettings.IsAllowed(AccessFunction.AUTOAPPROVE))
         {
            Hide(7);
         }
         else
         {
            Show(7);
         }
      }

      protected void Page_Load(object sender, EventArgs e)
      {
         // Shared Reports (9) and Archived (5) are hidden on every load, whatever the user's role.
         Hide(9);
         Hide(5);
         // The group profile is fetched again here, not reused from Page_Init.
         ExpenseGroupProfile group = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);
         // Reimbursements (6) needs both admin status and the group's IsShowPayments flag.
         if (SessionSettings.IsAdmin && group.IsShowPayments)
            Show(6);
         else
            Hide(6);

         if (!SessionSettings.IsAdmin)
            Hide(10);
         else
            Show(10);

         // New (2) and Reports (4) each follow a single access right, EXP_ENTRY_EDIT and
         // EXP_REPORTS respectively.
         if (SessionSettings.IsAllowed(AccessFunction.EXP_ENTRY_EDIT))
            Show(2);
         else
            Hide(2);

         if (SessionSettings.IsAllowed(AccessFunction.EXP_REPORTS))
            Show(4);
         else
            Hide(4);
      }

      public void SetSeparatorWidth(int width)
      {
      }

      /// <summary>
      /// Item ids are the positions given to AddFontButton in Page_Init, for example 7 for Auto
      /// Approve.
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

      protected override void OnInit(EventArgs e)
      {
         // Handlers are attached before base.OnInit raises Init; in the reverse order Page_Init
         // would miss this request's Init event.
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
