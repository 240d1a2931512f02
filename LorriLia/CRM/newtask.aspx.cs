/*
 * Builds the page for creating a task under a record. On load, it reads the parent entity and key
 * from MetaQueryString and looks up the record's display name to label the page and prefill the
 * task title. It then configures TaskControl with the parent link and return URL. The task id is
 * set to NotAvailable so the control works on a new task rather than an existing one.
 */
#region Namespaces

using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.General.Task;
using LorriLia.General;

#endregion

#region Class NewTask

namespace LorriLia.CRM
{
	public class NewTask : OCPage
	{
		protected OCResources ocr;
		protected MetaQueryString mqs;
		protected ButtonBarCtrl menuup;
		protected TaskControl task;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected HtmlGenericControl lblEntity;
		protected HtmlGenericControl lblName;
		protected string helpurl = string.Empty;
		
		#region Page Load

		private void Page_Load( object sender, EventArgs e )
		{
			ocr = new OCResources();
			mqs = new MetaQueryString( this, SessionSettings.GroupId );
			menuup.Mqs = mqs;
			menuup.ActiveMenuItem = -1;
			menuup.Text = ocr[ "New Task" ];
			menuup.Url = ocr.AppPath( "CRM/newtask.aspx" );

			lblEntity.InnerHtml = MetaConstants.GetMetaEntityName( mqs.Me ); 
			// The looked-up name feeds both the heading label and the default title. For a record
			// named Harbor Project, the title becomes "Task for Harbor Project".
			string metaName = new MetaDB().GetMetaName( mqs.Me, mqs.PrimaryKey );
			lblName.InnerText = metaName; 
			task.NewTitle = "Task for " + metaName;

			task.TaskForm = "frmTask";
			task.ShowCancel = true;
			// The parent type is derived from the same entity as the label, and the key comes from
			// mqs.PrimaryKey. Together they attach the new task to the record the page was opened
			// from.
			task.ParentObjectType = ( int ) MetaConstants.GetObjectTypeFromEntity( mqs.Me );
			task.ParentObjectId = mqs.PrimaryKey;
			task.ResponseUrl = mqs.ResponseUrl;
			task.IsMetaControl = true;

			// It is important for a new task that it is set to NA
			task.TaskId = LorriLia.Utils.Constants.NotAvailable;

			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl( "Tasks.Using_Tasks.Creating_Tasks.html" );
			SetFramework( false, ( int ) MetaConstants.GetApplicationTypeFromMetaEntity( mqs.Me ), ocr[ "New Task" ], helpurl, "" );
		}

		#endregion

		#region Overriden HTML Generated Code

		/// <summary>
		/// InitializeComponent hooks Page_Load to the Load event before the base initialisation
		/// runs.
		/// </summary>
		override protected void OnInit( EventArgs e )
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			InitializeComponent();
			base.OnInit( e );
		}

		#endregion

		#region Web Form Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler( this.Page_Load );
		}
		#endregion
	}
}

#endregion
