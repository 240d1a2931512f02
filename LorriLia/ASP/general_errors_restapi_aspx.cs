using System;
using System.Net;
using System.Web.UI;
using LorriLia.Service;
using LorriLia.Service.Rest.Model.Json;
using Newtonsoft.Json;

namespace ASP;

public class general_errors_restapi_aspx : System.Web.UI.Page
{
  protected string jsonResponse;

  public general_errors_restapi_aspx()
  {
    AppRelativeVirtualPath = "~/General/Errors/restApi.aspx";
    // The markup turns request validation off for this page (ValidateRequestMode, which Mono
    // lacks); web.config turns it off for the whole site instead.
  }

  protected void Page_Load(Object o, EventArgs e)
  {
    Response.StatusCode = (int)HttpStatusCode.BadRequest;
    Response.ContentType = "text/plain";

    // Null when the page is requested directly, so Message is serialized as null.
    var exception = Server.GetLastError();
    this.jsonResponse = JsonConvert.SerializeObject(new ResponseError
    {
      Status = (int)HttpStatusCode.BadRequest,
      SubStatus = 0,
      Message = exception != null ? exception.Message : null,
    }, Formatting.Indented);
  }

  /// <summary>
  /// Output replaces the markup; only the JSON is written.
  /// </summary>
  protected override void Render(HtmlTextWriter writer)
  {
    writer.Write(jsonResponse);
    writer.Write("\r\n");
  }
}
