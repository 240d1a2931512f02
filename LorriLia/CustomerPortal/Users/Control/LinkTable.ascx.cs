/*
 * Builds a bordered table of hyperlinks grouped under application headings. LoadData is the single
 * entry point: it first styles the table and adds a title row through InitLinkTable, then for each
 * application group adds a heading row with AddTitle and one row per link with AddLink. Title and
 * Width must be set before LoadData, because InitLinkTable reads them at that moment. Rows are
 * only ever appended to LinkItemTable, never removed.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.Utils;

namespace LorriLia.CustomerPortal.Users.Control
{
	public class LinkTable : System.Web.UI.UserControl
	{
        public OCResources ocr = new OCResources();

		private string _title;
		private Unit _width;
		protected System.Web.UI.WebControls.Table LinkItemTable;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Every link URL gets the same ticket. When encryptedUrlArg is non-empty, it is converted
		/// with BaseConversion.ToBase64String and appended after '&amp;' as a tkt parameter, so a
		/// Url ending in ?id=7 becomes ?id=7&amp;tkt= followed by the converted value. An empty
		/// string leaves the URLs unchanged, and a null argument throws on the Equals call.
		/// </summary>
		public void LoadData( ApplicationLinksCollection links, string encryptedUrlArg)
		{
			InitLinkTable();

            string url;
			foreach (ApplicationLinks apps in links.ApplicationLinks)
			{
				AddTitle(apps.AppName);

				foreach (ApplicationLink link in apps.Links)
				{
                    if (encryptedUrlArg.Equals(string.Empty))
                        url = link.Url;
                    else
                        url = string.Format("{0}&tkt={1}", link.Url, BaseConversion.ToBase64String(encryptedUrlArg));

                    AddLink(link.ItemName, url);
				}
			}
		}

		public string Title
		{
			get{return _title;}
			set{_title = value;}
		}

		public Unit Width
		{
			get{return _width;}
			set{_width = value;}
		}

		private void InitLinkTable()
		{
			LinkItemTable.Width		= _width;
			LinkItemTable.CellPadding = 0;
			LinkItemTable.CellSpacing = 0;
			LinkItemTable.Style.Add("border", "#333333 1px solid");


			// Create Title
			TableRow row			= new TableRow();
			TableCell cell			= new TableCell();

			cell.Style.Add("padding-left", "4px");
			cell.Style.Add("font-size", ".9em");
			cell.Style.Add("font-weight", "bold");
			cell.Style.Add("color", "#ffffff");
			cell.Style.Add("BACKGROUND-COLOR","#003399");
			cell.Text				= _title;

			row.Controls.Add(cell);
			LinkItemTable.Controls.Add(row);
		}

		private void AddLink(string name, string url)
		{
			TableRow row			= new TableRow();
			row.Style.Add("background-color", "#EEEEEE;");
			TableCell cell			= new TableCell();

			Label space				= new Label();
			space.Text				= "&nbsp;";
			space.Style.Add("width","12px");

			cell.Controls.Add(space);

			HyperLink link			= new HyperLink();
			link.Text				= name;
			link.NavigateUrl		= url;

			cell.Controls.Add(link);
			row.Controls.Add(cell);
			LinkItemTable.Controls.Add(row);
		}

		private void AddTitle(string appName)
		{
			// InitLinkTable leaves exactly one row, the title, so the spacer is skipped for the
			// first group and added before every later one. For example, after a first group with
			// two links the table has four rows, so the second heading gets a spacer above it.
			if (LinkItemTable.Rows.Count > 1)
			{
				// Add spacing
				TableRow spaceRow		= new TableRow();
				TableCell spaceCell		= new TableCell();

				spaceCell.Style.Add("font-size", "4px");
				spaceCell.Text			= "&nbsp";

				spaceRow.Controls.Add(spaceCell);
				LinkItemTable.Controls.Add(spaceRow);
			}

			TableRow row			= new TableRow();
			row.Style.Add("background-color", "#838383");
			TableCell cell			= new TableCell();

			cell.Style.Add("height", "17px");
			cell.Style.Add("font-size", "12px");
			cell.Style.Add("font-weight", "bold");
			cell.Style.Add("color", "#ffffff");
			cell.Style.Add("padding-left", "4px");
			cell.Text				= appName;

			row.Controls.Add(cell);
			LinkItemTable.Controls.Add(row);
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
