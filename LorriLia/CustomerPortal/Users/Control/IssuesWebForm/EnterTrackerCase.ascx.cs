/*
 * Handles the web form that enters an issue case into a tracker, with optional attachments and a
 * captcha. The tracker's IssueTrackerSettings are held in Context.Items["_settings"], which
 * LoadData and the submit and cancel handlers read without a null check. LoadData renders the form
 * HTML from the settings' item XML and prepares the attachment control. On submit, the posted form
 * is parsed into an ExtranetTrackerInfo and saved, attachments are stored against the new case id,
 * and the parent TrackerUserWebForm switches mode. Secure and non-secure trackers differ in menu
 * visibility, in the user the case is saved as, and in where submit and cancel lead.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Account;
using LorriLia.General.Extranet.PublishNew;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;
using System.Collections;
using Telerik.Web.UI;
using TrackerUserWebForm = LorriLia.Extranet.Users.Control.TrackerUserWebForm;

namespace LorriLia.CustomerPortal.Users.Control.IssuesWebForm
{
	public class EnterTrackerCase : System.Web.UI.UserControl
	{
		protected UserControl.Notify ecNotifyMsg;
		protected General.Document.DocumentAttach docatch1;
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
		protected System.Web.UI.HtmlControls.HtmlTableCell tdSave;
		protected Telerik.Web.UI.RadButton btnSubmit;
		protected System.Web.UI.WebControls.Button btnCancel;
		public string CaptchaAudioImage = string.Empty;
		public string CaptchaRefreshImage = string.Empty;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
            txtCaptcha.Attributes.Add("autocomplete", "off");
            this.OcCaptcha1.CaptchaImage.AudioFilesPath = "~/sounds/RadCaptcha";

            
			ocr = new OCResources();
            CaptchaAudioImage = ocr.ImagePath("icons/large/CaptchaaudioButton.png");
            CaptchaRefreshImage = ocr.ImagePath("icons/small/captchaReload.png");
            // The client-side IsValid runs first, and returning false stops the postback.
            btnSubmit.Attributes.Add("onclick", "javascript:{val=IsValid(); if(!val)return false;}");
			if (Context.Items["_settings"]!=null)
			{
				IssueTrackerSettings its = (IssueTrackerSettings)Context.Items["_settings"];
				// Non-secure trackers hide the menu panel; when no settings are present the panel
				// keeps its default.
				if(!its.IsSecure)
					pnlMenu.Visible = false;
			}
		    if (!IsPostBack)
		    {
		        // The first request's URL is kept in view state so that Cancel can return there on
		        // later postbacks.
		        ViewState["cancelUrl"] = Request.RawUrl;
		    }
		}

        public void LoadData()       	
		{
           
            IssueTrackerSettings its = (IssueTrackerSettings)Context.Items["_settings"];
            General.Extranet.PublishNew.TrackerFormGenerator tfg = new LorriLia.General.Extranet.PublishNew.TrackerFormGenerator(its.ItemXml);
            inputForm.Text = tfg.GetHtml(its);
            docatch1.Visible = its.Attachments;           
            docatch1.InsertAndRemoveAttachments(true);       
		}

		private void btnSubmit_Click(object sender, System.EventArgs e)
		{     	
		    // A page validation failure stops the submit, with a captcha-specific message when the
		    // captcha also failed.
		    if (!this.Page.IsValid)
		    {
                ecNotifyMsg.Text = "Please check below for errors.";
                ecNotifyMsg.Visible = true;
                if (!this.OcCaptcha1.IsValid)
                {
                    ecNotifyMsg.Text = "Please enter valid captcha.";
                }
                return;
		    }
		   	else
		    {    	
		        // A valid page with an invalid captcha only sets the message text: ecNotifyMsg is
		        // not made visible here, and execution continues to the save below.
		        if(!OcCaptcha1.IsValid) {   
                    ecNotifyMsg.Text = "Please enter valid security code.";
                }
                else {
                    lblErrmsg.Text = string.Empty;
                }
            }
			int caseId;
			IssueTrackerSettings its = (IssueTrackerSettings)Context.Items["_settings"];
           
            
            ExtranetTrackerInfo eti = new ExtranetTrackerInfo(its.ItemXml);
			PublishTrackerForm ptf = new PublishTrackerForm(Request.Form, ref eti);
            // Non-secure submissions are saved as the group's first admin; if GetGroupAdmins
            // returns an empty list, admins[0] throws.
            if(!its.IsSecure) {
                ArrayList admins = new GroupDB().GetGroupAdmins(its.GroupID);
                its.UserID=(int)admins[0];
            }
              
			// SaveFormValues returns the new case id through caseId, which links the attachments.
			// On failure its Error text is shown.
			if (ptf.SaveFormValues(this.Page,ref its,ref eti,out caseId))
			{
				if(its.Attachments)
				{
                    docatch1.UserId = SessionSettings.ExtranetUserId;
					// Attachments are filed under application id 5 and secondary id 1, with the
					// case as the object, marked not private, for the session's extranet user.
					docatch1.ApplicationId = 5;
					docatch1.ObjectId = caseId;
					docatch1.ApplicationSecondaryId = 1;
					docatch1.IsPrivate = "N"; 
					docatch1.InsertAndRemoveAttachments(false);
				}                
                // Secure users return to the issue list. Other users see ThanksPanel when the
                // settings carry a status message, and StatusMsg otherwise.
                if(its.IsSecure)
				    ((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.IssueList);
                else
					((TrackerUserWebForm)Parent).SetMode(!its.StatusMsg.Equals(string.Empty)?IssueTrackerInputMode.ThanksPanel:IssueTrackerInputMode.StatusMsg);
              
			}
			else 
			{          
				ecNotifyMsg.Visible = true;
				ecNotifyMsg.Text = ptf.Error;
			}
		}

		protected void extranetToolBar_ButtonClick(object sender, Telerik.Web.UI.RadToolBarEventArgs e)
		{
			// The button is matched by its display text.
			if (e.Item.Text=="Issue List") 
			{
				((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.IssueList);
			}
		}

		protected void BtnCancel_Click(object sender, EventArgs e)
		{          
            IssueTrackerSettings its = (IssueTrackerSettings)Context.Items["_settings"];
			if (its.IsSecure) 
			{
				((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.IssueList);
			}
			else
			{
			    // Redirects to the URL saved on the first request, which ends the current
			    // response.
			    Response.Redirect((string) ViewState["cancelUrl"]);
			}
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///Required method for Designer support - do not modify
		///the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{    
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnBacktoList.Click += new EventHandler(BtnBacktoList_Click);
		}

		/// <summary>
		/// Same mode switch as the toolbar's Issue List button.
		/// </summary>
		private void BtnBacktoList_Click(object sender, EventArgs e)
		{
			((TrackerUserWebForm)Parent).SetMode(IssueTrackerInputMode.IssueList);
		}
		#endregion
	}
}
