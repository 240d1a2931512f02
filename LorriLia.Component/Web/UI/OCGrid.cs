using System;
using Telerik.Web.UI;

namespace LorriLia.Component.Web.UI
{
	/// <summary>
	/// Grid kept under the house type name.
	/// </summary>
	public class OCGrid : RadGrid
	{
		/// <summary>
		/// The kind of record the grid lists (lower case), for the pages that share one grid.
		/// </summary>
		public string EntityType { get; set; }

		/// <summary>
		/// Binds the grid to the given data, back on the first page when asked.
		/// </summary>
		public void RebindGrid(object dataSource, bool isFirstPage)
		{
			if (isFirstPage)
				this.CurrentPageIndex = 0;
			this.DataSource = dataSource;
			this.DataBind();
		}

		/// <summary>
		/// Enables or disables each row (and so the controls in it) by what the rule says of it.
		/// </summary>
		public void ChangeChildItemsEnabledProperty(Func<GridDataItem, bool> isEnabled)
		{
			foreach (GridDataItem item in this.Items)
				item.Enabled = isEnabled(item);
		}
	}
}
