/*
 * Wraps an id, a name and a balance in a TimeOffItem for the time-off list.
 */
using System;
using LorriLia.BusinessLayer;
using LorriLia.Utils;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TimeOffList
    {
        public static Model.Json.TimeOffItem ToModel(string id, string name, double balance)
        {
            var ale = new Model.Json.TimeOffItem
            {
                Id = id,
                Name = name,
                Balance = balance,
            };

            return ale;
        }
    }
}
