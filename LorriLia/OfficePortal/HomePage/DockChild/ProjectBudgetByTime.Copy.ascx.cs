/*
 * Web Forms user control exposing a chart, empty-data label and literal, and Telerik AJAX and
 * loading panels as protected fields.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class ProjectBudgetByTime : UserControl
    {
        protected Label lblNoData;
        protected Literal litEmptyData;
        protected RadAjaxPanel RadAjaxPanel1;
        protected RadHtmlChart chartProj;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
    }
}
