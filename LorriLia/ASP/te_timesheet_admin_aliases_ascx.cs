namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// User control class for ~/TE/Timesheet/Admin/Aliases.ascx (the Aliases step of the timesheet
    /// set-up wizard, which loads it by its tab's value), which no part holds: the controls of its
    /// markup (LorriLia/TE/Timesheet/Admin/Aliases.ascx) that its code-behind uses: the saved notice, the three alias boxes
    /// with their tooltips and required validators, and the step's buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_aliases_ascx : global::LorriLia.TE.Timesheet.Admin.Aliases
    {
        public te_timesheet_admin_aliases_ascx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/Aliases.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static TextBox Alias(string id, out RequiredFieldValidator required, string requiredId, string message)
        {
            required = new RequiredFieldValidator { ID = requiredId, ControlToValidate = id, ErrorMessage = message, ForeColor = System.Drawing.Color.Red };
            return new TextBox { ID = id, MaxLength = 100 };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            toast = Uc(Page, new usercontrol_toast_ascx(), "toast");
            toast.Text = "The information is saved";
            toolTipCustomers = Uc(Page, new usercontrol_tooltip_ascx(), "toolTipCustomers");
            toolTipProject = Uc(Page, new usercontrol_tooltip_ascx(), "toolTipProject");
            toolTipTask = Uc(Page, new usercontrol_tooltip_ascx(), "toolTipTask");
            txtClientAlias = Alias("txtClientAlias", out valClientAliasReq, "valClientAliasReq", "Account alias can not be empty");
            txtProjectAlias = Alias("txtProjectAlias", out valProjectAliasReq, "valProjectAliasReq", "Project alias can not be empty");
            txtTaskAlias = Alias("txtTaskAlias", out valTaskAliasReq, "valTaskAliasReq", "Service Item alias can not be empty");
            btnPrevious = Templated("btnPrevious", "<i class=\"icon-oc-previous buttonIcon\"></i>Previous&nbsp;");
            btnPrevious.Visible = false;
            btnFinished = Templated("btnFinished", "<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;");
            btnFinished.Primary = true;
            btnSave = Templated("btnSave", "<i class=\"icon-oc-saveandcontinue buttonIcon\"></i>Save &amp; Next&nbsp;");
            hypCancel = new HyperLink { ID = "hypCancel", CssClass = "cancel-link", Text = "Cancel" };
            Add(this, toast, Rows(new Control[] { toolTipCustomers, txtClientAlias, valClientAliasReq }, new Control[] { toolTipProject, txtProjectAlias, valProjectAliasReq },
                new Control[] { toolTipTask, txtTaskAlias, valTaskAliasReq }, new Control[] { btnPrevious, btnFinished, btnSave, hypCancel }));
        }
    }
}
