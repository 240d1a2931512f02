/*
 * Declares the server-control fields of the admin rates page class Rates, which derives from
 * OCPage; it has no logic, and ASP.NET fills each field from the page markup when a control with
 * that ID exists.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class Rates : OCPage
    {

        #region Page Variables

        /// <summary>
        /// Each field name must match a control ID in the markup exactly; renaming one on only one
        /// side leaves the field null at run time.
        /// </summary>
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected UserControl menuup;
        protected UserControl notifyMsg;
        protected HtmlTable tblTop;
        protected Localize loc22;
        protected Localize loc23;
        protected DropDownList ddlUsers;
        protected Localize loc24;
        protected DropDownList ddlCustomers;
        protected Localize loc25;
        protected OCDatePicker ocdpFromDate;
        protected Localize loc26;
        protected TextBox txtCost;
        protected Localize loc27;
        protected TextBox txtBillingRate;
        /// <summary>
        /// Each field type must be compatible with the markup control that has the same ID, or the
        /// page fails to build.
        /// </summary>
        protected OcLargeButton btnSave;
        protected OcMediumButton btnSaveContinue;
        protected OcSmallButton btnNext;
        protected OcSmallButton hypCancel;
        protected LinkButton lnkLatest;
        protected LinkButton lnkAll;
        protected OCGrid grdRates;
        protected HtmlTableRow trNoData;
        protected Localize loc31;

        #endregion
    }
}
