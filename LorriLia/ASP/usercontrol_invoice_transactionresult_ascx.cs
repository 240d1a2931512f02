namespace ASP {
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    
    
    /// <summary>
    /// usercontrol_invoice_transactionresult_ascx class
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [CompilerGlobalScopeAttribute()]
    public class usercontrol_invoice_transactionresult_ascx : global::LorriLia.UserControl.Invoice.TransactionResult {
        
        private static bool @__initialized;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        public usercontrol_invoice_transactionresult_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/Invoice/TransactionResult.ascx";
            if ((global::ASP.usercontrol_invoice_transactionresult_ascx.@__initialized == false)) {
                global::ASP.usercontrol_invoice_transactionresult_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// litSiteHeader control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitSiteHeader() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litSiteHeader = @__ctrl;
            @__ctrl.ID = "litSiteHeader";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// NotifyMsg control.
        /// </summary>
        /// <remarks>
        /// Usercontrol Notify.ascx
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlNotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.NotifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NotifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// lblTq control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTq() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTq";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Thank you"));
            return @__ctrl;
        }
        
        /// <summary>
        /// lblTqMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTqMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTqMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTqMsg";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Your payment has been successful with the following details. Please quote your " +
                        "payment reference for any queries relating to this request."));
            return @__ctrl;
        }
        
        /// <summary>
        /// lblSorryMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSorryMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSorryMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSorryMsg";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Your payment got failed with the following details."));
            return @__ctrl;
        }
        
        /// <summary>
        /// tdMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdMsg() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdMsg = @__ctrl;
            @__ctrl.ID = "tdMsg";
            @__ctrl.ColSpan = 2;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 700px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                            <h4>\r\n" +
                "                                "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTqMsg();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                                "));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblSorryMsg();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                            </h4>\r\n" +
                "                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __control3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                <table>\r\n" +
                "                    <tr>\r\n" +
                "                        <td colspan=\"2\">\r\n" +
                "                            <h2 style=\"color: #104887;\">"));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblTq();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</h2>\r\n" +
                "                        </td>\r\n" +
                "                    </tr>\r\n" +
                "                    <tr>\r\n" +
                "                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltdMsg();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                    </tr>\r\n" +
                "                </table>\r\n" +
                "            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __control2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// trSuccess control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSuccess() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSuccess = @__ctrl;
            @__ctrl.ID = "trSuccess";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblStatus control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// lblRefNo control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRefNo() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRefNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRefNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// lblInvoiceId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInvoiceId() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblInvoiceId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInvoiceId";
            return @__ctrl;
        }
        
        /// <summary>
        /// lblDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// lblAmount control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAmount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// lblPaymentMode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPaymentMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPaymentMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPaymentMode";
            return @__ctrl;
        }
        
        /// <summary>
        /// __control4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                        <i class=\"icon-oc-save buttonBarIcon\"></i>Save this card for future use&nbsp;\r\n" +
                "                    "));
        }
        
        /// <summary>
        /// btnSaveCard control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSaveCard() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSaveCard = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "btnSaveCard";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnIsInfoSaved control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsInfoSaved() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnIsInfoSaved = @__ctrl;
            @__ctrl.ID = "hdnIsInfoSaved";
            return @__ctrl;
        }
        
        /// <summary>
        /// hypCancel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Return";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:bottom");
            return @__ctrl;
        }
        
        /// <summary>
        /// __control5 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                        <i class=\"icon-oc-print buttonBarIcon\"></i>&nbsp;Print&nbsp;\r\n" +
                "                    "));
        }
        
        /// <summary>
        /// btnPrint control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnPrint() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnPrint = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "btnPrint";
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "doPrint";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrol_invoice_transactionresult_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n" +
                "<script type=\"text/javascript\">\r\n" +
                "    function doPrint(sender, args) {\r\n" +
                "        var node = document.getElementById(\"divPrint\");\r\n" +
                "        var hidden = [];\r\n" +
                "        while (node && node !== document.body) {\r\n" +
                "            var siblings = node.parentNode.children;\r\n" +
                "            for (var i = 0; i < siblings.length; i++) {\r\n" +
                "                if (siblings[i] !== node) {\r\n" +
                "                    hidden.push([siblings[i], siblings[i].style.display]);\r\n" +
                "                    siblings[i].style.display = \"none\";\r\n" +
                "                }\r\n" +
                "            }\r\n" +
                "            node = node.parentNode;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        window.print();\r\n" +
                "\r\n" +
                "        for (var j = 0; j < hidden.length; j++) {\r\n" +
                "            hidden[j][0].style.display = hidden[j][1];\r\n" +
                "        }\r\n" +
                "    }\r\n" +
                "    function CloseWindow(sender, args) {\r\n" +
                "        self.close();\r\n" +
                "    }\r\n" +
                "</script>\r\n" +
                "<style type=\"text/css\">\r\n" +
                "    .formtable {\r\n" +
                "    font-size: 13px;\r\n" +
                "    color: #333333;\r\n" +
                "    border-color: #ced2df;\r\n" +
                "    border-width: 1px;\r\n" +
                "    border-style: solid;\r\n" +
                "    background-color: none;\r\n" +
                "    margin-top: 2px;\r\n" +
                "    margin-right: 0;\r\n" +
                "    margin-bottom: 5px;\r\n" +
                "    margin-left: 0;\r\n" +
                "}\r\n" +
                "    .formtable.stepTable th, .formtable.stepTable td {\r\n" +
                "    border-bottom: 0 none;\r\n" +
                "    padding: 8px 20px;\r\n" +
                "}\r\n" +
                "\r\n" +
                "    .formtable td {\r\n" +
                "    height: 32px;\r\n" +
                "}\r\n" +
                "\r\n" +
                "    table {\r\n" +
                "    display: table;\r\n" +
                "    border-collapse: separate;\r\n" +
                "    border-spacing: 2px;\r\n" +
                "    border-color: grey;\r\n" +
                "}\r\n" +
                ".txtAmt, .txtAmt18 {\r\n" +
                "    color: #104887 !important;\r\n" +
                "    font-size: 15px;\r\n" +
                "}\r\n" +
                "body {\r\n" +
                "    font-family: Arial, Helvetica, sans-serif;\r\n" +
                "}\r\n" +
                "\r\n" +
                ".border-gradient {\r\n" +
                "  border-image-slice: 1;\r\n" +
                "  border-width: 4px;\r\n" +
                "}\r\n" +
                ".border-gradient-purple {\r\n" +
                "  border: solid 5px #cde;\r\n" +
                "}\r\n" +
                "</style>\r\n" +
                "\r\n"));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllitSiteHeader();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::ASP.usercontrol_notify_ascx __ctrl2;
            __ctrl2 = this.__BuildControlNotifyMsg();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "<div style=\"width:800px;\" id=\"divPrint\">\r\n" +
                "    <table class=\"formtable stepTable border-gradient border-gradient-purple\" >\r\n" +
                "        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControltrSuccess();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "\r\n" +
                "        <tr>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\" width=\"25%\">Payment Status:</td>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\" width=\"81%\"><strong>"));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblStatus();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</strong></td>\r\n" +
                "        </tr>\r\n" +
                "        <tr>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\">Reference Number:</td>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\"><strong>"));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblRefNo();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</strong></td>\r\n" +
                "        </tr>\r\n" +
                "        <tr>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\">Invoice Id:</td>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\"><strong>"));
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblInvoiceId();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</strong></td>\r\n" +
                "        </tr>\r\n" +
                "        <tr>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\">Transaction Date:</td>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\"><strong>"));
            global::System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblDate();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</strong></td>\r\n" +
                "        </tr>\r\n" +
                "        <tr>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\">Payment Amount:</td>\r\n" +
                "            <td style=\"border-bottom: 1px solid #ced2df;\" class=\"txtAmt\"><strong>"));
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblAmount();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</strong></td>\r\n" +
                "        </tr>\r\n" +
                "        <tr>\r\n" +
                "            <td>Pay From:</td>\r\n" +
                "            <td>"));
            global::System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControllblPaymentMode();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n" +
                "        </tr>\r\n" +
                "    </table>\r\n" +
                "</div>\r\n" +
                "\r\n" +
                "<div style=\"margin: 10px;\" class=\"center\">\r\n" +
                "    <table style=\"width: 800px;\">\r\n" +
                "        <tr>\r\n" +
                "            <td>\r\n" +
                "                "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl10;
            __ctrl10 = this.__BuildControlbtnSaveCard();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                "));
            global::System.Web.UI.WebControls.HiddenField __ctrl11;
            __ctrl11 = this.__BuildControlhdnIsInfoSaved();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "                    &nbsp;\r\n" +
                "                "));
            global::System.Web.UI.WebControls.HyperLink __ctrl12;
            __ctrl12 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "            </td>\r\n" +
                "            <td style=\"float:right;\">\r\n" +
                "                "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl13;
            __ctrl13 = this.__BuildControlbtnPrint();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
                "            </td>\r\n" +
                "        </tr>\r\n" +
                "    </table>\r\n" +
                "</div>"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_transactionresult_ascx_192d1c9a class
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    /// <internalonly/>
    /// <hidden/>
    internal class FastObjectFactory_app_web_transactionresult_ascx_192d1c9a {
        #pragma warning disable 0436

        private FastObjectFactory_app_web_transactionresult_ascx_192d1c9a() {
        }

        /// <summary>
        /// Create_ASP_usercontrol_invoice_transactionresult_ascx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_usercontrol_invoice_transactionresult_ascx() {
            return new global::ASP.usercontrol_invoice_transactionresult_ascx();
        }
        #pragma warning restore 0436
    }
}
