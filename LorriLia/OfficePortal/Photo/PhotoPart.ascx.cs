/*
 * One upload slot that NewPhoto repeats in its upload form. It exposes the chosen file, title and
 * description of its inputs through read-only properties, and checks on the server that the
 * description is no longer than 200 characters. Page_Init sets the localized validator message and
 * ties the spell checker to the account's custom dictionary.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl;
using LorriLia.UserControl.Framework;



namespace LorriLia.OfficePortal.Photo
{
	public class PhotoPart : System.Web.UI.UserControl
	{
		/// <summary>
		/// Same limit as PhotoDetail's constant, held as an instance field here: a 200-character
		/// description passes, 201 fails.
		/// </summary>
		protected int photoDescriptionLimit =200 ;

		protected OCResources ocr;

		protected System.Web.UI.HtmlControls.HtmlInputFile inpPhotoName;
		protected System.Web.UI.HtmlControls.HtmlInputText inpPhotoTitle;
		protected LorriLia.Component.Web.UI.OCSpell speller;
		protected System.Web.UI.HtmlControls.HtmlTextArea txtPhotoDesc;
		protected System.Web.UI.WebControls.CustomValidator valTxtPhotoDescCust;


		protected void Page_Init(Object sender, EventArgs e)
		{
			ocr = new OCResources();

			valTxtPhotoDescCust.ErrorMessage  = ocr["*<br/>Field length exceeded"];

			speller.ButtonText = ocr["Spell Check"];

			// The suffix gives each account its own custom spell-check dictionary, matching
			// PhotoDetail.
			speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();


		}

		/// <summary>
		/// NewPhoto reads this, together with pTitle and pDesc, from each repeater item when
		/// saving.
		/// </summary>
		public HttpPostedFile pName
		{
			get
			{
				return inpPhotoName.PostedFile;
			}
		}

		public string pTitle
		{
			get
			{
				return inpPhotoTitle.Value;
			}
		}
		public string pDesc
		{
			get
			{
				return txtPhotoDesc.Value;
			}
		}


		/// <summary>
		/// Fails only when the description is longer than photoDescriptionLimit.
		/// </summary>
		protected void sLenValidation(object sender, ServerValidateEventArgs args)
		{
			args.IsValid = (args.Value.Length > photoDescriptionLimit ? false : true);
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
			this.Init += new System.EventHandler(this.Page_Init);

		}
		#endregion
	}
}
