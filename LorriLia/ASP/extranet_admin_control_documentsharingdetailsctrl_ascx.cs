namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Admin/Control/DocumentSharingDetailsCtrl.ascx (the document
    /// sharing feature's details, loaded from the path the feature stores), which no part holds:
    /// the list of the shared documents, the button that opens the document picker, and the hidden
    /// folder and document fields the picker fills.
    /// </summary>
    public class extranet_admin_control_documentsharingdetailsctrl_ascx : global::LorriLia.Extranet.Admin.Control.DocumentSharingDetailsCtrl
    {
        public extranet_admin_control_documentsharingdetailsctrl_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/Control/DocumentSharingDetailsCtrl.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            txtDocList = new HtmlTextArea { ID = "txtDocList" };
            hypGetDocs = new OcButton { ID = "hypGetDocs", AutoPostBack = false };
            hdndocIds = new HtmlInputHidden { ID = "hdndocIds" };
            hdnfldId = new HtmlInputHidden { ID = "hdnfldId" };
            Add(this, txtDocList, "\r\n", hypGetDocs, hdndocIds, hdnfldId);
        }
    }
}
