using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public class List
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("value")] public string Value { get; set; }
        [JsonProperty("isDefault")] public bool IsDefault { get; set; }
    }

    public class ImageDetail
    {
        [JsonProperty("itemId")] public string ItemId { get; set; }
        [JsonProperty("itemName")] public string ItemName { get; set; }
        [JsonProperty("source")] public string Source { get; set; }
        [JsonProperty("sourceType")] public string SourceType { get; set; }
    }

    public class ResponseError
    {
        [JsonProperty("status")] public int Status { get; set; }
        [JsonProperty("subStatus")] public int SubStatus { get; set; }
        [JsonProperty("message")] public string Message { get; set; }
    }

    public class Pagination
    {
        [JsonProperty("totalCount")] public int TotalCount { get; set; }
        [JsonProperty("pageSize")] public int PageSize { get; set; }
        [JsonProperty("currentPage")] public int CurrentPage { get; set; }
        [JsonProperty("totalPages")] public int TotalPages { get; set; }
    }

    /// <summary>
    /// Shared reader settings for the models' FromJson helpers.
    /// </summary>
    internal static class Converter
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { MetadataPropertyHandling = MetadataPropertyHandling.Ignore, DateParseHandling = DateParseHandling.None };
    }
}
