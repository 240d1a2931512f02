using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// The meta grid's column header: the column's name as a link that orders the list by the column
    /// (the other way round when it is the order column already, which carries an arrow).
    /// </summary>
    public class GridHeader : ITemplate
    {
        private readonly string name;
        private readonly bool isArrow;
        private readonly string columnId;
        private readonly MetaQueryString mqs;

        public GridHeader(string name, bool isArrow, string columnId, MetaQueryString mqs)
        {
            this.name = name; this.isArrow = isArrow; this.columnId = columnId; this.mqs = mqs;
        }

        public void InstantiateIn(Control container)
        {
            int orderId = mqs.OrderId; bool isDescending = mqs.IsDescending;
            int id; mqs.OrderId = int.TryParse(columnId, out id) ? id : -1;
            mqs.IsDescending = isArrow && !isDescending;
            HyperLink link = new HyperLink();
            link.Text = HttpUtility.HtmlEncode(name) + (isArrow ? (isDescending ? " &#9660;" : " &#9650;") : "");
            link.NavigateUrl = mqs.ToString(HttpContext.Current.Request.Path);
            mqs.OrderId = orderId; mqs.IsDescending = isDescending;
            container.Controls.Add(link);
        }
    }
}
