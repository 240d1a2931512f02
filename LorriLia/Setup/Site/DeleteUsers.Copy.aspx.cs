/*
 * Declares the page's control fields, which the layout code fills in, and turns off name-based
 * automatic wiring of page event handlers such as Page_Load.
 */
using System.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.Setup.Site
{
    public partial class DeleteUsers : LorriLia.Component.Web.UI.OCPortal
    {
        protected UserControl flo;
        protected UserControl notifyMsg;
        protected OCGrid grdAccountList;
        protected OcSmallButton btnDelete;
        protected OcSmallButton hypCancel;

        /// <summary>
        /// Returning false means handlers must be attached explicitly rather than found by method
        /// name.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
    }
}
