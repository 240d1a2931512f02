using System;
using System.Text;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;
using DB = LorriLia.DBLayer;
using BML = LorriLia.BusinessLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.DBLayer.Metabase;
using Telerik.Web.UI;

namespace LorriLia.CRM.Accounts
{
	/// <summary>
	/// Create or edit a given report
	/// </summary>
	public class Report : OCPage
	{
		//index of the report if it is an additional
		int id;
		protected string helpurl = string.Empty;
		protected OCResources ocr;
		protected MetaConstants.MetaEntity me;
		protected int externalId;
		//flag to see if it is a first view or postback view
		// if postback view isFirst will be false
		bool isFirst = true;
		protected global::System.Web.UI.HtmlControls.HtmlHead head;
		protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
		/// <summary>
		/// constructor
		/// </summary>
		public Report()
		{
		}
		protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

		/// <summary>
		/// Called on page init stage
		/// Gets all required parameters and initializes the user control filter and options
		/// </summary>
		/// <param name="sender">Standard parameters</param>
		/// <param name="e">Standard event parameters</param>
		/// 
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			if (!AppSettings.CrystalReportsAvailable)
			{
				throw new OCException(ExceptionType.OCSystem, @"Crystal Reports libraries are not configured on this machine. Please contact your LorriLia Administrator");
			}

			menuup.Select(4);
			//get Me info
			try
			{
				me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
				externalId = Convert.ToInt32(Request.QueryString["eid"]);
			}
			catch
			{
				new OCException(ExceptionType.Format, @"Query string is not in correct format");
			}
			options.Me = me;
			options.ExternalId = externalId;
			//find if new or existing filter
			string strId = Request.QueryString["id"];
			if (strId == null || strId == "")
			{
				id = -1;
			}
			else
			{
				id = Convert.ToInt32(strId);
				//get the report info
				options.Mri = new MetaFilterDB().GetReportInfo(id);
				//get filter info
				filter.Mfi = options.Mri.GetFilterInfo();
				if (filter.Mfi == null)
				{
					throw new OCException(ExceptionType.Format, "The report filter could not be retrived");
				}
				filter.filterId = id;
			}

			inpBtnDelete.SetConfirmAlert("Delete this report?");
			inpBtnDelete1.SetConfirmAlert("Delete this report?");


			//check if new filter or not. Delete is not allowed for new filter
			if (filter.filterId == -1)
			{
				inpBtnDelete.Visible = false;
				inpBtnDelete1.Visible = false;
			}
			//give the user control the extkey value

			filter.Me = me;
			filter.ExternalId = externalId;
			//set category and mode
			filter.FilterType = "Report";

			//initialize menu
			menuup.Me = me;
			menuup.ExternalId = externalId;
		}

		/// <summary>
		/// Called at load time
		/// </summary>
		/// <param name="sender">Standard parameters.</param>
		/// <param name="e">Standard event parameters.</param>
		void Page_Load(object sender, EventArgs e)
		{
			if (!Page.IsPostBack)
			{
				ViewState["isFirst"] = true;
			}
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.account_reports.html#accounts.using_accounts.account_reports.creating_reports");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountManager, menuup.GetMenuItem(4).Text, helpurl, "");
		}





		/// <summary>
		/// Called just prior to rendering
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_PreRender(object sender, EventArgs e)
		{
			//first view or postback view
			isFirst = (bool)(ViewState["isFirst"]);
			if (isFirst)
			{
				btnNext.Visible = true;
				btnNext1.Visible = true;
				btnPrevious.Visible = false;
				btnPrevious1.Visible = false;
				btnSave.Visible = false;
				btnSave1.Visible = false;

				filter.Visible = true;
				options.Visible = false;
				options.IsActive = false;
			}
			else
			{
				btnNext.Visible = false;
				btnNext1.Visible = false;
				btnPrevious.Visible = true;
				btnPrevious1.Visible = true;
				btnSave.Visible = true;
				btnSave1.Visible = true;

				filter.Visible = false;
				options.Visible = true;
				options.IsActive = true;
				options.FilterName = filter.TxtName;
				options.IsScopeMe = filter.RadScopeMeChecked;
				options.IsMe = filter.RadMeChecked;
				options.ReportId = id;
			}
		}

		/// <summary>
		/// React to NextButton's Click event (View displayed)
		/// Check validity and prepare for display
		/// </summary>
		/// <param name="o">Fired by.</param>
		/// <param name="e">Standard event parameters.</param>
		protected void NextClicked(Object o, EventArgs e)
		{
			notifyMsg.Visible = false;
			//first check for the validity
			if (!Page.IsValid)
			{
				notifyMsg.Text = ocr["Error: You have encountered error(s). Please see below for description"];
				notifyMsg.Visible = true;
			}
			else
			{
				string[] list = filter.GetListValueArray();
				if (list == null)
				{
					notifyMsg.Text = ocr["Error: Please select at list one field to show on the output."];
					notifyMsg.Visible = true;
				}
				else
				{
					MF filt = filter.CreateFilter(list);
					//set options
					options.Filt = filt;
		
					ViewState["isFirst"] = false;
				}
			}
		}

		/// <summary>
		/// Back to the sample view
		/// </summary>
		/// <param name="o">Fired by.</param>
		/// <param name="e">Standard event parameters.</param>
		protected void PreviousClicked(Object o, EventArgs e)
		{
			ViewState["isFirst"] = true;
		}

		/// <summary>
		/// Event Handler on SaveButton. Saves or Updates the filter.
		/// </summary>
		/// <param name="o">Fired by.</param>
		/// <param name="e">Standard event parameters.</param>
		protected void SaveClicked(Object o, EventArgs e)
		{
			notifyMsg.Visible = false;
			string[] list = filter.GetListValueArray();
			MF filt = filter.CreateFilter(list);
			options.Filt = filt;
			int check = options.IsCriteriaValid();
			switch (check)
			{
				case -1:
					notifyMsg.Text = ocr["Error: Sum cannot be done if not group is selected"];
					notifyMsg.Visible = true;
					break;
				case -2:
					notifyMsg.Text = ocr["Error: Sum cannot be done on the groupby field"];
					notifyMsg.Visible = true;
					break;
				case -3:
					notifyMsg.Text = ocr["Error: Sum can only be done on numeric fields"];
					notifyMsg.Visible = true;
					break;
			}

			if (check < 0)
			{
				return;
			}

			//modify report
			int res = new MetaFilterDB().ModifyReport(me, externalId, filter.filterId, filter.TxtName, filt, options.ExtractCriteria(), filter.RadMeChecked, filter.RadScopeMeChecked, options.Description, SessionSettings.UserId);
			//if file exists already then report an error
			if (res < 0)
			{
				notifyMsg.Visible = true;
				notifyMsg.Text = ocr["Error: Another report with same name accessible to the group exists."];
			}
			else
			{
				CancelClicked(o, e);
			}
		}

		/// <summary>
		/// Event Handler on DeleteButton, deletes the filter
		/// </summary>
		/// <param name="o">Fired by.</param>
		/// <param name="e">Standard event parameters.</param>
		protected void DeleteClicked(Object o, EventArgs e)
		{
			new MetaFilterDB().DeleteReport(id);
			CancelClicked(o, e);
		}

		/// <summary>
		/// Event Handler for Cancel Button. Redirect to reportlist page
		/// </summary>
		/// <param name="o">Fired by.</param>
		/// <param name="e">Standard event parameters.</param>
		protected void CancelClicked(Object o, EventArgs e)
		{
			StringBuilder str = new StringBuilder();
			str.Append(ocr.AppPath("crm/accounts/reportlist.aspx"));
			str.Append("?mid=" + ((int)me).ToString());
			str.Append("&eid=" + externalId.ToString());
			Response.Redirect(str.ToString());
		}

		/// <summary>
		/// Initializes the event handlers
		/// </summary>
		/// <param name="e">The e.</param>
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		protected Menus menuup;
		protected global::LorriLia.UserControl.Notify notifyMsg;
		protected global::LorriLia.General.Metabase.Filter filter;
		protected global::LorriLia.General.Metabase.ReportOptions options;
		protected global::System.Web.UI.HtmlControls.HtmlTable tblTop;
		protected global::LorriLia.Component.Web.UI.OcButton btnNext1;
		protected global::LorriLia.Component.Web.UI.OcButton btnPrevious1;
		protected global::LorriLia.Component.Web.UI.OcButton btnSave1;
		protected global::LorriLia.Component.Web.UI.OcButton inpBtnDelete1;
		protected global::LorriLia.Component.Web.UI.OcButton inpBtnCancel1;
		protected global::LorriLia.Component.Web.UI.OcButton btnNext;
		protected global::LorriLia.Component.Web.UI.OcButton btnPrevious;
		protected global::LorriLia.Component.Web.UI.OcButton btnSave;
		protected global::LorriLia.Component.Web.UI.OcButton inpBtnDelete;
		protected global::LorriLia.Component.Web.UI.OcButton inpBtnCancel;

		private void InitializeComponent()
		{
			Load += new System.EventHandler(Page_Load);
			base.Init += new System.EventHandler(Page_Init);
			base.PreRender += new System.EventHandler(Page_PreRender);
			btnSave.Click += new EventHandler(SaveClicked);
			inpBtnDelete.Click += new EventHandler(DeleteClicked);
			inpBtnCancel.Click += new EventHandler(CancelClicked);
			btnSave1.Click += new EventHandler(SaveClicked);
			inpBtnDelete1.Click += new EventHandler(DeleteClicked);
			inpBtnCancel1.Click += new EventHandler(CancelClicked);
			btnNext.Click += new EventHandler(NextClicked);
			btnNext1.Click += new EventHandler(NextClicked);
			btnPrevious.Click += new EventHandler(PreviousClicked);
			btnPrevious1.Click += new EventHandler(PreviousClicked);
		}
	}
}
