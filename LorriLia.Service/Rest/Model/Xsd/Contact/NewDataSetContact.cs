using System;

namespace LorriLia.Service.Rest.Model.Xsd.Contact
{
    /// <summary>
    /// One contact row of the Contact service schema (the names MetaInformation maps the contact
    /// meta columns to); Repository_Old copies properties to and from the columns of the same name.
    /// </summary>
    [Serializable]
    public class NewDataSetContact
    {
        public string sid { get; set; }
        public bool isLock { get; set; }
        public string tag { get; set; }
        public byte[] photoBytes { get; set; }
        public string notes { get; set; }
        public string contactId { get; set; }
        public string salutation { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string title { get; set; }
        public string companyName { get; set; }
        public string department { get; set; }
        public string emailAddress { get; set; }
        public string alternateEmailAddress { get; set; }
        public string workPhone { get; set; }
        public string alternateWorkPhone { get; set; }
        public string homePhone { get; set; }
        public string mobilePhone { get; set; }
        public string fax { get; set; }
        public string assistantName { get; set; }
        public string assistantPhone { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string country { get; set; }
        public string otherAddress1 { get; set; }
        public string otherAddress2 { get; set; }
        public string otherCity { get; set; }
        public string otherState { get; set; }
        public string otherZip { get; set; }
        public string otherCountry { get; set; }
        public string webSite { get; set; }
        public string birthDate { get; set; }
        public string reportsTo { get; set; }
        public string emailOptOut { get; set; }
        public string currencyType { get; set; }
        public string contactSource { get; set; }
        public string owner { get; set; }
        public string parentAccount { get; set; }
        public string description { get; set; }
        public string createdUser { get; set; }
        public DateTime createdDate { get; set; }
        public string modifiedUser { get; set; }
        public DateTime modifiedDate { get; set; }
        public string udf1 { get; set; }
        public string udf2 { get; set; }
        public string udf3 { get; set; }
        public string udf4 { get; set; }
        public string udf5 { get; set; }
        public string udf6 { get; set; }
        public string udf7 { get; set; }
        public string udf8 { get; set; }
        public string udf9 { get; set; }
        public string udf10 { get; set; }
    }
}
