/*
 * Template column that hides GetType with a new method returning base.GetType().
 */
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	public class OCGridTemplateColumn : GridTemplateColumn
	{
		public new System.Type GetType()
		{
			return base.GetType();
		}
	}
}
