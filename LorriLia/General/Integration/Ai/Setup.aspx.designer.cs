namespace LorriLia.General.Integration.Ai
{
    public partial class Setup
    {
        protected global::LorriLia.General.Integration.AI.AiSetup AiSetupCtrl;
    }
}
