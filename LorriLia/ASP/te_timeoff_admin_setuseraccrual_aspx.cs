/*
 * Builds the time-off "Set User Accruals" admin page as a server control tree: a head, then a body
 * holding one form with menus, a notice area, a title, two toolbar buttons, a paged user grid and
 * a cancel link. FrameworkInitialize starts the work, calling the tree builder, which nests each
 * child builder in document order, so render order follows call order. Each builder stores its
 * control in a field of the base page class before returning, which is how the base class's event
 * code reaches these controls. The first instance records five source-file dependencies in static
 * fields that every later instance reuses.
 */
namespace ASP
{
    using System;
    using System.Web.UI;

    /// <summary>
    /// Joins the inherited page logic to the control tree built below; IRequiresSessionState gives
    /// each request read and write access to session state.
    /// </summary>
    public class te_timeoff_admin_setuseraccrual_aspx : LorriLia.TE.TimeOff.Admin.SetUserAccrual, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Shared by every instance of the page; false only until the first constructor run has
        /// filled the dependency list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list from the first construction; FrameworkInitialize
        /// attaches it to each new instance.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public te_timeoff_admin_setuseraccrual_aspx()
        {
            // Set before anything else so that "~" and relative paths used by this page and its
            // children resolve against the page's own folder.
            this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/SetUserAccrual.aspx";
            // Only the first construction builds the dependency list; every later instance skips
            // the block and reuses the static value.
            if ((global::ASP.te_timeoff_admin_setuseraccrual_aspx.@__initialized == false))
            {
                string[] dependencies;
                dependencies = new string[5];
                dependencies[0] = "~/TE/TimeOff/Admin/SetUserAccrual.aspx";
                dependencies[1] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/te/timesheet/admin/menus.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // Five paths: the page itself and the four user controls it embeds, so a change to
                // any one of them marks the compiled page out of date.
                global::ASP.te_timeoff_admin_setuseraccrual_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised only after the list is stored, so no instance ever reads the flag as true
                // while the dependency field is still empty.
                global::ASP.te_timeoff_admin_setuseraccrual_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws if the configured profile
        /// is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of methods like Page_Load by name, so page
        /// events run only where handlers are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the site's global application class, giving
        /// typed access to its members.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            this.Head1 = @__ctrl1 = @__ctrl;
            @__ctrl1.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser3;
            @__parser3 = @__ctrl1;
            @__parser3.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1()
        {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            this.ZenreNoResource1 = @__ctrl1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl1)).ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "ZenreNoResource1";
            @__ctrl1.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
        {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            this.ScriptManager1 = @__ctrl1 = @__ctrl;
            @__ctrl1.ID = "ScriptManager1";
            @__ctrl1.EnablePageMethods = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control3()
        {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl1;
            @__ctrl1 = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            @__ctrl = @__ctrl1;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <script type=\"text/javascript\">\r\n                var defaultText = \"Type h" +
            "ere to Search...\";\r\n                function WaterMark(txt, evt) {\r\n                " +
            "    if (txt.value.length == 0 && evt.type == \"blur\") {\r\n                        " +
            "txt.style.color = \"gray\";\r\n                        txt.value = defaultText;\r\n       " +
            "             }\r\n                    if (txt.value == defaultText && evt.type == \"focus\")" +
            " {\r\n                        txt.style.color = \"black\";\r\n                        t" +
            "xt.value = \"\";\r\n                    }\r\n                }\r\n            </script>\r\n    " +
            "    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.te_timeoff_admin_menus_ascx @__BuildControlmenuup()
        {
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl = new te_timeoff_admin_menus_ascx();
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl1;
            this.menuup = @__ctrl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl1.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.te_timesheet_admin_menus_ascx @__BuildControlmenuTimesheet()
        {
            global::ASP.te_timesheet_admin_menus_ascx @__ctrl = new te_timesheet_admin_menus_ascx();
            global::ASP.te_timesheet_admin_menus_ascx @__ctrl1;
            this.menuTimesheet = @__ctrl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl1.ID = "menuTimesheet";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg()
        {
            global::ASP.usercontrol_notify_ascx @__ctrl = new usercontrol_notify_ascx();
            global::ASP.usercontrol_notify_ascx @__ctrl1;
            this.notifyMsg = @__ctrl1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl1.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTitle()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Label();
            this.lblTitle = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "lblTitle";
            @__ctrl.Text = "Set User Accruals";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser1;
            @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-add buttonBarIcon\"></i>New Accru" +
                        "al&nbsp;\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlhypNewAccrual()
        {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            this.hypNewAccrual = @__ctrl1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl1)).ApplyStyleSheetSkin(this);
            @__ctrl1.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl1.ID = "hypNewAccrual";
            @__ctrl1.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl1.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser2;
            @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonBarIcon\"></i>Bulk" +
                        " Accruals&nbsp;\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBulkAccruals()
        {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            this.btnBulkAccruals = @__ctrl1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl1)).ApplyStyleSheetSkin(this);
            @__ctrl1.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl1.ID = "btnBulkAccruals";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Bulk Accruals");
            @__ctrl.EnableViewState = false;
            @__ctrl1.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control10()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            System.Web.UI.TemplateControl parentTemplate = this;
            @__ctrl.TemplateControl = parentTemplate;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        public void @__DataBinding__control10(object sender, System.EventArgs e)
        {
            // Runs when the row binds: Eval reads the "name" field of the row's data item.
            // Convert.ToString turns a null or database-null value into an empty string, so such a
            // row shows a blank link.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser4;
            @__parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control10();
            @__parser4.AddParsedSubObject(@__ctrl1);
            @__parser4.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control8()
        {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            ((global::Telerik.Web.UI.GridTemplateColumn)(@__ctrl)).ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control9), null);
            @__ctrl.HeaderText = "Name";
            @__ctrl.UniqueName = "Name";
            @__ctrl.AllowFiltering = true;
            @__ctrl.SortExpression = "name";
            @__ctrl.DataField = "name";
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;
            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control11(@__ctrl.HeaderStyle);
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control15()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            System.Web.UI.TemplateControl parentTemplate = this;
            @__ctrl.TemplateControl = parentTemplate;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAccrualName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        public void @__DataBinding__control15(object sender, System.EventArgs e)
        {
            // Reads the row's accrualPolicyId and accrualEffectiveDate and passes both to the
            // inherited GetAccrualName, then converts the result to text in the current culture; a
            // null result shows as an empty label.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(GetAccrualName(Eval("accrualPolicyId"), Eval("accrualEffectiveDate")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser5;
            @__parser5 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control15();
            @__parser5.AddParsedSubObject(@__ctrl1);
            @__parser5.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control13()
        {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            ((global::Telerik.Web.UI.GridTemplateColumn)(@__ctrl)).ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control14), null);
            @__ctrl.HeaderText = "Last Accrual Policy";
            @__ctrl.AllowFiltering = false;
            this.@__BuildControl__control16(@__ctrl.HeaderStyle);
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control20()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            System.Web.UI.TemplateControl parentTemplate = this;
            @__ctrl.TemplateControl = parentTemplate;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEditAccrual";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding-left: 10px;");
            @__ctrl.ToolTip = "Set Accrual Policy";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control21()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            System.Web.UI.TemplateControl parentTemplate = this;
            @__ctrl.TemplateControl = parentTemplate;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnHistory";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding-left: 10px;");
            @__ctrl.ToolTip = "Show History";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser6;
            @__parser6 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser6.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control20();
            @__parser6.AddParsedSubObject(@__ctrl1);
            @__parser6.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control21();
            @__parser6.AddParsedSubObject(@__ctrl2);
            @__parser6.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control18()
        {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();
            ((global::Telerik.Web.UI.GridTemplateColumn)(@__ctrl)).ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control19), null);
            @__ctrl.HeaderText = "Actions";
            @__ctrl.AllowFiltering = false;
            this.@__BuildControl__control22(@__ctrl.HeaderStyle);
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control7(global::Telerik.Web.UI.GridColumnCollection @__ctrl)
        {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control6(global::Telerik.Web.UI.GridTableView @__ctrl)
        {
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 20;
            @__ctrl.AllowSorting = false;
            this.@__BuildControl__control7(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControl__control24(global::Telerik.Web.UI.GridGroupingSettings @__ctrl)
        {
            @__ctrl.CaseSensitive = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdAccruals()
        {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl1;
            this.grdAccruals = @__ctrl1 = @__ctrl;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "grdAccruals";
            @__ctrl1.Width = new System.Web.UI.WebControls.Unit(900, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.CssClass = "ocGrid";
            @__ctrl1.AllowFilteringByColumn = true;
            @__ctrl1.ClientSettings.Selecting.AllowRowSelect = true;
            @__ctrl1.AllowMultiRowSelection = true;
            this.@__BuildControl__control6(@__ctrl1.MasterTableView);
            this.@__BuildControl__control24(@__ctrl1.GroupingSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding-left: 10px;");
            @__ctrl.CssClass = "cancel-link";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AutoPostBack", "false");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClientClicking", "transferWindow");
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser7;
            @__parser7 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser7.AddParsedSubObject(@__ctrl1);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser7.AddParsedSubObject(@__ctrl2);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl3 = this.@__BuildControl__control3();
            @__parser7.AddParsedSubObject(@__ctrl3);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl4 = this.@__BuildControlmenuup();
            @__parser7.AddParsedSubObject(@__ctrl4);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timesheet_admin_menus_ascx @__ctrl5 = this.@__BuildControlmenuTimesheet();
            @__parser7.AddParsedSubObject(@__ctrl5);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\" cellpadding=\"5\" cellspacing=\"1\">\r\n            <tr" +
            ">\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_notify_ascx @__ctrl6 = this.@__BuildControlnotifyMsg();
            @__parser7.AddParsedSubObject(@__ctrl6);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                " +
            "    <h6>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblTitle();
            @__parser7.AddParsedSubObject(@__ctrl7);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("</h6>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                " +
            "    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl8 = this.@__BuildControlhypNewAccrual();
            @__parser7.AddParsedSubObject(@__ctrl8);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl9 = this.@__BuildControlbtnBulkAccruals();
            @__parser7.AddParsedSubObject(@__ctrl9);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"3\">\r" +
            "\n                    "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl10 = this.@__BuildControlgrdAccruals();
            @__parser7.AddParsedSubObject(@__ctrl10);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n        " +
            "            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl11 = this.@__BuildControlhypCancel();
            @__parser7.AddParsedSubObject(@__ctrl11);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            this.Body = @__ctrl1 = @__ctrl;
            @__ctrl1.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser8;
            @__parser8 = @__ctrl1;
            @__parser8.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser8.AddParsedSubObject(@__ctrl2);
            @__parser8.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControlTree(te_timeoff_admin_setuseraccrual_aspx @__ctrl)
        {
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 37050919;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    using System;
    using System.Web.UI;

    /// <summary>
    /// Private constructor, so no instance is ever made; the class only serves its static creation
    /// method.
    /// </summary>
    internal class FastObjectFactory_app_web_setuseraccrual_aspx_1cd0a1ec {
        
        private FastObjectFactory_app_web_setuseraccrual_aspx_1cd0a1ec()
        {
        }
        
        /// <summary>
        /// Returns a fresh page for each call; the first call also triggers the one-time dependency
        /// setup in the constructor.
        /// </summary>
        private static object Create_ASP_te_timeoff_admin_setuseraccrual_aspx()
        {
            return new global::ASP.te_timeoff_admin_setuseraccrual_aspx();
        }
    }
}
