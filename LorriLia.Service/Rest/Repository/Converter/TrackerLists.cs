/*
 * Gathers the lookup lists a tracker or case screen needs into one TrackerLists object. These are
 * status, category, criticality, kind, parent object types and assigned users, each read from a
 * named table in one DataSet.
 */
using Newtonsoft.Json;
using LorriLia.BusinessLayer;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TrackerLists
    {
        /// <summary>
        /// The DataSet must contain tables named "status", "category", "criticality", "kind" and
        /// "Assigned", each with the columns read below. A missing table gives null, and reading
        /// its Rows then throws.
        /// </summary>
        public static Model.Json.TrackerLists ToModel(DataSet dsFields, BusinessConstants.ObjectType[] oTypes, ConfigureInfo configureInfo)
        {
            var lists = new Model.Json.TrackerLists();
           
            lists.Status = new List<CaseItem>();
            foreach (DataRow dr in dsFields.Tables["status"].Rows)
            {
                // The isDefault column holds "Y" or something else. Only an exact "Y" marks the
                // item as default, so "y", "N" or an empty value all give false.
                lists.Status.Add(new CaseItem() { Id = dr.SafeDbString("id"), Name = dr.SafeDbString("value"), IsDefault = dr.SafeDbString("isDefault") == "Y" ? true : false });
            }
            lists.Category = new List<CaseItem>();
            foreach (DataRow dr in dsFields.Tables["category"].Rows)
            {
                lists.Category.Add(new CaseItem() { Id = dr.SafeDbString("id"), Name = dr.SafeDbString("value"), IsDefault = dr.SafeDbString("isDefault") == "Y" ? true : false });
            }
            lists.Criticality = new List<CaseItem>();
            foreach (DataRow dr in dsFields.Tables["criticality"].Rows)
            {
                lists.Criticality.Add(new CaseItem() { Id = dr.SafeDbString("id"), Name = dr.SafeDbString("value"), IsDefault = dr.SafeDbString("isDefault") == "Y" ? true : false });
            }
            lists.Kind = new List<CaseItem>();
            foreach (DataRow dr in dsFields.Tables["kind"].Rows)
            {
                lists.Kind.Add(new CaseItem() { Id = dr.SafeDbString("id"), Name = dr.SafeDbString("value"), IsDefault = dr.SafeDbString("isDefault") == "Y" ? true : false });
            }
            lists.RegardingParentTypes = new List<CaseItem>();
            foreach (var value in oTypes)
            {
                // Parent object types are never marked default, and their Id is the enum's number
                // written as text.
                lists.RegardingParentTypes.Add(new CaseItem() { Id = ((int)value).ToString(), Name = BusinessConstants.GetObjectNameFromObjectType(value), IsDefault = false });
            }
            lists.Users = new List<User>();
            foreach (DataRow dr in dsFields.Tables["Assigned"].Rows)
            {
                // User ids are sent as encrypted serials, the same way as elsewhere in these
                // converters.
                lists.Users.Add(new User() { Id = Util.EncryptSerial(OCServiceType.User, dr.SafeDbInt("id")), Name = dr.SafeDbString("name"), Email = dr.SafeDbString("emailAddress") });
            }

            return lists;
        }

    }
}
