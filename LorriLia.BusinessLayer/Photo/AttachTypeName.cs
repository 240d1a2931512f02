namespace LorriLia.BusinessLayer.Photo
{
    /// <summary>
    /// The DA_isPrivate flag of an attachment control: Y for the user's own items, N for the group's.
    /// </summary>
    public enum AttachTypeName { N, Y }
}
