namespace LorriLia.OfficePortal.HomePage
{
    /// <summary>
    /// The buttons of the home page menu bar (Menus), by the ids its pages select; DockCreation and
    /// SelectDock select 2 for the new portlet button.
    /// </summary>
    public enum MENUITEM
    {
        EDITMYHOMEPAGE = 1,
        ADDPORTLETS = 2,
        RESETDASHBOARD = 3,
        ADMIN = 4
    }
}
