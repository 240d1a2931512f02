namespace ASP {
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.UserControl;
    using System.Web.UI.HtmlControls;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web;
    using System.Diagnostics;
    using LorriLia.TE.Timesheet;
    using LorriLia.General;

    public class te_timesheet_adpexport_aspx: global::LorriLia.TE.Timesheet.ADPExport, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_adpexport_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/TE/Timesheet/ADPExport.aspx";
            if ((global::ASP.te_timesheet_adpexport_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/TE/Timesheet/ADPExport.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/te/timesheet/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.te_timesheet_adpexport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_timesheet_adpexport_aspx.@__initialized = true;
            }
        }
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n    <script type=\"text/javascript\">\r\n        function onItemChecked(sender, e" +
                    ") {\r\n            var item = e.get_item();\r\n            var items = sender.get_item" +
                    "s();\r\n            var checked = item.get_checked();\r\n            var firstItem =" +
                    " sender.getItem(0);\r\n            if (item.get_text() == \"All\") {\r\n             " +
                    "   items.forEach(function (itm) { itm.set_checked(checked); });\r\n            }\r" +
                    "\n            else {\r\n                if (sender.get_checkedItems(" +
                    ").length == items.get_count() - 1) {\r\n                    firstIt" +
                    "em.set_checked(!firstItem.get_checked());\r\n                }\r\n            }\r\n  " +
                    "      }        \r\n    </script>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timesheet_menus_ascx @__BuildControlmenuup() {
            global::ASP.te_timesheet_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timesheet_menus_ascx();
            this.menuup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.error = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("colspan", "2");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            ((global::LorriLia.UserControl.Notify)(@__ctrl)).Text = "Please select the users first";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHdrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHdrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHdrMsg";
            @__ctrl.Text = "Export to ADP Payroll System";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Period Starting:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlWeekStarting() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlWeekStarting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlWeekStarting";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitPeriod() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litPeriod = @__ctrl;
            @__ctrl.ID = "litPeriod";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Users:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCListBox @__BuildControllistUsers() {
            global::LorriLia.Component.Web.UI.OCListBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCListBox();
            this.listUsers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "listUsers";
            @__ctrl.CheckBoxes = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(420D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnClientItemChecked = "onItemChecked";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbOnlyApproved() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbOnlyApproved = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbOnlyApproved";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllit1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lit1 = @__ctrl;
            @__ctrl.ID = "lit1";
            @__ctrl.Text = "Export only Approved Timesheets";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkDepartment() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDepartment";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllitDept() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.litDept = @__ctrl;
            @__ctrl.ID = "litDept";
            @__ctrl.Text = "Export Employee\'s Department (see notes on right)";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSSN() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSSN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSSN";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllitSSN() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.litSSN = @__ctrl;
            @__ctrl.ID = "litSSN";
            @__ctrl.Text = "Export Employee\'s Social Security Number (see notes on right)";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkOT() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkOT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOT";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllitOT() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.litOT = @__ctrl;
            @__ctrl.ID = "litOT";
            @__ctrl.Text = "Export the O/T Hours Field";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlcbOnlyApproved();
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                    <table width=\"100%\">\r\n                     " +
                        "                   <tr>\r\n                                            <td>\r\n  " +
                        "                                              "));
            parser.AddParsedSubObject(@__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            </td>\r\n                                         " +
                        "   <td class=\"p-t-16\">\r\n                                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControllit1();
            parser.AddParsedSubObject(@__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            </td>\r\n                                        " +
                        "</tr>\r\n                                        <tr>\r\n                               " +
                        "             <td>\r\n                                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControlchkDepartment();
            parser.AddParsedSubObject(@__ctrl3);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            </td>\r\n                                         " +
                        "   <td class=\"p-t-16\">\r\n                                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControllitDept();
            parser.AddParsedSubObject(@__ctrl4);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            </td>\r\n                                        " +
                        "</tr>\r\n                                        <tr>\r\n                               " +
                        "             <td>\r\n                                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlchkSSN();
            parser.AddParsedSubObject(@__ctrl5);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            </td>\r\n                                         " +
                        "   <td class=\"p-t-16\">\r\n                                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControllitSSN();
            parser.AddParsedSubObject(@__ctrl6);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            </td>\r\n                                        " +
                        "</tr>\r\n                                        <tr>\r\n                               " +
                        "             <td>\r\n                                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl7;
            @__ctrl7 = this.@__BuildControlchkOT();
            parser.AddParsedSubObject(@__ctrl7);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            </td>\r\n                                         " +
                        "   <td class=\"p-t-16\">\r\n                                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl8;
            @__ctrl8 = this.@__BuildControllitOT();
            parser.AddParsedSubObject(@__ctrl8);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            </td>\r\n                                        " +
                        "</tr>\r\n                                    </table>\r\n                              " +
                        "  "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlselApproved() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.selApproved = @__ctrl;
            @__ctrl.ID = "selApproved";
            this.@__BuildControl__control3(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                                            <i class=\"icon-oc-export buttonIcon\"></i>Ex" +
                        "port&nbsp;\r\n                                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnContinue() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnContinue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnContinue";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            global::ASP.te_timesheet_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            global::ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlerror();
            global::ASP.usercontrol_notify_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlnotifyMsg();
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblHdrMsg();
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc2();
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlWeekStarting();
            global::System.Web.UI.WebControls.Literal @__ctrl9;
            @__ctrl9 = this.@__BuildControllitPeriod();
            global::System.Web.UI.WebControls.Localize @__ctrl10;
            @__ctrl10 = this.@__BuildControlloc4();
            global::LorriLia.Component.Web.UI.OCListBox @__ctrl11;
            @__ctrl11 = this.@__BuildControllistUsers();
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.@__BuildControlselApproved();
            global::LorriLia.Component.Web.UI.OcButton @__ctrl13;
            @__ctrl13 = this.@__BuildControlbtnContinue();
            global::System.Web.UI.WebControls.HyperLink @__ctrl14;
            @__ctrl14 = this.@__BuildControlhypCancel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n    "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n            " +
                    "    "));
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n      " +
                    "          "));
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=" +
                    "\"2\" class=\"oc-subheader p-b-8\">\r\n                "));
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n            <tr>\r\n                <td cl" +
                    "ass=\"v-align-top\">\r\n                    <fieldset class=\"inputForm w-50 m-t-0\">\r\n" +
                    "                        <table>\r\n                            <tr>\r\n          " +
                    "                      <td>\r\n                                    "));
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n   " +
                    "                                 "));
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;("));
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(")\r\n                                </td>\r\n                            </tr>\r\n    " +
                    "                        <tr>\r\n                                <td>\r\n             " +
                    "                       "));
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n  " +
                    "                                  "));
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n    " +
                    "                        "));
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n                            <tr>\r\n                                <td class=" +
                    "\"left\">\r\n                                    "));
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n  " +
                    "                      </table>\r\n                    </fieldset>\r\n                " +
                    "</td>\r\n            <td class=\"v-align-top\">\r\n                <table class=\"boxB" +
                    "order\">\r\n                    <tr>\r\n                        <td>\r\n                   " +
                    "         <div style=\"width: 430px; padding: 4px\">\r\n                               " +
                    " <div>\r\n                                  <h6> How to setup fields for ADP export</" +
                    "h6> </div>\r\n                                <ol style=\"line-height: 1.5em\">\r\n    " +
                    "                                <li>The following changes needs to be made in <i>Se" +
                    "ttings &gt; Manage Organization Information\r\n                                       " +
                    " &gt; Modify Timezone &amp; Custom Fields</i>:</li>\r\n                                " +
                    "    <ul>\r\n                                        <li><b>(Required)</b> <i>Company Code (Co Co" +
                    "de)</i> field needs to be set in <i>Custom\r\n                                         " +
                    "   4</i> field with <b>three characters</b></li>\r\n                                  " +
                    "      <li><b>(Optional)</b> <i>Payroll period</i> defaults to <i>Semi-Monthly</i>, " +
                    "to change\r\n                                            it set the value of <i>Custom" +
                    " 5</i> field to Weekly, BiWeekly, SemiMonthly or Monthly\r\n                            " +
                    "                <br />\r\n" +
                    "                                            <br />\r\n                                        " +
                    "</li>\r\n                                    </ul>\r\n                                    <" +
                    "li>For each Employee the following fields needs to be set in <i>Settings &gt; Manag" +
                    "e\r\n                                       Users -&gt; Payroll Tab</i>: </li>\r\n       " +
                    "                             <ul>\r\n                                        <li><b" +
                    ">(Required)</b> <i>File#</i> must be set in the <i>Payroll Custom field 5</i>\r\n       " +
                    "                                     with <b>six characters</b></li>\r\n              " +
                    "                          <li><b>(if Department is Checked)</b> <i>Employee Departme" +
                    "nt</i> must be set in the\r\n                                            <i>Department" +
                    " drop down</i> only the first <b>six characters</b> is used</li>\r\n                   " +
                    "                     <li><b>(if Social Security Number is Checked)</b> <i>Employee\'s" +
                    " Social Security Number</i>\r\n                                            must be set i" +
                    "n the <i>Payroll Custom field 4 <b>(only 9 digits allowed)</b></i></li>\r\n           " +
                    "                         </ul>\r\n                                </ol>\r\n             " +
                    "                       <div>\r\n                                  <h6>  The following" +
                    " fields are exported:</h6></div>\r\n                                    <ul>\r\n       " +
                    "                                 <li>Co Code</li>\r\n                                 " +
                    "       <li>Batch ID</li>\r\n                                        <li>File #</li>\r" +
                    "\n                                        <li>First Name</li>\r\n                      " +
                    "                  <li>Last Name</li>\r\n                                        <li>H" +
                    "ome Dept (optional)</li>\r\n                                        <li>SSN (optional" +
                    ")</li>\r\n                                    </ul>\r\n                            </div>\r" +
                    "\n                        </td>\r\n                    </tr>\r\n                </table" +
                    ">\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n        </tr>\r\n    </table>\r" +
                    "\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r"+"\n    "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(te_timesheet_adpexport_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.te_timesheet_adpexport_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1775331971;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Diagnostics;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.TE.Timesheet;
    using LorriLia.UserControl;
    using System.Web.UI.HtmlControls;
    
    
    // Factory to reduce code emitted for strongly-typed Page/etc. references

    internal class FastObjectFactory_app_web_adpexport_aspx_eed61b4d {
        
        private FastObjectFactory_app_web_adpexport_aspx_eed61b4d() {
        }
        
        private static object Create_ASP_te_timesheet_adpexport_aspx() {
            return new global::ASP.te_timesheet_adpexport_aspx();
        }
    }
}
