using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Desktop.Member
{
    /// <summary>
    /// The Users button bar items (Desktop/Member/Menus.ascx) under the names the older member pages give them.
    /// </summary>
    public static class AppMenu
    {
        public const int myoc = (int)Constants.GroupMenu.SummaryList;
        public const int mygroup = (int)Constants.GroupMenu.SummaryList;
        public const int search = (int)Constants.GroupMenu.SearchUser;
    }
}
