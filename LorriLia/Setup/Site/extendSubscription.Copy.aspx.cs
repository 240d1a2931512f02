/*
 * Declares the server controls of the ExtendSubscription settings page: a payment-method list,
 * purchase-order and card fields, expiration and card-type lists, address inputs with
 * required-field validators, table rows that can be shown or hidden, and three buttons. There is
 * no logic here; the other parts of the partial class read and set these fields.
 */
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.CustomControl;
using LorriLia.Common;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLiaManager;


namespace LorriLia.Setup.Site
{
	public partial class ExtendSubscription : SettingBasePage
	{
        protected ZenreNoResource ZenreNoResource1;
        protected Localize loc1;
        /// <summary>
        /// Typed as the base UserControl, so members of the concrete control can only be reached
        /// through a cast.
        /// </summary>
        protected System.Web.UI.UserControl notifyMsg;
        protected Localize loc2;
        protected Localize loc3;
        protected DropDownList ddlMethodOfPayment;
        /// <summary>
        /// Setting Visible to false on an HtmlTableRow stops the row and all its children from
        /// rendering. A validator inside a hidden row counts as valid, because a validator that is
        /// not visible skips its check.
        /// </summary>
        protected HtmlTableRow tr1;
        protected Localize loc4;
        protected TextBox txtPurchaseOrderNo;
        /// <summary>
        /// A RequiredFieldValidator fails when its target's trimmed value equals InitialValue,
        /// which is empty by default. A blank or spaces-only entry therefore makes Page.IsValid
        /// false.
        /// </summary>
        protected RequiredFieldValidator reqPurchaseOrderNoVal;
        protected HtmlTableRow tr2;
        protected Localize loc5;
        protected TextBox txtCardNumber;
        protected RequiredFieldValidator reqCardNumberVal;
        protected HtmlTableRow tr3;
        protected Localize loc6;
        protected TextBox txtNameOnCard;
        protected RequiredFieldValidator reqNameOnCardVal;
        protected HtmlTableRow tr4;
        protected Localize loc7;
        protected DropDownList ddlExpirationMonth;
        protected DropDownList ddlExpirationYear;
        protected HtmlTableRow tr5;
        protected Localize loc8;
        protected DropDownList ddlCardType;
        protected HtmlTableRow trBillingAddr;
        protected Localize loc9;
        protected Localize loc10;
        protected TextBox txtAddressLine1;
        protected RequiredFieldValidator reqAddressLine1Val;
        protected TextBox txtAddressLine2;
        protected Localize loc11;
        protected TextBox txtCity;
        protected RequiredFieldValidator reqCityVal;
        protected Localize loc12;
        protected TextBox txtState;
        protected RequiredFieldValidator reqStateVal;
        protected Localize loc13;
        protected TextBox txtZip;
        protected RequiredFieldValidator reqZipVal;
        protected Localize loc14;
        protected TextBox txtPhone;
        protected RequiredFieldValidator reqPhone;
        protected Localize loc15;
        protected DropDownList ddlCountries;
        protected System.Web.UI.UserControl orderdet;
        protected OcSmallButton btnContinue;
        protected OcSmallButton btnPayPal;
        protected OcSmallButton hypCancel;
	}
}
