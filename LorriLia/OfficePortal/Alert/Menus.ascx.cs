/*
 * Provides the alert section's button bar with fixed ids: 1 for the active list, 2 for a new alert
 * and 3 for the archived list. The pages use these ids with Select and GetMenuItem. Button 2 only
 * appears when the session has permission to send alerts. Show keeps that rule even when a page
 * asks to show it later.
 */
using System;
using System.Data;
using System.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using ButtonbarItem = LorriLia.BusinessLayer.Framework.ButtonbarItem;

namespace LorriLia.OfficePortal.Alert
{
	public class Menus : System.Web.UI.UserControl
	{
		protected OCResources ocr;
		protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

		#region Page Init

		/// <summary>
		/// The buttons must exist before a page's Page_Load calls Select or GetMenuItem on them.
		/// </summary>
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			buttonBar.ApplicationName = ocr["Alerts"];
            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("officeportal/alert/alertlist.aspx?mode=0"));
            buttonBar.AddFontButton(2, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("officeportal/alert/newAlert.aspx"));
            buttonBar.AddFontButton(3, ocr["Archived"], "icon-oc-list-2 buttonBarIcon", ocr.AppPath("officeportal/alert/alertlist.aspx?mode=1"));
            if (!SessionSettings.IsAllowed(AccessFunction.officeportalsendalert))
                buttonBar.Hide(2);
            else buttonBar.Show(2);
			
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{

		}
		#endregion

		#region Button Bar Methods
		public ButtonbarItem GetMenuItem(int item)
		{
			return buttonBar.GetMenuItem(item);
		}

		public void Show(int item)
		{
			// Asking to show button 2 without the send permission is silently ignored.
			if (!SessionSettings.IsAllowed(AccessFunction.officeportalsendalert) && item == 2){}
			else buttonBar.Show(item);
		}

		public void Hide(int item) 
		{	
			buttonBar.Hide(item);
		}	

		public void Select(int item)
		{
			buttonBar.Select(item);
		}
		#endregion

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

		}
		#endregion
	}
}
