/*
 * Turns chart kinds and whole configurations into strings.
 */
using ChartServerConfiguration.Model;
using Newtonsoft.Json;

namespace ChartServerConfiguration.Model
{
    // Extension Methods
    public static class Extensions
    {
        public static string GetChartType(this ChartType chartType)
        {
            return chartType.ToString();
        }

        public static string MakeChart(this ChartConfiguration configuration)
        {
            string jsonString;
            // Writes indented camel-case JSON and drops every member equal to its default. That
            // default is taken from the member's DefaultValue attribute where one exists, and from
            // the type's default otherwise. So Fill true, BorderWidth 0 and null members are all
            // omitted.
            jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(configuration, Formatting.Indented,
                new JsonSerializerSettings
                {
                    ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver(),
                    DefaultValueHandling = DefaultValueHandling.Ignore
                });
            return jsonString;
        }
    }
}
