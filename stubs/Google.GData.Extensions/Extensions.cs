// Stand-in for Google.GData.Extensions (see the csproj): the contact entry's parts, as plain data.
namespace Google.GData.Extensions
{
    public class Name { public string FullName { get; set; } public string GivenName { get; set; } public string FamilyName { get; set; } public string NamePrefix { get; set; } }
    public class EMail { public string Address { get; set; } public string Rel { get; set; } public bool Primary { get; set; } }
    public class PhoneNumber { public string Value { get; set; } public string Rel { get; set; } public bool Primary { get; set; } }
    public class Organization { public string Name { get; set; } public string Department { get; set; } public string Title { get; set; } public string Rel { get; set; } }
    public class ExtendedProperty { public string Name { get; set; } public string Value { get; set; } }
    public class StructuredPostalAddress
    {
        public string Street { get; set; } public string City { get; set; } public string Region { get; set; }
        public string Postcode { get; set; } public string Country { get; set; } public bool Primary { get; set; } public string Rel { get; set; }
    }
}
