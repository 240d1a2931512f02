/*
 * Maps a group timesheet profile and the user's payroll period into the JSON timesheet profile
 * model. Mode is "PERIODIC" when IsshowperiodicTimesheet is set and "INOUT" otherwise. Periodicity
 * comes from the user's TimesheetPeriod. The header, footer, start day, payroll column flag and
 * DCAA settings come from the group profile, with the DCAA values nested in a DcaaDetails object.
 */
using System;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;


namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TimesheetGroupProfile
    {
        #region Member Functions

        #region ToModel

        public static Model.Json.TimesheetGroupProfile ToModel(BusinessLayer.Framework.Profile.TimesheetGroupProfile tsGroupProfileInfo, UserPayrollInfo userPayrollInfo,
                                                 ConfigureInfo configureInfo)
        {
            // Periodicity and TimesheetStartDay are sent as the ToString text of their source
            // values. The DCAA relaxation and confirmation fields are copied unchanged.
            Model.Json.TimesheetGroupProfile timesheetGroupProfile = new Model.Json.TimesheetGroupProfile
            {
                Mode = tsGroupProfileInfo.IsshowperiodicTimesheet ? "PERIODIC" : "INOUT",
                Periodicity = userPayrollInfo.TimesheetPeriod.ToString(),
                ShowPayrollColumn = tsGroupProfileInfo.IsShowPayroll,
                TimesheetHeader = tsGroupProfileInfo.TimesheetHeader,
                TimesheetFooter = tsGroupProfileInfo.TimesheetFooter,
                TimesheetStartDay = tsGroupProfileInfo.WeekStartDay.ToString(),
                Dcaa = new DcaaDetails
                {
                    IsEnabled = tsGroupProfileInfo.IsDCAA,
                    Relaxation = tsGroupProfileInfo.DCAARelaxation,
                    IsConfirmationRequiredToSubmit = tsGroupProfileInfo.IsDcaaRequirePasswordBeforeSubmit,
                    ConfirmationMessage = tsGroupProfileInfo.DcaaConfirmationMessage
                }
            };
            return timesheetGroupProfile;
        }

        #endregion

        #endregion
    }
}
