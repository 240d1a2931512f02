namespace LorriLia.BusinessLayer.Desktop.Email
{
    /// <summary>
    /// Whose id a mailing list member id is: a member's or a CRM contact's. The numbers are their
    /// object types, which the member keys ("&lt;id&gt;~&lt;type&gt;") carry.
    /// </summary>
    public enum IdType
    {
        User = BusinessConstants.ObjectType.User,
        Account = BusinessConstants.ObjectType.Contact
    }
}
