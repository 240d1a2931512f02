namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/Document/Downloader.aspx (the download of a document by its
    /// encrypted extranet id, qdocId), which no part holds: an empty form; the code-behind writes the
    /// file.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_document_downloader_aspx : global::LorriLia.General.Document.Downloader, System.Web.SessionState.IRequiresSessionState
    {
        public general_document_downloader_aspx()
        {
            AppRelativeVirtualPath = "~/General/Document/Downloader.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Document(this, Form("form1"));
        }
    }
}
