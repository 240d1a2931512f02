/*
 * Renders the form for entering a new tracker case and submits it, working inside a parent
 * TrackerUserWebForm. Page_Load sets up the captcha and the client-side check on submit. LoadData
 * is called by the parent and builds the form HTML from the IssueTrackerSettings object that the
 * parent puts in Context.Items under "_settings". On submit, the posted values are saved through
 * PublishTrackerForm and attachments are stored against the new case id. Submit, cancel and back
 * then hand control to the parent through SetMode, or cancel redirects to the URL remembered on
 * first load.
 */
using System;
using System.Collections;
using System.Net.Mail;
using System.Web;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;


using LorriLia.Utils;
using LorriLia.Desktop;

using LorriLia.General.Extranet.PublishNew;

using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Utility;




namespace LorriLia.Extranet.Users.Control
{
	public partial  class EnterTrackerCase : System.Web.UI.UserControl
	{
		protected LorriLia.UserControl.Notify ecNotifyMsg;
        protected LorriLia.General.Document.DocumentAttach docatch1;
		/// <summary>
		/// Created again on each Page_Load and used only to resolve the two captcha image paths.
		/// </summary>
		private OCResources ocr;
     
     
		
		protected System.Web.UI.WebControls.Panel pnlMenu;
		protected Telerik.Web.UI.RadButton btnBacktoList;
        protected System.Web.UI.WebControls.Literal inputForm;
        protected System.Web.UI.HtmlControls.HtmlTable tblButton;
        protected System.Web.UI.HtmlControls.HtmlTableRow captcha;
        
        protected System.Web.UI.WebControls.Literal litCaptcha;
        protected System.Web.UI.WebControls.TextBox txtCaptcha;
        protected System.Web.UI.WebControls.Label lblErrmsg;
        
        protected LorriLia.Component.Web.UI.OCCaptcha OcCaptcha1;
        
        /// <summary>
        /// Empty until Page_Load fills it with a resolved icon path; the refresh image below works
        /// the same way.
        /// </summary>
        public string CaptchaAudioImage = string.Empty;
        public string CaptchaRefreshImage = string.Empty;
        
        protected System.Web.UI.HtmlControls.HtmlTableCell tdSave;
		protected Telerik.Web.UI.RadButton btnSubmit;   
        protected System.Web.UI.WebControls.Button btnCancel;

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent wires the button and Load handlers before base.OnInit, so they are
		/// in place before the Load and postback events fire.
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
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnCancel.Click += new System.EventHandler(BtnCancel_Click);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnBacktoList.Click += new System.EventHandler(this.BtnBacktoList_Click);

        }
		#endregion

      private void Page_Load(object sender, System.EventArgs e)
      {
          // Stops the browser from offering earlier entries in the captcha box.
          txtCaptcha.Attributes.Add("autocomplete", "off");
          
          OcCaptcha1.CaptchaImage.AudioFilesPath = "~/sounds/RadCaptcha";
          ocr = new OCResources();
          
                    
          CaptchaAudioImage = ocr.ImagePath("icons/large/CaptchaaudioButton.png");                    
          CaptchaRefreshImage = ocr.ImagePath("icons/small/captchaReload.png");
                    
          // The client script calls IsValid() and returns false when it fails, which cancels the
          // postback, so btnSubmit_Click runs only after the browser-side check passes.
          btnSubmit.Attributes.Add("onclick", "javascript:{val=IsValid(); if(!val)return false;}");
        
          // Settings can be absent from Context.Items here; when they are present and the tracker
          // is not secure, the menu panel is hidden.
          if (Context.Items["_settings"] != null)
          {
              IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
              if (!_settings.IsSecure) pnlMenu.Visible = false;
          }

          if (!IsPostBack)
          {
              // Stored only on the first request, so later postbacks keep the original URL as the
              // cancel target instead of the postback URL.
              ViewState["cancelUrl"] = Request.RawUrl;
              
          }
      }

				#region LoadData

      /// <summary>
      /// Expects the parent to have placed "_settings" in Context.Items. The generator turns
      /// ItemXml into the input HTML, and the attachment control is shown only when the settings
      /// allow attachments.
      /// </summary>
      public void LoadData()
      {
          IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
          TrackerFormGenerator Generator = new TrackerFormGenerator(_settings.ItemXml);
          inputForm.Text = Generator.GetHtml(_settings);
          docatch1.Visible = _settings.Attachments;
      }

				#endregion

				#region button Cancel click

      /// <summary>
      /// Only a toolbar item whose text is "Issue List" sends the parent back to the full listing;
      /// other items are ignored.
      /// </summary>
      protected void extranetToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
      {
          if (e.Item.Text=="Issue List")
          {
              ((TrackerUserWebForm)(this.Parent)).SetMode(IssueTrackerInputMode.FullListing);
         }

      }

      /// <summary>
      /// In secure mode cancel returns to the listing inside the parent; otherwise the browser is
      /// redirected to the URL saved in ViewState on first load.
      /// </summary>
      protected void BtnCancel_Click(object sender, System.EventArgs e)
      {
          IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
          if ((_settings.IsSecure))
              ((TrackerUserWebForm)(this.Parent)).SetMode(IssueTrackerInputMode.FullListing);
         else
              Response.Redirect((string)ViewState["cancelUrl"]);

      }

				#endregion
				
				#region button Save click

      private void btnSubmit_Click(object sender, System.EventArgs e)
      {
          // When page validation fails, a generic message is shown, replaced by the captcha
          // message if the captcha also failed, and nothing is saved.
          if (!Page.IsValid)
          {
               ecNotifyMsg.Text = "Please check below for errors.";
               ecNotifyMsg.Visible = true;
               if (!OcCaptcha1.IsValid)
               {
                  ecNotifyMsg.Text = "Please enter valid captcha.";
               }
               return;
          }

          if (!OcCaptcha1.IsValid)
          {
              ecNotifyMsg.Text = "Please enter valid security code.";
          }
          else
          {
              lblErrmsg.Text = String.Empty;
          }

          

          int caseId;
          
          IssueTrackerSettings _settings = (IssueTrackerSettings)Context.Items["_settings"];
          ExtranetTrackerInfo _info = new ExtranetTrackerInfo(_settings.ItemXml);

          // The form values are read from the raw posted Request.Form, and _info is passed by
          // reference so the publisher can fill it.
          PublishTrackerForm objform = new PublishTrackerForm(Request.Form, ref _info);

          // In non-secure mode the case is saved under the user id of the first admin returned for
          // the group.
          if (!_settings.IsSecure)
          {
              ArrayList groupAdmins = new GroupDB().GetGroupAdmins(_settings.GroupID);
              _settings.UserID = (int)groupAdmins[0];
          }
          // SaveFormValues reports success and returns the new case id through the out parameter;
          // that id becomes the attachment ObjectId below.
          if (objform.SaveFormValues(Page, ref _settings, ref _info,out caseId))
          {
              if (_settings.Attachments)
              {
                  // All attachment properties are set before InsertAndRemoveAttachments so the
                  // files are linked to the case just saved.
                  docatch1.UserId = SessionSettings.ExtranetUserId;
                  docatch1.ApplicationId = 5;
                  docatch1.ObjectId = caseId;
                  docatch1.ApplicationSecondaryId = 1;
                  docatch1.IsPrivate = "N";
                  docatch1.InsertAndRemoveAttachments(false);
              }
              // After a successful save, secure users go back to the listing. Other users see the
              // status message if StatusMsg is non-empty, or else a fresh new-issue form.
              if (_settings.IsSecure)
                  ((TrackerUserWebForm)(this.Parent)).SetMode(IssueTrackerInputMode.FullListing);
              else
                  ((TrackerUserWebForm)(this.Parent)).SetMode(!_settings.StatusMsg.Equals(string.Empty) ? IssueTrackerInputMode.ShowStatusMessage : IssueTrackerInputMode.NewIssue);
          }
          else
          {
              // On a failed save, the publisher's Error text is shown in the notify control.
              ecNotifyMsg.Visible = true;
              ecNotifyMsg.Text = objform.Error;
          }

      }

				#endregion
				
				
		
		#region button Back to Listing


      private void BtnBacktoList_Click(object sender, System.EventArgs e)
      {
          ((TrackerUserWebForm)(this.Parent)).SetMode(IssueTrackerInputMode.FullListing);
      }

				#endregion

				
	}
}
