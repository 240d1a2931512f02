/*
 * Converts a business-layer time-off group profile into the JSON model. Its two boolean flags
 * become the strings specificDates or continuousDates and Days or Hours.
 */
using System;
using LorriLia.BusinessLayer;
using LorriLia.Utils;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TimeOffGroupProfile
    {
        /// <summary>
        /// Maps the two profile flags to the strings clients expect.
        /// </summary>
        public static Model.Json.TimeOffGroupProfile ToModel(BusinessLayer.Framework.Profile.TimeOffGroupProfile tsGroupProfileInfo, ConfigureInfo configureInfo)
        {
            // Only Mode and TimeoffUnit are set here; any other properties of the model keep their
            // defaults.
            var modelGroupProfileInfo = new Model.Json.TimeOffGroupProfile()
            {
                Mode = tsGroupProfileInfo.IsInputModeDates ? "specificDates" : "continuousDates",
                TimeoffUnit = tsGroupProfileInfo.IsTimeOffDay ? "Days" : "Hours",
            };
            return modelGroupProfileInfo;
        }
    }
}
