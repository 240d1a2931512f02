namespace LorriLia.General.Relation
{
    /// <summary>
    /// One phone number of a record with the label of the field it came from (work, mobile, ...).
    /// </summary>
    public class PhoneInfo
    {
        public PhoneInfo(string phoneNumber, string name)
        {
            PhoneNumber = phoneNumber;
            Name = name;
        }

        public string PhoneNumber { get; set; }

        public string Name { get; set; }
    }
}
