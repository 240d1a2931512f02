/*
 * Shows a document search form, validates it on the server and redirects to searchResults.aspx
 * with the criteria in the query string. Page_Init fills the three option lists and a default date
 * range on every request. The two CustomValidator handlers check that each option list and its
 * matching text box are used together. butCommand then adds date and "at least one option" checks
 * and builds the results URL. Cancel returns to the folder view named by the "fid" query value.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;


namespace LorriLia.Desktop.DocMgmt
{
	public class search : OCPage
	{

		protected int folderId;
		protected LorriLia.Utils.OCResources ocr;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Localize loc1;
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.TextBox txtSearchStr;
		protected System.Web.UI.WebControls.Localize loc5;
		protected System.Web.UI.WebControls.CustomValidator valTxtSearchStr;
		protected System.Web.UI.WebControls.Localize loc4;
		protected System.Web.UI.WebControls.DropDownList ddlSearchOpt;
		protected System.Web.UI.WebControls.Localize loc6;
		protected System.Web.UI.WebControls.DropDownList ddlSizeOpt;
		protected System.Web.UI.WebControls.TextBox txtFileSize;
		protected System.Web.UI.WebControls.Localize loc7;
		protected System.Web.UI.WebControls.CustomValidator valtxtFileSize;
		protected System.Web.UI.WebControls.Localize loc9;
		protected System.Web.UI.WebControls.DropDownList ddlLstDate;
		protected System.Web.UI.WebControls.Localize loc10;
		protected LorriLia.Component.Web.UI.OCDatePicker ocdpFromDate;
		protected System.Web.UI.WebControls.Localize loc11;
		protected LorriLia.Component.Web.UI.OCDatePicker ocdpToDate;
		protected LorriLia.Component.Web.UI.OcButton btnSearch;
		protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			// A missing "fid" gives 0 through Convert.ToInt32(null); a non-numeric value throws.
			folderId = Convert.ToInt32(Request.QueryString["fid"]);

			// The default range is the last seven days up to now.
			ocdpFromDate.SelectedDate = System.DateTime.Now.AddDays(-7);
			ocdpToDate.SelectedDate = System.DateTime.Now;
			ocdpFromDate.IsRequired = ocdpToDate.IsRequired = ocdpFromDate.IsDateFormatNextToIcon = ocdpToDate.IsDateFormatNextToIcon = true;

			// Index 0 is the "-- Select --" placeholder with value "-1"; the checks below test
			// SelectedIndex 0 to mean "no option chosen".
			ddlSearchOpt.Items.Add(new ListItem(ocr["-- Select --"], "-1"));
			ddlSearchOpt.Items.Add(new ListItem(ocr["All"], "1"));
			ddlSearchOpt.Items.Add(new ListItem(ocr["File Name"], "2"));
			ddlSearchOpt.Items.Add(new ListItem(ocr["Details"], "3"));
			ddlSearchOpt.Items.Add(new ListItem(ocr["Keywords"], "4"));
			ddlSearchOpt.Items.Add(new ListItem(ocr["Created by"], "5"));
			// The default is "All" (index 1), so with the defaults an empty search text fails
			// validateText with "Please type a word to search".
			ddlSearchOpt.SelectedIndex = 1;

			ddlSizeOpt.Items.Add(new ListItem(ocr["-- Select --"], "-1"));
			ddlSizeOpt.Items.Add(new ListItem(ocr["Equal to"], "1"));
			ddlSizeOpt.Items.Add(new ListItem(ocr["Less than"], "2"));
			ddlSizeOpt.Items.Add(new ListItem(ocr["More than"], "3"));
			ddlSizeOpt.SelectedIndex = 0;

			ddlLstDate.Items.Add(new ListItem(ocr["-- Select --"], "-1"));
			ddlLstDate.Items.Add(new ListItem(ocr["Created Date"], "1"));
			ddlLstDate.Items.Add(new ListItem(ocr["Modified Date"], "2"));
			ddlLstDate.SelectedIndex = 0;
		}

		protected string helpurl = string.Empty;
		protected void Page_Load(object sender, System.EventArgs e)
		{
			menuup.Select(MenuItems.Documents); // Select tab to highlight
			// The anchor points to the searching section of the help page, which is passed on to
			// the page frame below.
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.html#documents.using_documents.searching_documents");
			base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, menuup.GetMenuItem(MenuItems.Documents).Text, helpurl, "");
			menuup.SetMenuUrl(folderId);
		}

		// Form control validation events

		protected void validateText(object Sender, ServerValidateEventArgs args)
		{
			// Valid only when the option and the text are both used or both empty. Example:
			// placeholder plus "report" is invalid, "File Name" plus "" is invalid, and
			// placeholder plus "" is valid.
			if (ddlSearchOpt.SelectedIndex == 0 && txtSearchStr.Text.Trim() != string.Empty)
			{	// Choose at least one from 'Text To Search'
				args.IsValid = false;
				valTxtSearchStr.ErrorMessage = ocr["*Please select a search option from the Text List"];
			}
			else if (ddlSearchOpt.SelectedIndex > 0 && txtSearchStr.Text.Trim() == string.Empty)
			{	// Search for folder name or File name or details or keywords with empty text
				args.IsValid = false;
				valTxtSearchStr.ErrorMessage = ocr["*Please type a word to search"];
			}
			else
				args.IsValid = true;
			
		}
		protected void validateSize(object Sender, ServerValidateEventArgs args)
		{
			// Uses the same pairing rule as validateText, applied to the size list and the size
			// box.
			if (ddlSizeOpt.SelectedIndex == 0 && txtFileSize.Text.Trim() != string.Empty)
			{	// Choose at least one from 'File Size'
				args.IsValid = false;
				valtxtFileSize.ErrorMessage = ocr["*Please select a search option from the FileSize List"];
			}
			else if (ddlSizeOpt.SelectedIndex > 0 && txtFileSize.Text.Trim() == string.Empty)
			{	// Search for size with empty value
				args.IsValid = false;
				valtxtFileSize.ErrorMessage = ocr["*Please type a size to search for"];
			}
			else
			{	// check for size is a number
				try
				{
					if (txtFileSize.Text.Trim() != string.Empty)
						Convert.ToDouble(txtFileSize.Text.Trim());
				}
				catch
				{
					args.IsValid = false;
					valtxtFileSize.ErrorMessage = ocr["*Invalid value in the File Size"];
					// Returns early so the success assignment below does not overwrite the
					// failure.
					return;
				}
				// Everything OK
				args.IsValid = true;	
			}
		}

		protected void butCommand(object source, CommandEventArgs e)
		{
			switch (e.CommandName)
			{
				case "Search":
				{
					// False when any validator on the page failed, including validateText and
					// validateSize.
					if (!Page.IsValid) 
					{
						notifyMsg.Visible = true;
						notifyMsg.Text = ocr["Error - General Error"];	
						return;
					}


					// Equal dates are rejected as well, because the test uses >=.
					if (ocdpFromDate.SelectedDate >= ocdpToDate.SelectedDate )
					{
						notifyMsg.Text = ocr["From Date should not be greater than To Date"];
						return;
					}

					if (ddlSearchOpt.SelectedIndex > 0 && txtSearchStr.Text.Trim() == string.Empty) 
					{	// Search for folder name or File name or details or keywords with empty text
						notifyMsg.Text = ocr["*Please type a word to search"];
						return;
					}
					else if(ddlSearchOpt.SelectedIndex == 0 && ddlSizeOpt.SelectedIndex == 0 && 
						ddlLstDate.SelectedIndex == 0) // No option is chosen from the lists
					{
						notifyMsg.Visible = true;
						notifyMsg.Text = ocr["Error - At least one option need to be selected"];	
						return;
					}

					// Everything OK
					notifyMsg.Visible = false;
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					// The selected list values ("-1" for a placeholder, otherwise "1" and up) are
					// passed as textId, sizeId and dateId.
					sb.Append(ocr.AppPath("Desktop/docmgmt/searchResults.aspx") + "?textId=" + ddlSearchOpt.SelectedItem.Value);
					// The text is URL-encoded so characters such as & or spaces do not break the
					// query string.
					sb.Append("&text=" + Server.UrlEncode(txtSearchStr.Text.Trim()));
					sb.Append("&sizeId=" + ddlSizeOpt.SelectedItem.Value);
					if (txtFileSize.Text.Trim() != string.Empty)
					{
						// The size is parsed again and reformatted, so "010" is sent as "10".
						sb.Append("&size=" + Convert.ToDouble(txtFileSize.Text.Trim()).ToString());
					}
					else
					{
						// An empty size box is sent as 0.0, so the results page always receives a
						// number.
						sb.Append("&size=0.0");
					}
					sb.Append("&dateId=" + ddlLstDate.SelectedItem.Value);
                    // Uses a fixed month/day/year pattern with invariant culture, so the text does
                    // not depend on the server's culture.
                    sb.Append("&FromDate=" + Convert.ToDateTime(ocdpFromDate.SelectedDate).ToString("MM/dd/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    sb.Append("&ToDate=" + Convert.ToDateTime(ocdpToDate.SelectedDate).ToString("MM/dd/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo));
					Response.Redirect(sb.ToString());
					break;
				}
				case "Cancel":
				{
					// Returns to the view page of the folder this search started from.
					Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId.ToString());
					break;
				}
			}
		}


		#region Web Form Designer generated code
		/// <summary>
		/// Attaches the handlers before base.OnInit raises Init, so Page_Init runs on this request.
		/// </summary>
		override protected void OnInit(System.EventArgs e)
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
		
		protected void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			btnSearch.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand); 
			btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
		}

		#endregion
	}
}
