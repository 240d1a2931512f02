namespace LorriLia.OfficePortal.Photo
{
    /// <summary>
    /// The buttons of the photo album menu bar (Menus), by the ids its pages show, hide and select.
    /// </summary>
    public enum PhotoAlbumMenu
    {
        BtnListPhoto = 1,
        BtnNew = 2,
        BtnNewPhoto = 3
    }
}
