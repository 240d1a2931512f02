using LorriLia.Component.Web.UI;

namespace LorriLia.General.Invoice
{
    public partial class ViewInvoice : BaseUserControl
    {
    }
}
