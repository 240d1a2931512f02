namespace LorriLia.BusinessLayer.Desktop.Email
{
    /// <summary>
    /// The upload folders kept per user, by the application that stores files there.
    /// </summary>
    public enum UploadAppAction
    {
        LocalEmail = (int)Framework.Constants.ApplicationType.Email
    }

    /// <summary>
    /// Kinds of email; All (-2) takes no sub-folder of its own in an upload path.
    /// </summary>
    public enum EmailType
    {
        All = -2
    }
}
