using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;

namespace LorriLia.BusinessLayer.Framework.Profile.Utils
{
    /// <summary>
    /// The JSON settings for the profiles and settings kept as JSON: dates read as text and
    /// written as ISO 8601 in UTC, metadata properties ignored.
    /// </summary>
    public static class Converter
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters = { new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal } },
        };
    }
}
