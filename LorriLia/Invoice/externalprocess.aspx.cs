/*
 * Creates an invoice from posted form fields, without a user session, and then redirects the
 * browser to the payment page for it. The request is first checked with the configured
 * ExternalInvoiceKey. The same key then yields the organization and user ids under which the
 * invoice, its account and its custom data are stored. Up to ten line items are read from numbered
 * form fields. When validation fails, only the error message is written to the response and no
 * invoice is created.
 */
using System;
using System.Web.Configuration;

using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using LorriLia.DBLayer.Account; 
using System.Web;
using System.Collections.Generic;

namespace LorriLia.Invoice
{
    /// <summary>
    /// Summary description for ExternalProcess.
    /// </summary>
    public partial class ExternalProcess : System.Web.UI.Page
    {
        private OCResources ocr =null;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.HtmlControls.HtmlInputText txtNumber;


        protected void Page_Load(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
          
		    ConfigureInfo cin;
            // Page_Load does nothing else when the key check fails.
            if (this.ProcessLogin(out cin))
            {
                LorriLia.BusinessLayer.Invoice.Invoice invoice = new LorriLia.BusinessLayer.Invoice.Invoice();
                string ExternalInvoiceKey = WebConfigurationManager.AppSettings["ExternalInvoiceKey"].ToString();
                // The key has three dot-separated parts, and the third part seeds the random
                // generator used on the other two.
                string[] sp = ExternalInvoiceKey.Split('.');
                int rand = Convert.ToInt32(sp[2]);
                // Two generators built with the same seed return the same first value, so the same
                // offset is subtracted from both the organization part and the user part.
                int Organization = Convert.ToInt32(sp[1]) - new Random(rand).Next(10000, 99999);
                int user = Convert.ToInt32(sp[0]) - new Random(rand).Next(10000, 99999);

                LorriLia.DBLayer.Invoice.InvoiceDB idb_local = new LorriLia.DBLayer.Invoice.InvoiceDB();
                string invnum = "";

                // Gets the organization's next default invoice number through the ref argument.
                idb_local.GetInvoiceDefaultNumber(Organization, ref invnum, true);
                invoice.Number = invnum;
                invoice.IsNew = true;
                invoice.POnumber = Request.Form["POnumber"];
                invoice.InternalMemo = Request.Form["InternalMemo"];
                invoice.CreatedUser = invoice.ModifiedUser = user;
                invoice.Organization = Organization;
                // A missing OCAccountMetaId becomes -1. The posted account id and contact fields
                // are passed on, and the result becomes the invoice's account.
                int accid = string.IsNullOrEmpty(Request.Form["OCAccountMetaId"]) ? -1 : Convert.ToInt32(Request.Form["OCAccountMetaId"]);
                invoice.Account = (new MetaDB()).CreateOrRetriveAccountMeta(accid, Organization, user,
                Request.Form["accountName"], Request.Form["accountNumber"],
                Request.Form["mainPhone"], Request.Form["otherPhone"],
                Request.Form["fax"], Request.Form["address1"], Request.Form["address2"],
                Request.Form["city"], Request.Form["zipcode"], Request.Form["email_address"]);


                // The current server time, read in the user's time zone from the validated login,
                // is stored as UTC in all three date fields.
                invoice.ModifiedDate =invoice.Date = invoice.CreatedDate =OCDateTime.ConvertToUtc(System.DateTime.Now, cin.UserTzInfo);
                invoice.Description = Request.Form["description"];
                // A discount that is absent or null becomes zero.
                invoice.Discount =OCConvert.ReplaceDBNull(Request.Form["discount"],(double)0);
                invoice.Currency = Convert.ToString(Request.Form["currency"]);

                invoice.Status = InvoiceStatus.AllPaymentTypes;

                invoice.Items = new System.Collections.Generic.List<InvoiceItem>();

                double total = (double)0;
                // Only item0_ to item9_ are read, and a slot counts only when its ItemTotal field
                // is posted.
                for (int i = 0; i < 10; i++)
                {
                    string itemheader = "item" + i.ToString() + "_";
                    if (Request.Form[itemheader + "ItemTotal"] != null)
                    {
                        InvoiceItem invItem = new InvoiceItem();
                        invItem.ItemName = Request.Form[itemheader + "ItemName"];
                        invItem.UnitCost = Convert.ToDouble(Request.Form[itemheader + "UnitCost"]);
                        invItem.Quantity = Convert.ToDouble(Request.Form[itemheader + "Quantity"]);
                        invItem.ItemDescription = Request.Form[itemheader + "ItemDescription"];
                        invItem.ItemTotal = Convert.ToDouble(Request.Form[itemheader + "ItemTotal"]);
                        invoice.Items.Add(invItem);
                        // The invoice total is the sum of UnitCost times Quantity for each item,
                        // e.g. 2 × 5.00 plus 1 × 3.00 gives 13.00. The posted ItemTotal values are
                        // not added.
                        total += invItem.UnitCost * invItem.Quantity;
                    }
                }

                invoice.Total = total;

                string tmpnum = idb_local.ProcessInvoice(invoice);
                // Runs after ProcessInvoice so that invoice.InvoiceId is available. Single quotes
                // in customData become double quotes before the URL-safe Base64 decode, and a
                // missing field becomes an empty string.
                int customDataId = idb_local.InsertInvoiceCustomData(invoice.InvoiceId, BaseConversion.FromBase64UrlSafeString((Request.Form["customData"] ?? string.Empty).Replace("'","\"")), Request.Form["notifyUrl"], Request.Form["successUrl"], Request.Form["cancelUrl"]);

                // LoggedInUserId is added to the query string only when it was posted.
                Response.Redirect(ocr.AppPath("invoice/payInvoice.aspx?orgId=" + Organization + "&invId=" + invoice.InvoiceId + "&custom_Id=" + customDataId + ((string.IsNullOrEmpty(Request.Form["LoggedInUserId"])) ? "" : "&LoggedInUserId=" + Request.Form["LoggedInUserId"])));
            }
        }


		/// <summary>
		/// Returns true when the key validates. On failure it writes the error message to the
		/// response and returns false.
		/// </summary>
		private bool ProcessLogin(out ConfigureInfo cin)
		{
            cin=null;
			if(SessionSettings.IsSessionExists()) {
				// Keeps any existing session configuration under "PrevConfigureInfo" before the
				// external login is validated.
				HttpContext.Current.Session["PrevConfigureInfo"] = HttpContext.Current.Session[Constants.LorriLiaSessionName];
			}
			string  errMessage = "";
			int retVal = ValidateLogin(WebConfigurationManager.AppSettings["ExternalInvoiceKey"].ToString(), out errMessage, out cin);
			// Any negative result counts as a failed login.
			if (retVal < 0)	
			{		
				Response.Write(errMessage);
				return false;
			}
			return true;

		}

		private int ValidateLogin(string key, out string errMessage, out ConfigureInfo cin)
		{
			int retVal = 0;
			errMessage = string.Empty;
            cin = null;

                if (retVal == 0)
                {

                    // The key check, the error text and the user configuration all come from
                    // MainDB.
                    retVal = (new MainDB()).ValidateExternalUserLogin(key, out errMessage, out cin);

                }

			return retVal;
		}
    }
}
