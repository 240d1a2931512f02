namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Contacts/Monthly.aspx (a monthly contact report, reached from the report
    /// menu through the program path of its report file), which no part holds: the menu, the month and
    /// export lists with the submit, cancel and export buttons its code-behind handles, and the report
    /// viewer.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_monthly_aspx : global::LorriLia.CRM.Contacts.Monthly, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_monthly_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/Monthly.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_contacts_menus_ascx(), "menuup");
            ddlMonth = new DropDownList { ID = "ddlMonth" };
            butSubmit = new OcSmallButton { ID = "butSubmit", Text = "Submit", CommandName = "Submit" };
            butCancel = new OcSmallButton { ID = "butCancel", Text = "Cancel", CommandName = "Cancel", CausesValidation = false };
            ddlExport = new DropDownList { ID = "ddlExport" };
            butExport = new OcSmallButton { ID = "butExport", Text = "Export", CommandName = "Export" };
            cv2 = frame.Control(new usercontrol_reports_reportscrystal_ascx(), "cv2");
            cv2.Visible = false;
            frame.Add(menuup, "\r\n<div class=\"topgap\">\r\n", ddlMonth, "\r\n", butSubmit, "\r\n", butCancel, "\r\n</div>\r\n<div class=\"topgap\">\r\n", ddlExport, "\r\n",
                butExport, "\r\n</div>\r\n", cv2, "\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610043;
        }
    }
}
