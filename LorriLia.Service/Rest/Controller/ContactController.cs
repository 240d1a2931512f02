/*
 * Serves contact records under api/contact with list, single read, create, update and delete
 * actions. Each action builds a fresh ContactRepository from the caller's UserId and OrgId and
 * lets it do the work. It then wraps the result in a 200 OK response, so no repository state
 * carries from one request to the next.
 */
using LorriLia.Service.Rest.Filter;
using LorriLia.Service.Rest.Model.Xsd.Contact;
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
[RoutePrefix("api/contact")]
public class ContactController : OcRestController
{
    /// <summary>
    /// Reassigned at the top of every action, so it only ever holds the repository made for the
    /// current request.
    /// </summary>
    private Repository_Old<NewDataSetContact> repository;

    // GET: api/contact
    [Route("")]
    [ResponseType(typeof(IEnumerable<NewDataSetContact>))]
    public HttpResponseMessage Get(int page = 1, int pageSize = 10, string filter = "") {
        repository = new ContactRepository(UserId, OrgId);
        // The whole query string is handed over rather than the bound parameters. GetAll fills
        // pageParameter through the out argument, and the next line needs it to write the paging
        // header.
        var data = repository.GetAll(GetQueryString(), out PageParameter pageParameter);
        SetPaginationHeader(pageParameter);
        return Request.CreateResponse(HttpStatusCode.OK, data);
    }

    // GET: api/contact/id
    [Route("{id}")]
    [ResponseType(typeof(NewDataSetContact))]
    public HttpResponseMessage Get(string id) {
        repository = new ContactRepository(UserId, OrgId);
        var model = repository.Get(id);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // POST: api/contact
    [Route("")]
    [HttpPost]
    [ResponseType(typeof(NewDataSetContact))]
    public HttpResponseMessage Post([FromBody] NewDataSetContact item) {
        // Create and update give the incoming item to the repository constructor as well as to the
        // method called on it.
        repository = new ContactRepository(UserId, OrgId, item);
        var model = repository.Add(item);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // PUT: api/contact/id
    [Route("{id}")]
    [HttpPut]
    [ResponseType(typeof(NewDataSetContact))]
    public HttpResponseMessage Put(string id, [FromBody] NewDataSetContact item) {
        repository = new ContactRepository(UserId, OrgId, item);
        var model = repository.Update(id, item);
        return Request.CreateResponse(HttpStatusCode.OK, model);
    }

    // DELETE: api/contact/id
    [Route("{id}")]
    [HttpDelete]
    public HttpResponseMessage Delete(string id) {
        repository = new ContactRepository(UserId, OrgId);
        // The response carries only the 200 status and no body.
        repository.Remove(id);
        return Request.CreateResponse(HttpStatusCode.OK);
    }
}
}
