/*
 * Builds a RegardingItem from a data row's Id and Name columns.
 */
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Data;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public  class Regarding
    {
        public static Model.Json.RegardingItem ToModel(DataRow regardingRow, ConfigureInfo configureInfo)
        {
            // Both columns are read with SafeDbString and an empty-string second argument.
            return new Model.Json.RegardingItem { Id = regardingRow.SafeDbString("Id", ""), Name = regardingRow.SafeDbString("Name", "") };
        }
    }
}
