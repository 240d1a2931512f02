namespace LorriLia.Desktop.Email.Options
{
    /// <summary>
    /// Upload folders by application and module: the portal's image gallery is application 17, module -2,
    /// the folder the editors' image browser (OCCustomFilebrowserContentProvider) serves.
    /// </summary>
    public enum UploadModule { PortalGallery = 17 }

    public enum PortalUploadModuleType { PortalGallery = -2 }
}
