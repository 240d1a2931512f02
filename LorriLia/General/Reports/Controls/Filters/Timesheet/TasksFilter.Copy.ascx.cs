/*
 * Gathers the values of the task tree's checked nodes as strings for the report filter, treating a
 * lone "0" as no selection, while restoring values into the tree does nothing.
 */
using System;
using System.Collections.Generic;
using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters.Timesheet
{
    public partial class TasksFilter : FilterControlBase
    {
        public override List<string> CollectControlValues()
        {
            List<string> valList = new List<string>();
            foreach (RadTreeViewNode node in TaskTreeView.GetCheckedNodes())
            {
                valList.Add(node.ToValue());
            }
            // A "0" checked alone yields an empty list, but kept alongside other values it stays,
            // e.g. ["0","5"] is returned unchanged.
            if (valList.Count == 1 && valList.Contains("0"))
            {
                valList.Remove("0");
            }
            return valList;
        }

        public override void PopulateControl(List<string> valList)
        {
        }
    }
}
