namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/OCPhotoAttach.aspx (a pop-up that sets or removes an item's photo),
    /// which no part holds: the thumbnail, the upload box and the submit and remove buttons its
    /// code-behind wires.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_ocphotoattach_aspx : global::LorriLia.General.OCPhotoAttach, System.Web.SessionState.IRequiresSessionState
    {
        public general_ocphotoattach_aspx()
        {
            AppRelativeVirtualPath = "~/General/OCPhotoAttach.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Thumbnail = new RadBinaryImage { ID = "Thumbnail" };
            AsyncUpload1 = new RadAsyncUpload { ID = "AsyncUpload1" };
            btnSubmit = new OcSmallButton { ID = "btnSubmit", Text = "Submit" };
            btnRemove = new OcMediumButton { ID = "btnRemove", Text = "Remove" };
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", Thumbnail, "\r\n", AsyncUpload1, "\r\n", btnSubmit, "\r\n", btnRemove, "\r\n"));
        }
    }
}
