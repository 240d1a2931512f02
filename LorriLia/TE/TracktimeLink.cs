using System;
using System.Web.UI.WebControls;
using LorriLia.CustomControl;
using LorriLia.Utils;

namespace LorriLia.TE
{
	public class TracktimeLink : System.Web.UI.UserControl
	{
		protected OCResources ocr;
		protected ZenreNoResource ZenreNoResource1;
		protected HyperLink hypTracktime;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			hypTracktime.NavigateUrl = "javascript:displayTracktimePopup('" + ocr.AppPath("te/tracktime.aspx") + "')";
			// The link is hidden only when the setting is "off", ignoring case. Any other value
			// shows it.
			hypTracktime.Visible = AppSettings.ShowTracktime.ToLower() != "off";
		}

		protected override void OnInit(EventArgs e)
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
		private void InitializeComponent()
		{
			this.Init += new System.EventHandler(this.Page_Init);
		}
	}
}
