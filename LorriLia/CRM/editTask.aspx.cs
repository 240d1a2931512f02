/*
 * Builds the task-editing page for a record. On load, it reads the parent entity and key through
 * MetaQueryString and titles the button bar. It then gives the TaskControl that renders the form
 * the parent link, the return URL, and the task id and read-only flag from the query string.
 */
#region Namespaces

using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General.Task;
using LorriLia.General;
using LorriLia.Utils;

#endregion

#region Class EditTask

namespace LorriLia.CRM
{
	public class EditTask : OCPage
	{
		protected OCResources ocr;
		protected MetaQueryString mqs;
		protected ButtonBarCtrl menuup;
		protected TaskControl task;
		protected string helpurl = string.Empty;
		protected string lblEntity = String.Empty;

		#region Overriden OnPreInit Method

		/// <summary>
		/// Runs the base pre-initialisation first, then turns off the busy box and event validation
		/// for this page.
		/// </summary>
		protected override void OnPreInit( EventArgs e )
		{
			base.OnPreInit( e );
			this.BusyBoxActivate = false;
			Page.EnableEventValidation = false;
		}

		#endregion

		#region Page Load

		/// <summary>
		/// Despite its name, InitializeComponent attaches this handler to Load, so it runs during
		/// page load, after OnInit has finished.
		/// </summary>
		protected void Page_Init( object sender, EventArgs e )
		{
			ocr = new OCResources();
			mqs = new MetaQueryString( this, SessionSettings.GroupId );
			menuup.Mqs = mqs;
			menuup.ActiveMenuItem = -1;
			menuup.Text = ocr[ "Edit Task" ];
			menuup.Url = ocr.AppPath( "CRM/editTask.aspx" );

			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl( "Tasks.html#Tasks.Overview" );
			SetFramework( false, ( int ) MetaConstants.GetApplicationTypeFromMetaEntity( mqs.Me ), ocr[ "Edit Task" ], helpurl, "" );

			lblEntity = MetaConstants.GetMetaEntityName( mqs.Me );

			task.TaskForm = "frmTask";
			task.ShowCancel = true;
			task.ParentObjectType = ( int ) MetaConstants.GetObjectTypeFromEntity( mqs.Me );
			task.ParentObjectId = mqs.PrimaryKey;
			task.ResponseUrl = mqs.ResponseUrl;
			task.IsMetaControl = true;

			// It is important for a task we are editing
			try
			{
				// Convert maps a missing taskId to 0 and a missing readOnly to false. Only text
				// that cannot be parsed throws and reaches the catch.
				task.TaskId = Convert.ToInt32(Request.QueryString[ "taskId" ]);
				task.ReadOnly=Convert.ToBoolean(Request.QueryString[ "readOnly" ]);
			}
			catch
			{
				// An unparsable readOnly value also lands here, so the message names taskId even
				// when only readOnly failed.
				throw new OCException( ExceptionType.InputException, "taskId could not read" );
			}
			// The framework is set again, this time with help pointing at the task-creation page
			// instead of the tasks overview.
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl( "Tasks.Using_Tasks.Creating_Tasks.html" );
			SetFramework( false, ( int ) MetaConstants.GetApplicationTypeFromMetaEntity( mqs.Me ), ocr[ "Edit Task" ], helpurl, "" );

		}

		#endregion

		#region Overriden OnInit Method

		/// <summary>
		/// Wires Page_Init to the Load event, then runs the base initialisation.
		/// </summary>
		protected override void OnInit( EventArgs e )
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
			this.Load += new EventHandler( Page_Init );
		}

		#endregion
	}
}

#endregion
