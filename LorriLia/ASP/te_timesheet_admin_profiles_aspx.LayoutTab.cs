namespace ASP {
    
    
    /// <summary>
    /// te_timesheet_admin_profiles_aspx class.
    /// </summary>
    public partial class te_timesheet_admin_profiles_aspx : LorriLia.TE.Timesheet.Admin.Profiles, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalFooterTextCustom() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.valFooterTextCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valFooterTextCustom";
            @__ctrl.ErrorMessage = "*<br />(Footer text is too long! Maximum allowed is 1000 characters)";
            @__ctrl.ControlToValidate = "tbTSFooterText";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbTSFooterText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbTSFooterText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbTSFooterText";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ToolTip = "Timesheet Footer";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCPageView __BuildControlpageViewLayout() {
            LorriLia.Component.Web.UI.OCPageView @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCPageView();
            this.pageViewLayout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pageViewLayout";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 137 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 140 "profiles.aspx"
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line 140 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 143 "profiles.aspx"
            Telerik.Web.UI.RadComboBox __ctrl2 = this.__BuildControlddlNumberOfRows();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line 143 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 145 "profiles.aspx"
            System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControllocShowRowsColsTotal();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line 145 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 149 "profiles.aspx"
            System.Web.UI.WebControls.Localize __ctrl4 = this.__BuildControlloc33();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line 149 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 152 "profiles.aspx"
            Telerik.Web.UI.RadComboBox __ctrl5 = this.__BuildControlddlIsTotals();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line 152 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 156 "profiles.aspx"
            System.Web.UI.WebControls.Localize __ctrl6 = this.__BuildControlLocalize6();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line 156 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 158 "profiles.aspx"
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl7 = this.__BuildControltimeHeaderValidate();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line 158 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 159 "profiles.aspx"
            System.Web.UI.WebControls.CustomValidator __ctrl8 = this.__BuildControlvalHeaderTextCustom();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line 159 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 162 "profiles.aspx"
            System.Web.UI.WebControls.TextBox __ctrl9 = this.__BuildControltbTSHeaderText();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl9);
            
            #line 162 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        The text given here will appear as the Timesheet header. A semicolon is not allowed. \r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 169 "profiles.aspx"
            System.Web.UI.WebControls.Localize __ctrl10 = this.__BuildControlLocalize8();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl10);
            
            #line 169 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 171 "profiles.aspx"
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl11 = this.__BuildControltimeFooterValidate();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl11);
            
            #line 171 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 172 "profiles.aspx"
            System.Web.UI.WebControls.CustomValidator __ctrl12 = this.__BuildControlvalFooterTextCustom();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl12);
            
            #line 172 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 175 "profiles.aspx"
            System.Web.UI.WebControls.TextBox __ctrl13 = this.__BuildControltbTSFooterText();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl13);
            
            #line 175 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        The text given here will appear as the Timesheet footer. A semicolon is not allowed.\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            
            #line 207 "profiles.aspx"
            @__ctrl.Text = "Approve Own Timesheets";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control56() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 210 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "Y";
            
            #line default
            #line hidden
            
            #line 210 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Yes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control57() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 211 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "N";
            
            #line default
            #line hidden
            
            #line 211 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "No";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl1 = this.__BuildControl__control56();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control57();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlAllowSelfApproval() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlAllowSelfApproval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAllowSelfApproval";
            this.__BuildControl__control55(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            
            #line 224 "profiles.aspx"
            @__ctrl.Text = "\r\n                                            Select whether a non-administrator user can approve their own timesheet\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc31() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc31 = @__ctrl;
            @__ctrl.ID = "loc31";
            
            #line 286 "profiles.aspx"
            @__ctrl.Text = "Detail Link";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control59() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 288 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "Y";
            
            #line default
            #line hidden
            
            #line 288 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Yes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control60() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 289 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "N";
            
            #line default
            #line hidden
            
            #line 289 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "No";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl1 = this.__BuildControl__control59();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control60();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlIsDetail() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlIsDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlIsDetail";
            this.__BuildControl__control58(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllocDetailLimit() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locDetailLimit = @__ctrl;
            @__ctrl.ID = "locDetailLimit";
            
            #line 295 "profiles.aspx"
            @__ctrl.Text = "Maximum Detail Notes Length";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control62() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 297 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "255";
            
            #line default
            #line hidden
            
            #line 297 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "255";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control63() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 298 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "2048";
            
            #line default
            #line hidden
            
            #line 298 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "2048";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl1 = this.__BuildControl__control62();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control63();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlDescLimit() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlDescLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlDescLimit";
            this.__BuildControl__control61(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc45() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc45 = @__ctrl;
            @__ctrl.ID = "loc45";
            
            #line 315 "profiles.aspx"
            @__ctrl.Text = "External File Upload";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control65() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 317 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "Y";
            
            #line default
            #line hidden
            
            #line 317 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Yes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control66() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 318 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "N";
            
            #line default
            #line hidden
            
            #line 318 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "No";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl1 = this.__BuildControl__control65();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control66();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlIsAttachment() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlIsAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlIsAttachment";
            this.__BuildControl__control64(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnFreeError = @__ctrl;
            @__ctrl.ID = "spnFreeError";
            
            #line 330 "profiles.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ocError-text");
            
            #line default
            #line hidden
            
            #line 330 "profiles.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 330 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available in your Edition of LorriLia"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc38() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc38 = @__ctrl;
            @__ctrl.ID = "loc38";
            
            #line 339 "profiles.aspx"
            @__ctrl.Text = "Payroll Column";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control68() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 341 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "Y";
            
            #line default
            #line hidden
            
            #line 341 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Yes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control69() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 342 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "N";
            
            #line default
            #line hidden
            
            #line 342 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "No";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl1 = this.__BuildControl__control68();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control69();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlPayroll() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlPayroll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPayroll";
            this.__BuildControl__control67(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc40() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc40 = @__ctrl;
            @__ctrl.ID = "loc40";
            
            #line 355 "profiles.aspx"
            @__ctrl.Text = "Timesheet History";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 359 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 360 "profiles.aspx"
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc40();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line 360 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control74() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 365 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "Y";
            
            #line default
            #line hidden
            
            #line 365 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Yes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control75() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 366 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "N";
            
            #line default
            #line hidden
            
            #line 366 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "No";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl1 = this.__BuildControl__control74();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control75();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlHistory() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlHistory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlHistory";
            this.__BuildControl__control73(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnFreeError2 = @__ctrl;
            @__ctrl.ID = "spnFreeError2";
            
            #line 371 "profiles.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ocError-text info");
            
            #line default
            #line hidden
            
            #line 371 "profiles.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 371 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available in your Edition of LorriLia"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 375 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 376 "profiles.aspx"
            Telerik.Web.UI.RadComboBox __ctrl1 = this.__BuildControlddlHistory();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line 376 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 377 "profiles.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlspnFreeError2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line 377 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl1 = this.__BuildControl__control71();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control72();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlTr1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.Tr1 = @__ctrl;
            @__ctrl.ID = "Tr1";
            
            #line 353 "profiles.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            this.__BuildControl__control70(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize19() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize19 = @__ctrl;
            @__ctrl.ID = "Localize19";
            
            #line 389 "profiles.aspx"
            @__ctrl.Text = "Remember Previous Timesheet";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control77() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 391 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "Y";
            
            #line default
            #line hidden
            
            #line 391 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Yes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control78() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 392 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "N";
            
            #line default
            #line hidden
            
            #line 392 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "No";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl1 = this.__BuildControl__control77();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control78();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlRememberPreviousTimesheet() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlRememberPreviousTimesheet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlRememberPreviousTimesheet";
            this.__BuildControl__control76(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            
            #line 402 "profiles.aspx"
            @__ctrl.Text = "\r\n                                            Allows copying of projects and service items from last timesheet\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize21 = @__ctrl;
            @__ctrl.ID = "Localize21";
            
            #line 409 "profiles.aspx"
            @__ctrl.Text = "Include Time Off in Timesheet";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control80() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 411 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "Y";
            
            #line default
            #line hidden
            
            #line 411 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "Yes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control81() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 412 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Value = "N";
            
            #line default
            #line hidden
            
            #line 412 "profiles.aspx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = "No";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl1 = this.__BuildControl__control80();
            @__ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control81();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlTimeOff() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlTimeOff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTimeOff";
            this.__BuildControl__control79(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize22() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize22 = @__ctrl;
            @__ctrl.ID = "Localize22";
            
            #line 420 "profiles.aspx"
            @__ctrl.Text = "\r\n                                            If set to Yes, will show all the approved time offs at the bottom of the timesheet\r\n                                        ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div1 = @__ctrl;
            @__ctrl.ID = "Div1";
            
            #line 425 "profiles.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ocError-text");
            
            #line default
            #line hidden
            
            #line 425 "profiles.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 425 "profiles.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available in your Edition of LorriLia"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
