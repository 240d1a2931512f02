using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json.Linq;

namespace LorriLia.Interfaces.Driver.Google.People
{
    /// <summary>
    /// The contacts and contact groups of one Google account through the People API, called with
    /// the account's access token. Contacts are named by their resource names ("people/c..."),
    /// groups by theirs ("contactGroups/...").
    /// </summary>
    public class ContactBase
    {
        private const string ApiRoot = "https://people.googleapis.com/v1/";
        private const int BatchSize = 200;
        internal const string PersonFields = "names,emailAddresses,phoneNumbers,addresses,organizations,urls,birthdays,biographies,memberships,metadata";
        private readonly HttpClient client;

        public string ClientId { get; }
        public string ClientSecret { get; }
        public IEnumerable<string> Scopes { get; }
        public string UserId { get; }

        public ContactBase(string clientId, string clientSecret, IEnumerable<string> scopes, string accessToken, string userId)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            Scopes = scopes;
            UserId = userId;
            client = new HttpClient();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        }

        /// <summary>Sends a request and returns its JSON answer; a failed call throws with Google's message.</summary>
        private JObject Send(HttpMethod method, string path, JObject body = null)
        {
            var request = new HttpRequestMessage(method, ApiRoot + path);
            if (body != null)
                request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            HttpResponseMessage response = client.SendAsync(request).Result;
            string responseText = response.Content.ReadAsStringAsync().Result;
            JObject json = string.IsNullOrWhiteSpace(responseText) ? new JObject() : JObject.Parse(responseText);
            if (!response.IsSuccessStatusCode)
                throw new Exception((string)json.SelectToken("error.message") ?? response.ReasonPhrase);
            return json;
        }

        /// <summary>All contact groups of the account.</summary>
        public List<ContactGroupInfo> ContactGroups
        {
            get
            {
                var groups = new List<ContactGroupInfo>();
                string pageToken = null;
                do
                {
                    JObject page = Send(HttpMethod.Get, "contactGroups?pageSize=1000" + (pageToken == null ? "" : "&pageToken=" + Uri.EscapeDataString(pageToken)));
                    foreach (JToken g in page["contactGroups"] ?? new JArray())
                        groups.Add(new ContactGroupInfo((string)g["resourceName"], (string)g["formattedName"] ?? (string)g["name"]));
                    pageToken = (string)page["nextPageToken"];
                } while (pageToken != null);
                return groups;
            }
        }

        /// <summary>The sid, etag and update time of each contact in the group.</summary>
        public List<SignatureInfo> GetSignatures(string groupId)
        {
            JObject group = Send(HttpMethod.Get, groupId + "?maxMembers=100000");
            List<string> ids = (group["memberResourceNames"] ?? new JArray()).Select(x => (string)x).ToList();
            return GetPeople(ids, "metadata").Select(p => SignatureInfo.FromPerson(p)).ToList();
        }

        /// <summary>The full contacts for the given sids, read in batches of 200.</summary>
        public List<ContactInfo> GetDataByKey(List<string> sids)
        {
            return GetPeople(sids, PersonFields).Select(p => ContactInfo.FromPerson(p)).ToList();
        }

        private List<JObject> GetPeople(List<string> sids, string fields)
        {
            var people = new List<JObject>();
            for (int i = 0; i < sids.Count; i += BatchSize)
            {
                string names = string.Join("&", sids.Skip(i).Take(BatchSize).Select(s => "resourceNames=" + Uri.EscapeDataString(s)));
                JObject batch = Send(HttpMethod.Get, "people:batchGet?personFields=" + fields + "&" + names);
                foreach (JToken r in batch["responses"] ?? new JArray())
                    if (r["person"] != null)
                        people.Add((JObject)r["person"]);
            }
            return people;
        }

        /// <summary>Creates each contact in the group; a contact that fails gives an error signature.</summary>
        public List<SignatureInfo> Insert(string groupId, List<ContactInfo> contacts)
        {
            return contacts.Select(c => Run(() => Send(HttpMethod.Post, "people:createContact?personFields=metadata", c.ToPerson(groupId)), c)).ToList();
        }

        /// <summary>Updates each contact (by its sid and etag); a contact that fails gives an error signature.</summary>
        public List<SignatureInfo> Update(List<ContactInfo> contacts)
        {
            string fields = "names,emailAddresses,phoneNumbers,addresses,organizations,urls,birthdays,biographies";
            return contacts.Select(c => Run(() => Send(new HttpMethod("PATCH"),
                c.SId + ":updateContact?updatePersonFields=" + fields + "&personFields=metadata", c.ToPerson(null)), c)).ToList();
        }

        private SignatureInfo Run(Func<JObject> call, ContactInfo contact)
        {
            try
            {
                JObject person = call();
                if (contact.Base64PhotoBytes != null)
                    Send(new HttpMethod("PATCH"), (string)person["resourceName"] + ":updateContactPhoto",
                        new JObject { ["photoBytes"] = contact.Base64PhotoBytes });
                return SignatureInfo.FromPerson(person);
            }
            catch (Exception e)
            {
                return new SignatureInfo { SId = contact.SId, IsError = true, ErrorMessage = e.Message, UpdateTime = DateTime.UtcNow };
            }
        }

        /// <summary>Deletes the contacts; true only when every delete succeeded.</summary>
        public bool Delete(List<string> sids)
        {
            bool status = true;
            foreach (string sid in sids)
            {
                try { Send(HttpMethod.Delete, sid + ":deleteContact"); }
                catch (Exception) { status = false; }
            }
            return status;
        }
    }

    public class ContactGroupInfo
    {
        public ContactGroupInfo(string sid, string name) { SId = sid; Name = name; }
        public string SId { get; set; }
        public string Name { get; set; }
    }

    /// <summary>What a sync compares for one contact: its sid, etag (tag) and update time, or an error.</summary>
    public class SignatureInfo
    {
        public string SId { get; set; }
        public string Tag { get; set; }
        public DateTime? UpdateTime { get; set; }
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }

        internal static SignatureInfo FromPerson(JObject person)
        {
            JToken time = person.SelectToken("metadata.sources[0].updateTime");
            return new SignatureInfo
            {
                SId = (string)person["resourceName"],
                Tag = (string)person["etag"],
                UpdateTime = time == null ? (DateTime?)null : (DateTime)time
            };
        }

        public override string ToString()
        {
            return $"(sid={SId}, tag={Tag}, time={UpdateTime}, error={(IsError ? ErrorMessage : "none")})";
        }
    }
}
