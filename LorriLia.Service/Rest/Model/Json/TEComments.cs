/*
 * Represents one comment on an item, with HTML and plain-text forms, author name, date and author
 * id.
 */
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public partial class TEComments
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("itemId")]
        public string ItemId { get; set; }

        /// <summary>
        /// Holds the HTML form; the plain-text form is TextComment.
        /// </summary>
        [JsonProperty("html_comment")]
        public string Comment { get; set; }

        [JsonProperty("text_comment")]
        public string TextComment { get; set; }

        /// <summary>
        /// Only the author name is Required.Always; a payload without it throws.
        /// </summary>
        [JsonProperty("commentedUserName", Required = Required.Always)]
        public string CommentedByUserName { get; set; }

        /// <summary>
        /// DisallowNull lets the key be absent but not null, and NullValueHandling.Ignore drops it
        /// from serialized output while it is null.
        /// </summary>
        [JsonProperty("commentedDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CommentedDate { get; set; }

        [JsonProperty("commentedUserSid", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CommentedUserSid { get; set; }
    }
}
