namespace LorriLia.BusinessLayer.Tracker
{
    /// <summary>
    /// How a document is linked to an item (the document's application secondary id).
    /// </summary>
    public enum MappingType
    {
        Attachment = 1
    }
}
