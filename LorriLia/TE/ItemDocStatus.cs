namespace LorriLia.TE
{
    /// <summary>
    /// The secondary id under which an item's documents are stored (GetItemDocs' applicationSecondaryId);
    /// attached documents are 1, as the time-off list's AttachedDocPurpose.
    /// </summary>
    public enum ItemDocStatus
    {
        Attached = 1
    }
}
