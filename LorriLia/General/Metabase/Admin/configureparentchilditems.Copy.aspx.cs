/*
 * Lists item relations for one relation type in a paged Telerik grid, shows each row's related
 * child items as checked entries in a combo box, and saves the checks the user changes. The grid's
 * NeedDataSource handler builds a stored-procedure data source from the grid's paging, filter and
 * sort state. ItemDataBound reads each row's comma-separated childId text and ticks the matching
 * combo entries. The combo's data source takes its parameters from the same hidden fields. Save
 * compares that stored childId list against the current checks and calls spuRelatedItems once per
 * change, then rebinds the grid.
 */
#region Namespaces
using LorriLia.General.Configuration;
using LorriLia.General.Functions;
using LorriLia.General.Metabase.Admin;
using LorriLia.General.Metabase.Business;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
#endregion

namespace LorriLia.General.Metabase.Admin
{
    public partial class ConfigureParentChildItems : ApplicationPage
    {
        #region Events
        /// <summary>
        /// Description : used to bind grid data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void grdParentChild_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // The hidden field holds the relation type id URL-encoded; it is decoded and single
            // quotes are doubled before parsing, and Convert.ToInt32 throws if the result is not a
            // whole number.
            Int32 intRelationId = Convert.ToInt32(HttpUtility.UrlDecode(hdnRelationId.Value).Replace("'", "''"));

            // Paging happens in the procedure: the grid's current page index and page size go in
            // as parameters, and inactive rows are always included.
            SqlDataSource objSqlSource = new SqlDataSource
            {
                ConnectionString = ConnectionString,
                SelectCommand = "spdParentChildItems",
                SelectCommandType = SqlDataSourceCommandType.StoredProcedure,
                SelectParameters =
                {
                    new Parameter("@iUserId",  DbType.Int32, UserInfo.UserId.ToString()),
                    new Parameter("@iRelationTypeId",  DbType.Int32, intRelationId.ToString()),
                    new Parameter("@iPageIndex", DbType.Int32,grdParentChild.CurrentPageIndex.ToString()),
                    new Parameter("@iPageSize", DbType.Int32,grdParentChild.PageSize.ToString()),
                    new Parameter("@bIncludeInactive", DbType.Boolean,"True")
                }
            };
            // Only Value1 of this filter is used below, as the free-text search term.
            SingleColumnFilter filter = SingleColumnFilter.CreateBetweenFilter(grdParentChild, 0, 1,24);
            // With no term the clause is " 1=1 ", which matches every row. Otherwise the term
            // matches a whole value, a value's last word or its first word: "red" matches "red",
            // "dark red" and "red wine" but not "redwood".
            objSqlSource.SelectParameters.Add("@sPageWhere", filter.Value1 == string.Empty || filter.Value1 == null ? " 1=1 " :
            " [value] LIKE '" + filter.Value1.Replace("'", "''").Trim() + "' OR [value] LIKE '% " + filter.Value1.Replace("'", "''").Trim() + "' OR [value] LIKE '" + filter.Value1.Replace("'", "''").Trim() + " %'");
            // When the grid has no sort, rows come newest id first.
            String strOrderByFilter = grdParentChild.MasterTableView.SortExpressions.GetSortString() == null
                                          ? " [id] DESC "
                                          : grdParentChild.MasterTableView.SortExpressions.GetSortString();
            // Maps grid sort fields to the procedure's column names. The replacements are
            // case-sensitive, so "id desc" and "Id desc" become "relationItemId DESC" while "id
            // asc" passes unchanged; "thisItemTypeId ASC" becomes "itemTypeId ASC".
            objSqlSource.SelectParameters.Add("@sOderClause", strOrderByFilter.Replace("id desc", "relationItemId DESC").Replace("Id desc", "relationItemId DESC").Replace("thisItemTypeId", "itemTypeId").Replace("otherItemTypeId", "relatedItemTypeId"));
            grdParentChild.DataSource = objSqlSource;
        }

        /// <summary>
        /// Description : used to provide datasource to combobox
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        protected void DsExceptions_Selecting(object o, SqlDataSourceSelectingEventArgs e)
        {
            // Both ids are read from hidden fields the same way as in NeedDataSource, and parsing
            // fails the select if either is not numeric.
            Int32 intRelationId = Convert.ToInt32(HttpUtility.UrlDecode(hdnRelationId.Value).Replace("'", "''"));
            Int32 intRelatedItemId = Convert.ToInt32(HttpUtility.UrlDecode(hdnRelatedItemId.Value).Replace("'", "''"));
            // The command must already declare these three parameters, because they are looked up
            // by name.
            e.Command.Parameters["@iUserId"].Value = UserInfo.UserId.ToString();
            e.Command.Parameters["@itemTypeId"].Value = intRelationId.ToString();
            e.Command.Parameters["@iRelatedItemId"].Value = intRelatedItemId.ToString();
        }
        /// <summary>
        /// Description : used to generate client side event on item databound to select check box for selected ids
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void grdParentChild_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows that have a childId cell get their combo prepared.
            if (e.Item is GridDataItem && (e.Item as GridDataItem)["childId"] != null)
            {
                // The grid renders an empty childId as "&nbsp;", which means the row has no stored
                // children.
                if (!(e.Item as GridDataItem)["childId"].Text.Equals("&nbsp;"))
                {
                    // Turns text such as "4,9," into the ids 4 and 9, skipping empty pieces.
                    ArrayList arrSelectedIds = new ArrayList((from String strId in (e.Item as GridDataItem)["childId"].Text.Split(',') where !string.IsNullOrEmpty(strId) select Convert.ToInt32(strId)).Cast<object>().ToList());
                    RadComboBox objCombo = (e.Item as GridDataItem)["childId"].FindControl("ACBchildItems") as RadComboBox;
                    if (objCombo != null)
                    {
                        foreach (Int32 intSelectedId in arrSelectedIds)
                        {
                            // Each stored id is expected to exist among the combo's items.
                            objCombo.Items.FindItemByValue(intSelectedId.ToString()).Checked = true;
                        }
                        objCombo.CheckedItemsTexts = RadComboBoxCheckedItemsTexts.DisplayAllInInput;
                        objCombo.EnableCheckAllItemsCheckBox = true;
                        if (arrSelectedIds.Count == 0)
                        {
                            objCombo.CheckAllItemsCheckBox = false;
                        }
                        else if ((e.Item as GridDataItem)["childId"].Text.Split(',').Count() == objCombo.Items.Count)
                        {
                            objCombo.CheckAllItemsCheckBox = true;
                        }
                        else
                        {
                            objCombo.CheckAllItemsCheckBox = false;
                        }
                    }
                }
            }
        }
        #endregion Events

        #region Functions

        #endregion Functions

        #region Buttons
        /// <summary>
        /// Description : used to save parent child items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Save(object sender, EventArgs e)
        {
            foreach (GridDataItem item in grdParentChild.Items)
            {
                // One parameter set per row, keyed by the row's "id" data key. It is reused for
                // every call on that row, with only the related item and the delete flag changed
                // between calls.
                SqlParameterCollection objCollection = new RelateItems().GetSqlParameterCollection(item.GetDataKeyValue("id").ToString());
                objCollection["@iActionTaker"].Value = UserInfo.UserId.ToString();
                if (!item["childId"].Text.Equals("&nbsp;"))
                {
                    ArrayList arrSelectedIds = new ArrayList((from String strId in item["childId"].Text.Split(',') where !string.IsNullOrEmpty(strId) select Convert.ToInt32(strId)).Cast<object>().ToList());
                    RadComboBox objCombo = item["childId"].FindControl("ACBchildItems") as RadComboBox;
                    if (objCombo != null)
                    {
                        foreach (Int32 intSelectedId in arrSelectedIds)
                        {
                            // The id was stored but is now unchecked, so it is sent with the
                            // delete flag set.
                            if (objCombo.Items.FindItemByValue(intSelectedId.ToString()).Checked == false)
                            {
                                objCollection["@iRelatedItemId"].Value = intSelectedId.ToString();
                                objCollection["@iDel"].Value = "1";
                                new DatabaseBol().RunActionQuery(objCollection, "spuRelatedItems");
                            }
                        }
                        foreach (RadComboBoxItem itembox in objCombo.CheckedItems)
                        {
                            // Checked now but not stored before, so it is sent as an addition.
                            // Items both stored and still checked cause no call.
                            if (!arrSelectedIds.Contains(Convert.ToInt32(itembox.Value)))
                            {
                                objCollection["@iRelatedItemId"].Value = itembox.Value;
                                objCollection["@iDel"].Value = "0";
                                new DatabaseBol().RunActionQuery(objCollection, "spuRelatedItems");
                            }
                        }
                    }
                }
                else
                {
                    // The row had no stored children, so every checked item is added.
                    RadComboBox objCombo = item["childId"].FindControl("ACBchildItems") as RadComboBox;
                    if (objCombo != null)
                    {
                        foreach (RadComboBoxItem itembox in objCombo.CheckedItems)
                        {
                            objCollection["@iRelatedItemId"].Value = itembox.Value;
                            objCollection["@iDel"].Value = "0";
                            new DatabaseBol().RunActionQuery(objCollection, "spuRelatedItems");
                        }
                    }
                }
            }
            // The success message is set after every row is processed. Rebind reruns
            // NeedDataSource so the grid shows the saved state.
            notifyMsg.Visible = true;
            notifyMsg.Text = PhrasesConfiguration.ItemUpdateSuccess;
            notifyMsg.AlertType = AlertType.SuccessAlert;
            grdParentChild.Rebind();
        }

        #endregion Buttons
    }
}
