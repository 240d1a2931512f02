using System;
using System.Data;
using System.Collections.Specialized; //For HybridDictionary
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.OfficePortal.BB
{
	/// <summary>
	///		Summary description for Menus.
	/// </summary>
	public abstract class Menus : System.Web.UI.UserControl
	{
		protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
		protected LorriLia.Utils.OCResources ocr; //OC104
		#region Page_Init and Page_Load
		/// <summary>
		///	Handles the Page Init event.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		private void Page_Init(object sender, System.EventArgs e)
		{
			 // A child control's Init runs before the page's, so the buttons exist by the time the
			 // host page's Load selects or hides them.
			 ocr = new LorriLia.Utils.OCResources(); //OC104
			buttonBar.ApplicationName = ocr["Forums"];

			// Positions 1 to 4 are the numbers pages pass to Select, Hide, GetMenuItem and
			// SetText. ForumList uses 1 and 3, NewForum 2 and 3, EditTopic and NewReply 2 and 3.
			// Renumbering breaks them.
			buttonBar.AddFontButton (1, ocr["Forum List"] , "icon-oc-list buttonBarIcon", ocr.AppPath("officeportal/bb/forumList.aspx")); 
			// Items 2 and 3 use the highlighted style; 1 and 4 do not.
			buttonBar.AddFontButtonHighlight(2, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("officeportal/bb/newForum.aspx")); 
			buttonBar.AddFontButtonHighlight(3, ocr["New Topic"], "icon-oc-add buttonBarIcon", ocr.AppPath("officeportal/bb/newTopic.aspx")); 
			buttonBar.AddFontButton(4, ocr["Search"], "icon-oc-search buttonBarIcon", ocr.AppPath("officeportal/bb/newSearch.aspx")); 
		}

		/// <summary>
		///	Handles the Page Load event.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Load(object sender, System.EventArgs e)
		{

		}
		#endregion
		
		#region GetMenuItem
		/// <summary>
		///	Returns the ButtonbarItem at the position specified
		/// </summary>
		/// <param name="item">The Button of the specified Button index</param>
		public ButtonbarItem GetMenuItem(int item) 
		{
			// The position must be one added in Page_Init; this and the wrappers below pass it
			// straight to the button bar.
			return buttonBar.GetMenuItem(item);
		}
		#endregion

		#region Hide
		/// <summary>
		///	Hides the button at the position specified
		/// </summary>
		/// <param name="item">The Button of the specified Button index</param>
		public void Hide(int item) 
		{
			buttonBar.Hide(item);
		}
		#endregion

		#region show
		/// <summary>
		///	Shows the button at the position specified
		/// </summary>
		/// <param name="item">The Button of the specified Button index</param>
		public void Show(int item) 
		{
			buttonBar.Show(item);
		}
		#endregion

		#region Select
		/// <summary>
		///	Sets the button at the position specified to be selected
		/// </summary>
		/// <param name="item">The Button of the specified Button index</param>
		public void Select(int item)
		{
			buttonBar.Select(item);
		}
		#endregion

		#region SetNavigateUrl
		/// <summary>
		///	Sets the Navigate Url of the button at the position specified
		/// </summary>
		/// <param name="item">The Button of the specified Button index</param>
		/// <param name="urlStr">The Url</param>
		public void SetNavigateUrl(int item, string urlStr)
		{
			buttonBar.SetUrl(item, urlStr);
		}
		#endregion

		#region SetText
		/// <summary>
		///	Sets the Text of the button at the position specified
		/// </summary>
		/// <param name="item">The Button of the specified Button index</param>
		/// <param name="txtStr">The Text to be set</param>
		public void SetText(int item, string txtStr)
		{
			buttonBar.SetText(item, txtStr);
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Raise the Init event.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// base.OnInit raises Init, so Page_Init must be wired first or no buttons are added.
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
		}
		#endregion
	}
}
