/*
 * Code-behind for the address-book import menu. Page_Init sets the import icon. Page_Load reads
 * the book id, name and filter from the query string, sets the page title from menu item 3 and
 * highlights that item. It then builds links to the CSV, vCard and LDAP import pages, each
 * carrying the same three values.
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
	public partial class Sync : OCPage
	{
		protected ListMenus menuup;
		protected int addressbookId;
		protected string helpurl = String.Empty;
		protected string filterv;
		protected string name;
		protected LorriLia.Utils.OCResources ocr;
		protected void Page_Init(object sender, System.EventArgs e)
		{
			this.ocr = new OCResources();

			imgImport.ImageUrl = ocr.ImagePath(@"icons/large/import.gif");			
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// A missing id converts to 0, and a non-numeric one throws.
			addressbookId = Convert.ToInt32(Request.QueryString["id"]);
			name= Request.QueryString["name"];
			filterv = Request.QueryString["filterv"];

			helpurl=LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.Import.html");

			base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.AddressBook,menuup.GetMenuItem(3).Text, helpurl,"");
			menuup.Select(3);

			// The name and filter are passed on as read, so each import page gets the same list
			// context this page received.
			hypImportCsv.NavigateUrl = ocr.AppPath(String.Format("desktop/addressbook/importCsv.aspx?id={0}&filterv={1}&name={2}",addressbookId,filterv,name));
			hypImportVCard.NavigateUrl = ocr.AppPath(String.Format("desktop/addressbook/importVCard.aspx?id={0}&filterv={1}&name={2}",addressbookId,filterv,name));
			hypImportLDAP.NavigateUrl = ocr.AppPath(String.Format("desktop/addressbook/importLDAP.aspx?id={0}&filterv={1}&name={2}",addressbookId,filterv,name));
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent wires Page_Init and Page_Load before base.OnInit raises Init, so
		/// both run for this request.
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
