namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/customTemplate.aspx (the preview template editor that the
    /// timesheet preview's edit link opens), which no part holds: the controls of its markup (559
    /// customtemplate.aspx) that its code-behind uses, on the popup master.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_customtemplate_aspx : global::LorriLia.TE.Timesheet.CustomTemplate, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_customtemplate_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/customTemplate.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            free = Child<usercontrol_freeguardwarning_ascx>(this, "free");
            free.Visible = false;
            hypClose = Templated("hypClose", "<i class=\"icon-oc-close buttonIcon\"></i>Close&nbsp;");
            hypClose.AutoPostBack = false;
            hypClose.OnClientClicking = "transferWindow";
            txtTemplate = new TextBox { ID = "txtTemplate", TextMode = TextBoxMode.MultiLine, Rows = 25, Width = Unit.Pixel(800) };
            lnkReset = new LinkButton { ID = "lnkReset", Text = "Reset" };
            btnSave = Templated("btnSave", "<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;");
            btnSave.CommandName = "Save";
            hypCancel = new HyperLink { ID = "hypCancel", CssClass = "cancel-link", Text = "Cancel" };
            Add(container, free, Rows(new Control[] { hypClose }, new Control[] { txtTemplate }, new Control[] { lnkReset, btnSave, hypCancel }));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1774150504;
        }
    }
}
