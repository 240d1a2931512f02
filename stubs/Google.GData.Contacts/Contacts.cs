// Stand-in for Google.GData.Contacts (see the csproj): contacts and groups as plain data; the
// requests fail as the service is shut down.
using System;
using System.Collections.Generic;
using System.IO;
using Google.GData.Client;
using Google.GData.Extensions;

namespace Google.GData.Contacts
{
    public class Website { public string Href { get; set; } public string Rel { get; set; } public bool Primary { get; set; } }
    public class GroupMembership { public string HRef { get; set; } public string Value { get; set; } }

    public class ContactEntry
    {
        public string Birthday { get; set; }
        public List<Website> Websites { get; } = new List<Website>();
    }

    public class ContactsQuery : FeedQuery
    {
        public ContactsQuery(string uri) : base(uri) { }
        public static string CreateContactsUri(string userEmail) => "https://www.google.com/m8/feeds/contacts/" + userEmail + "/full";
        public string Group { get; set; }
    }

    public class ContactsService : Service { }
}

namespace Google.Contacts
{
    public class Contact : Entry
    {
        public string Content { get; set; }
        public string PhotoEtag { get; set; }
        public Uri PhotoUri { get; set; }
        public Name Name { get; set; } = new Name();
        public Google.GData.Contacts.ContactEntry ContactEntry { get; } = new Google.GData.Contacts.ContactEntry();
        public List<EMail> Emails { get; } = new List<EMail>();
        public List<Organization> Organizations { get; } = new List<Organization>();
        public List<PhoneNumber> Phonenumbers { get; } = new List<PhoneNumber>();
        public PhoneNumber PrimaryPhonenumber => Phonenumbers.Find(p => p.Primary);
        public List<StructuredPostalAddress> PostalAddresses { get; } = new List<StructuredPostalAddress>();
        public List<Google.GData.Contacts.GroupMembership> GroupMembership { get; } = new List<Google.GData.Contacts.GroupMembership>();
    }

    public class Group : Entry
    {
        public List<ExtendedProperty> ExtendedProperties { get; } = new List<ExtendedProperty>();
    }

    public class ContactsRequest : FeedRequest<Google.GData.Contacts.ContactsService>
    {
        public ContactsRequest(RequestSettings settings) : base(settings) { }
        public Feed<Group> GetGroups() { throw GDataRequestException.Retired(); }
        public void SetPhoto(Contact contact, Stream photo) { throw GDataRequestException.Retired(); }
    }
}
