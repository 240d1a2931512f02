using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using LorriLia.Service.Rest.Filter;
using LorriLia.Service.Rest.Repository;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Controller
{
    /// <summary>
    /// Base of the REST controllers: the caller's user and organisation ids, as OcAuthFilter left
    /// them on the request, and the query string and paging helpers the actions use.
    /// </summary>
    public abstract class OcRestController : ApiController
    {
        protected string UserId => Request.Properties[OcAuthFilterAttribute.UserIdKey] as string;

        protected string OrgId => Request.Properties[OcAuthFilterAttribute.OrgIdKey] as string;

        /// <summary>
        /// Query parameters with lower-case keys (PageParameter reads "pagenumber" and "pagesize");
        /// a repeated key keeps its last value.
        /// </summary>
        protected Dictionary<string, string> GetQueryString()
        {
            var query = new Dictionary<string, string>();
            foreach (var pair in Request.GetQueryNameValuePairs())
                query[pair.Key.ToLowerInvariant()] = pair.Value;
            return query;
        }

        protected void SetPaginationHeader(PageParameter pageParameter)
        {
            if (pageParameter == null || HttpContext.Current == null)
                return;
            var pagination = new Model.Json.Pagination
            {
                TotalCount = pageParameter.TotalCount,
                PageSize = pageParameter.PageSize,
                CurrentPage = pageParameter.CurrentPage,
                TotalPages = pageParameter.TotalPages
            };
            HttpContext.Current.Response.AppendHeader("X-Pagination", JsonConvert.SerializeObject(pagination));
        }
    }
}
