/*
 * Serves tasks under api/task through list, single read, create, update and delete actions. Every
 * action news up a TaskRepository bound to the caller's UserId and OrgId, forwards the request to
 * it, and wraps the outcome in a 200 OK response. The list action passes the full query string so
 * parentType and parentSid can filter tasks.
 */
using LorriLia.Service.Rest.Filter;
using LorriLia.Service.Rest.Model.Xsd.Task;
using LorriLia.Service.Rest.Repository;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace LorriLia.Service.Rest.Controller
{
[OcAuthFilter]
[RoutePrefix("api/task")]
public class TaskController : OcRestController
{
    /// <summary>
    /// Set afresh by every action; no action depends on a value left by an earlier one.
    /// </summary>
    private Repository_Old<NewDataSetTask> repository;

    // GET: api/task
    [Route("")]
    [ResponseType(typeof(IEnumerable<NewDataSetTask>))]
    public HttpResponseMessage Get(int page = 1, int pageSize = 10, string parentType = "", string parentSid = "") {
        repository = new TaskRepository(UserId, OrgId);
        // The raw query string is passed on, and GetAll reports paging through pageParameter for
        // the header written next.
        var data = repository.GetAll(GetQueryString(), out PageParameter pageParameter);
        SetPaginationHeader(pageParameter);
        return Request.CreateResponse(HttpStatusCode.OK, data);
    }

    // GET: api/task/id
    [Route("{id}")]
    [ResponseType(typeof(NewDataSetTask))]
    public HttpResponseMessage Get(string id) {
        repository = new TaskRepository(UserId, OrgId);
        var model = repository.Get(id);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // POST: api/task
    [Route("")]
    [HttpPost]
    [ResponseType(typeof(NewDataSetTask))]
    public HttpResponseMessage Post([FromBody] NewDataSetTask item) {
        repository = new TaskRepository(UserId, OrgId, item);
        var model = repository.Add(item);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // PUT: api/task/id
    [Route("{id}")]
    [HttpPut]
    [ResponseType(typeof(NewDataSetTask))]
    public HttpResponseMessage Put(string id, [FromBody] NewDataSetTask item) {
        // The id comes from the route and the item from the body. The item is also given to the
        // constructor.
        repository = new TaskRepository(UserId, OrgId, item);
        var model = repository.Update(id, item);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // DELETE: api/task/id
    [Route("{id}")]
    [HttpDelete]
    public HttpResponseMessage Delete(string id) {
        repository = new TaskRepository(UserId, OrgId);
        repository.Remove(id);
        return Request.CreateResponse(HttpStatusCode.OK);
    }
}
}
