namespace ASP
{
    /// <summary>
    /// User control class for ~/UserControl/Invoice/BluepayCtrl.ascx, which the first commit does not
    /// hold: the literal the saved cards are written into.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_invoice_bluepayctrl_ascx : global::LorriLia.UserControl.Invoice.BluepayCtrl
    {
        public usercontrol_invoice_bluepayctrl_ascx()
        {
            AppRelativeVirtualPath = "~/UserControl/Invoice/BluepayCtrl.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litCard = new System.Web.UI.WebControls.Literal { ID = "litCard" };
            ((System.Web.UI.IParserAccessor)this).AddParsedSubObject(litCard);
        }
    }
}
