// Stand-in for Google.Apis.Calendar.v3 (see the csproj): requests are real Calendar v3 REST calls
// made through Google.Apis; the data classes carry the JSON fields the drivers read and write.
using System.Collections.Generic;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;

namespace Google.Apis.Calendar.v3
{
    public class CalendarService : BaseClientService
    {
        public CalendarService(Initializer initializer) : base(initializer)
        {
            Events = new EventsResource(this);
            CalendarList = new CalendarListResource(this);
            Calendars = new CalendarsResource(this);
        }

        public override string Name => "calendar";
        public override string BaseUri => "https://www.googleapis.com/calendar/v3/";
        public override string BasePath => "calendar/v3/";
        public override string BatchUri => "https://www.googleapis.com/batch/calendar/v3";
        public override string BatchPath => "batch/calendar/v3";
        public override IList<string> Features => new string[0];

        public virtual EventsResource Events { get; }
        public virtual CalendarListResource CalendarList { get; }
        public virtual CalendarsResource Calendars { get; }

        public class Scope
        {
            public static string Calendar = "https://www.googleapis.com/auth/calendar";
        }
    }

    /// <summary>A Calendar v3 call: method, path, and the parameters named by RequestParameter attributes.</summary>
    public abstract class CalendarBaseServiceRequest<TResponse> : ClientServiceRequest<TResponse>
    {
        private readonly string method, path, verb;
        private readonly string[] pathParams, queryParams;

        protected CalendarBaseServiceRequest(IClientService service, string method, string verb, string path, string[] pathParams, string[] queryParams = null)
            : base(service)
        {
            this.method = method; this.verb = verb; this.path = path;
            this.pathParams = pathParams; this.queryParams = queryParams ?? new string[0];
            InitParameters();
        }

        public override string MethodName => method;
        public override string HttpMethod => verb;
        public override string RestPath => path;

        protected override void InitParameters()
        {
            base.InitParameters();
            if (pathParams == null) return;
            foreach (string p in pathParams)
                RequestParameters.Add(p, new Parameter { Name = p, IsRequired = true, ParameterType = "path" });
            foreach (string q in queryParams)
                RequestParameters.Add(q, new Parameter { Name = q, IsRequired = false, ParameterType = "query" });
        }
    }

    public class EventsResource
    {
        private readonly IClientService service;
        public EventsResource(IClientService service) { this.service = service; }

        public virtual DeleteRequest Delete(string calendarId, string eventId) => new DeleteRequest(service, calendarId, eventId);
        public virtual GetRequest Get(string calendarId, string eventId) => new GetRequest(service, calendarId, eventId);
        public virtual InsertRequest Insert(Event body, string calendarId) => new InsertRequest(service, body, calendarId);
        public virtual UpdateRequest Update(Event body, string calendarId, string eventId) => new UpdateRequest(service, body, calendarId, eventId);
        public virtual ListRequest List(string calendarId) => new ListRequest(service, calendarId);

        public class DeleteRequest : CalendarBaseServiceRequest<string>
        {
            public DeleteRequest(IClientService service, string calendarId, string eventId)
                : base(service, "delete", "DELETE", "calendars/{calendarId}/events/{eventId}", new[] { "calendarId", "eventId" })
            { CalendarId = calendarId; EventId = eventId; }
            [RequestParameter("calendarId", RequestParameterType.Path)] public virtual string CalendarId { get; private set; }
            [RequestParameter("eventId", RequestParameterType.Path)] public virtual string EventId { get; private set; }
        }

        public class GetRequest : CalendarBaseServiceRequest<Event>
        {
            public GetRequest(IClientService service, string calendarId, string eventId)
                : base(service, "get", "GET", "calendars/{calendarId}/events/{eventId}", new[] { "calendarId", "eventId" })
            { CalendarId = calendarId; EventId = eventId; }
            [RequestParameter("calendarId", RequestParameterType.Path)] public virtual string CalendarId { get; private set; }
            [RequestParameter("eventId", RequestParameterType.Path)] public virtual string EventId { get; private set; }
        }

        public class InsertRequest : CalendarBaseServiceRequest<Event>
        {
            public InsertRequest(IClientService service, Event body, string calendarId)
                : base(service, "insert", "POST", "calendars/{calendarId}/events", new[] { "calendarId" })
            { Body = body; CalendarId = calendarId; }
            [RequestParameter("calendarId", RequestParameterType.Path)] public virtual string CalendarId { get; private set; }
            private Event Body { get; }
            protected override object GetBody() => Body;
        }

        public class UpdateRequest : CalendarBaseServiceRequest<Event>
        {
            public UpdateRequest(IClientService service, Event body, string calendarId, string eventId)
                : base(service, "update", "PUT", "calendars/{calendarId}/events/{eventId}", new[] { "calendarId", "eventId" })
            { Body = body; CalendarId = calendarId; EventId = eventId; }
            [RequestParameter("calendarId", RequestParameterType.Path)] public virtual string CalendarId { get; private set; }
            [RequestParameter("eventId", RequestParameterType.Path)] public virtual string EventId { get; private set; }
            private Event Body { get; }
            protected override object GetBody() => Body;
        }

        public class ListRequest : CalendarBaseServiceRequest<Events>
        {
            public ListRequest(IClientService service, string calendarId)
                : base(service, "list", "GET", "calendars/{calendarId}/events", new[] { "calendarId" }, new[] { "singleEvents", "timeZone", "pageToken" })
            { CalendarId = calendarId; }
            [RequestParameter("calendarId", RequestParameterType.Path)] public virtual string CalendarId { get; private set; }
            [RequestParameter("singleEvents", RequestParameterType.Query)] public virtual bool? SingleEvents { get; set; }
            [RequestParameter("timeZone", RequestParameterType.Query)] public virtual string TimeZone { get; set; }
            [RequestParameter("pageToken", RequestParameterType.Query)] public virtual string PageToken { get; set; }
        }
    }

    public class CalendarListResource
    {
        private readonly IClientService service;
        public CalendarListResource(IClientService service) { this.service = service; }

        public virtual DeleteRequest Delete(string calendarId) => new DeleteRequest(service, calendarId);
        public virtual ListRequest List() => new ListRequest(service);

        public class DeleteRequest : CalendarBaseServiceRequest<string>
        {
            public DeleteRequest(IClientService service, string calendarId)
                : base(service, "delete", "DELETE", "users/me/calendarList/{calendarId}", new[] { "calendarId" })
            { CalendarId = calendarId; }
            [RequestParameter("calendarId", RequestParameterType.Path)] public virtual string CalendarId { get; private set; }
        }

        public class ListRequest : CalendarBaseServiceRequest<CalendarList>
        {
            public ListRequest(IClientService service) : base(service, "list", "GET", "users/me/calendarList", new string[0]) { }
        }
    }

    public class CalendarsResource
    {
        private readonly IClientService service;
        public CalendarsResource(IClientService service) { this.service = service; }

        public virtual InsertRequest Insert(Data.Calendar body) => new InsertRequest(service, body);

        public class InsertRequest : CalendarBaseServiceRequest<Data.Calendar>
        {
            public InsertRequest(IClientService service, Data.Calendar body) : base(service, "insert", "POST", "calendars", new string[0])
            { Body = body; }
            private Data.Calendar Body { get; }
            protected override object GetBody() => Body;
        }
    }
}
