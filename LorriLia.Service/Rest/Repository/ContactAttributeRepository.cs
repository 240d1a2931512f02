/*
 * Exposes the contact entity's metadata as a REST list holding a single attribute model.
 * GetDataSetAll reads the group's contact metabase, converts it as a whole into one MetaAttribute
 * and computes paging over that one-item list. The ETag is an MD5 hash of the list, and failures
 * become bad-request responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;

using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;

using LorriLia.Utils;

using LorriLia.Service.Rest.Model;
using LorriLia.Service.Rest.Model.Json;
using MetaAttribute = LorriLia.Service.Rest.Model.Json.MetaAttribute;
using LorriLia.Service.Rest.Repository.Converter;


namespace LorriLia.Service.Rest.Repository
{
    public class ContactAttributeRepository : Repository<MetaAttribute>
    {
        public ContactAttributeRepository(string userId, string groupId) : base(userId, groupId) { }
        public ContactAttributeRepository(string userId, string groupId, object item)
            : base(userId, groupId, item) { }

        protected override List<MetaAttribute> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // The query parameters only feed paging; nothing filters the metabase read.
                var resultDataSet = new MetaDB().GetMetaBase(MetaConstants.MetaEntity.Contact, configureInfo.GroupId);
                var result = new List<MetaAttribute>();

                result.Add(Converter.ContactAttribute.ToModel(resultDataSet, configureInfo));
                var pageSize = 0;
                // Paging is computed for a count of one, and the returned pageSize is not applied
                // to the list.
                pageParameter = GetPageParameter(result.Count, queryParameters, out pageSize);

                return result;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        protected override string GetETag(List<MetaAttribute> metaitems)
        {
            return Util.GetMD5(metaitems);
        }
    }
}
