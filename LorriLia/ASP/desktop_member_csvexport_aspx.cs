namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Member/csvExport.aspx (the CSV export of the users, from the export
    /// page), which no part holds: the users menu, the notice, a check box for each field the export
    /// can hold, and the export and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_csvexport_aspx : global::LorriLia.Desktop.Member.CsvExport, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_member_csvexport_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/csvExport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private Control fields;

        private CheckBox Field(string id)
        {
            var box = new CheckBox { ID = id };
            Add(fields, "<div>", box, "</div>");
            return box;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_member_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            fields = new PlaceHolder();
            chkFirstName = Field("chkFirstName");
            chkLastName = Field("chkLastName");
            chkWorkTitle = Field("chkWorkTitle");
            chkEmailAddress = Field("chkEmailAddress");
            chkWorkPhonePrimary = Field("chkWorkPhonePrimary");
            chkWorkPhoneSecondary = Field("chkWorkPhoneSecondary");
            chkHomePhone = Field("chkHomePhone");
            chkOtherPhone = Field("chkOtherPhone");
            chkCellPhone = Field("chkCellPhone");
            chkFaxNumber = Field("chkFaxNumber");
            chkOrganization = Field("chkOrganization");
            chkHomePage = Field("chkHomePage");
            chkWorkAddressLine1 = Field("chkWorkAddressLine1");
            chkWorkAddressLine2 = Field("chkWorkAddressLine2");
            chkWorkCity = Field("chkWorkCity");
            chkWorkState = Field("chkWorkState");
            chkWorkZip = Field("chkWorkZip");
            chkWorkCountry = Field("chkWorkCountry");
            chkHomeAddressLine1 = Field("chkHomeAddressLine1");
            chkHomeAddressLine2 = Field("chkHomeAddressLine2");
            chkHomeCity = Field("chkHomeCity");
            chkHomeState = Field("chkHomeState");
            chkHomeZip = Field("chkHomeZip");
            chkHomeCountry = Field("chkHomeCountry");
            chkLocation = Field("chkLocation");
            chkCustomFeild1 = Field("chkCustomFeild1");
            chkCustomFeild2 = Field("chkCustomFeild2");
            chkCustomFeild3 = Field("chkCustomFeild3");
            chkCustomFeild4 = Field("chkCustomFeild4");
            chkDepartment = Field("chkDepartment");
            btnExport = Button("btnExport", "Export", null);
            btnExport.CommandName = "Export";
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, fields,
                "\r\n<div class=\"topgap\">", btnExport, "\r\n", hypCancel, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568060002;
        }
    }
}
