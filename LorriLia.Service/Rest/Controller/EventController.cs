/*
 * Serves calendar events under api/event with the same five actions as the other controllers. Each
 * action creates a new EventRepository keyed by the caller's UserId and OrgId, delegates to it,
 * and returns what it yields with 200 OK. The list action can be narrowed by parentType and
 * parentSid.
 */
using LorriLia.Service.Rest.Filter;
using LorriLia.Service.Rest.Model.Xsd.Event;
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
[RoutePrefix("api/event")]
public class EventController : OcRestController
{
    /// <summary>
    /// Replaced by each action, so an instance from one request is never reused by another.
    /// </summary>
    private Repository_Old<NewDataSetEvent> repository;

    // GET: api/event
    [Route("")]
    [ResponseType(typeof(IEnumerable<NewDataSetEvent>))]
    public HttpResponseMessage Get(int page = 1, int pageSize = 10, string parentType = "", string parentSid = "") {
        repository = new EventRepository(UserId, OrgId);
        // parentType and parentSid travel inside the raw query string, not as the bound arguments.
        // pageParameter comes back from this same call and must be set before SetPaginationHeader
        // reads it.
        var data = repository.GetAll(GetQueryString(), out PageParameter pageParameter);
        SetPaginationHeader(pageParameter);
        return Request.CreateResponse(HttpStatusCode.OK, data);
    }

    // GET: api/event/id
    [Route("{id}")]
    [ResponseType(typeof(NewDataSetEvent))]
    public HttpResponseMessage Get(string id) {
        repository = new EventRepository(UserId, OrgId);
        var model = repository.Get(id);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // POST: api/event
    [Route("")]
    [HttpPost]
    [ResponseType(typeof(NewDataSetEvent))]
    public HttpResponseMessage Post([FromBody] NewDataSetEvent item) {
        // The posted event goes to the constructor and to Add alike, so both see the same object.
        repository = new EventRepository(UserId, OrgId, item);
        var model = repository.Add(item);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // PUT: api/event/id
    [Route("{id}")]
    [HttpPut]
    [ResponseType(typeof(NewDataSetEvent))]
    public HttpResponseMessage Put(string id, [FromBody] NewDataSetEvent item) {
        repository = new EventRepository(UserId, OrgId, item);
        var model = repository.Update(id, item);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // DELETE: api/event/id
    [Route("{id}")]
    [HttpDelete]
    public HttpResponseMessage Delete(string id) {
        repository = new EventRepository(UserId, OrgId);
        repository.Remove(id);
        // Delete answers with a bare 200 status and sends no model back.
        return Request.CreateResponse(HttpStatusCode.OK);
    }
}
}
