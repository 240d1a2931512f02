/*
 * Shows the user's archived time and expense items in an inbox control and lets them restore or
 * delete the selected ones. Page_Init creates the resource lookup and sets up the inbox:
 * application type, box state and paging, plus the confirmation prompt on the delete button.
 * Page_Load marks the page's menu entry and hands the page title and help link to SetFramework.
 * Page_PreRender then switches the inbox to the archived incoming view. Both button handlers
 * report failure through notifyMsg.
 */
namespace LorriLia.TE.Timesheet
{	
	using  LorriLia.Utils;
	using  LorriLia.General;
	using  LorriLia.BusinessLayer.Framework;
	using  LorriLia.CustomControl;
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Data;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Telerik.Web.UI;
	using LorriLia.Component.Web.UI;
    using LorriLia.Component;
    using Constants = LorriLia.BusinessLayer.Framework.Constants;

	/// <summary>
	///		Archive page
	/// </summary>
	public class Archive : LorriLia.General.OCPage
	{
		protected System.Data.DataView dvGroupBar;
		protected LorriLia.Utils.OCResources ocr;
		protected IOBoxState iobs;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected InboxOutbox inbox;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Localize loc4;
		protected OcButton btnRestore;
		protected OcButton btnDelete;
		protected string helpurl = string.Empty;
		#region Web Form Designer generated code
		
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
			this.PreRender += new System.EventHandler(this.Page_PreRender);
			this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);


		}
		#endregion

		/// <summary>
		/// Runs before Load and the click handlers, so ocr and the inbox settings are ready for
		/// them.
		/// </summary>
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			
			//inbox control initialization
			inbox.AppType = Constants.ApplicationType.TimeExpense;
			
			// Hands the inbox the page's iobs field as its state holder.
			inbox.BoxState =iobs;
			inbox.AppType = Constants.ApplicationType.TimeExpense;
			inbox.AllowPaging = true;
            // Prompts the user in the browser before the delete postback goes ahead.
            this.btnDelete.SetConfirmAlert("Only saved items can be deleted. Delete these Item(s)?");
           
		}
		
		protected void Page_Load(object sender, System.EventArgs e)
		{
			//for setting the current page's menu as selected
			menuup.Select(6);

            // The anchor after '#' points the help link at the archiving section of the timesheet
            // help page.
            helpurl = Constants.GetHelpUrl("timesheet.using_timesheet.html#timesheet.using_timesheet.archiving_timesheets");
			//Sets some framework properties. Parameters are 
			//setmasterpage, apptype, pagetitle, helpurl, integrationtype
			SetFramework(false, (int) Constants.ApplicationType.TimeExpense, menuup.GetMenuItem(6).Text, helpurl, "");
		}

	
		/// <summary>
		/// PreRender runs after the click handlers, so the inbox renders the archived incoming list
		/// ("I") even after a restore or delete on the same request.
		/// </summary>
		protected void Page_PreRender(object sender, System.EventArgs e)
		{
			//inbox proper initialization
			inbox.AllGroups = false;
			inbox.IoBox="I";
			inbox.IsArchived = true;
		}
	

		protected void btnRestore_Click(object sender, System.EventArgs e)
		{
			// Only the sign of the result is used; any negative value counts as a partial failure.
			int result = inbox.ArchiveItems(true);
			if(result<0)
			{
					// The English message text is the key used to look up the localized string in
					// OCResources.
					notifyMsg.Text= ocr["Some items could not be restored"];
					notifyMsg.Visible=true;
			}
			else
			{
				// Hides any message left over from an earlier failed postback.
				notifyMsg.Visible=false;
			}

		}

		protected void btnDelete_Click(object sender, System.EventArgs e)
		{
			int count = 0;

			// count starts at 0 and is passed by reference; its value after the call is not read
			// here.
			int result = inbox.DeleteItems(ref count);

			if(result<0)
			{
				notifyMsg.Text = ocr["Error: Some items could not be deleted. Only timesheets with a status of Saved can be deleted from this screen."];
				notifyMsg.Visible=true;
			}
			else
			{
				notifyMsg.Visible=false;
			}

		}
	}
}
