namespace LorriLia.Utils
{
    /// <summary>
    /// Topics of the help files that pages open (through Constants.GetHelpUrl); the other
    /// announcement pages open the same topic.
    /// </summary>
    public static class HelpFileConstants
    {
        public const string C_AnnouncementNew = "announcements.using_announcements.html#announcements.using_announcements";
    }
}
