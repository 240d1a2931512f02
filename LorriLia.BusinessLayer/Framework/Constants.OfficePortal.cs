namespace LorriLia.BusinessLayer.Framework
{
    public static partial class Constants
    {
        /// <summary>
        /// Menu bar buttons of the office portal's applications, by the ids the menus add them under.
        /// </summary>
        public static class OfficePortal
        {
            public static class Notes
            {
                public enum MenuType { List = 1, New = 2 }
            }
        }
    }
}
