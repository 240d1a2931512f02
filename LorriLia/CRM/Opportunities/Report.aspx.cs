/*
 * Drives a two-step wizard that creates, edits or deletes a user-defined report for the entity
 * named by the mid and eid query values. Page_Init reads the query string and, when an id is
 * given, loads the saved report into the filter and options controls. A view-state flag, flipped
 * by Next and Previous, decides in Page_PreRender whether the filter step or the options step is
 * shown. Save checks the options' criteria, stores the report and returns to the report list, as
 * Delete and Cancel also do.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer;
using LorriLia.Component;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Metabase;
using System.Text;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.General;
using Framework = LorriLia.BusinessLayer.Framework;
using AppTab = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.CRM.Opportunities
{
	public class Report : OCPage
	{
        protected string helpurl = string.Empty;
        /// <summary>
        /// Mirrors ViewState["isFirst"]; true means the filter step is showing, false means the
        /// options step is.
        /// </summary>
        private bool isFirst = true;
		/// <summary>
		/// Report id from the query string, or -1 when no id is given and a new report is being
		/// made.
		/// </summary>
		private int id;
		protected OCResources ocr;
		protected MetaConstants.MetaEntity	me;
		protected int		externalId;
		protected Menus		menuup;
        protected Notify notifyMsg;
		protected LorriLia.General.Metabase.Filter	filter;
		protected LorriLia.General.Metabase.ReportOptions options;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.HtmlControls.HtmlTable tblTop;
        protected OcButton btnNext1;
        protected OcButton btnPrevious1;
        protected OcButton btnSave1;
        protected OcButton inpBtnDelete1;
        protected OcButton inpBtnCancel1;
        protected OcButton btnNext;
        protected OcButton btnPrevious;
        protected OcButton btnSave;
        protected OcButton inpBtnDelete;
        protected OcButton inpBtnCancel;

		
		
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr =new OCResources();
			

			// Stops the page before any setup when the application settings flag the reporting
			// libraries as unavailable.
			if(!AppSettings.CrystalReportsAvailable)
			{
				throw new OCException(ExceptionType.InternalError ,"Crystal Reports libraries are not configured on this machine. Please contact your LorriLia Administrator");
			}
			
			menuup.Select(4);
			try
			{
				// A missing mid or eid converts to 0, because Convert.ToInt32 returns 0 for a null
				// string.
				me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
				externalId=Convert.ToInt32(Request.QueryString["eid"]);
			}
			catch
			{
				new OCException(ExceptionType.ParseError , "Query string is not in correct format");
			}
            // Both user controls need the entity and external id so they work against that
            // entity's fields.
            options.Me = me;
            options.ExternalId = externalId;
			
			string filterIdString = Request.QueryString["id"];
			if(filterIdString == null || filterIdString == "")
			{
				id = -1;
			}
			else
			{
				id = Convert.ToInt32(filterIdString);
				// Loads the stored report, then the filter definition held inside it; a null
				// filter stops the page, since there is nothing to edit.
				options.Mri=new MetaFilterDB().GetReportInfo(id);
				filter.Mfi=options.Mri.GetFilterInfo(); 
				if(filter.Mfi == null)
				{
					throw new OCException(ExceptionType.ParseError , "The report filter could not be retrived");
				}
				filter.filterId = id;

			}
			
            inpBtnDelete.SetConfirmAlert("Delete this Report?");
            inpBtnDelete1.SetConfirmAlert("Delete this Report?");
            
			// A filter id of -1 means the report is not saved, so there is nothing to delete.
			if(filter.filterId == -1)
			{
				inpBtnDelete.Visible = false;
                inpBtnDelete1.Visible = false;
			}
			
			filter.Me = me;
			filter.ExternalId = externalId;
			filter.FilterType="Report";	
			
			menuup.Me = me;
			menuup.ExternalId = externalId;
		}

		
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			// The flag is set to the first step only on the initial request; later postbacks
			// restore it from view state, so the current step survives round trips.
			if(!Page.IsPostBack)
			{
				ViewState["isFirst"] = true;
                   
			}
            helpurl = Framework.Constants.GetHelpUrl("opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports.creating_reports");
            SetFramework(false, (int)AppTab.Opportunity, menuup.GetMenuItem(4).Text, helpurl, "");

		}
		
		
		protected void Page_PreRender(object sender, System.EventArgs e)
		{
			// PreRender runs after the click handlers, so a step change made by Next or Previous
			// in the same postback is already in view state here. Every button exists twice, and
			// both copies are toggled together.
			isFirst = (bool)ViewState["isFirst"];
			if(isFirst)
			{
				btnNext.Visible	= true;
                btnNext1.Visible = true;
				btnPrevious.Visible	= false;
                btnPrevious1.Visible = false;
				btnSave.Visible	= false;
                btnSave1.Visible = false;
				filter.Visible = true;
				options.Visible = false;
                options.IsActive = false;
			}
			else
			{
				btnNext.Visible	= false;
                btnNext1.Visible = false;
				btnPrevious.Visible	= true;
                btnPrevious1.Visible = true;
				btnSave.Visible	= true;
                btnSave1.Visible = true;
				filter.Visible = false;
				options.Visible = true;
                options.IsActive = true;
                // Carries the name, scope choices and id entered on the filter step into the
                // options control for display and saving.
                options.FilterName = filter.TxtName;
                options.IsScopeMe = filter.RadScopeMeChecked;
                options.IsMe = filter.RadMeChecked;
                options.ReportId = id;
			}
		}

		
		
			
		protected void NextClicked(object o , System.EventArgs e)
		{
            notifyMsg.Visible = false;

			// The validators on the filter step must pass before the wizard can advance.
			if(!Page.IsValid)
			{
                notifyMsg.Text = ocr["Error: You have encountered error(s). Please see below for description"];
				notifyMsg.Visible = true;
				return;
			}
					
			string [] filterlist = filter.GetListValueArray();
			// A null array means no output field was chosen, and the wizard stays on the first
			// step.
			if(filterlist == null)
			{
				notifyMsg.Text = ocr["Error: Please select at list one field to show on the output."];
				notifyMsg.Visible = true;
				return;
			}

			// The filter definition is built and handed to the options control before the flag
			// advances the wizard to the options step.
			LorriLia.BusinessLayer.Metabase.Filter.MF mf = filter.CreateFilter(filterlist);
			options.Filt = mf;
			ViewState["isFirst"]=false;
		}
		
		
		protected void PreviousClicked(object o , System.EventArgs e)
		{
			ViewState["isFirst"]=true;
		}

		
		
		protected void SaveClicked(object o , System.EventArgs e)
		{
            notifyMsg.Visible = false;

			// The filter is rebuilt from the current control values so that the criteria check and
			// the stored report use the same fields.
			string [] filterlist = filter.GetListValueArray();

			LorriLia.BusinessLayer.Metabase.Filter.MF mf = filter.CreateFilter(filterlist);
			options.Filt = mf;
			// The codes are -1 for a sum with no grouping, -2 for a sum on the group-by field and
			// -3 for a sum on a non-numeric field. Any negative value stops the save, but only
			// these three codes set a message.
			int res = options.IsCriteriaValid();
			
				switch(res)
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
			

			 
			if(res < 0)
				return;

			// Stores the report under filter.filterId for the current user. A negative result is
			// shown as a same-named report already visible to the group, and success redirects to
			// the list.
			res = new MetaFilterDB().ModifyReport(me, externalId, filter.filterId , filter.TxtName , mf , options.ExtractCriteria() , filter.RadMeChecked , filter.RadScopeMeChecked , options.Description , SessionSettings.UserId);
			if(res < 0)
			{
				notifyMsg.Visible=true;
				notifyMsg.Text = ocr["Error: Another report with same name accessible to the group exists."];
			}
			else
				CancelClicked(o , e);
		}

		protected void DeleteClicked(object o , System.EventArgs e)
		{
			// Deletes the report by the query-string id, then redirects to the list in the same
			// way as Cancel.
			new MetaFilterDB().DeleteReport(id);
			CancelClicked(o , e);
		}

		protected void CancelClicked(object o , System.EventArgs e)
		{
			// For example, mid 5 and eid 12 give the application path of
			// crm/opportunities/reportlist.aspx?mid=5&eid=12; Response.Redirect ends the current
			// response.
			StringBuilder pagebuilder = new StringBuilder();
			pagebuilder.Append(ocr.AppPath("crm/opportunities/reportlist.aspx"));
			pagebuilder.Append("?mid=" + ((int)me).ToString());
			pagebuilder.Append("&eid=" + externalId.ToString());
			Response.Redirect(pagebuilder.ToString());
		}

		
		
		
		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
		/// Init event is raised.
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
			this.PreRender += new System.EventHandler(this.Page_PreRender);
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
