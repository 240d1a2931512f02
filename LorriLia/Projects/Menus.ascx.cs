/*
 * Builds the six-button menu shown on the project pages and hides buttons the current user may not
 * use. Page_Init adds buttons numbered 1 to 6, labelled with the group's project and account
 * aliases, and Page_Load then hides some of them for users who are not admins. Host pages refer to
 * the buttons by these numbers through the pass-through methods, which forward each call to the
 * button bar.
 */
using System;
using System.ComponentModel;
using System.Data; 
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Security;

namespace LorriLia.Projects
{
	/// <summary>
	/// Projects main menu.
	/// </summary>
	public class Menus : System.Web.UI.UserControl
	{
		protected LorriLia.Utils.OCResources ocr;
		protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
	
		public string CreateQueryString = string.Empty;

		#region Web Form Designer generated code
		
		#region Page events

		protected void Page_Init(System.Object sender, System.EventArgs e)
		{
			this.ocr = new OCResources();
            // The aliases come from the group's project profile, so button labels follow the names
            // the group chose for projects and accounts.
            ProjectGroupProfile pgp = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            string productName = pgp.ProjectAlias;
            this.buttonBar.ApplicationName = productName;

            // The first three links pass on the current page's id and aName query values.
            this.buttonBar.AddFontButton(1, productName + " List", "icon-oc-list-2 buttonBarIcon", ocr.AppPath("projects/projects.aspx?id=" + Request.QueryString["id"] + "&aName=" + Request.QueryString["aName"]));
            this.buttonBar.AddFontButtonHighlight(2, ocr["New "] + productName, "icon-oc-add buttonBarIcon", ocr.AppPath("projects/newproject.aspx?id=" + Request.QueryString["id"] + "&aName=" + Request.QueryString["aName"]));
            this.buttonBar.AddFontButton(3, pgp.AccountAlias + " List", "icon-oc-list buttonBarIcon", ocr.AppPath("projects/accounts.aspx?id=" + Request.QueryString["id"] + "&aName=" + Request.QueryString["aName"]));
			this.buttonBar.AddFontButtonHighlight(4, ocr["New "] + pgp.AccountAlias, "icon-oc-add buttonBarIcon", ocr.AppPath("projects/newaccount.aspx"));
			this.buttonBar.AddFontButton(5, ocr["Reports"], "icon-oc-report buttonBarIcon", ocr.AppPath("projects/RDLReports.aspx"));
            this.buttonBar.AddFontButton(6, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("projects/admin/EditAlias.aspx"));
		}

		protected void Page_Load(System.Object sender, System.EventArgs e)
		{
			SecurityObjectDB secDB = new SecurityObjectDB();
			// Admins keep all six buttons.
			if (SessionSettings.IsAdmin)
			{
				// nothing to hide - show all
			}
			else
			{
				if (!SessionSettings.IsAllowed(AccessFunction.Projects))
				{
                    // Button 2, new project, needs the Projects function.
                    this.buttonBar.Hide(2);
				}

				// Button 3, the account list, needs write access to project objects.
				if (!secDB.IsAllowedWriteAccess((int)BusinessLayer.BusinessConstants.ObjectType.Projects))				
				{
                    this.buttonBar.Hide(3);
				}

				// Button 4, new account, needs both the MetaLibrary function and that write
				// access.
				if (!SessionSettings.IsAllowed(AccessFunction.MetaLibrary) || 
					!secDB.IsAllowedWriteAccess((int)BusinessLayer.BusinessConstants.ObjectType.Projects))				
				{
                    this.buttonBar.Hide(4);
				}

                // Inside the non-admin branch this test is always true, so every non-admin loses
                // Reports and Admin.
                if (!SessionSettings.IsAdmin)
                {
                    this.buttonBar.Hide(5);
                    this.buttonBar.Hide(6);
                }

			}
		}

		#endregion

		public void SetSeparatorWidth(int width) {
		}

		public void Show(int item)
		{
			this.buttonBar.Show(item);
		}

		public void Hide(int item)
		{
			this.buttonBar.Hide(item);
		}

		/// <summary>
		/// Marks a button as current; ImportQuickBooksData selects 5 and NewAccount selects 4.
		/// </summary>
		public void Select(int item)
		{
			this.buttonBar.Select(item);
		}

		public void SetNavigateUrl(int item, string urlStr)
		{
			this.buttonBar.SetUrl(item,urlStr);		
		}

		public void SetText(int item, string txtStr)
		{
			this.buttonBar.SetText(item, txtStr);
		}

		public void SetAlternateText(int item, string txtStr)
		{
			this.buttonBar.SetAlternateText(item, txtStr);
		}

		/// <summary>
		/// NewAccount reads button 3's text to use as its page title.
		/// </summary>
		public ButtonbarItem GetMenuItem(int item)
		{
			return this.buttonBar.GetMenuItem( item);
		}

		public void SetImageUrl(int item, string txtStr)
		{
			this.buttonBar.SetImageUrl(item, txtStr);
		}
        public void SetIcon(int item, string iconClass)
        {
            this.buttonBar.SetIcon(item, iconClass);
        }


		/// <summary>
		/// Event wiring comes before base.OnInit so Page_Init is attached when Init is raised.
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
