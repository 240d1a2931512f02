/*
 * Edits the default access flags for one object type and saves them for the signed-in user. The
 * host sets ObjectId, OType, SubmitRedirect and CancelRedirect before Load runs. On the first
 * request, when ObjectId is NotAvailable, the owner and description rows are hidden and the labels
 * and checkboxes are filled from the group's defaults for OType. The submit Command handler saves
 * the checkbox states and redirects to SubmitRedirect.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.DBLayer;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Security;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.BusinessLayer;

namespace LorriLia.General.Security
{
	public class ObjectPermission : System.Web.UI.UserControl
	{
		#region Page Controls
		protected System.Web.UI.HtmlControls.HtmlTableRow rowApplication;
		protected System.Web.UI.WebControls.Label lblApplication;
		protected System.Web.UI.HtmlControls.HtmlTableRow rowObjectType;
		protected System.Web.UI.WebControls.Label lblObjectType;
		protected HtmlTableRow rowOwner;
		protected Label lblOwner;
		protected HtmlTableRow rowDescription;
		protected Label lblDescription;
		protected CheckBox chkRead;
		protected CheckBox chkWrite;
		protected CheckBox chkAppend;
		protected CheckBox chkDelete;
		protected LorriLia.Component.Web.UI.OcButton butSubmit;
		protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
		#endregion

		#region Private Member Variables
		protected LorriLia.Utils.OCResources ocr = null;
		protected LorriLia.DBLayer.Security.SecurityObjectDB sdb;

		/// <summary>
		/// Public so the hosting page can set them; they must be assigned before this control's
		/// Load event.
		/// </summary>
		public int ObjectId = LorriLia.Utils.Constants.NotAvailable;
		public BusinessConstants.ObjectType OType = (BusinessConstants.ObjectType) (-1) ;

		public String SubmitRedirect = String.Empty;
		public String CancelRedirect = string.Empty;

		#endregion
		private void Page_Init(object sender, EventArgs e)
		{
			 
		}

		private void Page_Load(object sender, EventArgs e)
		{
			
			ocr = new LorriLia.Utils.OCResources() ;
			
			// Set on every request, so CancelRedirect must be assigned on postbacks as well.
			hypCancel.NavigateUrl = CancelRedirect;

			// Filled only on the first request; on postback the checkboxes keep the values the
			// user posted.
			if (!IsPostBack )
			{
				if ( this.ObjectId == Constants.NotAvailable )
				{
					this.rowOwner.Visible =  false;
					this.rowDescription.Visible = false;
				}

				LoadInformation() ;
			}

		}

		private void LoadInformation()
		{
			sdb = new SecurityObjectDB() ;

			// With a real ObjectId nothing is loaded, so the labels and checkboxes keep their
			// markup defaults.
			if ( this.ObjectId == Constants.NotAvailable )
			{

				// The returned defaults are indexed by the numeric value of the type, e.g. a type
				// whose value is 4 reads element [4].
				SecurityObject so = sdb.GetSecurityObjectsDefault( SessionSettings.GroupId, OType, SessionSettings.UserId )[(int) OType ] ;


				this.lblApplication.Text =  BusinessConstants.GetApplicationNameFromObjectType( so.ObjectType );
				this.lblObjectType.Text = GetObjectName( so.ObjectType );

				chkRead.Checked = so.AccessRead;
				chkWrite.Checked = so.AccessWrite;
				chkAppend.Checked= so.AccessAppend;
				chkDelete.Checked = so.AccessDelete;

				chkRead.Enabled = BusinessConstants.EnabledAccessRead(this.OType);
				chkWrite.Enabled = BusinessConstants.EnabledAccessWrite(this.OType);
				chkAppend.Enabled = BusinessConstants.EnabledAccessAppend(this.OType);
				chkDelete.Enabled = BusinessConstants.EnabledAccessDelete(this.OType);

			}

		}
		
		private string GetObjectName(BusinessConstants.ObjectType oTkype)
		{
			
			string ObjectName = BusinessConstants.GetObjectNameFromObjectType( oTkype);
			// Only the "Tracker Binder" name is shown differently, as "Tracker Cases"; all other
			// names pass through unchanged.
			return (ObjectName == "Tracker Binder" ? "Tracker Cases" : ObjectName);
		}

		protected void SubmitButClick( object o, System.Web.UI.WebControls.CommandEventArgs e )
		{
			sdb = new SecurityObjectDB() ;

			SecurityObject so = new SecurityObject() ;

			so.GroupId = SessionSettings.GroupId ;
			// RoleId is NotAvailable and UserId is the current user, so the saved entry belongs to
			// that user rather than to a role.
			so.RoleId = Constants.NotAvailable  ;
			so.UserId = SessionSettings.UserId;
			so.ObjectId = this.ObjectId ;
			so.ObjectType = this.OType;

			so.AccessRead = this.chkRead.Checked ;
			so.AccessWrite = this.chkWrite.Checked ;
			so.AccessAppend = this.chkAppend.Checked ;
			so.AccessDelete = this.chkDelete.Checked ;

			sdb.UpdateSecurityInfo( so, LorriLia.Utils.SessionSettings.UserId ) ;

			Response.Redirect( SubmitRedirect ) ;
			
		}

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
			butSubmit.Command += new CommandEventHandler(SubmitButClick);
		}
		#endregion
	}
}
