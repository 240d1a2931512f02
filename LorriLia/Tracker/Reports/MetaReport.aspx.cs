/*
 * Drives a two-step report editor page. Step one shows the MetaFilter control, and step two shows
 * the ReportOptions control and the save buttons. The current step is stored in
 * ViewState["isFirst"]. The Next and Previous handlers change it, and Page_PreRender turns it into
 * button and control visibility, copying the name and privacy choice from the filter into options.
 * Page_Init loads an existing report named by the id query value into both controls, and Page_Load
 * passes them the values parsed from mid and eid. Save, Delete and Cancel all end by redirecting
 * to the report list.
 */
namespace LorriLia.Tracker.Reports
{
	#region using directives
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.Utils ;
	using LorriLia.BusinessLayer.Tracker;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.BusinessLayer.Metabase.Filter;
    using LorriLia.DBLayer.Metabase;
    using LorriLia.General.Metabase;
	#endregion

	/// <summary>
	/// Summary description for MetaReport.
	/// </summary>
	public class MetaReport : CaseListState
	{
		#region WebControls & HTML Control Refference
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Menus menuup;

        protected LorriLia.Component.Web.UI.OcSmallButton btnNext1;
        protected LorriLia.Component.Web.UI.OcSmallButton btnPrevious1;
        protected LorriLia.Component.Web.UI.OcSmallButton btnSave1;
        protected LorriLia.Component.Web.UI.OcSmallButton inpBtnDelete1;
        protected LorriLia.Component.Web.UI.OcSmallButton inpBtnCancel1;
        protected LorriLia.Component.Web.UI.OcSmallButton btnNext;
        protected LorriLia.Component.Web.UI.OcSmallButton btnPrevious;
        protected LorriLia.Component.Web.UI.OcSmallButton btnSave;
        protected LorriLia.Component.Web.UI.OcSmallButton inpBtnDelete;
        protected LorriLia.Component.Web.UI.OcSmallButton inpBtnCancel;
        /// <summary>
        /// Set to -1 when the query string has no id, which marks a new report; otherwise it holds
        /// the id of the report being edited.
        /// </summary>
        private int reportId;
		#endregion

		#region Protected Variables
        protected LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity me;
        protected int externalId;
        protected LorriLia.General.Metabase.ReportOptions options;
        protected MetaFilter filter;
		#endregion

		#region Private Variables
        #endregion
        protected string helpurl = String.Empty;
        #region Init
        /// <summary>
        /// Only a working copy. The step persists across postbacks through ViewState["isFirst"],
        /// which Page_PreRender reads into this field.
        /// </summary>
        private bool isFirst = true;

        private void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			
			// A missing or empty id means a new report. A non-numeric id makes Convert.ToInt32
			// throw.
			String pk = Request.QueryString["id"] ;
			if (pk == null || pk == "")
			{
                reportId = -1 ;
            }
			else
			{
                reportId = Convert.ToInt32(pk);
                // This runs in Init so that the filter's Mri, FilterId and ReportId are set before
                // the filter's own Load calls LoadValues.
                filter.Mri = new MetaFilterDB().GetReportInfo(reportId, true);
                if (filter.Mri == null)
                {
                    throw new LorriLia.Utils.OCException(LorriLia.Utils.ExceptionType.EXCEP_PARAMETER, "The report filter could not be retrived");
                }
                options.Mri = filter.Mri;
                // MetaFilter.GetFilterId returns this id when another user owns the report.
                filter.FilterId = Convert.ToInt32(filter.Mri.ExtFilter.FilterId);
			}
            filter.ReportId = reportId ;
			// Both button rows get the same localized confirmation prompt, which runs on the
			// client before the delete postback.
			inpBtnDelete.OnClientClicking = LorriLia.Utils.OCConvert.ToJavascriptButtonConfirmString(ocr["Delete this Report?"]);
            inpBtnDelete1.OnClientClicking = LorriLia.Utils.OCConvert.ToJavascriptButtonConfirmString(ocr["Delete this Report?"]);
			// A new report has nothing to delete, so both delete buttons are hidden.
			if (reportId == -1)
			{
				inpBtnDelete.Visible = false;
                inpBtnDelete1.Visible = false;
			}



		}
		#endregion

		#region Page Load/Unload
		protected void Page_Load(object sender, System.EventArgs e)
		{
            base.Page_Load(sender, e);
            // The first request starts on step one. Later requests keep whatever step the click
            // handlers stored.
            if (!Page.IsPostBack)
                ViewState["isFirst"] = true;
			try
			{
				// The mid and eid query values are parsed here and handed to both child controls
				// below, before their Load events run.
				me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
				externalId = Convert.ToInt32(Request.QueryString["eid"]);

			}
			catch
			{
				new OCException(ExceptionType.EXCEP_PARAMETER, "Query string is not in correct format");
			}			

            options.Me = me;
            options.ExternalId = externalId;
            filter.Me = me;
            filter.ExternalId = externalId;

			menuup.Select((int)OCProducts.IssuesMenu.Reports);
			menuup.IsAppend = isAppend;
			// The menu receives the current query string so its links carry the same parameters.
			menuup.CreateQueryString = createQueryString();
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("Issue_Tracker.Using_Issue_Tracker.Reports.html");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem((int)OCProducts.IssuesMenu.Reports).Text, helpurl);
		}

		private void Page_PreRender(object sender, System.EventArgs e)
		{
            // PreRender runs after the click handlers, so it sees the step they set during this
            // request.
            isFirst = (bool)ViewState["isFirst"];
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
                // Copies the step-one name and privacy choice into options every time step two
                // renders.
                options.FilterName = filter.TxtName;
                options.IsScopeMe = true;
                options.IsMe = filter.RadMeChecked;
                options.ReportId = reportId;
            }
            

		}
		#endregion

        #region Next Click Handler
        protected void NextClicked(object o, EventArgs e)
        {
            notifyMsg.Visible = false;
            // Page.IsValid includes validators such as valName in the filter control. Invalid
            // input keeps the page on step one.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["Error: You have encountered error(s). Please see below for description"];
                notifyMsg.Visible = true;
                return;
            }
            String[] valArr = filter.GetListValueArray();
            // A null result means no field row has a non-blank choice.
            if (valArr == null)
            {
                notifyMsg.Text = ocr["Error: Please select at list one field to show on the output."];
                notifyMsg.Visible = true; ;
                return;
            }

            ExtMF extMf = filter.CreateFilter(valArr);

            // The filter built here is handed to options before the step switches to two.
            options.ExtFilt = extMf;

            ViewState["isFirst"] = false;

        }
        #endregion

        #region Previous Click Handler
        protected void PreviousClicked(object o, EventArgs e)
        {
            // Only the step flag changes; the values in both controls persist through view state.
            ViewState["isFirst"] = true;

        }
        #endregion

        #region Save Button Handler
        protected void SaveClicked(object o, EventArgs e)
        {
            notifyMsg.Visible = false;
            // The filter is rebuilt from the step-one field selections, even though that control
            // is hidden during step two.
            String[] valArr = filter.GetListValueArray();
            ExtMF extMf = filter.CreateFilter(valArr);
            options.ExtFilt = extMf;

            // The values -1, -2 and -3 map to the three sum messages below. Any other negative
            // value shows no message but still stops the save. Zero or above goes on to save.
            int retCrit = options.IsCriteriaValid();
            switch (retCrit)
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
                default:
                    break;
            }
            if (retCrit < 0)
                return;

            MetaFilterDB mdb = new MetaFilterDB();
            // The report id passed here is -1 for a new report. A negative result is shown as a
            // duplicate name that the group can access.
            int ret = mdb.ModifyReport(me, externalId, filter.ReportId, filter.TxtName, extMf, options.ExtractCriteria(), filter.RadMeChecked, true, options.Description, SessionSettings.UserId);
            if (ret < 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Error: Another report with same name accessible to the group exists."];
                return;
            }
            // Reuses the Cancel handler to redirect to the report list after a successful save.
            CancelClicked(o, e);

        }
        #endregion

        #region Delete Button Handler
        protected void DeleteClicked(object o, EventArgs e)
        {
            MetaFilterDB mdb = new MetaFilterDB();
            // Deletes the id parsed in Page_Init. The delete buttons are hidden when that id is
            // -1.
            mdb.DeleteReport(reportId);
            CancelClicked(o, e);

        }
        #endregion
        #region Cancel Button Handler
        protected void CancelClicked(object o, EventArgs e)
        {
            // The shared query string from createQueryString is appended after the fixed mid=7
            // parameter.
            Response.Redirect(ocr.AppPath("tracker/reports/reportlist.aspx") + "?mid=7&" + createQueryString());
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches the Init, Load, PreRender and button handlers before
        /// base.OnInit raises Init.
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
			this.Init += new System.EventHandler(this.Page_Init);
			this.PreRender += new EventHandler(Page_PreRender);
			this.btnSave.Click += new System.EventHandler(this.SaveClicked);
			this.inpBtnDelete.Click += new System.EventHandler(this.DeleteClicked);
			this.inpBtnCancel.Click += new System.EventHandler(this.CancelClicked);
			this.btnSave1.Click += new System.EventHandler(this.SaveClicked);
			this.inpBtnDelete1.Click += new System.EventHandler(this.DeleteClicked);
			this.inpBtnCancel1.Click += new System.EventHandler(this.CancelClicked);
			this.btnNext.Click += new System.EventHandler(this.NextClicked);
			this.btnNext1.Click += new System.EventHandler(this.NextClicked);
			this.btnPrevious.Click += new System.EventHandler(this.PreviousClicked);
			this.btnPrevious1.Click += new System.EventHandler(this.PreviousClicked);
		}
		#endregion


	}
}
