/*
 * Fills in the controls of the import and export page during OnInit, using resource strings and
 * image paths under the current skin. The XML import and export rows are hidden unless advanced
 * export is on. The sync panel's text is set when the browser check passes. The toolbar's Cancel
 * button redirects back to where the user came from.
 */
#region Using Directives

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.CRM;
using LorriLia.CRM.Bll.Collections;

#endregion


namespace LorriLia.CRM
{
	public partial class ImportExport : OCPage
	{
		
		/// <summary>
		/// Initializes the component.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			
			// Page.ToString() gives the page's type name, for example ASP.crm_importexport_aspx.
			this.MenuSelectedItem = this.Page.ToString();

			this.Title = ApplicationResources.ImportExportTitle;
			menuup.ButtonList.Add(Microsoft.Web.UI.WebControls.ToolbarButtonId.Save, true);
			menuup.ButtonList.Add(Microsoft.Web.UI.WebControls.ToolbarButtonId.Cancel, true);
			// The icon URLs are the skin root plus a fixed path, for example SkinPath
			// "/Skins/Blue" gives "/Skins/Blue/Images/CRM/Import_Export/page_link16.png".
			imgImport.ImageUrl = this.SkinPath + "/Images/CRM/Import_Export/page_link16.png";
			imgExport.ImageUrl = this.SkinPath + "/Images/CRM/Import_Export/page_copy16.png";
			imgSync.ImageUrl = this.SkinPath + "/Images/CRM/Import_Export/outlook16.png";
			
			importTitle.Text = ApplicationResources.Import;
			importDescription.Text = ApplicationResources.ImportDesc;
			
			hypImportCsv.Text = ApplicationResources.ImportCsvFile;
			
			exportTitle.Text = ApplicationResources.Export;
			exportDescription.Text = ApplicationResources.ExportDesc;
			hypExportCsv.Text = ApplicationResources.ExportCsvFile;
			hypExportFilteredCsv.Text = ApplicationResources.ExportFilteredCsvFile;

			if (this.IsAdvancedExport == true)
			{
				hypImportXml.Text = ApplicationResources.ImportXmlFile;
				lbExportXml.Text = ApplicationResources.ExportXmlFile;
			}
			else
			{
				trImportXml.Visible = false;
				trExportXml.Visible = false;
			}

			// Passes only for a browser reported as "IE" with major version 6 or higher; version
			// 5, or any other browser, keeps the default panel text.
			if (Request.Browser.Browser.ToString() == "IE" && Request.Browser.MajorVersion>=6)
			{
				// The " &reg;" suffix goes out as raw markup because a Literal does not encode its
				// text.
				lit21.Text = ApplicationResources.SynchronizeContactsWithOutlook + @" &reg;";
				lit33.Text = ApplicationResources.SynchronizeContactsDesc;
				tblSync.Visible = true;
			}
		}
		
		
		/// <summary>
		/// Releases the button bar.
		/// </summary>
		protected override void OnUnload(EventArgs e)
		{
			base.OnUnload(e);

			// Runs after the base unload so the button bar is released last.
			menuup.Dispose();
		}
		
		
		/// <summary>
		/// Handles the toolbar buttons.
		/// </summary>
		protected void OC_Button_Click(object sender, Microsoft.Web.UI.WebControls.ToolbarEventArgs e)
		{
			// Only Cancel has a case; other button IDs, Save included, reach no case and do
			// nothing.
			switch (e.Button.ID)
			{
				case Microsoft.Web.UI.WebControls.ToolbarButtonId.Cancel:
				    // Calling Equals on the literal means a missing pageFrom value (null) just
				    // compares false and goes to the CRM root.
				    if ("quicklink".Equals(Request.QueryString["pageFrom"]))
				    {
				        Response.Redirect("~/");
				    } else {
				        Response.Redirect("~/CRM/");
				    }
					break;
			}
		}
	}
}
