/*
 * Bound grid column whose Clone creates a new instance of this subclass and copies the base
 * properties into it.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	public class OCGridBoundColumn : GridBoundColumn
	{
		public override GridColumn Clone()
		{
			OCGridBoundColumn column = new OCGridBoundColumn();
			column.CopyBaseProperties(this);
			return column;
		}

		internal void CopyBaseProperties(OCGridBoundColumn fromColumn)
		{
			base.CopyBaseProperties(fromColumn);
		}
	}
}
