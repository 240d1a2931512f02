/*
 * Shows the product and database versions, the user and group counts, and a grid of modules loaded
 * in the current process. Page_Init fills the fixed labels. Page_PreRender rebuilds the grid on
 * every request, filtering and sorting it according to the ViewState flag isAllModules. The flag
 * starts as "F", which shows only modules whose names start with lorrilia, newest first;
 * changeModule toggles it to "T", which shows every module sorted by name. Because binding happens
 * in PreRender, after the Command event, a toggle shows on the same postback.
 */
using System;
using System.Data;
using LorriLia.Utils;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Diagnostics;
using System.IO;
using LorriLia.Setup.master;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.Setup.Site
{
    /// <summary>
    /// Summary description for SystemInfo.
    /// </summary>
    public class SystemInfo : LorriLia.General.OCBase
    {
		protected SetupMaster master;
		protected OCResources ocr;
		protected OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Label sysInfoHeader;
		protected System.Web.UI.WebControls.Localize loc21;
		protected System.Web.UI.WebControls.Label ocVersion;
		protected System.Web.UI.WebControls.Localize loc22;
		protected System.Web.UI.WebControls.Label dbVersion;
		protected System.Web.UI.WebControls.Label versionError;
		protected System.Web.UI.WebControls.Localize loc23;
		protected System.Web.UI.WebControls.Label lblActiveUsers;
		protected System.Web.UI.WebControls.Localize loc24;
		protected System.Web.UI.WebControls.Label lblActiveGroups;
		protected System.Web.UI.WebControls.Localize loc25;
		protected System.Web.UI.UserControl Licinfo1;
		protected System.Web.UI.WebControls.Localize loc26;
		protected System.Web.UI.WebControls.LinkButton lblModuleChoice;
		protected OCGrid grdSysInfo;
		protected OcButton butCancel;

		private void Page_Init(object sender, System.EventArgs e)
		{
			// The cast throws if the master is not a SetupMaster.
			master = (SetupMaster)this.Master;
			ocr = new OCResources();
			master.Select(3);
			grdSysInfo.AllowPaging = false;
			
			sysInfoHeader.Text = ocr["Show License Information"];
			ocVersion.Text = Constants.productVersion;
			
			GeneralDB dbManager = new GeneralDB();

			dbVersion.Text = dbManager.GetLorriLiaDbVersion();
			
			// When the version check fails, the page still loads and only shows the error label.
			if (!dbManager.ValidVersion()) 
			{
				versionError.Visible = true;
				versionError.Text = ocr["Error: Incompatible version"];
			}

			// active users
			OemDB oemDb = new OemDB();
			// Counts come from OemDB at each page init, including postbacks.
			lblActiveUsers.Text = oemDb.GetUsersCount().ToString();
			lblActiveGroups.Text = oemDb.GetGroupsCount().ToString();
		}


		protected void Page_Load(object sender, System.EventArgs e)
        {
			if (!IsPostBack)
			{
				// The flag is set only on the first request; later requests read the value carried
				// in ViewState.
				ViewState["isAllModules"] = "F";
				lblModuleChoice.Text = ocr["Show all modules"];
			}
		}

		private void Page_PreRender(object sender, System.EventArgs e)
		{
			try
			{
				DataView dv = getAllModules().DefaultView;

				// Any value other than "F", including a missing one, shows all modules.
				if ((string)ViewState["isAllModules"] == "F")
				{
					// LIKE is case-insensitive here because a new DataTable has CaseSensitive set
					// to false, so a module named LorriLia.Core also matches.
					dv.RowFilter = "moduleName LIKE 'lorrilia%'";
					// The date column is typed DateTime, so this sort is chronological rather than
					// textual.
					dv.Sort = "date DESC";
				}
				else
				{
					dv.RowFilter = "";
					dv.Sort = "moduleName";
				}

				grdSysInfo.DataSource = dv;
				grdSysInfo.DataBind();
			}
			catch{}
		}

		private DataTable getAllModules()
		{
			DataTable dtSysInfo = new DataTable("sysInfo");

			try
			{
				dtSysInfo.Columns.Add(new DataColumn("moduleName", Type.GetType("System.String")));
				dtSysInfo.Columns.Add(new DataColumn("version", Type.GetType("System.String")));
				dtSysInfo.Columns.Add(new DataColumn("date", Type.GetType("System.DateTime")));

				DataRow dr = null;

				FileVersionInfo versionInfo = null;

				string version = string.Empty;

				// Lists every module loaded in the running host process, not only this
				// application's assemblies.
				foreach (ProcessModule modInfo in Process.GetCurrentProcess().Modules)
				{
					dr = dtSysInfo.NewRow();

					try
					{
						versionInfo = modInfo.FileVersionInfo;
					}
					catch
					{
						// A module whose version info cannot be read is skipped; its new row is
						// never added to the table.
						continue;
					}
					
					// Builds a dotted four-part version; for example, parts 4, 8, 3761 and 0 give
					// "4.8.3761.0".
					version = string.Format("{0}.{1}.{2}.{3}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, versionInfo.FilePrivatePart);

					dr["version"] = version;

					// If the module's file cannot be found, GetLastWriteTime returns a fixed
					// default date instead of throwing.
					DateTime modDate = System.IO.File.GetLastWriteTime(modInfo.FileName);

					dr["date"] = modDate;
					dr["moduleName"] = modInfo.ModuleName;
					
					dtSysInfo.Rows.Add(dr);
				}
			}
			catch(Exception e)
			{
				// Any other failure is wrapped in an OCException of type DATA_OP_ERR.
				throw new OCException(ExceptionType.DATA_OP_ERR,e);
			}
			return dtSysInfo;
		}

		private void butCancelClick(object sender, System.EventArgs e)
		{
			Response.Redirect(ocr.AppPath("setup/site/license.aspx"));
		}

		private void changeModule(Object sender, CommandEventArgs e)
		{
			// The link always offers the other view: while showing lorrilia modules it reads "Show
			// all modules", and after switching it reads "Show LorriLia modules".
			if ((string)ViewState["isAllModules"] == "F")
			{
				lblModuleChoice.Text = ocr["Show LorriLia modules"];
				ViewState["isAllModules"] = "T";
			}
			else
			{
				lblModuleChoice.Text = ocr["Show all modules"];
				ViewState["isAllModules"] = "F";
			}
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers for Init, Load, PreRender and both buttons are wired before base.OnInit
			// raises Init.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblModuleChoice.Command += new System.Web.UI.WebControls.CommandEventHandler(this.changeModule);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
			this.butCancel.Click += new System.EventHandler(this.butCancelClick);
			
		}
		#endregion
	}
}
