namespace LorriLia.General
{
    public partial class Runapp
    {
        protected global::System.Web.UI.WebControls.Literal litBusyBoxHeader;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected global::System.Web.UI.WebControls.Literal litBusyBoxFooter;
        protected global::System.Web.UI.WebControls.Label BusyBoxOffText;
    }
}
