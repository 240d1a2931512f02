/*
 * Confirms and starts sending a campaign's emails for the template whose id arrives in the id
 * query parameter. Page_Init looks in the template HTML for the unsubscribe and web-preview
 * placeholder links. If the matching page on this server cannot be reached from outside, it builds
 * a warning. Page_Load then shows that warning with Send and Cancel, or on the first request sends
 * at once. Sending always goes through SendEmails, from Page_Load or from btnSend_Click. The Done
 * button returns to a base64-encoded url parameter, but only when IsLocalUrl accepts it.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General.Metabase;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

#endregion USING DIRECTIVES

namespace LorriLia.CRM.Campaign
{
	public class CSendEmail : OCPage
	{
		protected string helpurl = string.Empty;
		protected string titleStr = string.Empty;
		/// <summary>
		/// Built in Page_Init and read in Page_Load. An empty string means no reachability warning,
		/// so sending may start without asking the user.
		/// </summary>
		string errorMessage;
		/// <summary>
		/// Raw id query parameter; Convert.ToInt32 turns a missing parameter into 0 and throws
		/// FormatException on non-numeric text.
		/// </summary>
		int queryStringTemplateId;
		#region WEB FORM DESIGNER CONTROLS

		protected LorriLia.UserControl.Notify notifyMsg;
		protected LorriLia.Utils.OCResources ocr;
		private TemplateMailInfo templateInfo;
		protected OcButton btnEmailHistory;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected Label lblConfirmation;
		protected Label lbRetMsg;
		protected Label lblNoResult;
		protected OcButton imgDone;
		protected HyperLink hypEmailHistory;
		protected OcButton btnSend;
		protected HyperLink hypCancel;
		#endregion
		/// <summary>
		/// Id reported by TemplateMailInfo for the requested template. SendEmails and
		/// GetHistoryLink use this value, while the link checks in Page_Init use
		/// queryStringTemplateId.
		/// </summary>
		private int templateId;

		#region WEB FORM DESIGNER GENERATED CODE

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			queryStringTemplateId = Convert.ToInt32(Request.QueryString["id"]);
            lblNoResult.Visible = false;
            titleStr = ocr["Confirmation"];
            
			templateInfo = new TemplateMailInfo(SessionSettings.GetConfigureInfo(), AppSettings.UniqueId, AppSettings.AdminEmailAddress, 
				AppSettings.ConnectionString, queryStringTemplateId,(int)Constants.ApplicationType.Campaign, null);
			templateId = templateInfo.TemplateId;

            CampaignInfo templateCampaignInfo = new TemplateDB().GetCampaignInfo(queryStringTemplateId);
			
           
			errorMessage = string.Empty;
            if (templateCampaignInfo.TemplateInfo.Html.Contains("http://{{Campaign.UnSubscribeUrl}}")) 
			{
				if(!OCUri.CheckUrlReachableFromOutside(AppSettings.ServerUrl + "CRM/Campaign/Unsubscribe.aspx"))
				{
					errorMessage = ocr["The Unsubscribe link is not reachable from outside your organization, do you still want to send mails ?"];
				}
			}
            if (templateCampaignInfo.TemplateInfo.Html.Contains("http://{{Campaign.WebPreviewUrl}}"))
			{
				if(!OCUri.CheckUrlReachableFromOutside(AppSettings.ServerUrl + "General/Template/priview.aspx"))
				{
					// If both checks fail, the first warning plus a line break fills the {0} slot
					// of this text, so both messages show. If only this check fails, {0} is empty.
					errorMessage = string.Format(ocr["{0}Your emails contains links that cannot reach back to this site. Do you still want to continue?"],errorMessage.Length > 0 ? errorMessage + "<br/>" : string.Empty);
				}
			}


	        // Must stay after templateId is assigned above, because the history link embeds it.
	        hypEmailHistory.NavigateUrl = GetHistoryLink();
            
		}
        protected void Page_Load(object sender, System.EventArgs e)
        {
            helpurl = Constants.GetHelpUrl("campaigns.using_campaigns.html#campaigns.using_campaigns.sending_campaigns");
            SetFramework(false, 0, titleStr, helpurl, "");

            // A warning wins even on postback. When the postback comes from btnSend, btnSend_Click
            // runs after Page_Load, and SendEmails then overrides the visibility set here.
            if (errorMessage.Length > 0)
            {
                notifyMsg.Text = errorMessage;
                notifyMsg.Visible = true;
                lblConfirmation.Visible = lbRetMsg.Visible = false;
                hypCancel.Visible = true;
                hypCancel.NavigateUrl = GetReturnUrl();
                btnSend.Visible = true;
                imgDone.Visible = false;
            }
            else if (!IsPostBack)
            {
                SendEmails();
            }
        }


		private void imgDone_Click(object sender, EventArgs e)
		{
			string url = GetReturnUrl();
			Response.Redirect(url);
		}

		private string GetReturnUrl()
		{
			// The url parameter is base64-decoded, and anything IsLocalUrl rejects falls back to
			// the campaign list.
			string url = BaseConversion.FromBase64String(Request.QueryString["url"], true);
			if (IsLocalUrl(url))
			{
				return url;
			}
			return ocr.AppPath("crm/campaign/list.aspx");
		}

		/// <summary>
		/// Decides whether a return URL stays on this site. An absolute URL passes only with http
		/// or https and the same host as the current request. Protocol-relative and
		/// backslash-prefixed forms fail. Other text passes if it has no colon, or if its first
		/// colon comes after a '/', '?' or '#'.
		/// </summary>
		private bool IsLocalUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return false;
			}
			string trimmed = url.Trim();
			Uri uri;
			if (Uri.TryCreate(trimmed, UriKind.Absolute, out uri))
			{
				return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
					&& string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
			}
			if (trimmed.StartsWith("//") || trimmed.StartsWith("\\") || trimmed.StartsWith("/\\"))
			{
				return false;
			}
			// && binds tighter than ||. Example: in 'list.aspx?a=b:c' the colon sits at index 12
			// and '?' at index 9, so 12 > 9 and the URL passes.
			return trimmed.IndexOf(':') < 0 || trimmed.IndexOfAny(new[] { '/', '?', '#' }) >= 0 && trimmed.IndexOf(':') > trimmed.IndexOfAny(new[] { '/', '?', '#' });
		}

		protected void btnSend_Click(object sender, System.EventArgs e)
		{
			SendEmails();
		}

		/// <summary>
		/// Puts the page into its confirmation state first: Done and the confirmation labels show,
		/// and Send, Cancel and the warning hide. It then reloads the campaign by templateId and
		/// uses its sender name, sender email and email account for the send to contacts.
		/// </summary>
		private void SendEmails()
		{
			hypCancel.Visible = false;
			notifyMsg.Visible = false;
			btnSend.Visible = false;
			imgDone.Visible = true;
			lblConfirmation.Visible = lbRetMsg.Visible = true;

			TemplateDB templateDB = new TemplateDB();
			CampaignInfo campaignInfo = templateDB.GetCampaignInfo(templateId);
           
            new TemplateDB().SendCampaignEmails(MetaConstants.MetaEntity.Contact, templateId, campaignInfo.SenderName, campaignInfo.SenderEmail, SessionSettings.GetConfigureInfo(), 
                    campaignInfo.EmailAccountId, null, null); 
		}

		/// <summary>
		/// Campaign history for this template, with all statuses.
		/// </summary>
		protected string GetHistoryLink()
		{
			return ocr.AppPath(string.Format("CRM/campaign/CHistory.aspx?mode=1&tId={0}&status=all", templateId));
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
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
            this.imgDone.Click += new System.EventHandler(this.imgDone_Click);
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
		}
		#endregion
	}
}
