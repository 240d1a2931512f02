/*
 * Handles the show-all button of the adjustments page by calling GetAdjustments with true, so this
 * part of the class holds only that click handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using LorriLia.Shared;
using LorriLia.TE.TimeOff.Admin;
using LorriLia.TE.TimeOff.Admin.Entity;
using LorriLia.TE.TimeOff.Entity;
using LorriLia.TE.TimeOff;
using LorriLia.Shared.Data;
using LorriLia.TE.Timesheet.Admin.Entity;

namespace LorriLia.TE.TimeOff.Admin
{
    public partial class SetAdjustments
        : TimesheetPage
    {
        #region Events
        #region Button
        /// <summary>
        /// Does no work of its own beyond the single GetAdjustments call below.
        /// </summary>
        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            GetAdjustments(true);
        }
        #endregion
        #endregion
    }
}
