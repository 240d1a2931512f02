namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/CaseDetails.ascx (a case of the extranet's
    /// secure issue tracker), which no part holds: the notice, the case number, the table of the
    /// case's fields, the status list, the note's title and text, the update button and the back
    /// link, the case's attachments and its notes.
    /// </summary>
    public class extranet_users_control_casedetails_ascx : global::LorriLia.Extranet.Users.Control.CaseDetails
    {
        public extranet_users_control_casedetails_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/CaseDetails.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            notifyMsg = Uc(Page, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            caseNum = new Literal { ID = "caseNum" };
            DetailsTable = new Table { ID = "DetailsTable" };
            ddlStatus = new DropDownList { ID = "ddlStatus" };
            tbTitle = new TextBox { ID = "tbTitle" };
            tbNote = new TextBox { ID = "tbNote", TextMode = TextBoxMode.MultiLine };
            UpdateStatus = new OcButton { ID = "UpdateStatus" };
            hypCancel = new HyperLink { ID = "hypCancel" };
            docatch = Uc(Page, new usercontrol_exdocattach_ascx(), "docatch");
            NoteListing = Uc(Page, new extranet_users_control_notes_ascx(), "NoteListing");
            Add(this, notifyMsg, caseNum, DetailsTable, ddlStatus, "<br />\r\n", tbTitle, "<br />\r\n", tbNote, "<br />\r\n",
                UpdateStatus, "\r\n", hypCancel, docatch, NoteListing);
        }
    }
}
