/*
 * Lists the child objects of a meta entity for REST clients, returned as a single converted model.
 * The entity comes from the metaType query parameter. The ETag is an MD5 hash of the list, and
 * failures become bad-request responses.
 */
using System;
using System.Collections.Generic;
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


namespace LorriLia.Service.Rest.Repository
{
    public class MetaChidrenRepository : Repository<MetaChildren>
    {
        public MetaChidrenRepository(string userId, string groupId) : base(userId, groupId) { }
        public MetaChidrenRepository(string userId, string groupId, object item)
            : base(userId, groupId, item) { }

        protected override List<MetaChildren> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
               // A missing metaType falls back to 0, which is cast to MetaEntity and queried like
               // any other value.
               var metaType = (MetaConstants.MetaEntity)Util.GetValueFromQueryParameters(queryParameters, "metaType", 0);
                var resultDataSet = new MetaDB().GetMetaChildObjects(metaType, configureInfo.GroupId, configureInfo);
               var result = new List<MetaChildren>();

                // All child objects are folded into one MetaChildren model.
                result.Add(Converter.MetaChildren.ToModel(resultDataSet));
                var pageSize = 0;
                // Paging uses a fixed total of 3 while the list holds one item, and the computed
                // pageSize is not applied.
                pageParameter = GetPageParameter(3, queryParameters, out pageSize);
                return result;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        protected override string GetETag(List<MetaChildren> metaitems)
        {
            return Util.GetMD5(metaitems);
        }
    }
}
