namespace LorriLia.OfficePortal.BB
{
    /// <summary>
    /// Reply ids with a meaning of their own: a topic's or forum's e-mail names no reply (-1).
    /// </summary>
    public enum BBReplyIds
    {
        NotApplicable = -1
    }
}
