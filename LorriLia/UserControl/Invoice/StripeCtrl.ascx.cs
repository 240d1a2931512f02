using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.DBLayer.Invoice;

namespace LorriLia.UserControl.Invoice
{
    /// <summary>
    /// The Stripe card choice of an invoice payment: "New Card" (radio value 0, in the markup) and the
    /// account's saved Stripe cards (radios of the same name "savedCards", written into litCard).
    /// </summary>
    public class StripeCtrl : System.Web.UI.UserControl
    {
        protected Literal litCard;

        /// <summary>
        /// The id of the saved card chosen on the posted form; 0 for a new card.
        /// </summary>
        public int SelectedCard
        {
            get
            {
                int id;
                return int.TryParse(Request.Form["savedCards"], out id) ? id : 0;
            }
        }

        /// <summary>
        /// Lists the saved Stripe cards of the account (of the user when loginId is given); each one
        /// can be deleted through the "deleteSavedCard" postback its page handles.
        /// </summary>
        public void LoadCards(int accountId, int? loginId)
        {
            var ds = new InvoiceDB().GetSavedCards(accountId, GatewayProvider.Stripe.ToString(), loginId);
            var sb = new StringBuilder();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                sb.AppendFormat("<div style=\"padding-bottom: 10px;\"><input type=\"radio\" value=\"{0}\" name=\"savedCards\" onclick=\"cardDetailsChanged(this)\" />"
                    + "<span style=\"vertical-align: bottom;\">{1} ending {2} ({3}/{4}) {5}</span>"
                    + " <a href=\"javascript:__doPostBack('deleteSavedCard','{0}')\">Delete</a></div>",
                    dr["id"], HttpUtility.HtmlEncode(dr["brand"]), HttpUtility.HtmlEncode(dr["last4"]), HttpUtility.HtmlEncode(dr["expMonth"]),
                    HttpUtility.HtmlEncode(dr["expYear"]), HttpUtility.HtmlEncode(dr["name_on_card"]));
            }
            if (ds.Tables[0].Rows.Count > 0) Page.ClientScript.GetPostBackEventReference(this, string.Empty); // registers __doPostBack
            litCard.Text = sb.ToString();
        }
    }
}
