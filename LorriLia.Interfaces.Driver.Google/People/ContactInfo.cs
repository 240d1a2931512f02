using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace LorriLia.Interfaces.Driver.Google.People
{
    /// <summary>
    /// One contact as the values of its LorriLia contact columns, read from a row or a People API
    /// person and written to the other, with the rules of the former GData contact driver.
    /// </summary>
    public class ContactInfo
    {
        private const string NoteMarker = "\n*** Do not write below this line or remove this line ***";
        private static readonly string[] Columns = {
            "firstName", "lastName", "salutation", "companyName", "department", "title", "emailAddress", "alternateEmailAddress",
            "workPhone", "alternateWorkPhone", "homePhone", "mobilePhone", "fax", "address1", "address2", "city", "state", "zip", "country",
            "otherAddress1", "otherAddress2", "otherCity", "otherState", "otherZip", "otherCountry", "website", "description", "notes" };

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public string SId { get; set; }
        public string ETag { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string Base64PhotoBytes { get; set; }

        public ContactInfo() { }

        /// <summary>Takes sid, tag, birthDate and the contact columns the row's table has.</summary>
        public ContactInfo(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            SId = cols.Contains("sid") ? DriverUtils.ReplaceDBNull(dr["sid"], string.Empty) : string.Empty;
            ETag = cols.Contains("tag") ? DriverUtils.ReplaceDBNull(dr["tag"], string.Empty) : string.Empty;
            if (cols.Contains("birthDate") && !Convert.IsDBNull(dr["birthDate"]))
                BirthDate = Convert.ToDateTime(dr["birthDate"]);
            foreach (string c in Columns.Where(cols.Contains))
                values[c] = DriverUtils.ReplaceDBNull(dr[c], string.Empty);
        }

        public string this[string column]
        {
            get { string v; return values.TryGetValue(column, out v) ? v : string.Empty; }
            set { values[column] = value ?? string.Empty; }
        }

        /// <summary>Writes the values into the row's columns that exist; times go in as UTC.</summary>
        public void ToDataRow(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            dr["sid"] = SId;
            if (cols.Contains("tag")) dr["tag"] = ETag;
            foreach (var v in values.Where(v => cols.Contains(v.Key) && v.Value != string.Empty))
                dr[v.Key] = v.Value;
            if (cols.Contains("birthDate") && BirthDate.HasValue) dr["birthDate"] = BirthDate.Value;
            if (UpdateTime.HasValue)
            {
                if (cols.Contains("modifiedDate")) dr["modifiedDate"] = UpdateTime.Value.ToUniversalTime();
                if (cols.Contains("createdDate")) dr["createdDate"] = UpdateTime.Value.ToUniversalTime();
            }
        }

        private static JObject Entry(string type, params object[] pairs)
        {
            var o = new JObject { ["type"] = type };
            for (int i = 0; i < pairs.Length; i += 2) o[(string)pairs[i]] = JToken.FromObject(pairs[i + 1]);
            return o;
        }

        /// <summary>
        /// The person to send: the group membership is added when groupId is given; the
        /// description is kept above the note marker and the user notes below it.
        /// </summary>
        internal JObject ToPerson(string groupId)
        {
            var p = new JObject();
            if (!string.IsNullOrEmpty(ETag)) p["etag"] = ETag;
            p["names"] = new JArray(new JObject { ["givenName"] = this["firstName"], ["familyName"] = this["lastName"], ["honorificPrefix"] = this["salutation"] });
            var emails = new JArray();
            if (this["emailAddress"] != string.Empty) emails.Add(Entry("home", "value", this["emailAddress"]));
            if (this["alternateEmailAddress"] != string.Empty) emails.Add(Entry("other", "value", this["alternateEmailAddress"]));
            p["emailAddresses"] = emails;
            var orgs = new JArray();
            if (this["companyName"] != string.Empty || this["title"] != string.Empty)
                orgs.Add(Entry("work", "name", this["companyName"], "department", this["department"], "title", this["title"]));
            p["organizations"] = orgs;
            var phones = new JArray();
            foreach (var ph in new[,] { { "workPhone", "work" }, { "alternateWorkPhone", "work" }, { "homePhone", "home" }, { "mobilePhone", "mobile" }, { "fax", "workFax" } }.Pairs())
                if (this[ph.Key] != string.Empty) phones.Add(Entry(ph.Value, "value", this[ph.Key]));
            p["phoneNumbers"] = phones;
            var addresses = new JArray();
            foreach (var a in new[,] { { "", "home" }, { "other", "work" } }.Pairs())
            {
                string pre = a.Key;
                Func<string, string> col = n => this[pre == "" ? n : pre + char.ToUpper(n[0]) + n.Substring(1)];
                var addr = Entry(a.Value, "streetAddress", col("address1") + "\n" + col("address2"), "city", col("city"),
                    "region", col("state"), "postalCode", col("zip"), "country", col("country"));
                if (addr.Properties().Any(x => x.Name != "type" && ((string)x.Value).Trim() != string.Empty))
                    addresses.Add(addr);
            }
            p["addresses"] = addresses;
            p["urls"] = this["website"] == string.Empty ? new JArray() : new JArray(Entry("work", "value", this["website"]));
            if (BirthDate.HasValue)
                p["birthdays"] = new JArray(new JObject { ["date"] = new JObject { ["year"] = BirthDate.Value.Year, ["month"] = BirthDate.Value.Month, ["day"] = BirthDate.Value.Day } });
            string userData = this["notes"];
            if (this["description"] != string.Empty)
                userData = userData == string.Empty ? this["description"] + "\n" + NoteMarker : this["description"] + "\n" + NoteMarker + "\n" + userData;
            p["biographies"] = new JArray(new JObject { ["value"] = userData, ["contentType"] = "TEXT_PLAIN" });
            if (groupId != null)
                p["memberships"] = new JArray(new JObject { ["contactGroupMembership"] = new JObject { ["contactGroupResourceName"] = groupId } });
            return p;
        }

        /// <summary>
        /// Reads a person: work, then home, then other entries fill the main and then the alternate
        /// email and address; the description is the text above the note marker.
        /// </summary>
        internal static ContactInfo FromPerson(JObject person)
        {
            var c = new ContactInfo { SId = (string)person["resourceName"], ETag = (string)person["etag"] };
            JToken time = person.SelectToken("metadata.sources[0].updateTime");
            if (time != null) c.UpdateTime = (DateTime)time;
            JToken name = person.SelectToken("names[0]");
            ContactName contactName = name == null ? new ContactName()
                : name["givenName"] == null && name["familyName"] == null ? new ContactName((string)name["displayName"])
                : new ContactName((string)name["honorificPrefix"] ?? "", (string)name["givenName"] ?? "", (string)name["familyName"] ?? "");
            c["firstName"] = contactName.FirstName; c["lastName"] = contactName.LastName; c["salutation"] = contactName.Prefix;
            JToken org = person.SelectToken("organizations[0]");
            if (org != null) { c["companyName"] = (string)org["name"]; c["department"] = (string)org["department"]; c["title"] = (string)org["title"]; }
            foreach (JToken ph in person["phoneNumbers"] ?? new JArray())
            {
                string type = (string)ph["type"] ?? string.Empty, value = (string)ph["value"];
                if (type == "work") c[c["workPhone"] == string.Empty ? "workPhone" : "alternateWorkPhone"] = value;
                else if (type == "home" || type == "mobile") c[type + "Phone"] = value;
                else if (type.EndsWith("Fax")) c["fax"] = value;
            }
            var ordered = new Func<string, IEnumerable<JToken>>(field => new[] { "work", "home", "other" }
                .SelectMany(t => (person[field] ?? new JArray()).Where(x => (string)x["type"] == t)));
            var emails = ordered("emailAddresses").Take(2).ToList();
            if (emails.Count > 0) c["emailAddress"] = (string)emails[0]["value"];
            if (emails.Count > 1) c["alternateEmailAddress"] = (string)emails[1]["value"];
            var addresses = ordered("addresses").Take(2).ToList();
            for (int i = 0; i < addresses.Count; i++)
            {
                string pre = i == 0 ? "" : "other";
                Func<string, string> col = n => pre == "" ? n : pre + char.ToUpper(n[0]) + n.Substring(1);
                if (addresses[i]["streetAddress"] != null)
                {
                    string[] street = DriverUtils.SplitPostalStreetAddress((string)addresses[i]["streetAddress"]);
                    c[col("address1")] = street[0]; c[col("address2")] = street[1];
                }
                c[col("city")] = (string)addresses[i]["city"]; c[col("state")] = (string)addresses[i]["region"];
                c[col("zip")] = (string)addresses[i]["postalCode"]; c[col("country")] = (string)addresses[i]["country"];
            }
            c["website"] = (string)person.SelectToken("urls[0].value");
            JToken date = person.SelectToken("birthdays[0].date");
            if (date?["year"] != null && date["month"] != null && date["day"] != null)
                c.BirthDate = new DateTime((int)date["year"], (int)date["month"], (int)date["day"]);
            string description = ((string)person.SelectToken("biographies[0].value") ?? string.Empty).Trim();
            int marker = description.IndexOf(NoteMarker, StringComparison.InvariantCulture);
            c["description"] = marker > 0 ? description.Substring(0, marker) : description;
            return c;
        }
    }

    internal static class PairsExtension
    {
        /// <summary>The rows of a two-column array as key/value pairs.</summary>
        public static IEnumerable<KeyValuePair<string, string>> Pairs(this string[,] a)
        {
            for (int i = 0; i < a.GetLength(0); i++) yield return new KeyValuePair<string, string>(a[i, 0], a[i, 1]);
        }
    }
}
