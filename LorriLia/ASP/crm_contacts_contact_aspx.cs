namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.RecordPageLayout;

    /// <summary>
    /// Page class for ~/CRM/Contacts/contact.aspx (a contact read screen, the read url of the contact
    /// list, the call list and the portlets), which no part holds: the contacts menu and the layout of
    /// RecordPageLayout.Build with the notice above the widgets, the tools items its code-behind finds
    /// by value and the New item it hides, and beside them what its markup (LorriLia/CRM/Contacts/Contact.aspx) puts in
    /// the side column: the photo, the social network links, the call list and the customer portal
    /// links, with the hidden fields that hold the pop-up urls.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_contact_aspx : global::LorriLia.CRM.Contacts.Contact, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_contact_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/contact.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static HyperLink Link(string id)
        {
            return new HyperLink { ID = id, Target = "_blank" };
        }

        /// <summary>The side column of its markup: photo, social networks, call list and customer portal.</summary>
        private Control BuildSide(PageFrame frame)
        {
            photoAttachment = frame.Control(new general_photoattach_ascx(), "photoAttachment");
            hdnSocialNetwork = new HiddenField { ID = "hdnSocialNetwork" };
            hypFacebook = Link("hypFacebook");
            hypTwitter = Link("hypTwitter");
            hypLinkedIn = Link("hypLinkedIn");
            hypGooglePlus = Link("hypGooglePlus");
            hypSkype = new HyperLink { ID = "hypSkype" };
            panelSocialNetwork = new Panel { ID = "panelSocialNetwork" };
            Add(panelSocialNetwork, hypFacebook, hypTwitter, hypLinkedIn, hypGooglePlus, hypSkype);
            hdnCallList = new HiddenField { ID = "hdnCallList" };
            callListTag = frame.Control(new usercontrol_tooltip_ascx(), "callListTag");
            hypCallListSet = new HyperLink { ID = "hypCallListSet", NavigateUrl = "#" };
            panelCallList = new Panel { ID = "panelCallList" };
            Add(panelCallList, callListTag, hypCallListSet);
            litDailyCallNext = new HtmlGenericControl("div") { ID = "litDailyCallNext" };
            callList = new HtmlGenericControl("div") { ID = "callList" };
            Add(callList, hdnCallList, panelCallList, litDailyCallNext);
            trCallList = new HtmlGenericControl("div") { ID = "trCallList" };
            Add(trCallList, callList);
            extranetTag = frame.Control(new usercontrol_tooltip_ascx(), "extranetTag");
            hypExtranetEnable = new HyperLink { ID = "hypExtranetEnable", Text = "Enable", NavigateUrl = "#" };
            panelExtranet = new Panel { ID = "panelExtranet" };
            Add(panelExtranet, extranetTag, hypExtranetEnable);
            litExtranetDisabled = new HtmlGenericControl("div") { ID = "litExtranetDisabled" };
            litExtranetDisabled.InnerText = "Extranet is Disabled";
            hypExtranetDisable = new HyperLink { ID = "hypExtranetDisable", Text = "Disable Extranet", NavigateUrl = "#" };
            hypShowPermission = new HyperLink { ID = "hypShowPermission", Text = "Show Permission", NavigateUrl = "#" };
            hypChangePassword = new HyperLink { ID = "hypChangePassword", Text = "Change Password", NavigateUrl = "#" };
            panelExtranetLinks = new Panel { ID = "panelExtranetLinks" };
            Add(panelExtranetLinks, litExtranetDisabled, hypExtranetDisable, hypShowPermission, hypChangePassword);
            var side = new Panel { CssClass = "topgap" };
            Add(side, photoAttachment, hdnSocialNetwork, panelSocialNetwork, trCallList, panelExtranet, panelExtranetLinks);
            return side;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            ScriptManager1.EnablePageMethods = true;
            hdnExtranet = new HiddenField { ID = "hdnExtranet" };
            hdnShowPermission = new HiddenField { ID = "hdnShowPermission" };
            hdnChangePassword = new HiddenField { ID = "hdnChangePassword" };
            RadScriptBlock1 = new OCScriptBlock { ID = "RadScriptBlock1" };
            Add(RadScriptBlock1, hdnExtranet, hdnShowPermission, hdnChangePassword);
            menuup = frame.Control(new crm_contacts_menus_ascx(), "menuup");
            notifyMsg = frame.Control(new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            frame.Add(RadScriptBlock1);
            RecordPageLayout.Build(frame, menuup, new[]
            {
                Item("btnDymo", "Create Label", "~/images/icons/Small/dymo.png", true),
                Item("btnExport", "Scan QR Code", "~/images/icons/Small/Export.gif", true),
                Item("hypTracktime", "Track Time", "~/images/icons/Small/Tracktime.gif", true),
                Item("btnConvert", "Convert", "~/images/icons/Small/Convert.gif", true),
                Item("btnCsv", "Export to csv", "~/images/icons/Small/csv.png", true),
                Item("btnPrinter", "Print", "~/images/icons/Small/printer.png", true),
                Item(null, "New", null, true),
                Item("btnDocument", "Document", "~/images/leftbar/document_page.png", false),
                Item("btnEmail", "Email", "~/images/icons/Small/email.gif", false),
                Item("btnAppointment", "Event", "~/images/icons/Small/event.gif", false),
                Item("btnIssue", "Issue", "~/images/leftbar/issue.png", false),
                Item("btnNote", "Note", "~/images/leftbar/notes.gif", false),
                Item("btnRelationship", "Relationship", "~/images/buttonbar/roles.gif", false),
                Item("btnTask", "Task", "~/images/leftbar/task.png", false),
            }, true, out btnBack, out lblName, out starForDetails, out toolsToolBar, out btnRefresh, out btnPrevious, out btnNext, out tblWidget,
                out btnEdit, out btnClone, out btnDelete, out main, out LoadingPanel1, out LoadingPanel2, out tblChildren, out btnEdit1, out btnClone1,
                out btnDelete1, out hypTags, out toolTipTag, out cellTagValues, out tagLinks, out children, out RadNew, out RadNoteNew,
                notifyMsg, BuildSide(frame));
        }

        public override int GetTypeHashCode()
        {
            return 1771610112;
        }
    }
}
