namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/DeviceSync/GoogleApps.aspx, which no part holds: the controls its
    /// code-behind wires: a two-step wizard, first the users of the Google Apps domain (a check box,
    /// the user's id and an administrator choice a row, as the code-behind reads them), then the
    /// contact and calendar folders to import.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_devicesync_googleapps_aspx : global::LorriLia.General.DeviceSync.GoogleApps, System.Web.SessionState.IRequiresSessionState
    {
        public general_devicesync_googleapps_aspx()
        {
            AppRelativeVirtualPath = "~/General/DeviceSync/GoogleApps.aspx";
        }

        // The user column: chkGoogleUsers, lblId and ddlAdmin (No/Yes as "false"/"true").
        private static void BuildUserCell(Control container)
        {
            var admin = new RadComboBox { ID = "ddlAdmin" };
            admin.Items.Add(new RadComboBoxItem("No", "false"));
            admin.Items.Add(new RadComboBoxItem("Yes", "true"));
            Add(container, new CheckBox { ID = "chkGoogleUsers" }, new Label { ID = "lblId", Visible = false }, admin);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ajaxManager = new OCAjaxManager { ID = "ajaxManager" };
            LoadingPanel1 = new OCAjaxLoadingPanel { ID = "LoadingPanel1" };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");

            grdGoogleDomainUsers = new OCGrid { ID = "grdGoogleDomainUsers", AutoGenerateColumns = false };
            grdGoogleDomainUsers.Columns.Add(new GridTemplateColumn { UniqueName = "select", HeaderText = "Add / Administrator", ItemTemplate = new CompiledTemplateBuilder(BuildUserCell) });
            grdGoogleDomainUsers.Columns.Add(new GridBoundColumn { UniqueName = "PrimaryEmail", DataField = "PrimaryEmail", HeaderText = "E-mail" });
            RadWizardStep1 = new RadWizardStep { ID = "RadWizardStep1", Title = "Users" };
            Add(RadWizardStep1, grdGoogleDomainUsers);

            cmbContactFolder = new OCCombobox { ID = "cmbContactFolder" };
            cmbCalendarFolder = new OCCombobox { ID = "cmbCalendarFolder" };
            tblImport = new HtmlTable { ID = "tblImport" };
            tblImport.Rows.Add(Row(cmbContactFolder));
            trCalendar = Row(cmbCalendarFolder);
            trCalendar.ID = "trCalendar";
            tblImport.Rows.Add(trCalendar);
            RadWizardStep2 = new RadWizardStep { ID = "RadWizardStep2", Title = "Import", StepType = RadWizardStepType.Finish };
            Add(RadWizardStep2, tblImport);

            ocWizard = new OCWizard { ID = "ocWizard" };
            ocWizard.WizardSteps.Add(RadWizardStep1);
            ocWizard.WizardSteps.Add(RadWizardStep2);
            Add(ocWizard, RadWizardStep1, RadWizardStep2);
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", ajaxManager, "\r\n", LoadingPanel1, "\r\n", notifyMsg, "\r\n", ocWizard, "\r\n"));
        }
    }
}
