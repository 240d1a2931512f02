/*
 * Runs a report page. On a form post it builds the report through loadData and keeps the file name
 * in a label and an encoded session entry. When the page state is View, it shows that report in
 * the viewer. The state and search key are read back from the request before the form is
 * processed. Page_Init picks the page div from the saved state, and OnPreRender sets up panel
 * framing and the export list.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System;
using System.Data.OleDb;

using LorriLia.Component;
using LorriLia.Component.Data;
using LorriLia.Component.Web;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.General.Cachelib;
using LorriLia.General.Reports;
using LorriLia.TE;
using LorriLia.CustomControl.Framework.UI;

namespace LorriLia.TE.Expense.Reports.General {
	public partial class MultipleTE : TEPage {
		protected void InitializeVariables()
		{
			GetStringResourceManager("resTE");
			InitializeGeneralConstants();
			
			reportName = GetStringResource("multipleTEReport");
			// Set tab position index and set menu tabs.
			InitializeMenuAttributes(Form.Controls, "TE");
			frameTable = loc2;
			pagetitleHeading = loc1;
			specAccess = "GENERAL";

			isCrystal = false;

			showEntitledRecords(false);
		}
		protected void ApplyPageCustomizations() {
			chkSelectUsers(selUsers);
		}

		protected void ApplyState() {
			_state = getViewState(Request, "_state");
			_searchKey = getViewState(Request, "_searchKey");

			// A request with no form fields only loads the controls; the report itself is built in
			// ProcessFormData.
			if (Request.Form.HasKeys() == false)
            {
				loadControls(false);
            }
		}

		protected void ProcessFormData() {
			if (Request.Form.HasKeys()) {
				toDate.CtrlValue = selUsers.getSelectedValue();
				fromDate.CtrlValue = fromDate.getSQLDateTimeString();

				_filename = loadData();

				lblFilename.Text = "Report Saved as " + _filename;
				string filestr = encodeString(reportName + "-" + lblFilename.Text);
				// Both the session key and the stored value go through encodeString.
				Session.Add(encodeString("filename"), filestr);
				reqCrit += "<input type=\"hidden\" name=\"state\" value=\"view\"/>";
			}
		}

		protected void BindResultData() {
			if (State == (_Sv.View)) {

				cv2.reportName = _filename;
				
				cv2.Visible = true;
				pagetitleHeading = loc1;
				ApplyFrameTopBottomLineColorToClassElement(frameTable, "content");
			}
		}

		protected void ApplyCustomizationForListView() {
			//Custom functions for Listview Icons Section
		}

		protected override void OnPreRender(EventArgs e)
        {
			// Shading and the add-record link depend on Minfo, but the export list and legend are
			// set up either way.
			if (!(Minfo == null)) {
				ApplyFrameShadingToPanel(2, pnlSelRow);

				// Prepare crumbtrail
				showAddRecordLink(false);
			}

			FillEntitledRecords(ddlExport, "int", false, false, false);

			legendTitle = loc3;
			ApplyFrameToLegendPanel(2, pnlLegend);

			base.OnPreRender(e);
		}

		protected void Page_Init()
        {
			// Any saveState value other than report selects the expense home div.
			if (getViewState(Request, "saveState")=="report") 
				initDiv("te-reports-multiplete");
			else
				initDiv("te-expense-home");
		}
    }
}
