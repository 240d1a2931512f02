/*
 * Window manager subclass adding only a parameterless constructor that calls the base.
 */
using Telerik.Web.UI;
using System.Web.UI;


namespace LorriLia.Component.Web.UI
{
	public class OCWindowManager : RadWindowManager
	{
		public OCWindowManager() : base()
		{
		}
	}
}
