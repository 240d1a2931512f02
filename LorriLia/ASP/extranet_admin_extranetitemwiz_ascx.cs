namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Admin/ExtranetItemWiz.ascx (the new and edit share wizard of
    /// the add/edit item pages), which no part holds: the wizard, whose header holds the error
    /// notice and the step title, with its name step (quick help, share name, active box), its
    /// feature step (where the feature's admin control is loaded) and its summary step with the
    /// done button.
    /// </summary>
    public class extranet_admin_extranetitemwiz_ascx : global::LorriLia.Extranet.Admin.ExtranetItemWiz
    {
        public extranet_admin_extranetitemwiz_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/ExtranetItemWiz.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        private void BuildHeader(Control container)
        {
            notify1 = Uc(Page, new usercontrol_notify_ascx(), "notify1");
            notify1.Visible = false;
            Add(container, notify1, new Literal { ID = "litTitle" });
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            quickhelp1 = Uc(Page, new general_quickhelp_ascx(), "quickhelp1");
            tbName = new TextBox { ID = "tbName" };
            cbActive = new CheckBox { ID = "cbActive" };
            QuickHelpStep = new WizardStep { ID = "QuickHelpStep" };
            Add(QuickHelpStep, quickhelp1, tbName, cbActive);
            phFeature = new PlaceHolder { ID = "phFeature" };
            FeatureStep = new WizardStep { ID = "FeatureStep" };
            Add(FeatureStep, phFeature);
            litSummary = new Literal { ID = "litSummary" };
            btnDone = new OcButton { ID = "btnDone" };
            SummaryStep = new WizardStep { ID = "SummaryStep", StepType = WizardStepType.Complete };
            Add(SummaryStep, litSummary, "<br />\r\n", btnDone);
            Wizard1 = new Wizard { ID = "Wizard1", DisplaySideBar = false, DisplayCancelButton = true };
            Wizard1.HeaderTemplate = new CompiledTemplateBuilder(BuildHeader);
            Wizard1.WizardSteps.Add(QuickHelpStep);
            Wizard1.WizardSteps.Add(FeatureStep);
            Wizard1.WizardSteps.Add(SummaryStep);
            Add(this, Wizard1);
        }
    }
}
