/*
 * Defines the server page that takes a card payment for a subscription through Stripe, building
 * its whole control tree in code and then writing the browser script that talks to Stripe.
 * FrameworkInitialize calls __BuildControlTree, which builds the head with its styles and the
 * body. The body holds one form with hidden fields, seller and amount literals, billing address
 * text boxes, a country combobox and subscription labels. When the body renders, __RenderBody
 * writes the form and then a script that mounts a Stripe card element, turns the card into a token
 * on submit, adds the token as a hidden stripeToken input and posts the form. The constructor
 * records the file dependencies once in static state, and FrameworkInitialize attaches them to
 * each instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.Invoice;

    /// <summary>
    /// Page class for the Stripe subscription payment form, built on PaySubscriptionByStripe.
    /// Because it implements IRequiresSessionState, requests to this handler get read/write session
    /// state. Every control builder stores its control in an inherited member such as txtCity or
    /// hdnInvoiceId before returning it, so page logic can reach the controls by those names once
    /// the tree is built.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_paysubscriptionbystripe_aspx : LorriLia.Invoice.PaySubscriptionByStripe, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances and set to true after the first constructor run, so the
        /// dependency list is built only once per application domain. There is no lock, so two
        /// constructors running at the same moment may both build the list; the later assignment
        /// wins and the contents are the same.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three dependency paths from the constructor. It stays null
        /// until the first instance is constructed, and FrameworkInitialize passes it to
        /// AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request, because each request gets a new page instance. It sets the
        /// page's virtual path and, only on the first run, fills the static dependency list with
        /// the page itself and the two user controls it embeds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invoice_paysubscriptionbystripe_aspx() {
            string[] dependencies;
            // The app-relative path matches the first dependency entry, so the page and its
            // dependency list name the same markup file.
            this.AppRelativeVirtualPath = "~/Invoice/PaySubscriptionByStripe.aspx";
            // The static flag keeps later instances from rebuilding the list; without it, each
            // request would allocate and wrap the same three paths again.
            if ((ASP.invoice_paysubscriptionbystripe_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/Invoice/PaySubscriptionByStripe.aspx";
                dependencies[1] = "~/UserControl/Invoice/TransactionResult.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                // The wrapped list is stored before the flag is set, so any instance that sees the
                // flag as true also finds the list filled in.
                ASP.invoice_paysubscriptionbystripe_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.invoice_paysubscriptionbystripe_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the running application object, cast to global_asax. As with Profile, a
        /// mismatched type throws on the cast rather than returning null.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds an empty title element with no ID and no text, so any title text has to come from
        /// the page or header title at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Builds the head element with the empty title first and then a style block. Children
        /// render in the order they are added, so the title comes before the styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The .StripeElement rules, including its --focus, --invalid and --webkit-autofill
            // variants, style the card element that the body script mounts into card-element. The
            // .txtBoxCls rule styles the billing address text boxes, and the bare button rule
            // styles the Pay button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .RadComboBox {\r\n            width: 98%;\r\n        " +
                    "}\r\n\r\n        .tblBillAddress span:nth-child(1) {\r\n            padding-right: 18p" +
                    "x;\r\n        }\r\n\r\n        .padding {\r\n            padding-left: 20px;\r\n        }\r" +
                    "\n\r\n        .rfdTextInput, .rfdTextarea textarea {\r\n            width: 98%;\r\n     " +
                    "   }\r\n\r\n        .RadForm label.rfdCheckboxUnchecked::before,\r\n        .RadForm labe" +
                    "l.rfdCheckboxChecked::before,\r\n        .RadForm label.rfdRadioUnchecked::before,\r\n   " +
                    "     .RadForm label.rfdRadioChecked::before {\r\n            top: 9px;\r\n            " +
                    "left: 5px;\r\n        }\r\n\r\n        .headerCls {\r\n            width: 100%;\r\n       " +
                    "     background-color: #ECECEC;\r\n            border-bottom: 3px solid #888;\r\n       " +
                    "     text-align: left !important;\r\n            line-height: 20px;\r\n            col" +
                    "or: gray !important;\r\n            font-size: larger;\r\n            padding-left: 10" +
                    "px;\r\n            padding-top: 3px;\r\n            font-weight: bold;\r\n            marg" +
                    "in-bottom: 15px;\r\n        }\r\n\r\n        .StripeElement {\r\n            background-co" +
                    "lor: transparent;\r\n            height: 18px;\r\n            padding: 8px 6px;\r\n   " +
                    "         border-radius: 4px;\r\n            border: 1px solid #ccc;\r\n            box-" +
                    "shadow: 0 1px 3px 0 #e6ebf1;\r\n            -webkit-transition: box-shadow 150ms ease;\r" +
                    "\n            transition: box-shadow 150ms ease;\r\n        }\r\n\r\n        .StripeElement" +
                    "--focus {\r\n            box-shadow: 0 1px 3px 0 #cfd7df;\r\n        }\r\n\r\n        .Strip" +
                    "eElement--invalid {\r\n            border-color: #fa755a;\r\n        }\r\n\r\n        .StripeEl" +
                    "ement--webkit-autofill {\r\n            background-color: #fefde5 !important;\r\n      " +
                    "  }\r\n\r\n        button {\r\n            border: none;\r\n            border-radius: 4px" +
                    ";\r\n            outline: none;\r\n            text-decoration: none;\r\n            col" +
                    "or: #fff;\r\n            background: #32325d;\r\n            white-space: nowrap;\r\n   " +
                    "         display: inline-block;\r\n            height: 30px;\r\n            line-heigh" +
                    "t: 30px;\r\n            padding: 0 14px;\r\n            box-shadow: 0 4px 6px rgba(50, 50" +
                    ", 93, .11), 0 1px 3px rgba(0, 0, 0, .08);\r\n            border-radius: 4px;\r\n        " +
                    "    font-size: 15px;\r\n            font-weight: 300;\r\n            letter-spacing: " +
                    "0.025em;\r\n            text-decoration: none;\r\n            -webkit-transition: all 1" +
                    "50ms ease;\r\n            transition: all 150ms ease;\r\n        }\r\n\r\n        .txtBoxCls" +
                    "{\r\n            width: 96% !important;\r\n            line-height: 25px;\r\n           " +
                    " border-radius: 4px;\r\n            border-color: #ccc;\r\n            font-size: 15p" +
                    "x;\r\n            padding-left: 10px;\r\n        }\r\n    </style>\r\n\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the page's script manager with the fixed ID ScriptManager1 and stores it on the
        /// page. The form builder adds it as the first control inside the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the notification user control and stores it as notifyMsg.
        /// InitializeAsUserControl(this.Page) ties it to this page before its ID is set and before
        /// the form adds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field for a user price ID. Its value is rendered into the form and posted back
        /// with it, and it keeps the default ClientIDMode, so its client ID is worked out by the
        /// framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUserPriceId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUserPriceId = @__ctrl;
            @__ctrl.ID = "hdnUserPriceId";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field for a storage price ID, built the same way as hdnUserPriceId and placed
        /// right after it in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnStoragePriceId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnStoragePriceId = @__ctrl;
            @__ctrl.ID = "hdnStoragePriceId";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field holding an account ID that travels with each postback, added as the third
        /// of four hidden fields at the top of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnOcAcctId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOcAcctId = @__ctrl;
            @__ctrl.ID = "hdnOcAcctId";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field holding account metadata ID, the last of the four hidden fields at the top
        /// of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnOcAcctMetaId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOcAcctMetaId = @__ctrl;
            @__ctrl.ID = "hdnOcAcctMetaId";
            return @__ctrl;
        }

        /// <summary>
        /// Literal with no text of its own. Whatever the page sets is written into the 20pt left
        /// cell of the top row, with no HTML encoding added by the literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitSellerName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litSellerName = @__ctrl;
            @__ctrl.ID = "litSellerName";
            return @__ctrl;
        }

        /// <summary>
        /// Literal shown in the green 20pt right cell of the top row, next to the seller name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitAmount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litAmount = @__ctrl;
            @__ctrl.ID = "litAmount";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field for the invoice ID, rendered inside the amount cell so its value posts back
        /// together with the stripeToken input that the script adds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnInvoiceId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnInvoiceId = @__ctrl;
            @__ctrl.ID = "hdnInvoiceId";
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the cardholder's name. It renders with the data-stripe attribute set to
        /// name, a static client ID of txtNameOnCard, the txtBoxCls class and an inline width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNameOnCard() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNameOnCard = @__ctrl;
            // Any stylesheet skin is applied before the explicit settings below, so values set
            // afterwards, such as CssClass, take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNameOnCard";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-stripe", "name");
            // With a static client ID, the rendered id is exactly txtNameOnCard, with no
            // naming-container prefix, so client script can find it under that name.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 96% !important");
            // The inline Style attribute and the txtBoxCls rule both set width 96% with
            // !important, so the inline declaration wins. The class still supplies line height,
            // border radius, border color, font size and left padding.
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }

        /// <summary>
        /// First address line text box, set up the same way as the name box but with the
        /// data-stripe value address_line1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAddress1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAddress1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAddress1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-stripe", "address_line1");
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 96% !important");
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field for an address ID, placed next to txtAddress1. Unlike the other hidden
        /// fields, it uses a static client ID, so it renders with the exact id hdnAddressId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAddressId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAddressId = @__ctrl;
            @__ctrl.ID = "hdnAddressId";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }

        /// <summary>
        /// Second address line text box with the data-stripe value address_line2. The markup labels
        /// it as optional.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAddress2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAddress2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAddress2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-stripe", "address_line2");
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 96% !important");
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }

        /// <summary>
        /// City text box. Unlike the name and address boxes it has no data-stripe attribute, and
        /// its inline width of 250px overrides the 96% from txtBoxCls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCity() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCity";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 250px !important");
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }

        /// <summary>
        /// State text box, given a 110px inline width so it fits the 120px column in the address
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtState() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtState";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 110px !important");
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }

        /// <summary>
        /// ZIP text box, sized like the state box at 110px, with a static client ID of txtZip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtZip() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtZip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtZip";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 110px !important");
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }

        /// <summary>
        /// Country combobox with a static client ID and a 210px inline width that fits the 220px
        /// cell. It gets no CssClass, so its width comes from the inline style and any skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlCountry() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCountry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCountry";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 210px !important");
            return @__ctrl;
        }

        /// <summary>
        /// Label that shows the product in the subscription details panel on the right side of the
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblProduct() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblProduct = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProduct";
            return @__ctrl;
        }

        /// <summary>
        /// Label for the charge. The form builder places it inside an h4 element, so its text
        /// renders as a heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCharge() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCharge = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCharge";
            return @__ctrl;
        }

        /// <summary>
        /// Label for the billing period, placed right after the charge heading in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPeriod() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPeriod";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single server form with the fixed ID form1 and adds every input and display
        /// control in document order. The body script looks the form up with
        /// getElementById('form1') and submits it after tokenizing, so changing this ID or its
        /// client ID breaks payment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal controls carry the markup text and whitespace between server controls.
            // Removing one would change the HTML structure, not just its spacing.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlhdnUserPriceId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlhdnStoragePriceId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControlhdnOcAcctId();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhdnOcAcctMetaId();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Opens the outer layout table and mainTable. The script hides mainTable by ID after a
            // token is created, so the card and address fields disappear while the form posts.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                 " +
                        "       <table id=\"mainTable\" class=\"boxBorder topgap\" style=\"width: 750px !importa" +
                        "nt;\">\r\n                            <tr>\r\n                                <td style=\"width" +
                        ": 75%; float: left;font-size: 20pt;\">\r\n                                    "));
            System.Web.UI.WebControls.Literal @__ctrl7 = this.@__BuildControllitSellerName();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"width" +
                        ": 22%; float: right; font-size: 20pt; color: green;\">\r\n                         " +
                        "           "));
            System.Web.UI.WebControls.Literal @__ctrl8 = this.@__BuildControllitAmount();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControlhdnInvoiceId();
            @__parser.AddParsedSubObject(@__ctrl9);
            // This markup holds the errorMsg label, where the script writes Stripe validation and
            // tokenizing errors, and the card-element cell, where the card element is mounted.
            // Both IDs are plain HTML and must stay in step with the script written in
            // __RenderBody.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr><td colspan=\"2\">&nbsp;</td></tr>\r\n                             <tr >\r\n                                <td colspan=\"2\" style=\"width: 98%;\">\r\n                                    <label id=\"errorMsg\" style=\"color:red; background-color:lightgoldenrodyellow; border:1px solid red\"></label>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" class=\"headerCls\">Card Details\r\n                                </td>\r\n                            </tr>\r\n                            <tr><td colspan=\"2\">&nbsp;</td></tr>\r\n                            <tr class=\"form-row\">\r\n                                <td colspan=\"2\"  id=\"card-element\" style=\"width: 98%;\">\r\n                                      <!-- A Stripe Element will be inserted here. -->\r\n                                </td>\r\n                            </tr>\r\n                            <tr><td colspan=\"2\">&nbsp;</td></tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" class=\"headerCls\">Billing Address\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>&nbsp;</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" style=\"width: 47%\" class=\"f-x-small\">\r\n                                    Name on card\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\">\r\n                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltxtNameOnCard();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                    " +
                        "        <tr>\r\n                                <td colspan=\"2\" style=\"width: " +
                        "100%\">\r\n                                    <table style=\"width: 100%\">\r\n                    " +
                        "                    <tr>\r\n                                            <td style" +
                        "=\"width: 47%\" class=\"f-x-small\">\r\n                                                " +
                        "Address 1\r\n                                            </td>\r\n                 " +
                        "                           <td style=\"width: 47%\" class=\"f-x-small\">Address 2 (Opt" +
                        "ional)\r\n                                            </td>\r\n                        " +
                        "                </tr>\r\n                                        <tr>\r\n                   " +
                        "                         <td style=\"width: 47%\">\r\n                                " +
                        "                "));
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltxtAddress1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControlhdnAddressId();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <t" +
                        "d style=\"width: 47%\">\r\n                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltxtAddress2();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                               " +
                        "         </tr>\r\n                                    </table>\r\n                    " +
                        "            </td>\r\n                            </tr>\r\n                            <" +
                        "tr>\r\n                                <td colspan=\"2\" style=\"padding-top: 10px;\"" +
                        ">\r\n                                    <table>\r\n                                      " +
                        "  <tr>\r\n                                            <td class=\"f-x-small\">\r\n     " +
                        "                                           City\r\n                                " +
                        "            </td>\r\n                                            <td class=\"f-x-s" +
                        "mall\">\r\n                                                State\r\n                    " +
                        "                        </td>\r\n                                            <td c" +
                        "lass=\"f-x-small\">\r\n                                                Zip\r\n       " +
                        "                                     </td>\r\n                                       " +
                        "     <td class=\"f-x-small\">Country\r\n                                            </" +
                        "td>\r\n                                        </tr>\r\n                               " +
                        "         <tr>\r\n                                            <td style=\"width: 2" +
                        "75px;\">\r\n                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControltxtCity();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                        "        <td style=\"width: 120px;\">\r\n                                              " +
                        "  "));
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControltxtState();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                        "        <td style=\"width: 120px;\">\r\n                                              " +
                        "  "));
            System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControltxtZip();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "                          </td>\r\n                                            <td" +
                        " style=\"width: 220px;\">\r\n                                                "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl17 = this.@__BuildControlddlCountry();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The Pay button has no type, so HTML treats it as a submit button. A click submits
            // form1, which fires the script's submit handler. That handler cancels the normal
            // post, and the page is only posted later through form.submit() once a token exists.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n\r\n                            </tr>\r\n                            <tr>\r\n                                <td>&nbsp;</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\">\r\n                                    <button id=\"btnSubmit\" style=\"cursor:pointer\">Pay</button>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                    <td>\r\n                        <fieldset class=\"inputForm\">\r\n                            <table>\r\n                                <tr>\r\n                                    <td colspan=\"2\">\r\n                                        <h3>subscription Details:</h3>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        Product:\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblProduct();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n" +
                        "                                <tr>\r\n                                    <td>\r\n" +
                        "                                        Charge:\r\n                                  " +
                        "  </td>\r\n                                    <td>\r\n                                 " +
                        "       <h4>"));
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControllblCharge();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h4>\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControllblPeriod();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n  " +
                        "                          </table>\r\n                        </fieldset>\r\n            " +
                        "        </td>\r\n                </tr>\r\n            </table>\r\n            \r\n     " +
                        "   </div>\r\n    "));
            // The returned form becomes the only child of the body, which is what __RenderBody
            // depends on when it renders Controls[0].
            return @__ctrl;
        }

        /// <summary>
        /// Builds the body element, stores it as Body, adds the form as its only child and hands
        /// its rendering to __RenderBody.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // With a render delegate set, the body's children are not rendered on their own;
            // __RenderBody decides where the form goes relative to the script.
            @__ctrl.SetRenderMethodDelegate(this.__RenderBody);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the body's contents: first the form, then the Stripe.js include and the inline
        /// script. The order matters because the script runs as soon as it is parsed, at which
        /// point it calls getElementById on btnSubmit, errorMsg and form1 and mounts into
        /// card-element; if the script came before the form, those lookups would find nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __RenderBody(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            // Index 0 is the form, because __BuildControlBody adds nothing else to the body.
            parameterContainer.Controls[0].RenderControl(__w);
            // The script creates the Stripe client from the page's public key and mounts a card
            // element with the postal code hidden. On submit it disables the button, asks Stripe
            // for a token, and either shows the error in errorMsg or hides mainTable and posts the
            // form with a hidden stripeToken input set to the token ID.
            __w.Write(@"
    <script src=""https://js.stripe.com/v3/""></script>
    <script type=""text/javascript"">
        // Create a Stripe client.
        var stripe = Stripe('");
            // StripePublicKey is written unescaped inside a single-quoted JavaScript string, so
            // the value must not contain a quote or line break.
            __w.Write(this.StripePublicKey);
            __w.Write("\');\r\n\r\n        if (\'");
            // C# turns a bool into True or False, and ToLower makes it true or false to match the
            // script's comparison. For example, when IsChangeCard is true the script compares
            // 'true' with 'true' and relabels the button Change Card; when it is false, 'false'
            // does not match and the button keeps the label Pay.
            __w.Write(this.IsChangeCard.ToString().ToLower());
            __w.Write(@"' == 'true') {
            var submitButton = document.getElementById('btnSubmit');
            submitButton.innerText = 'Change Card';
        }

        // Create an instance of Elements.
        var elements = stripe.elements();

        // Custom styling can be passed to options when creating an Element.
        // (Note that this demo uses a wider set of styles than the guide below.)
        var style = {
          
          base: {
            color: '#32325d',
            lineHeight: '18px',
            fontFamily: '""Helvetica Neue"", Helvetica, sans-serif',
            fontSmoothing: 'antialiased',
            fontSize: '16px',
            '::placeholder': {
              color: '#aab7c4'
            }
          },
          invalid: {
            color: '#fa755a',
            iconColor: '#fa755a'
          }
        };

        // Create an instance of the card Element.
        var card = elements.create('card', { hidePostalCode: true, style: style });

        // Add an instance of the card Element into the `card-element` <div>.
        card.mount('#card-element');

        // Handle real-time validation errors from the card Element.
        card.addEventListener('change', function(event) {
            var displayError = document.getElementById('errorMsg');
          if (event.error) {
            displayError.innerHTML = event.error.message;
          } else {
            displayError.innerHTML = '';
          }
        });

        // Handle form submission.
        var form = document.getElementById('form1');
        form.addEventListener('submit', function (event) {
            var submitButton = document.getElementById('btnSubmit');
            submitButton.innerText = 'Please wait...';
            submitButton.setAttribute('disabled', 'disabled');
            event.preventDefault();
            stripe.createToken(card).then(function (result) {
            if (result.error) {
              // Inform the user if there was an error.
                var errorElement = document.getElementById('errorMsg');
                submitButton.removeAttribute('disabled');
              errorElement.innerHTML = result.error.message;
            } else {
                document.getElementById('mainTable').style.display = 'none';
              // Send the token to your server.
              stripeTokenHandler(result.token);
            }
          });
        });

        // Submit the form with the token ID.
        function stripeTokenHandler(token) {
          // Insert the token ID into the form so it gets submitted to the server
          var form = document.getElementById('form1');
          var hiddenInput = document.createElement('input');
          hiddenInput.setAttribute('type', 'hidden');
          hiddenInput.setAttribute('name', 'stripeToken');
          hiddenInput.setAttribute('value', token.id);
          form.appendChild(hiddenInput);

          // Submit the form
          form.submit();
        }
    </script>
");
        }
        
        /// <summary>
        /// Builds the page's top-level children in render order: the doctype and opening html tag,
        /// the head, a line break, the body, and the closing html tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.invoice_paysubscriptionbystripe_aspx @__ctrl) {
            // Culture is set before any control is created, so controls built afterwards see the
            // request's culture settings.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }

        /// <summary>
        /// Called by the page framework before the request lifecycle runs. It builds the full
        /// control tree and then attaches the shared file dependencies, which the constructor has
        /// already filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Passes the static list prepared in the constructor. Every instance runs the
            // constructor before this call, so by this point the list has been set.
            this.AddWrappedFileDependencies(ASP.invoice_paysubscriptionbystripe_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Returns a fixed constant, so every instance of this page reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -159137939;
        }
        
        /// <summary>
        /// Entry point required by IHttpHandler. It forwards straight to the base page's request
        /// processing, which drives initialization, postback handling and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds one static method that returns a new instance of the payment page. The private
    /// constructor means the class itself is never instantiated.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_paysubscriptionbystripe_aspx_c7775b21 {
        
        /// <summary>
        /// Private so the type can only be used through its static method.
        /// </summary>
        private FastObjectFactory_app_web_paysubscriptionbystripe_aspx_c7775b21() {
        }
        
        /// <summary>
        /// Returns a fresh page object on every call. Each call runs the page constructor, which
        /// fills the static dependency list only on its first run.
        /// </summary>
        private static object Create_ASP_invoice_paysubscriptionbystripe_aspx() {
                    return new ASP.invoice_paysubscriptionbystripe_aspx();
        }
    }
}
