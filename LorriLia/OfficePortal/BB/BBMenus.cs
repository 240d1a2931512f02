namespace LorriLia.OfficePortal.BB
{
    /// <summary>
    /// The buttons of the bulletin board menu bar (Menus) by the ids it adds them under: 3 is the
    /// new topic button, which the reply pages retitle "Post Reply"; 2 is the one they hide.
    /// </summary>
    public enum BBMenus
    {
        FirstReply = 2,
        NewReply = 2,
        NewTopic = 3,
        LastReply = 3,
        NewSearch = 4
    }
}
