namespace ASP
{
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /Mobile/control/fileAttachmentView.ascx (the attachment view of the
    /// mobile test page), which no part holds: the attachment list its code-behind binds.</remarks>
    public class mobile_control_fileattachmentview_ascx : global::LorriLia.Mobile.control.fileAttachmentView
    {
        public mobile_control_fileattachmentview_ascx()
        {
            AppRelativeVirtualPath = "~/Mobile/control/fileAttachmentView.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            rptAttachments = new Repeater { ID = "rptAttachments" };
            ParsedContent.Add(this, rptAttachments);
        }
    }
}
