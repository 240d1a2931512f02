namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Workflow/WorkflowHistory.ascx: the repeater of the
    /// workflow history entries (WorkflowHistoryInfo), one line each.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_workflow_workflowhistory_ascx : global::LorriLia.General.Workflow.WorkflowHistory {

        public general_workflow_workflowhistory_ascx() {
            this.AppRelativeVirtualPath = "~/General/Workflow/WorkflowHistory.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControl__control1(Control __ctrl) {
            var lit = new Literal();
            lit.DataBinding += (s, e) => {
                object item = ((RepeaterItem)lit.NamingContainer).DataItem;
                lit.Text = this.GetHistory(DataBinder.Eval(item, "Name"), DataBinder.Eval(item, "Action"), DataBinder.Eval(item, "ActionTimestamp"));
            };
            __ctrl.Controls.Add(new LiteralControl("<div class=\"workflowHistory\">"));
            __ctrl.Controls.Add(lit);
            __ctrl.Controls.Add(new LiteralControl("</div>"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.rptHistory = new Repeater() { ID = "rptHistory", ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control1)) };
            ((IParserAccessor)this).AddParsedSubObject(this.rptHistory);
        }
    }
}
