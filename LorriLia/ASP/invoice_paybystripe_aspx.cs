/*
 * Builds the server-side control tree for a card payment page and renders it with client script
 * that turns the card details into a Stripe token before the form posts back. The constructor
 * records the markup file dependency once in shared static fields. FrameworkInitialize then builds
 * the tree, which is a head holding inline styles and a body holding one form, and attaches that
 * dependency. Each builder method creates one control, stores it in the matching inherited field,
 * sets its ID and attributes, and is called by its parent builder in page order. The body renders
 * through a custom delegate that writes the form first and then the Stripe script, which depends
 * on the form, the card cell and the error label already existing.
 */
namespace ASP {
    public class invoice_paybystripe_aspx : LorriLia.Invoice.PayByStripe, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The first
        /// constructor sets it to true, so the dependency list is built only once.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first constructor. FrameworkInitialize
        /// hands it to AddWrappedFileDependencies on every instance. It stays null until a
        /// constructor has passed the check below.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public invoice_paybystripe_aspx() {
            string[] dependencies;
            // Set before the dependency list is built so the page is tied to its markup path.
            this.AppRelativeVirtualPath = "~/Invoice/PayByStripe.aspx";
            // Only the first instance fills the two static fields; later instances skip this block
            // and reuse the stored list.
            if ((global::ASP.invoice_paybystripe_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/Invoice/PayByStripe.aspx";
                global::ASP.invoice_paybystripe_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.invoice_paybystripe_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by their names. Any
        /// page events the base class needs must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast fails if the application instance
        /// is not of the global_asax type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            // The string is the tag name. The head is a server control, so the title and any theme
            // styles can be placed inside it.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl3 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            // The StripeElement rules style the wrapper that Stripe places around the card field,
            // and its --focus, --invalid and --webkit-autofill variants cover the states Stripe
            // marks. txtBoxCls is the class given to the billing text boxes below.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
        .RadComboBox {
            width: 98%;
        }

        .tblBillAddress span:nth-child(1) {
            padding-right: 18px;
        }

        .padding {
            padding-left: 20px;
        }

        .rfdTextInput, .rfdTextarea textarea {
            width: 98%;
        }

        .RadForm label.rfdCheckboxUnchecked::before,
        .RadForm label.rfdCheckboxChecked::before,
        .RadForm label.rfdRadioUnchecked::before,
        .RadForm label.rfdRadioChecked::before {
            top: 9px;
            left: 5px;
        }

        .headerCls {
            width: 100%;
            background-color: #ECECEC;
            border-bottom: 3px solid #888;
            text-align: left !important;
            line-height: 20px;
            color: gray !important;
            font-size: larger;
            padding-left: 10px;
            padding-top: 3px;
            font-weight: bold;
            margin-bottom: 15px;
        }

        .StripeElement {
            background-color: transparent;
            height: 18px;
            padding: 8px 6px;
            border-radius: 4px;
            border: 1px solid #ccc;
            box-shadow: 0 1px 3px 0 #e6ebf1;
            -webkit-transition: box-shadow 150ms ease;
            transition: box-shadow 150ms ease;
        }

        .StripeElement--focus {
            box-shadow: 0 1px 3px 0 #cfd7df;
        }

        .StripeElement--invalid {
            border-color: #fa755a;
        }

        .StripeElement--webkit-autofill {
            background-color: #fefde5 !important;
        }

        button {
            border: none;
            border-radius: 4px;
            outline: none;
            text-decoration: none;
            color: #fff;
            background: #32325d;
            white-space: nowrap;
            display: inline-block;
            height: 30px;
            line-height: 30px;
            padding: 0 14px;
            box-shadow: 0 4px 6px rgba(50, 50, 93, .11), 0 1px 3px rgba(0, 0, 0, .08);
            border-radius: 4px;
            font-size: 15px;
            font-weight: 300;
            letter-spacing: 0.025em;
            text-decoration: none;
            -webkit-transition: all 150ms ease;
            transition: all 150ms ease;
        }

        .txtBoxCls{
            width: 96% !important;
            line-height: 25px;
            border-radius: 4px;
            border-color: #ccc;
            font-size: 15px;
            padding-left: 10px;
        }
    </style>

"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // Assigning the inherited field lets base class code reach this control once the tree
            // is built. The ID is set after the assignment but before the control is added to the
            // form.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitSellerName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Rendered in the first header cell. A Literal writes only its Text, so this cell
            // stays empty unless Text is set elsewhere.
            this.litSellerName = @__ctrl;
            @__ctrl.ID = "litSellerName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitAmount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Rendered in the green right-hand header cell, next to the hidden invoice id.
            this.litAmount = @__ctrl;
            @__ctrl.ID = "litAmount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnInvoiceId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            // Unlike hdnAddressId, this keeps the default ClientIDMode, so its rendered id need
            // not equal its ID. Its value still posts back with the form.
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnInvoiceId = @__ctrl;
            @__ctrl.ID = "hdnInvoiceId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAddress1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAddress1 = @__ctrl;
            // The skin is applied before the properties below are set. Those values then override
            // any stylesheet theme skin for this text box.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAddress1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-stripe", "address_line1");
            // Static mode keeps the rendered id as "txtAddress1", so client script can find the
            // box by that exact id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 96% !important");
            // The inline width set just above carries !important, which beats the width in
            // txtBoxCls. The class therefore supplies only the border, font and padding.
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAddressId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAddressId = @__ctrl;
            @__ctrl.ID = "hdnAddressId";
            // Static mode gives this hidden field the fixed id "hdnAddressId" in the browser,
            // unlike the invoice id field.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCity() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCity";
            // Same pattern as the address boxes, except the inline width is a fixed 250px, which
            // fits inside the 275px city cell.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 250px !important");
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtState() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtState";
            // State and zip share the 110px inline width, sized for their 120px cells.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 110px !important");
            @__ctrl.CssClass = "txtBoxCls";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlCountry() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCountry = @__ctrl;
            // The skin is applied first here too. The width comes from a lowercase "style"
            // attribute, and no CssClass is set on this control.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCountry";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 210px !important");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            // Children are added in document order, alternating literal markup with server
            // controls. That order is exactly the order in which they render inside the form.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            // The script manager is the first child of the form, ahead of every other control that
            // might use it.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <div>
            <table class=""boxBorder topgap"" style=""width: 750px !important;"">
                <tr>
                    <td style=""width: 75%; float: left;font-size: 20pt;"">
                        "));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControllitSellerName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                    <td style=""width: 22%; float: right; font-size: 20pt; color: green;"">
                        "));
            System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControllitAmount();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlhdnInvoiceId();
            @__parser.AddParsedSubObject(@__ctrl4);
            // This literal holds the "errorMsg" label and the "card-element" cell that the body
            // script looks up by id. Renaming either element in the markup breaks card mounting or
            // error display.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr><td colspan=""2"">&nbsp;</td></tr>
                <tr >
                    <td colspan=""2"" style=""width: 98%;"">
                        <label id=""errorMsg"" style=""color:red; background-color:lightgoldenrodyellow; border:1px solid red""></label>
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"" class=""headerCls"">Card Details
                    </td>
                </tr>
                <tr><td colspan=""2"">&nbsp;</td></tr>
                <tr  class=""form-row"">
                    <td colspan=""2""  id=""card-element"" style=""width: 98%;"">
                          <!-- A Stripe Element will be inserted here. -->
                    </td>
                </tr>
                <tr><td colspan=""2"">&nbsp;</td></tr>
                <tr>
                    <td colspan=""2"" class=""headerCls"">Billing Address
                    </td>
                </tr>
                <tr>
                    <td>&nbsp;</td>
                </tr>
                <tr>
                    <td colspan=""2"" style=""width: 100%"">
                        <table style=""width: 100%"">
                            <tr>
                                <td style=""width: 47%"" class=""f-x-small"">
                                    Address 1
                                </td>
                                <td style=""width: 47%"" class=""f-x-small"">Address 2 (Optional)
                                </td>
                            </tr>
                            <tr>
                                <td style=""width: 47%"">
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtAddress1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhdnAddressId();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td style=""width: 47%"">
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltxtAddress2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"" style=""padding-top: 10px;"">
                        <table>
                            <tr>
                                <td class=""f-x-small"">
                                    City
                                </td>
                                <td class=""f-x-small"">
                                    State
                                </td>
                                <td class=""f-x-small"">
                                    Zip
                                </td>
                                <td class=""f-x-small"">Country
                                </td>
                            </tr>
                            <tr>
                                <td style=""width: 275px;"">
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtCity();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td style=""width: 120px;"">
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtState();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td style=""width: 120px;"">
                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltxtZip();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td style=""width: 220px;"">
                                    "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl11 = this.@__BuildControlddlCountry();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The Pay button has no type attribute, so inside a form it acts as a submit button.
            // Clicking it fires the submit event that the body script intercepts.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>

                </tr>
                <tr>
                    <td>&nbsp;</td>
                </tr>
                <tr>
                    <td colspan=""2"">
                        <button id=""btnSubmit"" style=""cursor:pointer"">Pay</button>
                    </td>
                </tr>
            </table>
        </div>
    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl(@"body");
            // The body gets a fixed ID and an inherited field, like the other named controls.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.HtmlControls.HtmlForm @__ctrl12 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl12);
            // Once this delegate is set, the body stops rendering its children itself and calls
            // @__RenderBody, passing itself as parameterContainer.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderBody));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the body's contents. The form is rendered first and the script after it, so
        /// document.getElementById('form1'), '#card-element' and 'errorMsg' already find their
        /// elements when the browser runs the script from top to bottom.
        /// </summary>
        private void @__RenderBody(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(@"
    ");
            // Controls[0] is the form, because BuildControlBody adds it as the body's only child.
            // Inserting another child ahead of it would change what renders here.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write(@"
    <script src=""https://js.stripe.com/v3/""></script>
    <script type=""text/javascript"">
        // Create a Stripe client.
        var stripe = Stripe('");
            // The inherited StripePublicKey is written as is between the quotes of the
            // Stripe('...') call. It becomes the key the client library is created with.
            @__w.Write(this.StripePublicKey);
            // Stripe's own postal code box is hidden; the page has its own Zip box. Submitting
            // disables the button, cancels the normal postback with preventDefault, and asks
            // Stripe for a token. On error the message goes to errorMsg and the button is enabled
            // again. On success a hidden input named stripeToken holding token.id is appended and
            // form.submit() is called. That call does not fire the submit event again, so the
            // handler runs once per click.
            @__w.Write(@"');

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
            submitButton.setAttribute('disabled', 'disabled');
            submitButton.value = 'Please wait...';
            event.preventDefault();
            stripe.createToken(card).then(function (result) {
            if (result.error) {
              // Inform the user if there was an error.
              var errorElement = document.getElementById('errorMsg');
                errorElement.innerHTML = result.error.message;
                submitButton.removeAttribute('disabled');
            } else {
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.invoice_paybystripe_aspx @__ctrl) {
            // Runs before any control is created, so a culture set by the page is already in
            // effect while the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of these AddParsedSubObject calls is the render order: the doctype and
            // opening html tag, then the head, then the body, then the closing tag.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"">

"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl13 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</html>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built onto this page, then the
            // dependency list stored by the constructor is attached. That list is never null here,
            // because the constructor has already run for this instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.invoice_paybystripe_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value instead of computing one at run time.
            return 1307730261;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page processing, which calls FrameworkInitialize and
            // then runs the page life cycle for this instance.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.Component;
    using LorriLia.Invoice;
    using LorriLia.Component.Web.UI;
    using System.Web.Profile;
    
    
    /// <summary>
    ///FastObjectFactory helper class
    ///</summary>
    internal class FastObjectFactory_app_web_paybystripe_aspx_c7775b21 {
        
        /// <summary>
        /// The private constructor means no instance of this helper is ever created; only its
        /// static method is used.
        /// </summary>
        private FastObjectFactory_app_web_paybystripe_aspx_c7775b21() {
        }
        
        /// <summary>
        ///Create_ASP_invoice_paybystripe_aspx helper method
        ///</summary>
        private static object Create_ASP_invoice_paybystripe_aspx() {
            // Creates the page with a direct constructor call, so the constructor's one-time
            // dependency setup runs before the new instance is returned.
            return new global::ASP.invoice_paybystripe_aspx();
        }
    }
}
