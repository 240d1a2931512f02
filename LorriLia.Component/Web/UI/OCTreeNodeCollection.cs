/*
 * Tree node collection subclass whose constructor passes the parent control to the base.
 */
using Telerik.Web.UI;
using System.Web.UI;

namespace LorriLia.Component.Web.UI
{
	public class OCTreeNodeCollection : RadTreeNodeCollection
	{
		public OCTreeNodeCollection(Control parent) : base(parent)
		{
		}
	}
}
