namespace LorriLia.Mobile.Tasks
{
    /// <summary>
    /// The secondary application id of a document attached from the mobile pages; 1, the value
    /// the mobile note page passes for its attachments.
    /// </summary>
    public enum DocSecondaryTypes
    {
        GeneralNote = 1
    }
}
