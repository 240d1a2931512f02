namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Timesheet/TimeoffList.ascx: a table of the time off
    /// requests (TimeOffInfo) its page hands it, one row each.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_timesheet_timeofflist_ascx : global::LorriLia.General.Timesheet.TimeoffList {

        public general_timesheet_timeofflist_ascx() {
            this.AppRelativeVirtualPath = "~/General/Timesheet/TimeoffList.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControl__control1(Control __ctrl) {
            var lit = new Literal();
            lit.DataBinding += (s, e) => {
                object i = ((RepeaterItem)lit.NamingContainer).DataItem;
                lit.Text = string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td></tr>",
                    System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(DataBinder.Eval(i, "Category"))),
                    this.GetTimeOffInfo(DataBinder.Eval(i, "StartDate"), DataBinder.Eval(i, "EndDate"), DataBinder.Eval(i, "StartTime"), DataBinder.Eval(i, "Hours"), DataBinder.Eval(i, "RequestPeriod"), DataBinder.Eval(i, "DatesRequested")),
                    this.GetTotalHours(DataBinder.Eval(i, "Hours")),
                    System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(DataBinder.Eval(i, "StatusName"))));
            };
            __ctrl.Controls.Add(lit);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.rptTimeOffList = new Repeater() {
                ID = "rptTimeOffList",
                HeaderTemplate = new CompiledTemplateBuilder(c => c.Controls.Add(new LiteralControl("<table class=\"timeOffList\" style=\"" + this.GetWidth() + "\">"))),
                ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control1)),
                FooterTemplate = new CompiledTemplateBuilder(c => c.Controls.Add(new LiteralControl("</table>")))
            };
            ((IParserAccessor)this).AddParsedSubObject(this.rptTimeOffList);
        }
    }
}
