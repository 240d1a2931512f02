/*
 * Supplies a template that adds one icon-only hyperlink to each container it is instantiated in,
 * using the stored label as tooltip and the stored URL as target.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.General.Metabase
{
	/// <summary>
	/// Summary description for EditColumn.
	/// </summary>
    public class EditColumn : ITemplate
	{
		private string _label;
		private string _navigateUrl;

		public EditColumn()
		{
			// Nothing to do
		}

		public EditColumn(string label,string navigateUrl)
			: this()
		{
			_label=label;
			_navigateUrl=navigateUrl;
		}

		#region ITemplate Members

		public void InstantiateIn(System.Web.UI.Control container)
		{
            HyperLink hypEdit=new HyperLink();
            hypEdit.ID="hypEdit";
            hypEdit.ToolTip= _label;
            hypEdit.NavigateUrl=_navigateUrl;
            // The link text is icon markup only, so the label shows just as the tooltip.
            hypEdit.Text = "<i class=\"icon-oc-detail HyperLinkIcon\"></i>";
            container.Controls.Add(hypEdit);
		}

		#endregion
	}
}
