/*
 * Builds a MetaList model holding a list's id, display name and items, with the items ordered by
 * displayOrder when the table has that column.
 */
using System;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Data;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class MetaList
    {

        public static Model.Json.MetaList ToModel(int id, string name, DataTable listItemsTable, ConfigureInfo configureInfo)
        {
            Model.Json.MetaList model = new Model.Json.MetaList();

            model.MetaId = id;
            model.DisplayName = name;

            model.ListItems = new List<Model.Json.ListItem>();
            var isDisplayOrder = listItemsTable.Columns.Contains("displayOrder");
            var dv = listItemsTable.DefaultView;
            // Sorting sets the table's shared DefaultView, so that order stays on the view after
            // return. Without the column, rows come in the view's current order.
            if (isDisplayOrder)
                dv.Sort = "displayOrder ASC";

            foreach (DataRowView dr in dv)
            {
                Model.Json.ListItem item = new Model.Json.ListItem();
                item.Name = Convert.ToString(dr["value"]);
                item.Id = Convert.ToInt32(dr["id"]);
                item.IsDefault = Convert.ToBoolean(dr["isDefault"]);
                model.ListItems.Add(item);
            }
            return model;
        }

    }
}
