/*
 * Builds a panel of email option links. Page_Init creates ocr, and Page_Load, which runs after
 * Init, uses it to set the gear image and to point five links at the compose options, mailing
 * list, block sender, signature and reply settings pages under desktop/email/options.
 */
using System;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.Email.options
{
	public abstract partial class optionsControl : System.Web.UI.UserControl
	{
		protected OCResources ocr = null;
		protected System.Web.UI.WebControls.Image imgGear;
		protected HyperLink hypComposeEmailOptions;
		protected HyperLink hypMailingList;
		protected HyperLink hypBlockSender;
		protected HyperLink hypSignature;
		protected HyperLink hypReplySettings;

		private void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers are attached before base.OnInit raises Init; otherwise ocr would never be
		/// created.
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Init += new EventHandler(Page_Init);
			this.Load += new EventHandler(Page_Load);
		}
		#endregion

		/// <summary>
		/// Depends on ocr, which Page_Init has already set because Init runs before Load.
		/// </summary>
		private void Page_Load(object sender, EventArgs e)
		{
			imgGear.ImageUrl = ocr.ImagePath("icons/large/gear.gif");
			hypMailingList.NavigateUrl = ocr.AppPath("desktop/email/options/ManageList.aspx");
			hypComposeEmailOptions.NavigateUrl = ocr.AppPath("desktop/email/options/composeEmailOption.aspx");
			hypBlockSender.NavigateUrl = ocr.AppPath("desktop/email/options/blockSender.aspx");
			hypSignature.NavigateUrl = ocr.AppPath("desktop/email/options/Signature.aspx");
			hypReplySettings.NavigateUrl = ocr.AppPath("desktop/email/options/replySettings.aspx");
		}
	}
}
