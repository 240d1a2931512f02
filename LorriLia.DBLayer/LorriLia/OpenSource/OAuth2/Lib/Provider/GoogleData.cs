using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace LorriLia.OpenSource.OAuth2.Lib.Provider
{
    /// <summary>
    /// Reads a Google REST list with an OAuth2 access token, page by page ("items" or the list's
    /// own name, then "nextPageToken").
    /// </summary>
    public static class GoogleRest
    {
        public static List<JObject> GetList(string accessToken, string url, string listName)
        {
            var list = new List<JObject>();
            string pageToken = null;
            using (WebClient web = new WebClient())
            {
                do
                {
                    web.Headers[HttpRequestHeader.Authorization] = "Bearer " + accessToken;
                    string page = pageToken == null ? url : url + (url.Contains("?") ? "&" : "?") + "pageToken=" + WebUtility.UrlEncode(pageToken);
                    JObject json = JObject.Parse(Encoding.UTF8.GetString(web.DownloadData(page)));
                    if (json[listName] is JArray items)
                        foreach (JToken item in items)
                            list.Add((JObject)item);
                    pageToken = (string)json["nextPageToken"];
                } while (!string.IsNullOrEmpty(pageToken));
            }
            return list;
        }
    }

    /// <summary>A calendar of the signed-in user's calendar list.</summary>
    public class CalendarItem
    {
        public string Id { get; set; }
        public string Summary { get; set; }
    }

    /// <summary>The calendars of the signed-in Google user (Calendar API, calendarList).</summary>
    public class CalendarList
    {
        public List<CalendarItem> CalendarItems { get; private set; }

        public CalendarList(string accessToken)
        {
            CalendarItems = new List<CalendarItem>();
            foreach (JObject c in GoogleRest.GetList(accessToken, "https://www.googleapis.com/calendar/v3/users/me/calendarList", "items"))
                CalendarItems.Add(new CalendarItem { Id = (string)c["id"], Summary = (string)c["summary"] });
        }
    }

    /// <summary>A contact group (label) of the signed-in user.</summary>
    public class ContactGroupEntry
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>The contact groups of the signed-in Google user, as the Google driver reads them.</summary>
    public class ContactsGroup
    {
        public List<ContactGroupEntry> Entries { get; private set; }

        public ContactsGroup(string accessToken)
        {
            Entries = new LorriLia.Interfaces.Driver.Google.People.ContactBase(null, null, null, accessToken, null).ContactGroups
                .Select(g => new ContactGroupEntry { Id = g.SId, Name = g.Name }).ToList();
        }
    }

    public class DomainUserName
    {
        public string GivenName { get; set; }
        public string FamilyName { get; set; }
    }

    /// <summary>A user of the Google Workspace domain.</summary>
    public class DomainUser
    {
        public string Id { get; set; }
        public string PrimaryEmail { get; set; }
        public DomainUserName Name { get; set; }
        public bool IsAdmin { get; set; }
    }

    /// <summary>The users of the signed-in administrator's Google Workspace domain (Admin SDK Directory API).</summary>
    public class DomainUsers
    {
        public List<DomainUser> Users { get; private set; }

        public DomainUsers(string accessToken)
        {
            Users = new List<DomainUser>();
            foreach (JObject u in GoogleRest.GetList(accessToken, "https://admin.googleapis.com/admin/directory/v1/users?customer=my_customer", "users"))
                Users.Add(new DomainUser
                {
                    Id = (string)u["id"],
                    PrimaryEmail = (string)u["primaryEmail"],
                    Name = new DomainUserName { GivenName = (string)u["name"]?["givenName"] ?? string.Empty, FamilyName = (string)u["name"]?["familyName"] ?? string.Empty },
                    IsAdmin = (bool?)u["isAdmin"] ?? false
                });
        }
    }
}
