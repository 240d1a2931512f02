namespace LorriLia.Mobile.control
{
    public partial class updatePhoto
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::System.Web.UI.UserControl headPart;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile File1;
        protected global::System.Web.UI.HtmlControls.HtmlButton Submit1;
    }
}
