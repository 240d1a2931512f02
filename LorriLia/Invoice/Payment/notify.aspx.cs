/*
 * Handles calls that a payment gateway makes back into the application. When the isBluePay query
 * key is present, the page shows a success message with a link back into the application. It also
 * forwards a decoded post string to a caller-supplied URL, but only if that URL passes a public
 * HTTP check. Otherwise it treats the request body as a PayPal notification and posts it back to
 * PayPal with cmd=_notify-validate appended. On VERIFIED it parses the form into a transaction,
 * stores it, records the raw data in invoice history and sends a status-based email. For completed
 * payments with enough custom data, it also notifies an external URL. Page_Load runs because
 * InitializeComponent attaches it during OnInit.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Net;
using System.Web;
using System.Web.UI.HtmlControls;

using System.Data;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.DBLayer.Invoice;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Invoice.Payment
{
	public class Notify : OCBase
	{
		/// <summary>
		/// Created anew on each Page_Load and shared with ValidateResponse through this field.
		/// </summary>
		private Log log;
		protected HtmlForm form1;

		protected void Page_Load(object sender, EventArgs e)
		{
			// Must be assigned before the else branch, because its catch block writes through this
			// log.
			log = AppSettings.SetNewLog("Payment Processing");

			if (Request.QueryString["isBluePay"] != null)
			{
				OCResources ocr = new OCResources();
				System.Web.UI.WebControls.Table tablePostForm = new System.Web.UI.WebControls.Table();

				System.Web.UI.WebControls.TableRow thRedirect = new System.Web.UI.WebControls.TableRow();
				tablePostForm.CssClass = "topgap";
				System.Web.UI.WebControls.TableCell tdAutoSubmit = new System.Web.UI.WebControls.TableCell();
				tdAutoSubmit.CssClass = "error";

				System.Web.UI.WebControls.LinkButton lbIcon = new System.Web.UI.WebControls.LinkButton();
				lbIcon.Text = @"<i class=""icon-oc-activate link-button-icon""></i>";
				System.Web.UI.WebControls.Label lblError = new System.Web.UI.WebControls.Label();
				lblError.Text = ocr["Transaction is successful"];

				tdAutoSubmit.Controls.Add(lbIcon);
				tdAutoSubmit.Controls.Add(lblError);

				thRedirect.Controls.Add(tdAutoSubmit);
				tablePostForm.Controls.Add(thRedirect);

				thRedirect = new System.Web.UI.WebControls.TableRow();
				tdAutoSubmit = new System.Web.UI.WebControls.TableCell();
				thRedirect.Style.Add("padding-top", "10px");
				System.Web.UI.WebControls.HyperLink appLink = new System.Web.UI.WebControls.HyperLink();
				appLink.Text = "Go back to LorriLia";
				appLink.NavigateUrl = ocr.AppPath(AppSettings.ApplicationEndingProgram);
				tdAutoSubmit.Controls.Add(appLink);
				thRedirect.Controls.Add(tdAutoSubmit);
				tablePostForm.Controls.Add(thRedirect);

				form1.Controls.Add(tablePostForm);
				string strPostedString = Request.QueryString["poststring"];
				strPostedString = strPostedString.Replace('_', '/');
				strPostedString = strPostedString.Replace('!', '=');
				strPostedString = strPostedString.Replace('^', '&');
				string strRedirectUrl = BaseConversion.FromBase64UrlSafeString(Request.QueryString["redirectURL"]);

				try
				{
					// The notification is sent only when the decoded redirect URL is judged a
					// public HTTP URI; otherwise nothing is sent.
					if (global::ASP.externalurltest_aspx.IsPublicHttpUri(new Uri(strRedirectUrl)))
					{
						NotifyExternalUser.SendNotification(strRedirectUrl, strPostedString);
					}
				}
				catch (System.Net.Sockets.SocketException)
				{
					// A host that can't be looked up gets no notice, as SendNotification drops a failed post.
				}
			}
			else
			{
				try
				{
					// Any exception from validation is logged as two entries, one with the message
					// and one with the stack trace, and does not propagate to the page.
					ValidateResponse();
				}
				catch (Exception ex)
				{
					log.WriteError("Failed Validating Paypal response", "Exception Message: " + ex.Message + "Stack Trace", null);
					log.WriteError("Failed Validating Paypal response", "Exception Stack Trace: " + ex.StackTrace, null);
				}
			}
		}
		private void ValidateResponse()
		{
			// A PaymentProcessingMode of "demo", in any letter case, selects the sandbox endpoint;
			// every other value selects the live endpoint.
			string url = AppSettings.PaymentProcessingMode.ToLower() == "demo" ? "https://www.sandbox.paypal.com/cgi-bin/webscr?" : "https://www.paypal.com/cgi-bin/webscr?";
			System.Net.WebRequest webReq1 = System.Net.WebRequest.Create(url);
			webReq1.Method = "POST";
			webReq1.ContentType = "application/x-www-form-urlencoded";

			// Writes the request back to Paypal for verification
			byte[] param = Request.BinaryRead(HttpContext.Current.Request.ContentLength);

			string strRequest = Encoding.ASCII.GetString(param);
			strRequest += "&cmd=_notify-validate";

			// With ASCII encoding each character writes exactly one byte, so the string length
			// equals the number of bytes sent.
			webReq1.ContentLength = strRequest.Length;
			// This sets the protocol process-wide, before the request stream is opened.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

			StreamWriter stOut = new StreamWriter(webReq1.GetRequestStream(), Encoding.ASCII);
			stOut.Write(strRequest);
			stOut.Close();
			// Assings the response to the StreamReader
			StreamReader stIn = new StreamReader(webReq1.GetResponse().GetResponseStream());

			//Reads the response
			string strResponse = stIn.ReadToEnd();
			stIn.Close();

			string strMsgSubject = string.Empty;

			// The comparison is exact. Only VERIFIED leads to database writes and email; any other
			// text is logged as a warning.
			if (strResponse == "VERIFIED")
			{
				strMsgSubject = "Paypal Return VERIFIED";
				log.WritePass(strMsgSubject, "Raw data from Paypal: " + strRequest);
				WriteTransactionValues(strResponse, strRequest);
			}
			else if (strResponse == "INVALID")
			{
				strMsgSubject = "Paypal Return INVALID";
				log.WriteWarning(strMsgSubject, "Raw data from Paypal: " + strRequest);
			}
			else
			{
				strMsgSubject = "Paypal Return **UNKNOWN**";
				log.WriteWarning(strMsgSubject, "Raw data from Paypal: " + strRequest);
			}
		}

		/// <summary>
		/// Builds a lookup of every posted form field with its value URL-decoded, for the gateway
		/// provider to parse.
		/// </summary>
		private Hashtable PrepareHash()
		{
			Hashtable items = new Hashtable();
			foreach (string name in Request.Form.AllKeys)
			{
				items.Add(name, HttpUtility.UrlDecode(Request.Form[name]));
			}
			return items;
		}

		/// <summary>
		/// The steps run in this order: parse the notification, upsert the transaction, load its
		/// invoice by the parsed InvoiceID, then write history, send email and notify externally.
		/// </summary>
		private void WriteTransactionValues(string strResponse, string strRequest)
		{
			Hashtable items = PrepareHash();
			items.Add("strResponse", strResponse);

			InvoiceDB invDB = new InvoiceDB();

			var provider = General.Invoice.GatewayBase.GetProvider(GatewayProvider.PayPal);
			GenericTransactionInfo transInfo = provider.GetTransactionResult(items);
			invDB.InsertOrUpdateTransaction(transInfo);
			var invObj = invDB.GetInvoiceObject(transInfo.InvoiceID, false);

			// Stores the full echoed request text, so the raw notification can be inspected later
			// from invoice history.
			invDB.InsertInvoiceTransactionHistory(invObj.InvoiceId, invObj.Organization, Constants.NotAvailable, "Information", "PayPal Gateway", "Raw Data from PayPal", strRequest);

			#region Email Sending - Payment Response Based
			InvoiceTransactionInfo paymentInfo = new InvoiceTransactionInfo
			{
				InvoiceObj = invObj,
				Amount = transInfo.Amount,
				Status = transInfo.PaymentStatus
			};

			//send email to relevant on payment success/failure/pending
			var templateEmail = new TemplateDB();

			// The template email receives the payment status, so success, failure and pending each
			// flow through the same call.
			templateEmail.SendInvoiceTemplateEmail(TemplateNameId.PayEmail, paymentInfo.Status, paymentInfo.Amount,
				  paymentInfo.InvoiceObj, string.Empty, string.Empty, DateTime.Now,
				  AppSettings.AdminEmailAddress, new OCResources().IsMediumOrLowTrust(), SessionSettings.GetConfigureInfo());
			#endregion

			// External notification happens only for a completed payment that carries a non-empty
			// custom field.
			if (transInfo.PaymentStatus == TransactionStatus.Completed && !string.IsNullOrEmpty(items["custom"].ToString()))
			{
				// The custom field is split on '^' as account id, invoice id, encoded URL, custom
				// data. For example "acct^inv^<encoded url>^data" yields four parts, which passes
				// the length check below.
				string[] genarelInfoCollection = items["custom"].ToString().Split('^');
				if (genarelInfoCollection.Length > 3)
				{
					string externalRedirectUrl = BaseConversion.FromBase64UrlSafeString(genarelInfoCollection[2]);
					// The account and invoice ids come from the invoice record, and the external
					// ids and custom data come from the split parts; Provider is fixed to PayPal.
					string redirectUrl = string.Format("OCAccountMetaId={0}&extAcctId={1}&extInvId={2}&OCInvoiceId={3}&TransactionStatus={4}&Amount={5}&customData={6}&Provider=PayPal", invObj.Account.ToString(),
						genarelInfoCollection[0],	//ExternalAccountId
						genarelInfoCollection[1],	//ExternalInvoiceId
						invObj.InvoiceId.ToString(),
						transInfo.PaymentStatus.ToString(),
						transInfo.AmountPaid.ToString(),
						 genarelInfoCollection[3]  //customData
						 );

					NotifyExternalUser.SendNotification(externalRedirectUrl, redirectUrl);
				}
			}

		}

		protected override void OnInit(EventArgs e)
		{
			// The Load handler is attached before base.OnInit runs, so Page_Load fires during the
			// page's Load stage.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += Page_Load;
		}
	}
}
