/*
 * Lists the default access rights for each security object type of the current group in a Telerik
 * grid, one row per object type. GetObjects turns the SecurityObject array from SecurityObjectDB
 * into a DataTable holding the type id, application, object name and an HTML access string, sorted
 * by application. The grid is bound only on the first request. As each item is created, its edit
 * link gets an icon and is disabled for four applications whose defaults cannot be edited here.
 * GetEditLink and GetObjectName are helpers for the grid markup.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Framework;

using LorriLia.Setup.master;
using LorriLia.General;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer;

namespace LorriLia.Setup.Organization
{
	public partial class DefaultObjects : OCPage
	{
		protected OCResources ocr;
		protected SecurityObjectDB sdb;
		protected Setting master;
		protected System.Web.UI.HtmlControls.HtmlTable tblTop;
		protected OCGrid grdDefaultSecurity;
		protected System.Web.UI.WebControls.Localize Localize1, loc1, loc2;
		protected LorriLia.Component.Web.UI.OcSmallButton hypDone;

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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
			this.grdDefaultSecurity.ItemCreated += new GridItemEventHandler(this.grdDefaultSecurity_RowCreated);
		}
		#endregion

		private void Page_Init(object sender, System.EventArgs e)
		{
			master = (Setting) this.Master;
			ocr = new OCResources();
			master.Heading = ocr["Application Access Defaults"];
			// Paging is turned off so that every object type appears on one page.
			grdDefaultSecurity.AllowPaging = false;

			SetHelpPage(master.Heading, Constants.GetHelpUrl("lorrilia_settings.organization_settings.privileges.html#lorrilia_settings.organization_settings.privileges.access_defaults"));
		
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// On postback the grid is not rebound here, so it rebuilds its rows from its own
			// state.
			if(!IsPostBack)
			{
				grdDefaultSecurity.DataSource = GetObjects();
				grdDefaultSecurity.DataBind();
			}
		}

		protected string GetEditLink(object o)
		{
			// For example, an ObjectTypeId of 5 gives the relative link
			// editobjectpermission.aspx?otid=5.
			return "editobjectpermission.aspx?otid=" + o.ToString();
		}

		private DataView GetObjects()
		{
			sdb = new SecurityObjectDB();

			// ObjectType.IGNORE is passed as the type filter, and the loop below skips any null
			// entries in the returned array.
			SecurityObject[] so = sdb.GetSecurityObjectsDefault(SessionSettings.GroupId, BusinessConstants.ObjectType.IGNORE, SessionSettings.UserId);
			
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("ObjectTypeId",System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("Application",System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("ObjectType",System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("Access",System.Type.GetType("System.String")));
			
			for(int i=0; i< so.Length;i++)
			{
				if(so[i]!=null)
				{
					DataRow dr = dt.NewRow();
					// The enum is stored as an integer so it can serve as the otid value that
					// GetEditLink builds.
					dr["ObjectTypeId"] = (int)(so[i].ObjectType);
					dr["Application"] = (BusinessConstants.GetApplicationNameFromObjectType(so[i].ObjectType));
					dr["ObjectType"] = (BusinessConstants.GetObjectNameFromObjectType(so[i].ObjectType));
					dr["Access"] =BusinessConstants.GetHtmlAccessString(so[i].AccessRead, so[i].AccessWrite, so[i].AccessAppend, so[i].AccessDelete);
					dt.Rows.Add(dr);
				}
			}
			//Sort before return
			DataView dv = dt.DefaultView;
			// Rows are ordered by application name only, and the sort lives on the view rather
			// than the table, so the view is what must be bound.
			dv.Sort = "Application ASC";
			return dv;
		}

		protected string GetObjectName(object objectType)
		{
			// Only the exact text "Tracker Binder" is renamed, to "Tracker Case"; any other value
			// is shown as its ToString text.
			if (objectType.ToString() == "Tracker Binder") return "Tracker Case"; 
			else return objectType.ToString();
		}

		protected void grdDefaultSecurity_RowCreated(object sender, GridItemEventArgs e)
		{	

			//just do this for the items and alternating items...
			if(e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem ||
				e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
			{
				// The cast requires the item template to contain a HyperLink with the id hypEdit.
				HyperLink tempLink= (HyperLink)e.Item.FindControl("hypEdit");

				tempLink.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";

				string appType = ((DataRowView)e.Item.DataItem)["Application"].ToString();
				// Compares against the application display names produced in GetObjects, so these
				// four names must match those texts exactly.
				if (appType == "Appointments" || appType == "Expense Reports"
					|| appType == "Timesheets" || appType == "Tracker Project")
				{
					tempLink.Enabled = false;
					// Adds o-50 to whatever CSS class the link already has.
					tempLink.CssClass += " o-50";
					tempLink.ToolTip = ocr["Edit feature is not allowed for this aplication"];
				}
			}
		}
	}	
}
