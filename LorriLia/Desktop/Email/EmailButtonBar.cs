namespace LorriLia.Desktop.Email
{
    /// <summary>The items of the Email button bar (Menus.ascx).</summary>
    public enum EmailButtonBar
    {
        list = 1, accountList = 2, options = 3
    }

    public partial class Menus
    {
        /// <summary>The Email button bar items under the names the options pages give them.</summary>
        public enum MenuItem
        {
            EMAILOPTIONS = EmailButtonBar.options
        }
    }
}
