namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Admin/Control/IssueTrackerInputItemDetails.ascx (the issue
    /// tracker web form feature's details, loaded from the path the feature stores), which no part
    /// holds: the project list and its error mark, the hidden project and mode fields, and the
    /// details panel (hidden until a project is chosen) with the step icons, the field options, the
    /// e-mail and assignee choices and the public form's options.
    /// </summary>
    public class extranet_admin_control_issuetrackerinputitemdetails_ascx : global::LorriLia.Extranet.Admin.Control.IssueTrackerInputItemDetails
    {
        public extranet_admin_control_issuetrackerinputitemdetails_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/Control/IssueTrackerInputItemDetails.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlProjects = new DropDownList { ID = "ddlProjects", AutoPostBack = true };
            ddlProjectsErrorIndicator = new Label { ID = "ddlProjectsErrorIndicator", Visible = false };
            pid = new HtmlInputHidden { ID = "pid" };
            mode = new HtmlInputHidden { ID = "mode" };
            imgStep2 = new HtmlGenericControl("span") { ID = "imgStep2" };
            imgStep3 = new HtmlGenericControl("span") { ID = "imgStep3" };
            imgStep4 = new HtmlGenericControl("span") { ID = "imgStep4" };
            imgStep5 = new HtmlGenericControl("span") { ID = "imgStep5" };
            imgStep6 = new HtmlGenericControl("span") { ID = "imgStep6" };
            phFieldOpts = new PlaceHolder { ID = "phFieldOpts" };
            chkMail = new CheckBox { ID = "chkMail" };
            ddlAssignedTo = new DropDownList { ID = "ddlAssignedTo" };
            tbStatusMsg = new TextBox { ID = "tbStatusMsg" };
            chkTrackingTicket = new CheckBox { ID = "chkTrackingTicket" };
            tblPublicOpts = new HtmlTable { ID = "tblPublicOpts" };
            tblPublicOpts.Rows.Add(Row(imgStep5, tbStatusMsg));
            tblPublicOpts.Rows.Add(Row(imgStep6, chkTrackingTicket));
            pnlDetails = new Panel { ID = "pnlDetails", Visible = false };
            var steps = new HtmlTable();
            steps.Rows.Add(Row(imgStep2, phFieldOpts));
            steps.Rows.Add(Row(imgStep3, chkMail));
            steps.Rows.Add(Row(imgStep4, ddlAssignedTo));
            Add(pnlDetails, steps, tblPublicOpts);
            Add(this, ddlProjects, ddlProjectsErrorIndicator, pid, mode, pnlDetails);
        }
    }
}
