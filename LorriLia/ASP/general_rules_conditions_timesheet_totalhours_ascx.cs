namespace ASP {
    public class general_rules_conditions_timesheet_totalhours_ascx : LorriLia.General.Rules.Conditions.Timesheet.TotalHours {
        protected System.Web.UI.WebControls.Localize loc22;

        protected System.Web.UI.WebControls.RegularExpressionValidator regIsNumeric1;

        protected System.Web.UI.WebControls.RequiredFieldValidator validateTotalHours;

        private static bool @__initialized;

        public general_rules_conditions_timesheet_totalhours_ascx() {
            this.AppRelativeVirtualPath = "~/General/Rules/Conditions/Timesheet/TotalHours.ascx";
            if ((global::ASP.general_rules_conditions_timesheet_totalhours_ascx.@__initialized == false)) {
                global::ASP.general_rules_conditions_timesheet_totalhours_ascx.@__initialized = true;
            }
        }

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

        private System.Web.UI.WebControls.Localize __BuildControlloc22() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "If the total hours in a timesheet is";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "LT";
            @__ctrl.Text = "less than";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "GT";
            @__ctrl.Text = "more than";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "LE";
            @__ctrl.Text = "less than or equal";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "GE";
            @__ctrl.Text = "more than or equal";
            return @__ctrl;
        }

        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl4);
        }

        private System.Web.UI.WebControls.DropDownList __BuildControlddlTotalHours() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTotalHours = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTotalHours";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.TextBox __BuildControltxtTotalHours() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotalHours = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTotalHours";
            @__ctrl.Columns = 4;
            @__ctrl.Attributes["onchange"] = "return trim(this)";
            @__ctrl.Attributes["style"] = "width:50px";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlregIsNumeric1() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.regIsNumeric1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regIsNumeric1";
            @__ctrl.ControlToValidate = "txtTotalHours";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationExpression = @"^\d+$";
            @__ctrl.EnableClientScript = true;
            @__ctrl.ErrorMessage = "<br />*Only numeric values are accepted";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidateTotalHours() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.validateTotalHours = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validateTotalHours";
            @__ctrl.ControlToValidate = "txtTotalHours";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ErrorMessage = "<br />*Total hours in a timesheet cannot be empty!";
            return @__ctrl;
        }

        private void __BuildControlTree(global::ASP.general_rules_conditions_timesheet_totalhours_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\r\n<script type=\"text/javascript\">\r\n    function trim(el) {\r\n  " +
                    "      el.value = el.value.\r\n            replace(/(^\\s*)|(\\s*$)/gi, \"\"). // r" +
                    "emoves leading and trailing spaces\r\n            replace(/[ ]{2,}/gi, \" \"). //" +
                    " replaces multiple spaces with one space \r\n            replace(/\\n +/, \"\\n\"); /" +
                    "/ Removes spaces after newlines\r\n        return;\r\n    }\r\n</script>\r\n"));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc22();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlTotalHours();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtTotalHours();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\nhour(s).\r\n"));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlregIsNumeric1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl5;
            __ctrl5 = this.__BuildControlvalidateTotalHours();
            @__parser.AddParsedSubObject(__ctrl5);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
