/*
 * Turns lookup data into lists of ListItem for the REST layer. One overload reads a DataTable and
 * puts a blank placeholder entry first. The other maps object-type enum values to their display
 * names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.BusinessLayer;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class ContactLists
    {
        public static List<ListItem> ToModel(DataTable listItemsTable)
        {
            var listItems = new List<ListItem>();
            // Sorting is optional. When there is no displayOrder column the rows keep the order of
            // the table's default view. Setting Sort here changes that DefaultView on the caller's
            // table, so the sort stays in place after this method returns.
            bool hasDisplayOrderInfo = listItemsTable.Columns.Contains("displayOrder");
            DataView view = listItemsTable.DefaultView;
            if (hasDisplayOrderInfo)
            {
                view.Sort = "displayOrder ASC";
            }
            // Every row must have "value", "id" and "isDefault" columns. If one is missing, the
            // DataRowView indexer throws.
            foreach (DataRowView dataRowView in view)
            {
                var listItem = new ListItem()
                {
                    Name = Convert.ToString(dataRowView["value"]),
                    Id = Convert.ToInt32(dataRowView["id"]),
                    IsDefault = Convert.ToBoolean(dataRowView["isDefault"])
                };
                listItems.Add(listItem);

            }

            // The placeholder lets a client choose no value, and its Id of -1 tells it apart from
            // real rows.
            ListItem listItemToSet = new ListItem()
            {
                Name = "",
                Id = -1,
                IsDefault = false
            };

            // The placeholder becomes the default only when no row is already marked default. For
            // example, two rows that both have isDefault false give a default placeholder. If any
            // row is true, the placeholder stays false.
            if (listItems.FindAll(x => x.IsDefault == true).Count == 0)
            {
                listItemToSet.IsDefault = true;
            }

            // The placeholder is always added at index 0, even when the table has no rows.
            listItems.Insert(0, listItemToSet);

            return listItems;
        }

        /// <summary>
        /// No placeholder is added here, and IsDefault is left null because these items carry no
        /// default.
        /// </summary>
        public static List<ListItem> ToModel(List<BusinessConstants.ObjectType> objectTypesList)
        {
            var listItems = new List<ListItem>();
            foreach (var value in objectTypesList)
            {
                var listItem = new ListItem()
                {
                    Name = BusinessConstants.GetObjectNameFromObjectType(value),
                    Id = (int)value,
                    IsDefault = null

                };
                listItems.Add(listItem);
            }
            return listItems;
        }
    }
}
