/*
 * Code-behind for the address-book search form: it offers the search field choices and, on a valid
 * search, redirects to searchResults.aspx. The trimmed, URL-encoded text goes as st and the chosen
 * field's value as sb.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;

namespace LorriLia.Desktop.AddressBook 
{
	public partial class NewSearch : OCPage
	{
		#region "Variables"
		protected string helpurl = String.Empty;
		protected LorriLia.Utils.OCResources ocr;
		#endregion
	

		#region "Protected Events"
		protected void Page_Init(object sender, System.EventArgs e)
		{
			this.ocr = new OCResources();
			hypCancel.NavigateUrl = ocr.AppPath("desktop/addressbook/addressbook.aspx");			
			// The criteria list is built in Init on every request, postbacks included, so its
			// items exist before the posted selection is applied.
			populateDdlSearchCriteria();
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{

			menuup.Select(3);

			helpurl=LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.Searching_Address_Book.html");

			base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.AddressBook,menuup.GetMenuItem(3).Text, helpurl,"");
		}

		#endregion
		
		#region "Utility Methods"
		protected void populateDdlSearchCriteria()
		{
			// The values all, firstname, lastname, emailaddress and initials are what reach the
			// results page as sb; ALL is preselected.
			ListItem itm1 = new ListItem (ocr["ALL"], "all");
			itm1.Selected = true;
			ddlSearchCriteria.Items.Add(itm1);

			ListItem itm2 = new ListItem (ocr["First Name"], "firstname");
			ddlSearchCriteria.Items.Add(itm2);
			
			ListItem itm3 = new ListItem (ocr["Last Name"], "lastname");
			ddlSearchCriteria.Items.Add(itm3);

			ListItem itm4 = new ListItem (ocr["Email Address"], "emailaddress");
			ddlSearchCriteria.Items.Add(itm4);

			ListItem itm5 = new ListItem (ocr["Initials"], "initials");
			ddlSearchCriteria.Items.Add(itm5);
		}
		#endregion
		#region "Event Handlers"
		public void OnSearchCommand(Object source, CommandEventArgs e)
		{
			if((e.CommandName == "commandSearch"))
			{
				// An invalid page only shows the error notice and stays on the form.
				if(!Page.IsValid)
				{
					errorLabel.Visible=true;
					return;
				}

				Response.Redirect(ocr.AppPath(String.Format("desktop/addressbook/searchResults.aspx?st={0}&sb={1}",HttpUtility.UrlEncode(txtSearch.Text.Trim()),ddlSearchCriteria.Items[(ddlSearchCriteria.SelectedIndex)].Value)));
			}
		}
		/// <summary>
		/// Removes commas, then takes the first character and the one after the first space, both
		/// upper-cased: Smith, John gives SJ. With no space IndexOf returns -1, so the first
		/// character is used twice: Ann gives AA.
		/// </summary>
		private string  getInitials(string nm)
		{
			string fname = nm.Replace(",","");
			fname = fname.Substring(0,1).ToUpper() + fname.Substring(fname.IndexOf(" ")+1,1).ToUpper();
			return fname;
		}
		#endregion
		#region "Custom Stuff"
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
            this.btnSearch.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSearchCommand);
        }
        #endregion

    }	
}
