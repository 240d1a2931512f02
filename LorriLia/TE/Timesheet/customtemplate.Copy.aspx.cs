/*
 * Puts the shared weekly-timesheet email template into the text box when the popup first loads.
 */
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using LorriLia.Data;
using LorriLia.Component.Web;
using LorriLia.TE.Timesheet;

namespace LorriLia.TE.Timesheet
{
  public partial class CustomTemplate : Popup
	{
		override protected void OnLoad( EventArgs e)
		{
			// Skipped on postback so the user's edits to the template survive.
			if ( !Page.IsPostBack)
			{
				txtTemplate.Text = LorriLia.Resource.Helpers.EmailTemplates.Common.SendWeeklyTimesheet;
			}
		}
	}
}
