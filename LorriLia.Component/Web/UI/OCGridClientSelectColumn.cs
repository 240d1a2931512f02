/*
 * Client-select grid column whose Clone returns a new instance of this subclass with the base
 * properties copied.
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	public class OCGridClientSelectColumn : GridClientSelectColumn
	{
		public override GridColumn Clone()
		{
			OCGridClientSelectColumn column = new OCGridClientSelectColumn();
			column.CopyBaseProperties(this);
			return column;
		}
	}
}
