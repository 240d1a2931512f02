namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Publish/processPublishForm.aspx (where the web forms that the publisher
    /// writes post their fields), which no part holds: the empty page around the form; its code-behind
    /// saves the posted values and writes the answer itself.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_publish_processpublishform_aspx : global::LorriLia.CRM.Publish.ProcessPublishForm, System.Web.SessionState.IRequiresSessionState
    {
        public crm_publish_processpublishform_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Publish/processPublishForm.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
        }

        public override int GetTypeHashCode()
        {
            return 1771610055;
        }
    }
}
