/*
 * Sets up view state for an employee accrual history control and provides two helpers for
 * formatting accrual rows. On page load, when role permissions are present, the employee ID,
 * parent ID and tab position 0 are stored in view state. Failures are reported through the control
 * message placeholder. The helpers turn an object into a date and choose the text to show for an
 * accrual row.
 */
using System;
using LorriLia.Component.Web.UI.Utility;
using LorriLia.Component.Web.UI.Attribute;
using LorriLia.General.Resources;
using LorriLia.General.Payroll.Resources;
using LorriLia.General.InfoHR.Resources;
using LorriLia.Component.Utility;
using LorriLia.Component.Utility.Exceptions;
using LorriLia.General.Payroll.Attributes;
using LorriLia.General.InfoHR.Attributes;
using LorriLia.Common.Utility;
using Telerik.Web.UI;
using LorriLia.General.Procurement.Attributes;
using LorriLia.Component.Utility.Resources;
using LorriLia.General.Security.Attributes;
using LorriLia.General.Procurement.Resources;
using LorriLia.Component.Web.UI.PageControl;
using LorriLia.Component.Web.UI.Controls;
using LorriLia.Component.Web.UI.Security;
using LorriLia.Component.Services;
using LorriLia.Component.Services.Exceptions;
using LorriLia.Component.RITE;

namespace LorriLia.General.Payroll
{
    [OCVersionNo("16.4.1")]
    [OCCopyRights("LorriLia Business Services")]
    public partial class AccrualHistory : EmployeeControlBase
    {
        #region Page Load

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // When RolePermissions is null, nothing is stored and no message is shown.
                if (RolePermissions != null)
                {
                    ViewState.Add(ViewState_TabPosition, 0);
                    #region GridColumn Start

                    // Clear empties view state before the employee ID, parent ID and tab position
                    // 0 are stored.
                    ViewState.Clear();

                    ViewState.Add(ViewState_EmployeeID, RolePermissions.EmployeeID);
                    ViewState.Add(ViewState_ParentID, RolePermissions.EmployeeParentID);
                    ViewState.Add(ViewState_TabPosition, 0);

                    #endregion
                }
                
            }
            catch (DBConcurrencyException dbcx)
            {
                phControlMessage.ShowDBConcurrencyControlMessage();
            }
            catch (BusinessException bex)
            {
                // Business exceptions are passed whole with an empty extra message, so the
                // placeholder builds the text from the exception.
                phControlMessage.ShowBusinessControlMessage(bex, String.Empty);
            }
            catch (Exception ex)
            {
                phControlMessage.ShowControlMessage(ex.Message);
            }
        }

        #endregion

        #region Accrual History


        public DateTime GetDate(object objDate)
        {
            // A null argument gives DateTime.MinValue, while an unparsable string throws
            // FormatException.
            return Convert.ToDateTime(objDate);
        }

        public Object GetDescription(Object objAccrualType, Object objDescription, Object objProfileName)
        {
            int IntAccrualType = Convert.ToInt32(objAccrualType);
            int Carryover = (int)AccrualType.Carryover;

            // For example, a carryover row shows its profile name and any other type shows its
            // description; a null chosen value throws on ToString.
            if (Carryover == IntAccrualType)
                return objProfileName.ToString();

            return objDescription.ToString(); ;
        }

        #endregion
    }
}
