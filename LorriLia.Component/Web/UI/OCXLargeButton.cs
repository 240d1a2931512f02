/*
 * Button that, on every Load, sets its width to 186 pixels and overwrites its CssClass.
 */
using Telerik.Web.UI;
using System;
using System.Web.UI.WebControls;

namespace LorriLia.Component.Web.UI
{
	public class OCXLargeButton : RadButton
	{
		protected void Page_Load(Object sender, EventArgs e)
		{
			// Load comes after markup values are applied, so these settings replace them.
			this.Width = Unit.Pixel(186);
			this.CssClass = "p-l-4 p-r-4";
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
		}
	}
}
