#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///general_payroll_setaccrual_ascx 的类。
    ///</summary>
    /// <remarks>
    ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
    ///</remarks>
    public class general_payroll_setaccrual_ascx : LorriLia.General.Payroll.SetAccrual {
        
        /// <summary>
        ///初始化类型的新实例 ASP.general_payroll_setaccrual_ascx。
        ///</summary>
        /// <remarks>
        ///设置页的应用程序相对虚拟路径。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_payroll_setaccrual_ascx() {
            // Sets the control's location in the site, and relative URLs resolved through this
            // control, such as by ResolveUrl, are worked out against it. It is set in the
            // constructor, so the value is in place before FrameworkInitialize builds any child
            // control.
            this.AppRelativeVirtualPath = "~/General/Payroll/SetAccrual.ascx";
            // The flag is static, so every instance in the application domain shares it. The first
            // construction flips it from false to true, and every later construction finds it true
            // and skips the assignment.
            if ((global::ASP.general_payroll_setaccrual_ascx.@__initialized == false)) {
                global::ASP.general_payroll_setaccrual_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///已定义应用程序的类型强化实例 Profile。
        ///</summary>
        /// <remarks>
        ///初始化类型强化实例 Profile。
        ///</remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Gives a typed view of the request's profile by casting Context.Profile. If the
                // current context holds a profile object that is not a DefaultProfile, the cast
                // throws InvalidCastException rather than returning null. Each read goes back to
                // the current context, so no profile is held on the control itself.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// One value covers all instances of this control rather than each object; it starts false
        /// and only the constructor writes it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///默认 SupportAutoEvents 属性。
        ///</summary>
        /// <remarks>
        ///此控件不支持自动事件连接。
        ///</remarks>
        protected override bool SupportAutoEvents {
            get {
                // Returning false stops the runtime from hooking up handlers by method name, such
                // as a Page_Load on this control. Every handler here must therefore be attached in
                // code, which is why btnShowAll's Click is wired explicitly in its builder and
                // each bound control adds its own DataBinding handler.
                return false;
            }
        }
        
        /// <summary>
        ///已定义应用程序的类型强化实例 ApplicationInstance。
        ///</summary>
        /// <remarks>
        ///初始化类型强化实例 ApplicationInstance。
        ///</remarks>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                // Hides the inherited ApplicationInstance with one typed as global_asax, so code
                // in this control can reach members of that application class without its own
                // cast; the cast throws if the running application object is some other type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///构建 notifyMsg 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            // The field is assigned before InitializeAsUserControl and before the ID is set, so
            // the inherited notifyMsg member refers to the nested notification control as soon as
            // it exists. InitializeAsUserControl ties that control to this page so its own markup
            // is built before it joins this tree.
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control2 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            // No child controls are added. Instead, the delegate makes the block render by calling
            // __Render__control2, so the script text is written during rendering, when
            // grdOverhead.ClientID already carries its final naming-container prefix.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        ///呈现 __control2 树的帮助程序。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // CheckAll takes the header checkbox element and copies its checked state onto the
            // chkActive box of every data row in the grid's master table view. For example, with
            // three rows and the header just checked, all three chkActive boxes become checked,
            // and unchecking the header clears all three. The grid is found by $find using the
            // server-computed ClientID written next, so moving grdOverhead into another naming
            // container keeps the lookup working.
            __w.Write("\r\n            <script type=\"text/javascript\">\r\n                function CheckAll(id) {\r" +
                    "\n                    var masterTable = $find(\"");
            __w.Write(((string)(this.grdOverhead.ClientID)));
            __w.Write("\").get_masterTableView();\r\n                    var row = masterTable.get_dataItems();" +
                    "\r\n                    if (id.checked == true) {\r\n                        for" +
                    " (var i = 0; i < row.length; i++) {\r\n                            masterTable" +
                    ".get_dataItems()[i].findElement(\"chkActive\").checked = true; // for checking th" +
                    "e checkboxes\r\n                        }\r\n                    }\r\n              " +
                    "      else {\r\n                        for (var i = 0; i < row.length; i++) {" +
                    "\r\n                            masterTable.get_dataItems()[i].findElement(\"chkAct" +
                    "ive\").checked = false; // for unchecking the checkboxes\r\n                    " +
                    "    }\r\n                    }\r\n                }\r\n\r\n                function unC" +
                    "heckHeader(id) {\r\n                    var masterTable = $find(\"");
            // unCheckHeader looks the grid up the same way, then clears the first input whose id
            // ends with checkAll, using the jQuery ends-with selector; the suffix match lets it
            // find the header box after the grid prefixes its ID. It runs on any click on a row
            // box, so the header is cleared whether that box was just checked or unchecked, for
            // example right after CheckAll ticked every row.
            __w.Write(((string)(this.grdOverhead.ClientID)));
            __w.Write("\").get_masterTableView();\r\n                    //accessing header checkbox\r\n" +
                    "                    var chkBox = $(\'input[id$=\"checkAll\"]\');\r\n                   " +
                    " chkBox[0].checked = false;\r\n                }\r\n            </script>\r\n       " +
                    " ");
        }
        
        /// <summary>
        ///构建 __control6 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            // Names, as string IDs, the control Ajax refreshes and the panel shown while it loads.
            // These strings must match the IDs given in __BuildControlgrdOverhead and
            // __BuildControlOcAjaxLoadingPanel1, so renaming either control means changing them
            // here too.
            @__ctrl.ControlID = "grdOverhead";
            @__ctrl.LoadingPanelID = "OcAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control5 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            // Adds the only updated-control entry to the setting's UpdatedControls collection.
            @__ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///构建 __control4 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // The grid is both the control that starts the Ajax request and, through __control5,
            // the control it updates, so a postback raised by grdOverhead redraws grdOverhead in
            // place with OcAjaxLoadingPanel1 over it.
            @__ctrl.AjaxControlID = "grdOverhead";
            this.__BuildControl__control5(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control3 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///构建 ocAjaxManager1 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager __BuildControlocAjaxManager1() {
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            // Like every named builder here, this assigns the inherited field before the skin and
            // ID are set, so the member is non-null from this point on. ApplyStyleSheetSkin runs
            // before the properties below, so values set explicitly afterwards take precedence
            // over the skin's.
            this.ocAjaxManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocAjaxManager1";
            // Fills AjaxSettings through the chain __control3, __control4, __control5, __control6,
            // which gives the manager exactly one setting: the grid refreshing itself.
            this.__BuildControl__control3(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 OcAjaxLoadingPanel1 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel __BuildControlOcAjaxLoadingPanel1() {
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.OcAjaxLoadingPanel1 = @__ctrl;
            // The panel gets nothing beyond its skin and ID; in this class it is referred to only
            // by the LoadingPanelID string in __BuildControl__control6.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OcAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 lclTitle 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControllclTitle() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclTitle = @__ctrl;
            @__ctrl.ID = "lclTitle";
            // The title is fixed text, and nothing in this class changes it after construction.
            @__ctrl.Text = "Set Users";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 RadToolTip1 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCToolTip __BuildControlRadToolTip1() {
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.RadToolTip1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadToolTip1";
            // Before showing, the tooltip calls the client function named ShowToolTip. It targets
            // the control whose ID is imgDetails, built in the same cell by
            // __BuildControlimgDetails, and it opens on click rather than on hover. That ID string
            // must stay in step with the builder.
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.TargetControlID = "imgDetails";
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal is added through IParserAccessor, the same path markup content takes, so
            // it becomes the tooltip's body, telling the user the default accrual policy goes to
            // new users.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div>\r\n                                Default accrual policy wi" +
                        "ll be assigned<br />\r\n                                to new users.\r\n                 " +
                        "           </div>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 loc21 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc21() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            // Visible is set explicitly to true, which is also the default, so the caption shows
            // unless code hides it later.
            @__ctrl.Visible = true;
            @__ctrl.Text = "Default Accrual Policy ";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 imgDetails 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgDetails() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // This is a div rather than an image. The dimIcon class and pointer cursor make it
            // look clickable, and its ID imgDetails is the TargetControlID that RadToolTip1
            // attaches its click trigger to.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgDetails = @__ctrl;
            @__ctrl.ID = "imgDetails";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "dimIcon");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control10 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Builds the caption cell of the policy row in this order: tooltip, caption, then the
            // icon div, with literal whitespace between them. The caption therefore renders before
            // the clickable icon, and the tooltip markup comes first.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl1;
            @__ctrl1 = this.__BuildControlRadToolTip1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.__BuildControlimgDetails();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 ddlDefaultAccrual 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlDefaultAccrual() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // The dropdown gets only its skin and ID here, so it is empty when the tree is built,
            // and any policies must be added to ddlDefaultAccrual before it renders.
            this.ddlDefaultAccrual = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDefaultAccrual";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control11 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlDefaultAccrual();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control9 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // The single row has two cells: __control10 with the tooltip, caption and icon, then
            // __control11 with the default-policy dropdown.
            @__ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///构建 __control8 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control7 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///构建 tblAccrualPolicy 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblAccrualPolicy() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // A server-side table, so its markup comes from the Rows collection filled by
            // __BuildControl__control7 rather than from literal text. The ID and the inherited
            // tblAccrualPolicy field let code reach the whole policy block as one control.
            this.tblAccrualPolicy = @__ctrl;
            @__ctrl.ID = "tblAccrualPolicy";
            this.__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 lblName 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The label starts with no text; the inherited lblName field is where any heading over
            // the grid gets its text.
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control12 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::Telerik.Web.UI.GridTableItemStyle @__ctrl) {
        }
        
        /// <summary>
        ///构建 __control17 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control17() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // TemplateControl points the checkbox back at this user control, which owns the
            // builder method, even though the checkbox lives inside the grid's header.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID checkAll is what the unCheckHeader selector matches by suffix, and onclick
            // passes the element itself so CheckAll can read its checked state.
            @__ctrl.ID = "checkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control16 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///构建 __control19 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control19() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Every row gets its own chkActive box, which CheckAll finds with findElement on each
            // data item. The repeated ID stays unique per row because each grid item is a naming
            // container. Clicking the box calls unCheckHeader, so the header no longer shows all
            // rows as ticked.
            @__ctrl.ID = "chkActive";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "unCheckHeader(this)");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control18 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///构建 __control15 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            // The header and item templates wrap builder methods, so the grid calls
            // __BuildControl__control16 once for the header and __BuildControl__control18 once per
            // data row, giving each its own checkbox; with four rows there is one checkAll box and
            // four chkActive boxes. Filtering is off, so this column has no box in the filter row.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18), null);
            @__ctrl.AllowFiltering = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control22 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control22() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userId";
            // The label is filled only when its row is data-bound, through
            // __DataBinding__control22, and not when the template is instantiated.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }
        
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Eval reads userId from the data item being bound, GetIds from the base class turns
            // it into the value to show, and Convert.ToString formats that under the current
            // culture; a null result gives an empty label. The binding container is cast to
            // GridItem, so binding this label outside a grid item throws InvalidCastException.
            @__ctrl.Text = System.Convert.ToString(this.GetIds(this.Eval("userId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        ///构建 __control21 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///构建 __control20 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control20() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
            // With Visible set to false, the userId column is not displayed, while each row's item
            // template still builds the userId label from __BuildControl__control21.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control25 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployeeName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
            return @__ctrl;
        }
        
        public void __DataBinding__control25(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Copies userName from the current data item. A null or DBNull value shows as an empty
            // label, because Convert.ToString returns an empty string for null and DBNull converts
            // to an empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("userName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        ///构建 __control24 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///构建 __control23 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control23() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24), null);
            // UniqueName Users identifies the column in code, while SortExpression and DataField
            // both use userName, so sorting and filtering work on the raw field even though the
            // cell shows a template label. The 250-pixel filter box applies Contains without a
            // function menu and posts back on its own. For example, typing pha keeps Alpha and
            // Phase but drops Beta.
            @__ctrl.UniqueName = "Users";
            @__ctrl.SortExpression = "userName";
            @__ctrl.DataField = "userName";
            @__ctrl.AllowFiltering = true;
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = global::Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;
            @__ctrl.FilterControlWidth = System.Web.UI.WebControls.Unit.Pixel(250);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control28 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control28() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployeeEmail";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            return @__ctrl;
        }
        
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("emailAddress"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        ///构建 __control27 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///构建 __control26 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control26() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27), null);
            // This uses the same filter setup as the Users column, applied to emailAddress. No
            // SortExpression is given, so this column sorts by nothing set here.
            @__ctrl.UniqueName = "Email";
            @__ctrl.DataField = "emailAddress";
            @__ctrl.AllowFiltering = true;
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = global::Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;
            @__ctrl.FilterControlWidth = System.Web.UI.WebControls.Unit.Pixel(250);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control31 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCNumericTextBox __BuildControl__control31() {
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCNumericTextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each row's numeric box is named txtTotal. The Columns attribute asks for a field
            // about six characters wide, and MaxValue sets the upper bound to 999999; the footnote
            // row states these values are in hours.
            @__ctrl.ID = "txtTotal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Columns", "6");
            @__ctrl.MaxValue = 999999D;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
            return @__ctrl;
        }
        
        public void __DataBinding__control31(object sender, System.EventArgs e) {
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl = ((global::LorriLia.Component.Web.UI.OCNumericTextBox)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The bound availableTime becomes the box's Text under the current culture, so a value
            // of 7.5 reads 7.5 under an English culture and 7,5 under a German one; null gives an
            // empty box.
            @__ctrl.Text = System.Convert.ToString(this.Eval("availableTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        ///构建 __control32 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control32() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            // The two hidden fields share txtTotal's cell but have no DataBinding handler, so
            // their Value stays empty unless code sets it for each row.
            @__ctrl.ID = "hdnLastAccrualDate";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control33 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control33() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNextResetDate";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control30 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///构建 __control29 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control29() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            // This column gets no header text, UniqueName or data field; its cells come from
            // __BuildControl__control30, which holds txtTotal and the two hidden fields.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control36 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control36() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAccrualList";
            // ddlAccrualList posts back as soon as its selection changes, and each row's copy
            // starts with no items.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control35 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///构建 __control34 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control34() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35), null);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control40 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The &nbsp; keeps a space after the "Clear" label inside the button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-cancel\"></i>Clear&nbsp;\r\n     " +
                        "                                           "));
        }
        
        /// <summary>
        ///构建 __control39 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControl__control39() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The button's visible content comes from __BuildControl__control40, which adds the
            // icon and the Clear caption.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));
            @__ctrl.ID = "btnShowAll";
            // Removing the handler before adding it keeps exactly one btnShowAll_Click
            // subscription, because removing a delegate that is not attached does nothing; one
            // click therefore runs the base class handler once.
            @__ctrl.Click -= new System.EventHandler(this.btnShowAll_Click);
            @__ctrl.Click += new System.EventHandler(this.btnShowAll_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control38 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///构建 __control37 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control37() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            // Only a FilterTemplate is set, so the Clear button appears in the grid's filter row
            // above the data, while the data cells of the Actions column stay empty.
            @__ctrl.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);
            @__ctrl.HeaderText = "Actions";
            @__ctrl.UniqueName = "actions";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control14 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            // Columns are added in a fixed order, which is also their index order: select
            // checkbox, hidden userId, Users, Email, available time, accrual dropdown, Actions.
            // Code that reaches columns or cells by position depends on this order.
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control23();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control26();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl5;
            @__ctrl5 = this.__BuildControl__control29();
            @__ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl6;
            @__ctrl6 = this.__BuildControl__control34();
            @__ctrl.Add(@__ctrl6);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl7;
            @__ctrl7 = this.__BuildControl__control37();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        ///构建 __control13 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // Only the master table's columns are configured here; its rows come from whatever
            // data is bound to the grid at run time.
            this.__BuildControl__control14(@__ctrl.Columns);
        }
        
        /// <summary>
        ///构建 __control41 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(global::Telerik.Web.UI.GridGroupingSettings @__ctrl) {
            // With CaseSensitive false, the Contains filters on Users and Email ignore case, so
            // pha also keeps PHASE.
            @__ctrl.CaseSensitive = false;
        }
        
        /// <summary>
        ///构建 grdOverhead 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdOverhead() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdOverhead = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdOverhead";
            // AllowFilteringByColumn adds the filter row that holds the Users and Email boxes and
            // the Clear button. The three helper calls then fill the header style, the master
            // table view's columns and the grouping settings, in that order.
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowFilteringByColumn = true;
            this.__BuildControl__control12(@__ctrl.HeaderStyle);
            this.__BuildControl__control13(@__ctrl.MasterTableView);
            this.__BuildControl__control41(@__ctrl.GroupingSettings);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control43 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The footnote says available time is given in hours, which applies to the txtTotal
            // values in each row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("** Available Time is showing in Hour(s).\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        ///构建 __control42 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control43();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///构建 trAvailableTime 控件树。
        ///</summary>
        /// <remarks>
        ///由于此页的标记使用自动生成的类 ASP.general_payroll_setaccrual_ascx。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAvailableTime() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // A server-side row with an ID, so the inherited trAvailableTime field can show or
            // hide the footnote. It renders inside the literal table markup that
            // __BuildControlTree writes around it.
            this.trAvailableTime = @__ctrl;
            @__ctrl.ID = "trAvailableTime";
            this.__BuildControl__control42(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        /// <remarks>
        ///由 FrameworkInitialize() 调用，生成所有所需控件。这些控件然后就可以在代码中使用。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_payroll_setaccrual_ascx @__ctrl) {
            global::ASP.usercontrol_notify_ascx @__ctrl1;
            // notifyMsg is added first, so it renders at the top. The calls that follow add the
            // script block, the Ajax manager and the loading panel before any layout markup.
            @__ctrl1 = this.__BuildControlnotifyMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl2;
            @__ctrl2 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl3;
            @__ctrl3 = this.__BuildControlocAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl4;
            @__ctrl4 = this.__BuildControlOcAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Literal strings carry the static layout: an outer table whose rows hold the title,
            // the policy table and an inner table with lblName, the grid and the footnote row.
            // Opening and closing tags sit in separate literals, so any change to a tag must be
            // made in both.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td class=\"oc-header\">\r\n            "));
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.__BuildControllclTitle();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl6;
            @__ctrl6 = this.__BuildControltblAccrualPolicy();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-8\">\r\n            <table>" +
                        "\r\n                <tr>\r\n                    <td class=\"p-b-4\">\r\n                 " +
                        "       "));
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n         " +
                        "           <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl8;
            @__ctrl8 = this.__BuildControlgrdOverhead();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.__BuildControltrAvailableTime();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 的帮助程序包装器。
        ///</summary>
        /// <remarks>
        ///页面 Framework Initialize 阶段会调用此方法。它依次调用构建控件树的 BuildControlTree。
        ///</remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base version runs first and then the tree is built, so the inherited control
            // fields such as grdOverhead and notifyMsg stay null until this call returns, and they
            // are set on every instance before Init.
            base.FrameworkInitialize();
            // Passes this control itself as the parent, so every built control is parsed into this
            // control's own Controls collection.
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
