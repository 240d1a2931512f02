/*
 * Edits a letterhead's HTML in a rich-text editor and saves it. Page_Init runs before Page_Load
 * and reads the "id" and "url" query values. On the first request, a missing id means the request
 * came from the New page, so its preview HTML and name are shown. Otherwise the stored letterhead
 * is loaded by id. Saving inserts or updates by the same id test, then redirects to a checked
 * return URL.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using System.Collections.Generic;

using LorriLia.DBLayer;
using LorriLia.DBLayer.Template;

using LorriLia.BusinessLayer.Template;

using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Letterhead
{
	public class Edit : OCPage
	{
	
		protected OCResources ocr;
        public New newPage;

        public Literal lit;
        private String url = String.Empty;
        private int id = 0;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton LetterListId;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Label lblName;
        protected LorriLia.Component.Web.UI.OCEditor message;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
        protected string helpurl = string.Empty;

        
        protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
            this.LetterListId.Text = ocr["Letterhead List"];

            object _id = Request.QueryString["id"];
            // A missing or empty id becomes Constants.NotAvailable, which selects the
            // new-letterhead path in both Page_Load and Save_Click. A non-numeric id makes
            // Convert.ToInt32 throw.
            this.id = _id == null || _id.ToString() == String.Empty ? Constants.NotAvailable : Convert.ToInt32(_id);
            this.url = Request.QueryString["url"];

            // Appending the account id gives each account its own custom spell-check dictionary.
            message.SpellCheckSettings.CustomDictionarySuffix = "-" + LorriLia.Utils.SessionSettings.AccountId.ToString();
		}

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Content is filled only on the first request; on a postback the editor keeps the
            // posted text, so Save_Click reads the user's edits.
            if (!Page.IsPostBack)
            {
                if (this.id == Constants.NotAvailable)
                {
                    // After a Server.Transfer, Context.Handler still refers to the originating
                    // page. A direct request without an id leaves the handler as this page, and
                    // the cast throws InvalidCastException.
                    New tmpLetter = (New)Context.Handler;
                    this.message.Content = tmpLetter.CreatePreview(false);
                    lblName.Text = tmpLetter.Name;
                }
                else
                {
                    LetterheadInfo letterhead = new LetterheadDB().GetLetterhead(this.id);
                    this.message.Content = letterhead.Html;
                    lblName.Text = letterhead.Name;
                }
            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrlProxy("LorriLia_Setup.Site_Management.Manage_Site_Information.Manage_Site_Presentation.Manage_Letterheads.html");
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Response.Redirect(GetReturnUrl());
        }

        private string GetReturnUrl()
        {
            Uri parsed;
            if (!string.IsNullOrEmpty(url)
                && !char.IsWhiteSpace(url[0])
                && !url.StartsWith("//") && !url.StartsWith("/\\") && !url.StartsWith("\\")
                && Uri.TryCreate(url, UriKind.Relative, out parsed))
            {
                return url;
            }
            return ocr.AppPath("General/Letterhead/letterhead.aspx");
        }

        private void Save_Click()
        {
            if (this.id == Constants.NotAvailable)
            {
                // The new record gets NotAvailable for its id and decimal field, and the current
                // user as both creator and modifier. Both dates are passed as DateTime.MinValue.
                LetterheadInfo hdrInfo = new LetterheadInfo(Constants.NotAvailable, System.Convert.ToDecimal(Constants.NotAvailable), lblName.Text.Trim(), this.message.Content, LorriLia.Utils.SessionSettings.UserId, DateTime.MinValue, LorriLia.Utils.SessionSettings.UserId, DateTime.MinValue);
                new LetterheadDB().InsertLetterhead(hdrInfo);
            }
            else
            {
                // Only the content is updated; the name shown in lblName is not passed.
                new LetterheadDB().UpdateLetterhead(this.id, this.message.Content, LorriLia.Utils.SessionSettings.UserId);
            }
            Response.Redirect(GetReturnUrl());
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            Save_Click();
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must run before base.OnInit, so that Page_Init is attached
			// before the Init event is raised.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.LetterListId.Click += new EventHandler(LetterListId_Click);
		}
       
        protected void LetterListId_Click(object sender, EventArgs e)
        {
            // Always goes to the list, ignoring the "url" query value.
            Response.Redirect(ocr.AppPath("General/Letterhead/letterhead.aspx"));
        }

		#endregion
	}
}
