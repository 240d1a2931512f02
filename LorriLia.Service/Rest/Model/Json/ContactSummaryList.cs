/*
 * Models a page of contact summaries. The wrapper pairs the "data" array with a "pagination"
 * object, and each summary carries name, email, phone, thumbnail and a set of Security flags. No
 * property is Required, so absent keys leave strings and objects null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{

    public class ContactSummaryList
    {
        [JsonProperty("data")]
        public List<ContactSummary> Data { get; set; }

        [JsonProperty("pagination")]
        public Pagination PaginationObj { get; set; }
    }

    public class ContactSummary
    {

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("first_name")]
        public string FirstName { get; set; }

        [JsonProperty("last_name")]
        public string LastName { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("thumbnail")]
        public string Thumbnail { get; set; }

        [JsonProperty("security")]
        public Security SecurityObj { get; set; }

        /// <summary>
        /// Expects a top-level JSON array of summaries, not the data/pagination wrapper above,
        /// which is parsed as ContactSummaryList instead.
        /// </summary>
        public static List<ContactSummary> FromJson(string json) => JsonConvert.DeserializeObject<List<ContactSummary>>(json, Converter.Settings);
    }

}
