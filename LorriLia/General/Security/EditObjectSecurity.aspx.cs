/*
 * Edits or removes one access entry (read, write, append, delete) that a role, a user or the whole
 * organization holds on a single object, and otherwise shows which users belong to a role.
 * Page_Init reads every input from the query string into fields, fills the labels and checkboxes,
 * and chooses the page mode from the id parameter. Page_Load, the submit handler and
 * GetRedirectLink all read those fields, so Page_Init must run first on every request, postbacks
 * included. The submit handler builds a SecurityObject from the fields and the checkbox states,
 * saves or deletes it, then redirects to showobjectsecurity.aspx with the object's query values
 * rebuilt.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.DBLayer;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Security
{
	public class EditObjectSecurity : OCBase
	{
		#region Page Controls
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected HtmlTableRow rowApplication;
		protected Localize loc1;
		protected Label lblAppl;
		protected HtmlTableRow rowObjectType;
		protected Localize loc2;
		protected Label lblObjType;
		protected HtmlTableRow rowOwner;
		protected Localize loc3;
		protected Label lblOwner;
		protected HtmlTableRow rowDescription;
		protected Localize loc4;
		protected Label lblDesc;
		protected HtmlTable tblCheckBox;
		protected CheckBox chkRead;
		protected Localize loc5;
		protected CheckBox chkWrite;
		protected Localize loc6;
		protected CheckBox chkAppend;
		protected Localize loc7;
		protected CheckBox chkDelete;
		protected Localize loc8;
		protected HtmlTable tblRolePrivilege;
		protected Localize loc9;
		protected Label lblUsers;
		protected LorriLia.Component.Web.UI.OcButton butSubmit;
		protected HyperLink hypCancel;
		#endregion

		#region Private Member Variable

		protected LorriLia.Utils.OCResources ocr;
		protected LorriLia.DBLayer.Security.SecurityObjectDB sdb;

		/// <summary>
		/// Casting -1 gives a value outside the named object types until Page_Init replaces it.
		/// </summary>
		private BusinessConstants.ObjectType oType = (BusinessConstants.ObjectType) (-1) ;
		private int objectId = Constants.NotAvailable;
		private int ownerId = Constants.NotAvailable;
		private String oName = String.Empty;

		private String description = string.Empty;
		private int roleId= Constants.NotAvailable;
		private int userId= Constants.NotAvailable;
		private String name= String.Empty;
		private int id = Constants.NotAvailable;
		
		/// <summary>
		/// Holds the raw "fa" query value so GetRedirectLink can pass it on; null becomes an empty
		/// string there.
		/// </summary>
		private object fa = null;
		#endregion
		#region Page Events
		private void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();

			// Convert.ToInt32 turns a missing parameter (null) into 0 and throws FormatException
			// on non-numeric text, so absent ids become 0 rather than Constants.NotAvailable.
			this.objectId = Convert.ToInt32(Request.QueryString["oid"]);
			this.ownerId = Convert.ToInt32(Request.QueryString["ownerid"]);
			this.oName = Request.QueryString["oname"];
			this.oType = (BusinessConstants.ObjectType) Convert.ToInt32(Request.QueryString["oType"]);
			// The description arrives encrypted; it is decrypted, read as Base32 bytes and then
			// decoded as UTF-8 text.
			string desc = OCSecurity.DecryptUrlSafeString(Request.QueryString["desc"]);
			this.description = System.Text.Encoding.UTF8.GetString(LorriLia.Utils.BaseConversion.FromBase32String(desc));

			this.name = Request.QueryString["name"];
			this.roleId = Convert.ToInt32(Request.QueryString["rid"]);
			this.userId = Convert.ToInt32(Request.QueryString["uid"]);

			this.id = Convert.ToInt32(Request.QueryString["id"]);

			// Convert.ToBoolean gives false for a missing parameter and accepts "true" or "false"
			// in any letter case; other text throws FormatException.
			this.chkRead.Checked = Convert.ToBoolean(Request.QueryString["ar"]);
			this.chkWrite.Checked = Convert.ToBoolean(Request.QueryString["aw"]);
			this.chkAppend.Checked = Convert.ToBoolean(Request.QueryString["aa"]);
			this.chkDelete.Checked = Convert.ToBoolean(Request.QueryString["ad"]);

			// Whether each box can be changed depends only on the object type, so a box can show
			// as ticked and still be locked.
			this.chkRead.Enabled = BusinessConstants.EnabledAccessRead(this.oType);
			this.chkWrite.Enabled = BusinessConstants.EnabledAccessWrite(this.oType);
			this.chkAppend.Enabled = BusinessConstants.EnabledAccessAppend(this.oType);
			this.chkDelete.Enabled = BusinessConstants.EnabledAccessDelete(this.oType);

			this.lblAppl.Text = BusinessConstants.GetApplicationNameFromObjectType( oType );
			this.lblObjType.Text = BusinessConstants.GetObjectNameFromObjectType( oType );
			this.lblOwner.Text = HttpUtility.HtmlEncode(this.oName) ;
			this.lblDesc.Text = this.description;

			// Only id 1 gives the editable form; any other value, including a missing one (0),
			// hides the checkboxes and submit button and lists the role's users instead.
			if ( id == 1 )
			{
				this.lblUsers.Visible = false;
				this.tblRolePrivilege.Visible = false;
			}
			else
			{
				this.tblCheckBox.Visible = false ;
				this.tblRolePrivilege.Visible = true;
				this.butSubmit.Visible = false;
				this.lblUsers.Visible = true;
				LoadUsers();
			}
			
			hypCancel.NavigateUrl = GetRedirectLink();
			this.fa = Request.QueryString["fa"];
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			string TitleStr;

			if( id == 1 )
			{
				// The title follows which ids were passed: with id 1, neither rid nor uid set
				// means organization, only uid set means user, and rid set means role even if uid
				// is set too.
				if(roleId == Constants.NotAvailable && userId == Constants.NotAvailable)
				{
					TitleStr = ocr["Edit Organization Security: "] + name;
				}
				else
				{
					if(roleId == Constants.NotAvailable)
					{
						TitleStr = ocr["Edit User Security: "] + name;
					}
					else
					{
						TitleStr = ocr["Edit Role Security: "] + name ;
					}
						
				}
			}
			else
				TitleStr = ocr["Show Role Information: "] + name ;

			((PopupMaster) this.Master ).Title = TitleStr ;
		}

		/// <summary>
		/// Leaves lblUsers untouched when no role was given or the role is not found. Each user's
		/// description is followed by a line break, so the builder is empty only when the role has
		/// no users, and then the fallback text is shown.
		/// </summary>
		private void LoadUsers()
		{
			if ( roleId == Constants.NotAvailable )
				return;

			RoleInfo rinfo = new LorriLia.DBLayer.Security.RolesDB().GetRoleInfo(SessionSettings.GroupId, roleId );
			if ( rinfo != null )
			{
				RoleUser[] rusers = rinfo.RoleUsers ;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				foreach(RoleUser ru in rusers)
				{
					sb.Append(ru.RoleUserDescription); sb.Append("<br />") ;
				}
				this.lblUsers.Text = string.IsNullOrEmpty( sb.ToString() ) ? "There are no users in this role.":sb.ToString();
			}

		}
		
		/// <summary>
		/// A command named "Submit" saves the ticked flags for this role, user and object. Any
		/// other command name deletes the entry that matches type, object, role, user and group.
		/// Response.Redirect then ends the request.
		/// </summary>
		private void SubmitButClick( object o, System.Web.UI.WebControls.CommandEventArgs e )
		{
			sdb = new SecurityObjectDB();

			SecurityObject so = new SecurityObject();

			so.GroupId = SessionSettings.GroupId ;
			so.RoleId = roleId  ;
			so.UserId = userId;
			so.ObjectId = objectId ;
			so.ObjectType = oType;

			so.AccessRead = this.chkRead.Checked ;
			so.AccessWrite = this.chkWrite.Checked ;
			so.AccessAppend = this.chkAppend.Checked ;
			so.AccessDelete = this.chkDelete.Checked ;

			if ( e.CommandName == "Submit" )
			{
				sdb.UpdateSecurityInfo( so, LorriLia.Utils.SessionSettings.UserId ) ;
			}
			else
			{
				sdb.DeleteSecurityInfo( so.ObjectType, so.ObjectId, so.RoleId, so.UserId, so.GroupId ) ;
			}

			Response.Redirect( GetRedirectLink() );
		}

		/// <summary>
		/// Rebuilds the list page's query from the fields, e.g. oid 12, owner 3, oname "x" and type
		/// 5 give
		/// "showobjectsecurity.aspx?oid=12&amp;ownerId=3&amp;oname=x&amp;oType=5&amp;desc=…&amp;fa=…".
		/// The desc value is the raw query value and is passed on still encrypted.
		/// </summary>
		private string GetRedirectLink()
		{
			String desc = Request.QueryString["desc"] ;

			System.Text.StringBuilder sb = new StringBuilder() ;

			sb.Append("showobjectsecurity.aspx?");
			sb.Append("oid=" + this.objectId.ToString() ) ;
			sb.Append("&ownerId=" + this.ownerId.ToString()) ;
			sb.Append("&oname=" + this.oName) ;
			sb.Append("&oType=" + ((int)this.oType).ToString()) ;
			sb.Append("&desc=" + desc ) ;
			sb.Append("&fa=" + ( fa == null ? string.Empty : (string) fa ) ) ;

			return sb.ToString();
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Init before base.OnInit raises the Init event;
		/// reversing the two calls would stop Page_Init from running.
		/// </summary>
		protected override void OnInit(EventArgs e)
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
			butSubmit.Command+= new CommandEventHandler(SubmitButClick);
			
		}
		#endregion

	}
}
