// Stand-in for Google.GData.Client (see the csproj). Google has shut the Google Data services
// down, so every call that would reach them throws GDataRequestException; the types are plain.
using System;
using System.Collections.Generic;
using System.IO;

namespace Google.GData.Client
{
    public class OAuth2Parameters
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string AccessToken { get; set; }
    }

    /// <summary>Application name and credentials of a Google Data request.</summary>
    public class RequestSettings
    {
        public RequestSettings(string applicationName) { Application = applicationName; }
        public RequestSettings(string applicationName, string userName, string password) : this(applicationName) { }
        public RequestSettings(string applicationName, OAuth2Parameters parameters) : this(applicationName) { OAuth2Parameters = parameters; }
        public string Application { get; }
        public OAuth2Parameters OAuth2Parameters { get; }
        public bool AutoPaging { get; set; }
    }

    public class GDataRequestException : Exception
    {
        public GDataRequestException(string message) : base(message) { }

        public static GDataRequestException Retired()
        {
            return new GDataRequestException("The Google Data API service has been shut down by Google.");
        }
    }

    public enum GDataBatchOperationType { Default, insert, update, delete, query }

    public class GDataBatchEntryData
    {
        public GDataBatchEntryData(string id, GDataBatchOperationType type) { Id = id; Type = type; }
        public string Id { get; set; }
        public GDataBatchOperationType Type { get; set; }
    }

    /// <summary>An entry of a feed.</summary>
    public class Entry
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public DateTime Updated { get; set; }
        public GDataBatchEntryData BatchData { get; set; }
    }

    /// <summary>A feed of entries of type T.</summary>
    public class Feed<T> where T : class
    {
        public IEnumerable<T> Entries { get; } = new List<T>();
    }

    public class FeedQuery
    {
        public FeedQuery(string uri) { Uri = uri; }
        public string Uri { get; }
    }

    public class Service
    {
        public Stream Query(Uri uri) { throw GDataRequestException.Retired(); }
    }

    /// <summary>Base of the per-service requests: every call fails, the service being shut down.</summary>
    public class FeedRequest<TService> where TService : Service, new()
    {
        public FeedRequest(RequestSettings settings) { Settings = settings; }
        public RequestSettings Settings { get; }
        public TService Service { get; } = new TService();
        public Feed<Y> Get<Y>(FeedQuery query) where Y : Entry, new() { throw GDataRequestException.Retired(); }
        public Y Retrieve<Y>(Uri uri) where Y : Entry, new() { throw GDataRequestException.Retired(); }
        public Y Insert<Y>(Uri uri, Y entry) where Y : Entry, new() { throw GDataRequestException.Retired(); }
        public void Delete<Y>(Y entry) where Y : Entry, new() { throw GDataRequestException.Retired(); }
        public Feed<Y> Batch<Y>(List<Y> entries, Uri batchUri, GDataBatchOperationType defaultOperation) where Y : Entry, new()
        { throw GDataRequestException.Retired(); }
    }
}
