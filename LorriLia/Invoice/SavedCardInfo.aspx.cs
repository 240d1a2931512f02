/*
 * Confirms a card change by showing the brand icon, masked number and expiry passed on the query
 * string by the Stripe payment page after it updates a saved card. A back button returns to the
 * application's default page.
 */
using System;
using System.Web.UI;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.Invoice
{
    public class SavedCardInfo :  System.Web.UI.Page
    {
        #region Members
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Literal litSiteHeader;
        protected System.Web.UI.HtmlControls.HtmlTableRow trSuccess;
        protected System.Web.UI.WebControls.Label lblTq;
        protected System.Web.UI.HtmlControls.HtmlTableCell tdMsg;
        protected System.Web.UI.WebControls.Label lblTqMsg;
        protected System.Web.UI.WebControls.Literal litBrand;
        protected System.Web.UI.WebControls.Label lblCardNumber;
        protected System.Web.UI.WebControls.Label lblExpiry;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        #endregion
        #region Event Handlers
        /// <summary>
        /// Shows the card details once the redirect from the card-change step arrives. The last
        /// four digits and expiry are HTML-encoded before display.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            string cardBrand = Request.QueryString["cardBrand"];
            string cardLast4 = Request.QueryString["cardLast4"];
            string cardExpiryMonth = Request.QueryString["cardExpiryMonth"];
            string cardExpiryYear = Request.QueryString["cardExpiryYear"];

            // Only fixed icon markup is written into the literal. The brand text itself never
            // appears in the page.
            litBrand.Text = GetCardBrandIcon(cardBrand);
            // The four bullets stand in for the hidden digits, so only the last four digits are
            // ever shown.
            lblCardNumber.Text = "•••• " + Server.HtmlEncode(cardLast4);
            lblExpiry.Text = Server.HtmlEncode(cardExpiryMonth) + "/" + Server.HtmlEncode(cardExpiryYear);
            tdMsg.Style.Add("background", "lightGreen");
        }

        private string GetCardBrandIcon(string cardBrand)
        {
            // Lower-casing makes the match case-insensitive, so "Visa" and "VISA" both map to the
            // visa icon.
            switch (cardBrand.ToLower())
            {
                case "visa":
                    return "<i class=\"icon-oc-visa\"></i>";
                case "mastercard":
                    return "<i class=\"icon-oc-mastercard\"></i>";
                case "american express":
                    return "<i class=\"icon-oc-amex\"></i>";
                case "diners club":
                    return "<i class=\"icon-oc-diners-club\"></i>";
                case "discover":
                    return "<i class=\"icon-oc-discover\"></i>";
                case "jcb":
                    return "<i class=\"icon-oc-jcb\"></i>";
                // Any brand not listed, including an empty string, gets the generic credit card
                // icon.
                default:
                    return "<i class=\"icon-oc-credit-card\"></i>";
            }
        }

        private void BtnBack_Click(object sender, System.EventArgs e)
        {
            OCResources appRes = new OCResources();
            Response.Redirect(appRes.AppPath("default.aspx"));
        }
        #endregion
        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit, so Page_Load is in place before the Load event
        /// fires.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            this.btnBack.Click += new System.EventHandler(BtnBack_Click);
        }
        #endregion
    }
}
