using Telerik.Web.UI;

namespace LorriLia
{
    /// <summary>
    /// Base of ~/test1.ascx: a drop-down list that posts back when its choice changes.
    /// </summary>
    public class Test1 : System.Web.UI.UserControl
    {
        protected RadDropDownList RadDropDownList1;

        protected void RadDropDownList1_SelectedIndexChanged(object sender, DropDownListEventArgs e)
        {
        }
    }
}
