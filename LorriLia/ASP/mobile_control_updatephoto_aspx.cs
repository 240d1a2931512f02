namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/control/updatePhoto.aspx (a contact's photo upload; the mobile contact
    /// details that link it stay out of the build, so it is served at its folder's path), which no
    /// part holds: the header bar, the file box and the submit button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_control_updatephoto_aspx : global::LorriLia.Mobile.control.updatePhoto, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_control_updatephoto_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/control/updatePhoto.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            File1 = new HtmlInputFile { ID = "File1" };
            Submit1 = new HtmlButton { ID = "Submit1" };
            headPart = Mobile(this, "Form1", File1, Submit1);
        }

        public override int GetTypeHashCode()
        {
            return 1886010601;
        }
    }
}
