/*
 * Panel bar that sets its own render mode to Lightweight while it initializes.
 */
using Telerik.Web.UI;
using System;
using System.Web.UI;

namespace LorriLia.Component.Web.UI
{
	public class OCPanelBar : RadPanelBar
	{
		protected void Page_Init(Object sender, EventArgs e)
		{
			this.RenderMode = RenderMode.Lightweight;
		}

		protected void Page_Load(Object sender, EventArgs e)
		{
		}

		protected override void OnInit(EventArgs e)
		{
			// The handlers are attached before base.OnInit raises Init, which is what lets
			// Page_Init run.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}
	}
}
