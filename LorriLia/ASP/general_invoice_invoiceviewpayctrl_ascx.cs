/*
 * Builds and renders an invoice view-and-pay user control, placing payment script includes, an
 * inline script block, hidden payment fields, a notification control, two button tables, an
 * invoice preview and a pay-invoices child control. FrameworkInitialize calls __BuildControlTree,
 * which calls one builder per control in page order; each builder stores the control in its
 * base-class field, sets its properties and returns it to be added. At render time
 * __RenderRadCodeBlock1 writes script that intercepts Pay clicks and gets a BluePay or Stripe
 * token chosen by hdnPayType. The script puts the token and account details into hidden inputs,
 * then posts back as btnPay so the form carries them to the server.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    
    
    /// <summary>
    /// Adds the control markup on top of InvoiceViewPayCtrl, whose fields (btnPay, notifyMsg,
    /// payInvoice and so on) each builder fills in, and whose BluePayAccount, BluePayMD5 and
    /// StripePublicKey values the render method writes into the page script.
    /// </summary>
    public class general_invoice_invoiceviewpayctrl_ascx : LorriLia.General.Invoice.InvoiceViewPayCtrl {
        
        /// <summary>
        /// Static flag shared by every instance; it is set on the first construction, and no other
        /// member of this class reads it.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_invoice_invoiceviewpayctrl_ascx() {
            // The path ties this instance to its markup file, so it is set on every construction
            // and not only on the first.
            this.AppRelativeVirtualPath = "~/General/Invoice/InvoiceViewPayCtrl.ascx";
            if ((global::ASP.general_invoice_invoiceviewpayctrl_ascx.__initialized == false)) {
                global::ASP.general_invoice_invoiceviewpayctrl_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so it throws InvalidCastException if the context profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Direct cast to the application class; any other application type raises
        /// InvalidCastException when this is read.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadCodeBlock __BuildControlRadCodeBlock1() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.RadCodeBlock1 = @__ctrl;
            @__ctrl.ID = "RadCodeBlock1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderRadCodeBlock1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the script as literal pieces with server values in between, so the order of Write
        /// calls is the text order of the script. The keys are read only at this point, so they
        /// must be set before rendering starts. The script keeps last4, expMo, achLast4,
        /// achAcctType and achRoutingLast4 in page globals that payButtonClicking fills in and
        /// bluePayResponseHandler later reads.
        /// </summary>
        private void __RenderRadCodeBlock1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // payButtonClicking branches on hdnPayType. For "2" it cancels the normal postback,
            // sets the BluePay credentials, keeps only the last four card digits and asks for a
            // token. For example, a CARD_ACCOUNT value of 4111111111111111 has length 16, so
            // substr(12) keeps "1111".
            __w.Write("\r\n    <script type=\"text/javascript\">\r\n        var last4 = \"\";\r\n        var e" +
                    "xpMo = \"\";\r\n        var expYr = \"\";\r\n        var achLast4 = \"\";\r\n        var a" +
                    "chAcctType = \"\";\r\n        var achRoutingLast4 = \"\";\r\n\r\n        function payButto" +
                    "nClicking(sender, args) {\r\n            var hdnType = document.getElementById(\"h" +
                    "dnPayType\");\r\n            var $form = $(\'#form1\');\r\n\r\n            //Bluepay " +
                    "selected and clicked on Pay\r\n            if (hdnType.value === \"2\") {\r\n         " +
                    "       args.set_cancel(true);\r\n                BluePay.setCredentials(\'");
            // The account value goes between the single quotes that the previous piece opened, and
            // the MD5 value goes into the second quoted argument.
            __w.Write(this.BluePayAccount);
            __w.Write("\', \'");
            __w.Write(this.BluePayMD5);
            // The card branch sets PAYMENT_TYPE to CREDIT before tokenizing, so the form BluePay
            // reads carries that value. The "2.1" branch then starts and sets the same
            // credentials.
            __w.Write("\');\r\n                last4 = $(\"#CARD_ACCOUNT\").val();\r\n                last4" +
                    " = last4.substr(last4.length - 4);\r\n                expMo = $(\"#EXPMO\").val();\r" +
                    "\n                expYear = $(\"#EXPYR\").val();\r\n                $(\"#hdnCC\").val(l" +
                    "ast4);\r\n                $(\"#PAYMENT_TYPE\").val(\"CREDIT\");\r\n                BluePa" +
                    "y.createToken($form, bluePayResponseHandler);\r\n            }\r\n            else " +
                    "if (hdnType.value === \"2.1\") {\r\n                BluePay.setCredentials(\'");
            __w.Write(this.BluePayAccount);
            __w.Write("\', \'");
            __w.Write(this.BluePayMD5);
            // For "2.1" the click is cancelled and the last four digits of both the account and
            // the routing number are kept. For example, the routing number 021000021 has length 9,
            // so substr(5) gives "0021". PAYMENT_TYPE becomes ACH. For "3" a Stripe token is made
            // only when no saved card is checked or the checked value is "0". Otherwise the click
            // posts back at once, and so does any other hdnPayType value.
            __w.Write("\');\r\n                args.set_cancel(true);\r\n                achLast4 = $(\"#ACH_A" +
                    "CCOUNT\").val();\r\n                achLast4 = achLast4.substr(achLast4.length - 4" +
                    ");\r\n                achRoutingLast4 = $(\"#ACH_ROUTING\").val();\r\n                ach" +
                    "RoutingLast4 = achRoutingLast4.substr(achRoutingLast4.length - 4);\r\n             " +
                    "   achAcctType = $(\"#ACH_ACCOUNT_TYPE\").val();\r\n                $(\"#PAYMENT_TYPE" +
                    "\").val(\"ACH\");\r\n                BluePay.createToken($form, bluePayResponseHandler" +
                    ");\r\n            }\r\n            //stripe selected and clicked on Pay\r\n            e" +
                    "lse if (hdnType.value === \"3\") {\r\n                var selectedVal = $(\"input:rad" +
                    "io[name=\'savedCards\']:checked\").val();\r\n                if (selectedVal === \"0\"" +
                    " || selectedVal == undefined) {\r\n                    args.set_cancel(true);\r\n\r\n   " +
                    "                 Stripe.setPublishableKey(\'");
            // The publishable key is written into a quoted string just before
            // Stripe.card.createToken is called.
            __w.Write(this.StripePublicKey);
            // bluePayResponseHandler shows the error or the message on .form-response. When STATUS
            // is anything other than '1', it adds the transaction ID and stops there. On '1' it
            // stores TRANS_ID in hfCardToken and builds hfCardAcctDetails as a JSON string by
            // joining strings. The card shape uses the saved expiry, last four digits and
            // hfCardBrand. The ACH shape uses the account type and both last-four values.
            __w.Write("\');\r\n                    Stripe.card.createToken($form, stripeResponseHandler);" +
                    "\r\n                }\r\n                else {\r\n                    args.set_cance" +
                    "l(false);\r\n                }\r\n            }\r\n            else {\r\n                " +
                    "args.set_cancel(false);\r\n            }\r\n        }\r\n\r\n        var bluePayRespons" +
                    "eHandler = function (response, error) {\r\n            //debugger;\r\n            var $" +
                    "form = $(\'#form1\');\r\n            var hdnType = document.getElementById(\"hdnPayTyp" +
                    "e\");\r\n\r\n            if (error) {\r\n                $form.find(\'.form-response\').tex" +
                    "t(error);\r\n            } else {\r\n                if (response.STATUS !== \'1\') {\r" +
                    "\n                    $form.find(\'.form-response\').text(response.MESSAGE + \" & Trans" +
                    " ID: \" + response.TRANS_ID);\r\n                }\r\n                else {\r\n               " +
                    "     var cardDtls = \'\';\r\n                    $form.find(\'.form-response\').text(r" +
                    "esponse.MESSAGE);\r\n                    var cardBrand = $(\"#hfCardBrand\").val();\r\n   " +
                    "                 $(\'#hfCardToken\').val(response.TRANS_ID);\r\n\r\n\r\n                    if " +
                    "(hdnType.value === \"2\") {\r\n                        cardDtls = \'{\"account\":{\"id\":" +
                    "\"\' + response.TRANS_ID + \'\", \"exp_month\":\"\' +\r\n                            expMo + \'\", " +
                    "\"exp_year\":\"\' + expYear +\r\n                            \'\", \"last4\":\"\' + last4 " +
                    "+ \'\", \"brand\":\"\' + cardBrand + \'\", \"object\":\"card\"}}\';\r\n\r\n                    " +
                    "    $(\"#hfCardAcctDetails\").val(cardDtls);\r\n                    }\r\n                 " +
                    "   else if (hdnType.value === \"2.1\") {\r\n                        cardDtls = \'{\"acc" +
                    "ount\":{\"id\":\"\' + response.TRANS_ID + \'\", \"achAcctType\":\"\' +\r\n                     " +
                    "       achAcctType + \'\", \"achLast4\":\"\' + achLast4 +\r\n                            " +
                    " \'\", \"achRoutingLast4\":\"\' + achRoutingLast4 + \'\", \"object\":\"ach\"}}\';\r\n         " +
                    "           }\r\n                    $(\'#hfCardAcctDetails\').val(cardDtls);\r\n\r\n         " +
                    "           __doPostBack(\'");
            // The BluePay handler posts back as btnPay, so the server runs the same Pay handling
            // as a real click. It does this only for an approved status; after an error or a
            // declined status the message stays shown and no postback is made. UniqueID is read at
            // render, so it follows any renaming of btnPay or its containers.
            __w.Write(this.btnPay.UniqueID);
            // stripeResponseHandler shows any Stripe error in an alert and makes no postback. On
            // success it stores response.id in hfCardToken, builds the same card-shaped JSON from
            // response.card, and posts back as btnPay, just as the BluePay path does.
            __w.Write("\',);\r\n                }\r\n            }\r\n        }\r\n\r\n        function stripeResponseHandler(status" +
                    ", response) {\r\n            var $form = $(\'#form1\');\r\n            if (response.er" +
                    "ror) {\r\n                // Show the errors on the form\r\n                alert(respons" +
                    "e.error.message);\r\n            }\r\n            else {\r\n                // response cont" +
                    "ains id and card, which contains additional card details \r\n                var token" +
                    " = response.id;\r\n                // Insert the token into the form so it gets submitt" +
                    "ed to the server\r\n                $(\'#hfCardToken\').val(token);\r\n                v" +
                    "ar cardBrand = $(\"#hfCardBrand\").val();\r\n                var cardDtls = \'{\"account\":{" +
                    "\"id\":\"\' + response.card.id + \'\", \"exp_month\":\"\' +\r\n                    response.car" +
                    "d.exp_month + \'\", \"exp_year\":\"\' + response.card.exp_year +\r\n                    " +
                    "\'\", \"last4\":\"\' + response.card.last4 + \'\", \"brand\":\"\' +\r\n                    resp" +
                    "onse.card.brand + \'\", \"object\":\"\' + response.card.object + \'\"}}\';;\r\n              " +
                    "  $(\"#hfCardAcctDetails\").val(cardDtls);\r\n                //$(\'#hfStripeCard\').v" +
                    "al(response.card)\r\n                // and submit\r\n                //$form.get(0)" +
                    ".submit();\r\n                __doPostBack(\'");
            __w.Write(this.btnPay.UniqueID);
            // This piece closes the script; only btnPay's UniqueID is used for postbacks, so
            // btnPayTop is never the event target here.
            __w.Write("\',);\r\n            }\r\n        }\r\n\r\n    </script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-pay buttonBarIcon\"></i>Pay&nbsp;\r\n    " +
                        "            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnPayTop() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnPayTop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "btnPayTop";
            @__ctrl.CssClass = "m-t-0";
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Primary = true;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Pay");
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1 = this.__BuildControlbtnPayTop();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblViewInvoiceBtnsTop() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblViewInvoiceBtnsTop = @__ctrl;
            @__ctrl.ID = "tblViewInvoiceBtnsTop";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:644px");
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_invoice_viewinvoice_ascx __BuildControlinvoicePreview() {
            global::ASP.general_invoice_viewinvoice_ascx @__ctrl;
            @__ctrl = new global::ASP.general_invoice_viewinvoice_ascx();
            this.invoicePreview = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "invoicePreview";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_invoice_payinvoices_ascx __BuildControlpayInvoice() {
            global::ASP.general_invoice_payinvoices_ascx @__ctrl;
            @__ctrl = new global::ASP.general_invoice_payinvoices_ascx();
            this.payInvoice = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "payInvoice";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-pay buttonBarIcon\"></i>Pay&n" +
                        "bsp;\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnPay() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnPay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            @__ctrl.ID = "btnPay";
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Primary = true;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Pay");
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-print buttonBarIcon\"></i>" +
                        "Print&nbsp;\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnPrint() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnPrint = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.ID = "btnPrint";
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Print");
            @__ctrl.Visible = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CssClass = "cancel-link p-l-8";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n        " +
                        "                "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1 = this.__BuildControlbtnPay();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl2 = this.__BuildControlbtnPrint();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n " +
                        "       "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblViewInvoiceBtns() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblViewInvoiceBtns = @__ctrl;
            @__ctrl.ID = "tblViewInvoiceBtns";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-24");
            this.__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_invoice_invoiceviewpayctrl_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<script type=\"text/javascript\" src=\"https://ajax.googleapis.com/ajax/libs/" +
                        "jquery/3.3.1/jquery.min.js\"></script>\r\n<script type=\"text/javascript\" src=" +
                        "\"https://js.stripe.com/v2/\"></script>\r\n<script type=\"text/javascript\" src=\"" +
                        "https://secure.bluepay.com/v3/bluepay.js\"></script>\r\n"));
            global::Telerik.Web.UI.RadCodeBlock __ctrl1 = this.__BuildControlRadCodeBlock1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style>\r\n    .footer {\r\n        position: unset !important;\r\n    }\r\n</styl" +
                        "e>\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            global::ASP.usercontrol_notify_ascx __ctrl2 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl2);
            // hfCardToken, hfCardAcctDetails and hfCardBrand have name attributes, so their values
            // are posted with the form. hdnPayType has only an id, so it is never submitted and
            // serves only the script's branch choice. The script finds the form as #form1, so
            // these inputs must sit inside a form with that id.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <input type=\"hidden\" name=\"hfCardToken\" id=\"hfCardToken\" />\r\n    " +
                        "        <input type=\"hidden\" name=\"hfCardAcctDetails\" id=\"hfCardAcctDetails\" />" +
                        "\r\n            <input type=\"hidden\" name=\"hfCardBrand\" id=\"hfCardBrand\" />\r" +
                        "\n            <input type=\"hidden\" id=\"hdnPayType\" />\r\n        </td>\r\n   " +
                        " </tr>\r\n</table>\r\n"));
            // The top button table goes between the hidden inputs and the invoice preview.
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl3 = this.__BuildControltblViewInvoiceBtnsTop();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::ASP.general_invoice_viewinvoice_ascx __ctrl4 = this.__BuildControlinvoicePreview();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::ASP.general_invoice_payinvoices_ascx __ctrl5 = this.__BuildControlpayInvoice();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl6 = this.__BuildControltblViewInvoiceBtns();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using ASP;
    
    
    /// <summary>
    /// Holds a static creation method for the control; the private constructor means no instance of
    /// this class can be made.
    /// </summary>
    internal class FastObjectFactory_app_web_invoiceviewpayctrl_ascx_4e8201d2 {
        
        private FastObjectFactory_app_web_invoiceviewpayctrl_ascx_4e8201d2() {
        }
        
        /// <summary>
        /// Returns a new control each call, so that control's constructor runs each time.
        /// </summary>
        private static System.Object Create_ASP_general_invoice_invoiceviewpayctrl_ascx() {
            return new ASP.general_invoice_invoiceviewpayctrl_ascx();
        }
    }
}
