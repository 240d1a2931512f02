/*
 * Handles the insert, update and delete commands of an accruals grid, plus a refresh button. Each
 * grid handler copies the edited row's cell values into a Hashtable, parses the ids and the
 * effective date it needs, and passes them to a base page method that returns success and gives a
 * reason through an out message. On success it shows a success notification and lets the grid
 * command complete. On a reported failure it shows the message and cancels the command. If parsing
 * or data access throws instead, the handler chooses an error message, preferring the first entry
 * of the base page's ErrorList, and throws an OCMessageException with a code for that handler.
 */
namespace LorriLia.TE.TimeOff.Admin
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;
    using LorriLia.Component.Web.UI.Utilities;
    using LorriLia.Component.Web.HttpModule.OCSession;
    using LorriLia.BL.TE.TimeOff;
    using LorriLia.BL.TE;
    using Telerik.Web.UI;
    using LorriLia.BL.HRM;
    using System.Data.SqlClient;
    using LorriLia.BL;

    /// <summary>
    /// Edit timeoff accrual for organization
    /// </summary>
    public partial class EditAccrual : LorriLia.General.OCPage
    {
        #region Protected Methods

        /// <summary>
        /// Create the accrual based on user input on Telerik insert event
        /// </summary>
        /// <param name="source">sender on clicking the action</param>
        /// <param name="e">Arguments of command</param>
        protected void grdAccruals_InsertCommand(object source, GridCommandEventArgs e)
        {
            // ExtractValues fills hashValues with the row's editor values keyed by field name,
            // which the string lookups below rely on.
            GridEditableItem editableItem = e.Item as GridEditableItem;
            Hashtable hashValues = new Hashtable();
            editableItem.ExtractValues(hashValues);
            // This default message stays in effect when an OCMessageException is caught and
            // ErrorList is empty. Exception types other than the three caught below propagate
            // unchanged.
            string errorMessage = "Internal error. Contact administrator";
            try
            {
                // The insert path generates the new accrual's id here instead of reading it from
                // the form.
                Guid userAccrualId = Guid.NewGuid();
                // Text that is not a valid Guid makes the constructor throw FormatException, which
                // is reported below as "Error in input."
                Guid policyId = new Guid(hashValues["AccrualPolicyId"].ToString());
                // The date is parsed with the request thread's culture, so the day and month order
                // follows that culture. Unparseable text throws FormatException.
                DateTime effectiveDate = Convert.ToDateTime(hashValues["EffectiveDate"], System.Threading.Thread.CurrentThread.CurrentCulture);
                string outMessage;
                
                // AddAccrual reports a rejected add by returning false and placing the reason in
                // outMessage, without throwing.
                if (base.AddAccrual(userAccrualId, policyId, effectiveDate, out outMessage))
                {
                    // Leaving the command uncancelled lets the grid finish the insert and close
                    // the insert form.
                    e.Canceled = false;
                    base.ShowNotification("Add accrual succeed", GeometryTypeEnum.Success);
                    ((Label)e.Item.FindControl("lblAccrualName")).Text = GetAccrualName(policyId);
                    return;
                }
                else
                {
                    base.ShowNotification(outMessage, GeometryTypeEnum.Failed);
                    // Cancelling keeps the insert form open with the user's entries.
                    e.Canceled = true;
                    return;
                }
            }
            catch (OCMessageException ex)
            {
                // The loop walks to the innermost exception, but errorMessage keeps its default
                // value.
                Exception innerEx = ex;
                while (innerEx.InnerException != null)
                {
                    innerEx = innerEx.InnerException;
                }
            }
            catch (FormatException ex)
            {
                errorMessage = "Error in input.";
            }
            catch(SqlException ex)
            {
                errorMessage = ex.Message;
            }

            // ErrorList entries take precedence over any message chosen above, including the
            // SqlException text.
            if (base.ErrorList.Count > 0)
            {
                errorMessage = base.ErrorList.First();
            }

            // Insert failures use code 5378. Update uses 6101 and delete uses 6104.
            OCMessageException exception = new OCMessageException(5378, errorMessage);
            // Reopening the insert form with the extracted values keeps the user's input visible
            // when the exception is raised.
            grdAccruals.MasterTableView.InsertItem(hashValues);            
            throw exception;
        }

        /// <summary>
        /// Update the accrual on user input modification in telerik update event
        /// </summary>
        /// <param name="source">sender on clicking the action</param>
        /// <param name="e">Arguments of command</param>
        protected void grdAccruals_UpdateCommand(object source, GridCommandEventArgs e)
        {
            // The update path follows the same flow as insert, but reads the accrual id from the
            // row instead of generating one.
            GridEditableItem editableItem = e.Item as GridEditableItem;
            Hashtable hashValues = new Hashtable();
            editableItem.ExtractValues(hashValues);
            string errorMessage = "Internal error. Contact administrator";
            try
            {
                Guid policyId = new Guid(hashValues["AccrualPolicyId"].ToString());
                DateTime effectiveDate = Convert.ToDateTime(hashValues["EffectiveDate"], System.Threading.Thread.CurrentThread.CurrentCulture);
                // The key is looked up as "userAccrualId", with a lower-case first letter, unlike
                // "AccrualPolicyId".
                Guid userAccrualId = new Guid(hashValues["userAccrualId"].ToString());

                string outMessage;
                // UpdateAccrual, like AddAccrual, returns false with a reason in outMessage rather
                // than throwing for a rejected change.
                if (base.UpdateAccrual(userAccrualId, policyId, effectiveDate, out outMessage))
                {
                    e.Canceled = false;
                    base.ShowNotification("Update accrual succeed", GeometryTypeEnum.Success);
                    ((Label)e.Item.FindControl("lblAccrualName")).Text = GetAccrualName(policyId);
                    return;
                }
                else
                {
                    base.ShowNotification(outMessage, GeometryTypeEnum.Failed);
                    e.Canceled = true;
                    return;
                }
            }
            catch (OCMessageException ex)
            {
                Exception innerEx = ex;
                while (innerEx.InnerException != null)
                {
                    innerEx = innerEx.InnerException;
                }
            }
            catch (FormatException ex)
            {
                errorMessage = "Error in input.";
            }
            catch (SqlException ex)
            {
                errorMessage = ex.Message;
            }

            // As in insert, the first ErrorList entry overrides the message chosen by the catch
            // blocks.
            if (base.ErrorList.Count > 0)
            {
                errorMessage = base.ErrorList.First();
            }

            // The edited row is kept in edit mode with the edited values before the error is
            // raised.
            OCMessageException exception = new OCMessageException(6101, errorMessage);
            e.Canceled = true;
            throw exception;
        }

        /// <summary>
        /// Delete accrual in telerik grid delete event
        /// </summary>
        /// <param name="source">sender on clicking the action</param>
        /// <param name="args">Arguments of command</param>
        protected void grdAccruals_DeleteCommand(object source, GridCommandEventArgs args)
        {
            // Delete needs only the row's key, so the policy and the date are not parsed here.
            GridEditableItem item = args.Item as GridEditableItem;
            Hashtable hashValues = new Hashtable();
            item.ExtractValues(hashValues);
            string errorMessage = "Internal error. Contact administrator";
            try
            {         
                Guid userAccrualId = new Guid(hashValues["userAccrualId"].ToString());
                string outMessage;
                
                // On success, nothing is written back to the row, because the grid removes it.
                if (base.RemoveAccrual(userAccrualId, out outMessage))
                {
                    args.Canceled = false;
                    base.ShowNotification("Remove accrual succeed", GeometryTypeEnum.Success);
                    return;
                }
                else
                {
                    base.ShowNotification(outMessage, GeometryTypeEnum.Failed);
                    args.Canceled = true;
                    return;
                }
            }
            catch (OCMessageException ex)
            {
                Exception innerEx = ex;
                while (innerEx.InnerException != null)
                {
                    innerEx = innerEx.InnerException;
                }
            }
            catch (FormatException ex)
            {
                errorMessage = "Error in input.";
            }
            catch (SqlException ex)
            {
                errorMessage = ex.Message;
            }

            // As in the other handlers, the base page's ErrorList decides the final message when
            // it has any entries.
            if (base.ErrorList.Count > 0)
            {
                errorMessage = base.ErrorList.First();
            }

            // A failed delete leaves the row in the grid before throwing.
            OCMessageException exception = new OCMessageException(6104, errorMessage);
            args.Canceled = true;
            throw exception;
        }

        /// <summary>
        /// Get the accrual name based on the accrual policy id
        /// </summary>
        /// <param name="policyId">The accrual policy id referes to the name</param>
        /// <returns>The accrual name</returns>
        protected string GetAccrualName(object policyId)
        {                        
            // The parameter accepts any object whose string form is a Guid. Other text throws
            // FormatException.
            Guid accrualPolicyId = new Guid(policyId.ToString());
            // Each call creates a new data manager instance and fetches the policy by its id.
            AccrualPolicyInfo accrualPolicy = OCDataManager.NewInstance().GetAccrualPolicy(accrualPolicyId);
            
            return accrualPolicy.Name;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The event on the click of grid command item, process to rebind the data to telerik grid.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected void OnClickBtnRefresh_Clicked(object sender, EventArgs e)
        {
            // Page.IsValid requires validation to have run for this postback. If any validator
            // fails, nothing happens.
            if (Page.IsValid)
            {
                // Redirecting to the same URL issues a fresh GET, which discards postback state so
                // the grid rebinds from the data source.
                Page.Response.Redirect(Page.Request.Url.ToString());
            }
        }
        #endregion
    }
}
