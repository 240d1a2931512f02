namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_recurrence_ascx : LorriLia.UserControl.Recurrence {

        public usercontrol_recurrence_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/Recurrence.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get { return ((global::ASP.global_asax)(this.Context.ApplicationInstance)); }
        }

        private T __Ctrl<T>(T ctrl, string id) where T : Control {
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = id;
            return ctrl;
        }

        private TextBox __Box(string id) {
            TextBox box = this.__Ctrl(new TextBox(), id);
            box.Width = Unit.Pixel(30);
            return box;
        }

        private RadioButton __Radio(string id, string group, string text) {
            RadioButton radio = this.__Ctrl(new RadioButton(), id);
            radio.GroupName = group;
            radio.Text = text;
            return radio;
        }

        private void __BuildControlTree(usercontrol_recurrence_ascx __ctrl) {
            this.rblPeriod = this.__Ctrl(new RadioButtonList(), "rblPeriod");
            this.rblPeriod.Items.Add(new ListItem("Daily", "1"));
            this.rblPeriod.Items.Add(new ListItem("Weekly", "2"));
            this.rblPeriod.Items.Add(new ListItem("Monthly", "3"));
            this.rblPeriod.Items.Add(new ListItem("Yearly", "4"));
            this.txtDailyCount = this.__Box("txtDailyCount");
            this.chkWeekdaysOnly = this.__Ctrl(new CheckBox(), "chkWeekdaysOnly");
            this.chkWeekdaysOnly.Text = "Weekdays only";
            this.txtWeeklyCount = this.__Box("txtWeeklyCount");
            this.cblWeekdays = this.__Ctrl(new CheckBoxList(), "cblWeekdays");
            this.cblWeekdays.RepeatDirection = RepeatDirection.Horizontal;
            this.cblWeekdays.RepeatLayout = RepeatLayout.Flow;
            this.rbMonthlyDay = this.__Radio("rbMonthlyDay", "monthly", "Day");
            this.txtMonthlyDayNum = this.__Box("txtMonthlyDayNum");
            this.txtMonthlyDayMonthNum = this.__Box("txtMonthlyDayMonthNum");
            this.rbMonthlyWeek = this.__Radio("rbMonthlyWeek", "monthly", "The");
            this.ddlMonthlyWeekCount = this.__Ctrl(new DropDownList(), "ddlMonthlyWeekCount");
            this.ddlMonthlyWeekDay = this.__Ctrl(new DropDownList(), "ddlMonthlyWeekDay");
            this.txtMonthlyWeekMonthNum = this.__Box("txtMonthlyWeekMonthNum");
            this.rbYearlyMonth = this.__Radio("rbYearlyMonth", "yearly", "Every");
            this.ddlYearlyMonth = this.__Ctrl(new DropDownList(), "ddlYearlyMonth");
            this.txtYearlyDay = this.__Box("txtYearlyDay");
            this.rbYearlyWeek = this.__Radio("rbYearlyWeek", "yearly", "The");
            this.ddlYearlyWeekCount = this.__Ctrl(new DropDownList(), "ddlYearlyWeekCount");
            this.ddlYearlyWeekDay = this.__Ctrl(new DropDownList(), "ddlYearlyWeekDay");
            this.ddlYearlyWeekMonth = this.__Ctrl(new DropDownList(), "ddlYearlyWeekMonth");
            this.rbRangeCount = this.__Radio("rbRangeCount", "range", "End after");
            this.txtRangeCount = this.__Box("txtRangeCount");
            this.rbRangeEndBy = this.__Radio("rbRangeEndBy", "range", "End by");
            this.ocdpRangeEndBy = this.__Ctrl(new LorriLia.Component.Web.UI.OCDatePicker(), "ocdpRangeEndBy");

            // Markup and controls in render order.
            object[] tree = {
                "\r\n<table class=\"recurrence\" cellpadding=\"2\" cellspacing=\"0\">\r\n<tr><td style=\"vertical-align: top\">", this.rblPeriod,
                "</td>\r\n<td style=\"vertical-align: top\">\r\n<div>Daily: every ", this.txtDailyCount, " day(s) ", this.chkWeekdaysOnly,
                "</div>\r\n<div>Weekly: every ", this.txtWeeklyCount, " week(s) on ", this.cblWeekdays,
                "</div>\r\n<div>Monthly: ", this.rbMonthlyDay, " ", this.txtMonthlyDayNum, " of every ", this.txtMonthlyDayMonthNum, " month(s) ",
                this.rbMonthlyWeek, " ", this.ddlMonthlyWeekCount, " ", this.ddlMonthlyWeekDay, " of every ", this.txtMonthlyWeekMonthNum, " month(s)",
                "</div>\r\n<div>Yearly: ", this.rbYearlyMonth, " ", this.ddlYearlyMonth, " ", this.txtYearlyDay, " ",
                this.rbYearlyWeek, " ", this.ddlYearlyWeekCount, " ", this.ddlYearlyWeekDay, " of ", this.ddlYearlyWeekMonth,
                "</div>\r\n</td></tr>\r\n<tr><td colspan=\"2\">Range: ", this.rbRangeCount, " ", this.txtRangeCount, " occurrences ",
                this.rbRangeEndBy, " ", this.ocdpRangeEndBy, "</td></tr>\r\n</table>\r\n" };
            IParserAccessor parser = __ctrl;
            foreach (object item in tree)
                parser.AddParsedSubObject(item is string ? new LiteralControl((string)item) : (Control)item);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
