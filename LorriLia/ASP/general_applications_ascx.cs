namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Applications.ascx: one check box a module, named
    /// cb + module name as its code behind looks them up (AutoEventWireup on: Page_Init by name).</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_applications_ascx : global::LorriLia.General.Applications {

        public general_applications_ascx() {
            this.AppRelativeVirtualPath = "~/General/Applications.ascx";
        }

        private CheckBox Box(string id) {
            var box = new CheckBox() { ID = id };
            ((IParserAccessor)this).AddParsedSubObject(new LiteralControl("<div class=\"appCheck\">"));
            ((IParserAccessor)this).AddParsedSubObject(box);
            ((IParserAccessor)this).AddParsedSubObject(new LiteralControl("</div>"));
            return box;
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.cbHomePage = Box("cbHomePage");
            this.cbForums = Box("cbForums");
            this.cbCustomerPortal = Box("cbCustomerPortal");
            this.cbInvoices = Box("cbInvoices");
            this.cbDocuments = Box("cbDocuments");
            this.cbCalendar = Box("cbCalendar");
            this.cbTasks = Box("cbTasks");
            this.cbUsers = Box("cbUsers");
            this.cbEmail = Box("cbEmail");
            this.cbNotes = Box("cbNotes");
            this.cbAnnouncements = Box("cbAnnouncements");
            this.cbMonitor = Box("cbMonitor");
            this.cbIssueTracker = Box("cbIssueTracker");
            this.cbIntegration = Box("cbIntegration");
            this.cbContacts = Box("cbContacts");
            this.cbAccounts = Box("cbAccounts");
            this.cbOpportunities = Box("cbOpportunities");
            this.cbCampaigns = Box("cbCampaigns");
            this.cbCompetitors = Box("cbCompetitors");
            this.cbCallLog = Box("cbCallLog");
            this.cbTimesheet = Box("cbTimesheet");
            this.cbExpense = Box("cbExpense");
            this.cbProjects = Box("cbProjects");
            this.cbTimeOff = Box("cbTimeOff");
        }
    }
}
