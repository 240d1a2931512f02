namespace LorriLia.CustomerPortal.Users.Control.Common
{
    public partial class Notes
    {
        protected global::System.Web.UI.WebControls.Repeater rptNote;

        protected global::System.Web.UI.WebControls.Localize loc24;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl NoNotesText;
    }
}
