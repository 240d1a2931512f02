namespace ASP
{
    using System.Web.UI;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Page class for ~/TE/Timesheet/customTemplate.aspx (the preview template editor that the
    /// timesheet preview's edit link opens), which no part holds: the controls of its markup
    /// (LorriLia/TE/Timesheet/customtemplate.aspx) that its code-behind uses, on the popup master.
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

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(c => TemplateEditor(this, c, out free, out hypClose, out txtTemplate, out lnkReset,
                out btnSave, out hypCancel)));
        }

        public override int GetTypeHashCode()
        {
            return 1774150504;
        }
    }
}
