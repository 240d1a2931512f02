/*
 * Extends RadDatePicker so that its date input shows the short-date template as an empty-input
 * hint and today is marked as a special day in the calendar. Both public flags go into ViewState
 * on the first request and are read back from it on postbacks. When IsRequired is set, a
 * RequiredFieldValidator is added inside extra table cells and rows. The IsDateFormatNextToIcon
 * flag decides where those cells go.
 */
using System;
using Telerik.Web.UI;
using Telerik.Web.UI.Calendar;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.Component.Web.UI
{
    /// <summary>
    ///  Summary description for OCDatePicker
    /// </summary>
    public class OCDatePickerOld : RadDatePicker
    {
        public bool IsRequired = false;
        public bool IsDateFormatNextToIcon = false;
        
        public OCDatePickerOld()
        {
            this.PreRender += new EventHandler(Page_PreRender);
            this.Init += new EventHandler(Page_Init);
        }

        void Page_Init(object sender, EventArgs e)
        {
            // Runs at Init, before PreRender, so the hint is in place before the control renders.
            this.DateInput.EmptyMessage = DateTimeConst.ShortDateTemplate;
        }
        
        /// <summary>
        /// PreRender - Adds the required validator and layout cells and marks today as a special day
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Page_PreRender(object sender, EventArgs e)
        {
            //Assign IsRequired I ViewState Variable 
            if (!Page.IsPostBack)
            {
                ViewState["IsRequired"] = this.IsRequired;
                ViewState["IsDateFormatNextToIcon"] = this.IsDateFormatNextToIcon;
            }
            else
            {
                // On postbacks the values stored in ViewState replace whatever the fields hold, so
                // the first request's settings win.
                IsRequired = Convert.ToBoolean(ViewState["IsRequired"]);
                IsDateFormatNextToIcon = Convert.ToBoolean(ViewState["IsDateFormatNextToIcon"]);
            }

            HtmlTableCell cell = new HtmlTableCell();

            // In this layout the first cell is appended straight to the picker's controls and
            // stays empty.
            if (this.IsDateFormatNextToIcon)
                this.Controls.Add(cell);

            //Add child control when Required
            if (this.IsRequired)
            {
                RequiredFieldValidator rf = CreateRequiredFieldValidator();

                // A fresh cell is used so the validator does not end up in the empty cell added
                // above.
                if (this.IsDateFormatNextToIcon)
                    cell = new HtmlTableCell();

                cell.Controls.Add(rf);
                
                HtmlTableRow row = new HtmlTableRow();
                if (this.IsDateFormatNextToIcon)
                {
                    // Spans three columns, so the validator's row sits below the input and icon
                    // cells.
                    cell.ColSpan = 3;
                    row.Controls.Add(cell);
                    this.Controls.Add(row);
                }

            }

            //Property
            cell.VAlign = "Middle";

            // Otherwise a single row wraps the cell, which holds the validator when required and
            // is empty when not.
            if (!this.IsDateFormatNextToIcon)
            {
                HtmlTableRow row = new HtmlTableRow();
                row.Controls.Add(cell);
                this.Controls.Add(row);
            }

            // Added on every PreRender; Repeatable set to Today makes the current date show as
            // special.
            RadCalendarDay rcd = new RadCalendarDay(Calendar);

            rcd.Repeatable = RecurringEvents.Today;
            this.Calendar.SpecialDays.Add(rcd);

             
        }


        /// <summary>
        /// Required Field Validator Properties
        /// </summary>
        /// <returns></returns>
        RequiredFieldValidator CreateRequiredFieldValidator()
        {
            // The validator points at the inner DateInput by its ID and uses the fixed ID
            // "valReqDate".
            return new RequiredFieldValidator
            {
                ID = "valReqDate",
                ErrorMessage = "&nbsp;&nbsp;&nbsp;* Date Required",
                ControlToValidate = DateInput.ID,
                Display = ValidatorDisplay.Dynamic,
                Font = { Size = 8 }
            };
        }
    }
}
