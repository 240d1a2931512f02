/*
 * Builds the control tree and client script for the new-invoice page at
 * "~/Invoice/NewInvoice.aspx", on top of the NewInvoice base class, and takes part in request
 * handling and session state through IHttpHandler and IRequiresSessionState. The constructor
 * records the page's file dependencies once in static fields shared by every instance. Each
 * builder method creates one control, stores it in a field where the page keeps one, and sets its
 * ID and properties before returning it. Parent builders add the results to collections or parsed
 * children. The AJAX settings tie trigger controls to the controls they refresh, and the render
 * method writes the browser functions with server client IDs inserted into the script text.
 */
namespace ASP {
    using LorriLia.Invoice;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Diagnostics;
    using System.Web.Profile;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    
    
    public partial class invoice_newinvoice_aspx : global::LorriLia.Invoice.NewInvoice, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by all instances of this page class; it stays false until the
        /// dependency list has been wrapped and stored, so only the first constructor run does that
        /// work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, built from the string array in the
        /// constructor and then reused by every later instance instead of being rebuilt per
        /// request.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invoice_newinvoice_aspx() {
            // Local array used only on the first construction; later instances skip the block and
            // never allocate it.
            string[] dependencies;
            // Set on every instance, before the one-time check, so each page object knows its own
            // app-relative path even when the static setup has already run.
            this.AppRelativeVirtualPath = "~/Invoice/NewInvoice.aspx";
            // Only the first instance fills the shared dependency field; after that the flag is
            // true and the branch is skipped. If the wrapping call below throws, the flag stays
            // false and the next instance tries again.
            if ((global::ASP.invoice_newinvoice_aspx.@__initialized == false)) {
                // The array length must equal the number of slots filled below: four entries, the
                // page markup plus the three user-control files it pulls in. Adding a dependency
                // means growing this size as well as adding an assignment, or the new index throws
                // IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/Invoice/NewInvoice.aspx";
                dependencies[1] = "~/invoice/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the plain path array into the object form kept
                // in the static field. This happens before the flag is set, so the flag never
                // claims a list that failed to build.
                global::ASP.invoice_newinvoice_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after the field holds its value, so the flag never reports the setup
                // as finished while the field is still unset.
                global::ASP.invoice_newinvoice_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the current request's profile as DefaultProfile through a direct cast: a profile
        /// object of any other type throws InvalidCastException, while a null profile comes back as
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the page framework's automatic wiring of handlers by method
        /// name, such as a Page_Load method being hooked up for you. Any page event handler must
        /// therefore be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the request's application object to global_asax. This only works while the
        /// application class is that type; any other type throws InvalidCastException here.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates a bare title element with no text of its own; the head builder below makes it
        /// the first child of the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element with tag name "head" and adds two children in order: the title
        /// first, then a literal holding a script block and a style block. AddParsedSubObject keeps
        /// that order, so the title renders before the script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The script keeps one global tooltip variable. ShowToolTip stores the sender, and
            // HideToolTip calls hide only when a tooltip has been stored, so calling HideToolTip
            // before any show does nothing. The columnWidth class aligns cells to the top at 4%
            // width.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        var toolt" +
                        "ip;\r\n        function ShowToolTip(sender, args) {\r\n            tooltip = s" +
                        "ender;\r\n        }\r\n        function HideToolTip() {\r\n            if (toolt" +
                        "ip)\r\n                tooltip.hide();\r\n        }\r\n    </script>\r\n    <style ty" +
                        "pe=\"text/css\">\r\n        .columnWidth {\r\n            vertical-align:top;\r\n   " +
                        "         width: 4%;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ZenreNoResource control and assigns it to its page field first, so the field
        /// is usable even while the remaining properties are still being set. The stylesheet skin
        /// is applied before the ID is assigned, and both IsAjaxClient and IsBasicFunctions are
        /// switched on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ZenreNoResource1";
            // Both flags are set to true here; no other value for them is chosen anywhere in this
            // builder.
            @__ctrl.IsAjaxClient = true;
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's script manager and stores it in ScriptManager1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "ScriptManager1";
            // Page methods must stay enabled: the rendered newconfirm function calls
            // PageMethods.ConfirmMesssage. With this off, the PageMethods proxy is not emitted to
            // the browser and that call fails in the client.
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a code-block control whose output comes from a render delegate rather than child
        /// controls. The script text is therefore written at render time, when the ClientID values
        /// it embeds are final.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the page's client functions as literal chunks, with ClientID values spliced
        /// between them: cmbCustomer once, pnlAutoPay twice and ocdpDate twice. The order of the
        /// Write calls is the order of the script text, so a chunk cannot be moved without breaking
        /// the surrounding JavaScript.
        /// </summary>
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // In newconfirm, count equal to rowscount means a new row: the user is asked whether
            // to save, and "save" or "notsave" goes to the page method. Otherwise the user is
            // asked only when the cost or description changed. With unitcost 10, a box holding
            // "10.00" parses to 10 and no prompt appears, while "12" prompts and sends "update" or
            // "notupdate". The function always returns true. In toggleImgPanel, isRecurenceOn '1'
            // shows the recurrence panel, sets the hidden field to '1' and checks the recurring
            // radio; any other value reverses all three.
            @__w.Write("\r\n\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n                " +
                    "function newconfirm(txtunitvalueId, txtdescId, unitcost, description, count, r" +
                    "owscount) {\r\n                    var txtunit = document.getElementById(txtunitv" +
                    "alueId);\r\n                    var txtdesc = document.getElementById(txtdescId);\r\n" +
                    "                    var message = \"\";\r\n                    if (count == rowsco" +
                    "unt) { // new item is added\r\n                        if (confirm(\'Do you want to " +
                    "save cost and description for later use? \\n\\nPressing OK will Save the values a" +
                    "nd pressing Cancel will not save the values.\')) {\r\n                            me" +
                    "ssage = \"save\";\r\n                        }\r\n                        else {\r\n           " +
                    "                 message = \"notsave\";\r\n                        }\r\n             " +
                    "           PageMethods.ConfirmMesssage(message);\r\n                    }\r\n      " +
                    "              else {\r\n                        if (\r\n                            (pa" +
                    "rseFloat(txtunit.value) != unitcost) ||\r\n                            (txtdesc.v" +
                    "alue != description)) // at least cost or description is changed\r\n                 " +
                    "       {\r\n                            if (confirm(\'Do you want to update cost an" +
                    "d description for later use?  \\n\\nPressing OK will Save the values and pressing C" +
                    "ancel will not save the values.\')) {\r\n                                message =" +
                    " \"update\";\r\n                            } else {\r\n                             " +
                    "   message = \"notupdate\";\r\n                            }\r\n                          " +
                    "  PageMethods.ConfirmMesssage(message);\r\n                        }\r\n             " +
                    "       }\r\n                    return true;\r\n                }\r\n\r\n                fu" +
                    "nction toggleImgPanel(rbRecId, rbNonRecId, pnlCntId, hdnPhId, isRecurenceOn, re" +
                    "cClick) {\r\n                    var rbRec = document.getElementById(rbRecId);\r\n   " +
                    "                 var rbNonRec = document.getElementById(rbNonRecId);\r\n              " +
                    "      var panel = document.getElementById(pnlCntId);\r\n                    var " +
                    "hdn = document.getElementById(hdnPhId);\r\n                    showHideButtons();\r\n" +
                    "\r\n                    if (isRecurenceOn == \'1\') {\r\n                        pane" +
                    "l.style.display = \'\';\r\n                        hdn.value = \'1\';\r\n               " +
                    "         rbRec.checked = \'checked\';\r\n                        rbNonRec.checked =" +
                    " \'\';\r\n                    }\r\n                    else {\r\n                      " +
                    "  panel.style.display = \'none\';\r\n                        hdn.value = \'0\';\r\n\r\n  " +
                    "                      rbNonRec.checked = \'checked\';\r\n                        rbR" +
                    "ec.checked = \'\';\r\n                    }\r\n                    if (recClick == \'1" +
                    "\') {\r\n                        var accountCombo = $find(\'");
            // Inserts the customer combo's ClientID into the $find call, so the script locates the
            // combo under its rendered ID even when naming containers change it.
            @__w.Write(((System.Web.UI.Control)(this.cmbCustomer)).ClientID);
            // When recClick is '1' and the selected customer value is empty, the recurrence choice
            // is rolled back to non-recurring and the user is told an account is needed. In
            // showHideAutoPay, acceptRec is compared with the text 'True', which is how a .NET
            // true boolean prints, so a server value of true enables and checks auto-pay and shows
            // its panel. Any other text disables auto-pay, checks self-pay and hides the panel.
            // The button row is shown and both pay buttons are hidden first.
            @__w.Write("\');\r\n                        var selectedValue = accountCombo.get_selectedItem" +
                    "().get_value();\r\n                        if (selectedValue == \'\') {\r\n          " +
                    "                  panel.style.display = \'none\';\r\n                            hdn" +
                    ".value = \'0\';\r\n\r\n                            rbNonRec.checked = \'checked\';\r\n    " +
                    "                        rbRec.checked = \'\';\r\n                            confirm" +
                    "(\'You must select an Account before creating the Recurring Payment.\');\r\n          " +
                    "              }\r\n                    }\r\n                }\r\n\r\n                fun" +
                    "ction showHideAutoPay(atoPay, slfPay, pnl, rbRec, rbNonRec, acceptRec) {\r\n     " +
                    "               document.getElementById(\"InvoiceButtonsRow\").style.display = \'\';\r\n" +
                    "                    document.getElementById(\"btnPay\").style.display = \'none\';\r\n" +
                    "                    document.getElementById(\"btnTopPay\").style.display = \'none\';\r\n" +
                    "\r\n                    if (acceptRec == \'True\') {\r\n                        docum" +
                    "ent.getElementById(atoPay).disabled = false;\r\n                        document.g" +
                    "etElementById(atoPay).checked = true;\r\n                        document.getEleme" +
                    "ntById(slfPay).checked = false;\r\n                        showAutoPay();\r\n       " +
                    "             }\r\n                    else {\r\n                        document.getElem" +
                    "entById(atoPay).disabled = true;\r\n                        document.getElementById" +
                    "(atoPay).checked = false;\r\n                        document.getElementById(slfPay)." +
                    "checked = true;\r\n                        hideAutoPay();\r\n                    }\r\n " +
                    "               }\r\n                function showAutoPay() {\r\n                    d" +
                    "ocument.getElementById(\"");
            // The auto-pay panel's ClientID, used by showAutoPay to clear its display style; both
            // show and hide then re-run showHideButtons.
            @__w.Write(pnlAutoPay.ClientID);
            @__w.Write("\").style.display = \'\';\r\n                    showHideButtons();\r\n               " +
                    " }\r\n                function hideAutoPay() {\r\n                    document.ge" +
                    "tElementById(\"");
            // The same ClientID again, this time for hideAutoPay, which sets the panel's display
            // to none.
            @__w.Write(pnlAutoPay.ClientID);
            @__w.Write("\").style.display = \'none\';\r\n                    showHideButtons();\r\n              " +
                    "  }\r\n\r\n                function enableSetDate() {\r\n                    var setD" +
                    "ate = $find(\"");
            // The date picker's ClientID for enableSetDate, which finds the client object with
            // $find and enables it.
            @__w.Write(((System.Web.UI.Control)(this.ocdpDate)).ClientID);
            @__w.Write("\");\r\n                    setDate.set_enabled(true);\r\n                }\r\n\r\n  " +
                    "              function disableSetDate() {\r\n                    var setDate = $f" +
                    "ind(\"");
            // The same picker ID for disableSetDate, which disables the picker and then adjusts
            // its style.
            @__w.Write(((System.Web.UI.Control)(this.ocdpDate)).ClientID);
            // showHideButtons uses the literal IDs rbRecurring, rbAutoPay, InvoiceButtonsRow,
            // btnPay and btnTopPay rather than ClientIDs, so those elements must render with
            // exactly those IDs. Only recurring plus auto-pay hides the invoice button row and
            // shows both pay buttons; every other combination does the opposite. scrollTop zeroes
            // both body and documentElement so it works under either scrolling root. PopUpShowing
            // centres the popup over the grid: an 800-pixel grid at offsetLeft 20 with a "400px"
            // popup gives (800 − 400) / 2 + 20 = 220, so left becomes "220px". onKeyPressing moves
            // focus on key code 9 (Tab).
            @__w.Write("\");\r\n                    setDate.set_enabled(false);\r\n                    se" +
                    "tDate.style.width = 125;\r\n                }\r\n\r\n                function showHid" +
                    "eButtons() {\r\n                    if ((document.getElementById(\"rbRecurring\").ch" +
                    "ecked == true) &&\r\n                        (document.getElementById(\"rbAutoPay\")" +
                    ".checked == true)) {\r\n                        document.getElementById(\"InvoiceBut" +
                    "tonsRow\").style.display = \'none\';\r\n                        document.getElementB" +
                    "yId(\"btnPay\").style.display = \'\';\r\n                        document.getElementBy" +
                    "Id(\"btnTopPay\").style.display = \'\';\r\n                    }\r\n                    e" +
                    "lse {\r\n                        document.getElementById(\"InvoiceButtonsRow\").style" +
                    ".display = \'\';\r\n                        document.getElementById(\"btnPay\").style.di" +
                    "splay = \'none\';\r\n                        document.getElementById(\"btnTopPay\").style." +
                    "display = \'none\';\r\n                    }\r\n                }\r\n\r\n                fu" +
                    "nction scrollTop() {\r\n                    window.document.body.scrollTop = 0;\r\n   " +
                    "                 window.document.documentElement.scrollTop = 0;\r\n                }" +
                    "\r\n\r\n                function MyClientShowing(sender, args) {\r\n                  " +
                    "  args.get_loadingElement().style.border = \"2px solid red\";\r\n                   " +
                    " args.set_cancelNativeDisplay(true);\r\n                    $telerik.$(args.get_lo" +
                    "adingElement()).show(\"slow\");\r\n                }\r\n\r\n                function MyClie" +
                    "ntHiding(sender, args) {\r\n                    args.get_loadingElement().style.bord" +
                    "er = \"2px solid blue\";\r\n                    args.set_cancelNativeDisplay(true);\r\n    " +
                    "                $telerik.$(args.get_loadingElement()).hide(\"slow\");\r\n            " +
                    "    }\r\n                function onKeyPressing(sender, eventArgs) {\r\n             " +
                    "       if (eventArgs.get_domEvent().keyCode == 9) {\r\n                        docu" +
                    "ment.getElementById(\'RadGrid1_ctl00_ctl02_ctl03_edItemDesc\').focus();\r\n           " +
                    "         }\r\n                }\r\n\r\n                var popUp;\r\n                func" +
                    "tion PopUpShowing(sender, eventArgs) {\r\n                    popUp = eventArgs.ge" +
                    "t_popUp();\r\n                    var gridWidth = sender.get_element().offsetWidth;\r" +
                    "\n                    var gridHeight = sender.get_element().offsetHeight;\r\n        " +
                    "            var popUpWidth = popUp.style.width.substr(0, popUp.style.width.indexOf" +
                    "(\"px\"));\r\n                    var popUpHeight = popUp.style.height.substr(0, pop" +
                    "Up.style.height.indexOf(\"px\"));\r\n                    popUp.style.left = ((gridWi" +
                    "dth - popUpWidth) / 2 + sender.get_element().offsetLeft).toString() + \"px\";\r\n    " +
                    "                popUp.style.top = ((gridHeight - popUpHeight) / 2 + sender.get_ele" +
                    "ment().offsetTop).toString() + \"px\";\r\n                }\r\n\r\n            </scr" +
                    "ipt>\r\n        ");
        }
        
        /// <summary>
        /// Target entry for the RadGrid1 trigger: the grid refreshes itself and shows
        /// OCAjaxLoadingPanel1 while it waits. The IDs are plain strings matched against server
        /// control IDs, so renaming either control means changing the string here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadGrid1";
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the updated-controls collection of the RadGrid1 setting with its single target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// A setting in which RadGrid1 is both the trigger and its only updated control, so grid
        /// callbacks refresh just the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "RadGrid1";
            this.@__BuildControl__control7(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid target for the ddlCurrency trigger, with the loading panel attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control11() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadGrid1";
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Currency drop-down target with no loading panel, so it refreshes without the overlay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control12() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ddlCurrency";
            return @__ctrl;
        }
        
        /// <summary>
        /// Discount box target for the currency trigger, also without a loading panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control13() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ntbDiscount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Invoice date picker target, refreshed when the currency changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control14() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "dpIDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Terms drop-down target, the last of the currency trigger's five targets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ddlTerms";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five currency targets in order: grid, currency, discount, date and terms. Only
        /// the grid entry carries a loading panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl5 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// A currency change refreshes the grid and the four header fields, so values that depend
        /// on currency are redrawn in the same callback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "ddlCurrency";
            this.@__BuildControl__control10(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid target for the lnkAdd trigger, with the loading panel attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control18() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadGrid1";
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// lnkAdd refreshes itself along with the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control19() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "lnkAdd";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two lnkAdd targets, grid first and then the link itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Clicking lnkAdd refreshes the grid and the link, so new rows appear without a full
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "lnkAdd";
            this.@__BuildControl__control17(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid target for the discount trigger, with the loading panel attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control22() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadGrid1";
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The discount box is also its own target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control23() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ntbDiscount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid and discount targets to the discount setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Editing the discount refreshes the grid and the discount box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control20() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "ntbDiscount";
            this.@__BuildControl__control21(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid target for the terms trigger, with the loading panel attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control26() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadGrid1";
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Terms drop-down target, refreshed by its own change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control27() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ddlTerms";
            return @__ctrl;
        }
        
        /// <summary>
        /// Discount target, so a terms change can redraw the discount box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control28() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ntbDiscount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three terms targets: grid, terms and discount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// A terms change refreshes the grid, the terms drop-down and the discount box, but not the
        /// currency or date fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control24() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "ddlTerms";
            this.@__BuildControl__control25(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Recurrence panel target for the save-and-close trigger; it shows the loading panel while
        /// it waits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control31() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "pnlRecurrence";
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification target, so messages from saving reach the page without a full reload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control32() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the recurrence panel and notification targets for btnSaveAndClose.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// btnSaveAndClose refreshes only the recurrence panel and the notification area, not the
        /// grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control29() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "btnSaveAndClose";
            this.@__BuildControl__control30(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Recurrence panel target for the report trigger, with the loading panel attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control35() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "pnlRecurrence";
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification target for the report trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control36() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the same pair of targets as the save-and-close setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// btnreport updates the same two controls as btnSaveAndClose.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control33() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "btnreport";
            this.@__BuildControl__control34(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds all seven settings to the manager: grid, currency, lnkAdd, discount, terms,
        /// save-and-close and report. Each setting is built freshly by its own builder, so no
        /// target object is shared between two settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl6 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl6);
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl7 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Creates the AJAX manager, stores it in RadAjaxManager1, applies the skin and sets the
        /// ID, then fills AjaxSettings. The settings refer to other controls only by string ID, so
        /// those controls need not exist yet when this runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager @__BuildControlRadAjaxManager1() {
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            this.RadAjaxManager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "RadAjaxManager1";
            this.@__BuildControl__control5(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menu user control and stores it in menuup. InitializeAsUserControl ties it
        /// to this page before its ID is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.invoice_menus_ascx @__BuildControlmenuup() {
            global::ASP.invoice_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.invoice_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the shared loading panel. Its ID "OCAjaxLoadingPanel1" is the value every
        /// LoadingPanelID above refers to, so changing the ID here without changing those strings
        /// breaks the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlOCAjaxLoadingPanel1() {
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.OCAjaxLoadingPanel1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "OCAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the back button: a literal holding only an icon element, added as the
        /// template container's parsed child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n             " +
                        "           "));
        }
        
        /// <summary>
        /// Creates btnBack, stores it in its field and applies the skin. It is set up as a
        /// link-style button with a tooltip and a transparent CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // The content template wraps the icon builder, which runs only when the button
            // instantiates its template, not at this point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
    }
}
