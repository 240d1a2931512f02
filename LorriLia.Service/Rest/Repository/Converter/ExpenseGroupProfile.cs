/*
 * Maps a group expense profile and a user's payroll settings into the JSON expense profile model.
 * Periodicity comes from the user's timesheet period. Header, footer, start day and cost per mile
 * come from the group profile.
 */
using System;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;


namespace LorriLia.Service.Rest.Repository.Converter
{
    public class ExpenseGroupProfile
    {
        #region Member Functions

        #region ToModel

        public static Model.Json.ExpenseGroupProfile ToModel(BusinessLayer.Framework.Profile.ExpenseGroupProfile tsGroupProfileInfo, UserPayrollInfo userPayrollInfo,
                                                 ConfigureInfo configureInfo)
        {
            Model.Json.ExpenseGroupProfile ExpenseGroupProfile = new Model.Json.ExpenseGroupProfile
            {
                Periodicity = userPayrollInfo.TimesheetPeriod.ToString(),
                ExpenseHeader = tsGroupProfileInfo.ExpenseHeader,
                ExpenseFooter = tsGroupProfileInfo.ExpenseFooter,
                ExpenseStartDay = tsGroupProfileInfo.WeekStartDay.ToString(),
                CostPerMile = tsGroupProfileInfo.CostPerMile,
               
            };
            
            return ExpenseGroupProfile;
        }

        #endregion

        #endregion
    }
}
