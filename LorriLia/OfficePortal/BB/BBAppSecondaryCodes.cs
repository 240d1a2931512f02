namespace LorriLia.OfficePortal.BB
{
    /// <summary>
    /// The secondary ids under which the bulletin board keeps its document attachments.
    /// </summary>
    public enum BBAppSecondaryCodes
    {
        Topics = 1
    }
}
