/*
 * Administers the current group's expense and project profile settings. Page_Init loads both
 * profiles into fields on every request, and Page_Load fills the form controls from them only on
 * the first request. On every request, Page_Load also forces several options off in the standard
 * edition. OnSaveCommand is wired to three buttons. It copies the controls back into the loaded
 * expense profile and saves it, then checks the aliases before saving the project profile, syncs
 * the expense type line count, and acts on the button's command name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Util;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.General;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.UserControl;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Expense.Admin
{
	public class Profiles : OCPage
	{
		protected OCResources ocr;
		/// <summary>
		/// Reloaded in Page_Init on every request, postbacks included, so OnSaveCommand edits a
		/// freshly read copy rather than one kept from the first request.
		/// </summary>
		protected ExpenseGroupProfile expenseGroupProfile = null;
        protected ProjectGroupProfile projectGroupProfile = null;
		protected Menus menuup;
		protected Notify error;
        protected HyperLink hypCancel;
        protected Toast toast;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected OcButton btnSaveAndContinue;
        protected OcButton btnTopFinished;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected HtmlGenericControl divContent;
        protected OCTabStrip tabStrip;
        protected OCMultiPage multiPage;
        protected OCPageView pageLayout;
        protected Localize loc5;
        protected OCCombobox ddlNumberOfRows;
        protected Localize loc6;
        protected Localize loc33;
        protected OCCombobox ddlIsTotals;
        protected Localize Localize6;
        protected RegularExpressionValidator expHeaderValidate;
        protected CustomValidator valHeaderTextCustom;
        protected TextBox tbExpHeaderText;
        protected Localize Localize8;
        protected RegularExpressionValidator expFooterValidate;
        protected CustomValidator valFooterTextCustom;
        protected TextBox tbExpFooterText;
        protected OCPageView pageFeatures;
        protected Localize loc7;
        protected OCCombobox ddlAllowSelfApproval;
        protected Localize loc31;
        protected OCCombobox ddlIsDetail;
        protected Localize loc45;
        protected OCCombobox ddlIsAttachment;
        protected HtmlGenericControl spnFreeError;
        protected HtmlTableRow Tr1;
        protected Localize loc40;
        protected OCCombobox ddlHistory;
        protected HtmlGenericControl spnFreeError1;
        protected Localize Localize10;
        protected OCNumericTextBox tbMile;
        protected HtmlGenericControl spnFreeError2;
        protected OCPageView pageFunctions;
        protected Localize loc3;
        protected OCCombobox ddlStartDay;
        protected Localize Localize7;
        protected Localize loc81;
        protected OCCombobox ddlPeriodForward;
        protected Localize loc83;
        protected OCCombobox ddlPeriodBackward;
        protected Localize Localize1;
        protected OCCombobox ddlBulkApprove;
        protected HtmlGenericControl spnFreeError3;
        protected Localize Localize4;
        protected OCCombobox ddlAutoApprove;
        protected Localize Localize3;
        protected HtmlGenericControl spnFreeError4;
        protected Localize lclProxyHead;
        protected OCCombobox ddlProxy;
        protected Localize lclProxyDescription;
        protected HtmlGenericControl spnFreeError5;
        protected Localize loc141;
        protected OCCombobox ddlPayments;
        protected OCPageView pageAlias;
        protected Localize Localize2;
        protected TextBox txtClientAlias;
        protected Localize loc8;
        protected TextBox txtProjectAlias;
        protected HtmlGenericControl loc71;
        protected OcButton btnFinished;
        protected string helpurl = String.Empty;
        /// <summary>
        /// Length limit used by sLenDescription: a 1000-character value passes, a 1001-character
        /// value fails.
        /// </summary>
        private int maxDescLen = 1000;

		/// <summary>
		/// Runs before Page_Load and before any command handler, so both profile fields are set by
		/// the time either one reads them.
		/// </summary>
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			try
			{
                SecurityObjectDB db = new SecurityObjectDB();
                // The URL security check runs before anything is read from the profile store.
                db.CheckUrlSecurity(ObjectType.TE_Profiles, SessionSettings.GetConfigureInfo(), 
                    -1, -1, true);
			}
			catch(Exception ex)
			{
				throw ex;
			}
            btnBack.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
            
            ProfileDB db1 = new ProfileDB();
            // Both profiles are keyed by the session's group id, so each group edits only its own
            // settings.
            expenseGroupProfile = db1.GetExpenseGroupProfile(SessionSettings.GroupId);
            projectGroupProfile = db1.GetProjectGroupProfile(SessionSettings.GroupId);
            loc71.Visible = false;
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				// Controls are filled only on the first request; on postback they keep the user's
				// edits, which OnSaveCommand then reads.
				DayOfWeek wd = expenseGroupProfile.WeekStartDay;
				int numberOfRows = expenseGroupProfile.NumberOfRows;
				bool isAllowSelfApprove = expenseGroupProfile.IsAllowSelfApprove;
				bool isShowDetail = expenseGroupProfile.IsShowDetail;
				bool isShowTotals = expenseGroupProfile.IsShowTotals;
				bool isShowAttachment = expenseGroupProfile.IsShowAttachment;
				bool isShowHistory = expenseGroupProfile.IsShowHistory;
                bool isShowPayments = expenseGroupProfile.IsShowPayments;
				bool isBulkApprove = expenseGroupProfile.IsBulkApprove;
				bool isAutoApprove = expenseGroupProfile.IsAutoApprove;
				int numberOfStartingPeriodForward = expenseGroupProfile.NumberOfStartingPeriodForward;
				int numberOfStartingPeriodBackward = expenseGroupProfile.NumberOfStartingPeriodBackward;
				double costPerMile = expenseGroupProfile.CostPerMile;
                bool isAllowProxy = expenseGroupProfile.IsAllowProxy;
				string expHeader = expenseGroupProfile.ExpenseHeader == null ? String.Empty : expenseGroupProfile.ExpenseHeader;
				string expFooter = expenseGroupProfile.ExpenseFooter == null ? String.Empty : expenseGroupProfile.ExpenseFooter;
                // The "n3" format keeps three decimals, so a cost of 0.45 is shown as "0.450".
                tbMile.Text = costPerMile.ToString("n3");

				// Item values are compared with the enum's integer value (Sunday is 0 through
				// Saturday 6), so an item valued "1" matches Monday. If no item matches, the
				// default selection stays; if several match, the last one wins.
				for(int i=0; i<ddlStartDay.Items.Count; i++)
				{
					if(Convert.ToInt32(ddlStartDay.Items[i].Value) == Convert.ToInt32(wd))
					{
						ddlStartDay.SelectedIndex = i;
					}
				}

				for(int i=0; i<ddlNumberOfRows.Items.Count; i++)
				{
					if(Convert.ToInt32(ddlNumberOfRows.Items[i].Value) == numberOfRows)
					{
						ddlNumberOfRows.SelectedIndex = i;
					}
				}

				// The yes/no combos assume index 0 is the "Y" item and index 1 is the other item.
				// OnSaveCommand reads SelectedValue == "Y", so item order and values must stay in
				// step.
				ddlAllowSelfApproval.SelectedIndex = isAllowSelfApprove ? 0 : 1;
				ddlIsDetail.SelectedIndex = isShowDetail ? 0 : 1;
				ddlIsTotals.SelectedIndex = isShowTotals ? 0 : 1;
				// Skipped in the standard edition because the block at the end of Page_Load forces
				// this combo to index 1 anyway.
				if(!Constants.IsStandardEdition)
					ddlIsAttachment.SelectedIndex = isShowAttachment ? 0 : 1;
				ddlHistory.SelectedIndex = isShowHistory ? 0 : 1;
                ddlPayments.SelectedIndex = isShowPayments ? 0 : 1;
				ddlBulkApprove.SelectedIndex = isBulkApprove ? 0 : 1;
				ddlAutoApprove.SelectedIndex = isAutoApprove ? 0 : 1;
				tbExpHeaderText.Text = expHeader;
				tbExpFooterText.Text = expFooter;

				int selforward = numberOfStartingPeriodForward;
				RadComboBoxItem item;
                // The stored period count is matched by its string value. If no item has that
                // value, the current selection is left untouched.
                item = ddlPeriodForward.Items.FindItemByValue(selforward.ToString());
				if(item!=null)
				{
					// The selection is cleared first so that only the matching item ends up
					// selected.
					ddlPeriodForward.SelectedIndex=-1;
					item.Selected=true;
				}

                int selback = numberOfStartingPeriodBackward;
                item = ddlPeriodBackward.Items.FindItemByValue(selback.ToString());
				if(item!=null)
				{
					ddlPeriodBackward.SelectedIndex=-1;
					item.Selected=true;
				}

                ddlProxy.SelectedIndex = isAllowProxy ? 0 : 1;
                txtClientAlias.Text = projectGroupProfile.AccountAlias;
                txtProjectAlias.Text = projectGroupProfile.ProjectAlias;
			}
			// This and the framework setup below run on every request, postbacks included.
			menuup.Select(2);
            helpurl = Constants.GetHelpUrl("expenses.expense_administration.setting_up_expense_profiles.html#expenses.expense_administration.setting_up_expense_profiles");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport, menuup.GetMenuItem(3).Text, helpurl, "");
			// Runs after the first-request fill and again on each postback. Page_Load runs before
			// the command handlers, so at save time these combos are at index 1 and the matching
			// flags are stored as false.
			if(Constants.IsStandardEdition)
			{
				ddlIsAttachment.SelectedIndex = 1;
				ddlIsAttachment.Enabled = false;
				spnFreeError.Visible = true;

				ddlAutoApprove.SelectedIndex=1;
				ddlAutoApprove.Enabled = false;

                ddlBulkApprove.SelectedIndex = 1;
				ddlBulkApprove.Enabled = false;

				ddlHistory.SelectedIndex = 1;
				ddlHistory.Enabled = false;

                ddlProxy.SelectedIndex = 1;
                ddlProxy.Enabled = false;

				spnFreeError1.Visible=true;
				spnFreeError2.Visible=true;
				spnFreeError3.Visible=true;
				spnFreeError4.Visible=true;
                spnFreeError5.Visible = true;

				tbMile.Enabled = false;
			}
		}

		protected void sLenDescription(Object Sender, ServerValidateEventArgs args)
		{
			// Fails the value when it is longer than maxDescLen characters.
			args.IsValid = (args.Value.Length <= maxDescLen);
		}

		protected void OnSaveCommand(object source, CommandEventArgs e)
		{
			// When any validator fails, only the message is shown and nothing is saved.
			if(!Page.IsValid)
			{
				error.Text = ocr["All required fields should be filled"];
				error.Visible = true;
			}
			else
			{
				// The posted day value is cast straight back to DayOfWeek, so "1" becomes Monday.
				expenseGroupProfile.WeekStartDay = (DayOfWeek) Convert.ToInt32(ddlStartDay.SelectedValue);
				expenseGroupProfile.NumberOfRows = Convert.ToInt32(ddlNumberOfRows.SelectedValue);
				expenseGroupProfile.IsAllowSelfApprove = ddlAllowSelfApproval.SelectedValue == "Y";
				expenseGroupProfile.IsShowDetail = ddlIsDetail.SelectedValue == "Y";
				expenseGroupProfile.IsShowTotals = ddlIsTotals.SelectedValue == "Y";
				expenseGroupProfile.IsShowAttachment = ddlIsAttachment.SelectedValue == "Y";
				expenseGroupProfile.IsShowHistory = ddlHistory.SelectedValue == "Y";
                expenseGroupProfile.IsShowPayments = ddlPayments.SelectedValue == "Y";
				expenseGroupProfile.NumberOfStartingPeriodForward = Convert.ToInt32(ddlPeriodForward.SelectedValue);
				expenseGroupProfile.NumberOfStartingPeriodBackward = Convert.ToInt32(ddlPeriodBackward.SelectedValue);
				expenseGroupProfile.IsBulkApprove = ddlBulkApprove.SelectedValue == "Y";
				expenseGroupProfile.IsAutoApprove = ddlAutoApprove.SelectedValue == "Y";
				expenseGroupProfile.ExpenseHeader = tbExpHeaderText.Text;
				expenseGroupProfile.ExpenseFooter = tbExpFooterText.Text;
				expenseGroupProfile.IsAllowProxy = ddlProxy.SelectedValue == "Y";

				try
				{
					expenseGroupProfile.CostPerMile = tbMile.Text.Trim() == "" ? 0.0 : Convert.ToDouble(tbMile.Text.Trim());
				}
				catch(Exception)
				{
					expenseGroupProfile.CostPerMile = 0.0;
				}
                // The box is reformatted with the saved value, so "abc" comes back as "0.000" and
                // the user sees what was stored.
                tbMile.Text = expenseGroupProfile.CostPerMile.ToString("n3");

                ProfileDB pdb = new ProfileDB();
                // The expense profile is saved before the alias checks. An empty alias therefore
                // still persists the expense settings, but it skips the project profile, the
                // line-count sync and the redirect or toast.
                pdb.SetExpenseGroupProfile(SessionSettings.GroupId, expenseGroupProfile);
				// Only an exactly empty string is rejected; whitespace-only aliases pass.
				if(txtClientAlias.Text == string.Empty)
				{
					error.Text = ocr["Customer Alias should not be empty"];
					error.Visible = true;
				}
                else if (txtProjectAlias.Text == string.Empty)
                {
                    error.Text = ocr["Project Alias should not be empty"];
                    error.Visible = true;
                }
                else
                {
                    projectGroupProfile.AccountAlias = txtClientAlias.Text;
                    projectGroupProfile.ProjectAlias = txtProjectAlias.Text;
                    pdb.SetProjectGroupProfile(SessionSettings.GroupId, projectGroupProfile);

                    //Update expense types.
                    ExpenseDB dbGSI = new ExpenseDB();
                    // When no active expense type group is returned, the line-count sync is
                    // skipped.
                    GroupExpenseTypeInfo group = dbGSI.GetActiveExpenseTypesInfo(SessionSettings.GroupId);
                    if (group != null)
                    {
                        // Re-inserts only on a change. For example, with 10 rows in the profile
                        // and NumLines 8, NumLines becomes 10 and the types are inserted again;
                        // with 10 and 10, nothing is written.
                        if (group.NumLines != expenseGroupProfile.NumberOfRows)
                        {
                            group.NumLines = expenseGroupProfile.NumberOfRows;
                            new ExpenseDB().InsertExpenseTypes(SessionSettings.GroupId, group);
                        }
                    }


                    // The command name comes from whichever button raised the event.
                    // "SaveAndContinue" moves on to the workflow page, "Save" shows the toast, and
                    // any other name ends with the saves already done.
                    switch (e.CommandName)
                    {
                        case "SaveAndContinue":
                            Response.Redirect(ocr.AppPath("te/expense/admin/workflow.aspx"));
                            break;
                        case "Save":
                            toast.Show();
                            break;
                        default:
                            break;
                    }
                    
                }
			}
		}

        public Profiles()
        {
            
        }

        #region Override Methods

        /// <summary>
        /// InitializeComponent must run before base.OnInit, which raises the Init event; otherwise
        /// Page_Init would not yet be attached and the profiles would never load.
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
            btnSaveAndContinue.Command += new CommandEventHandler(OnSaveCommand);
            btnFinished.Command += new CommandEventHandler(OnSaveCommand);
            btnTopFinished.Command += new CommandEventHandler(OnSaveCommand);
        }
		#endregion
	}
}
