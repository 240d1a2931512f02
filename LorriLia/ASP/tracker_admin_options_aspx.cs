namespace ASP
{
    using System;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/Admin/options.aspx (binder set-up, menu item 4), which the first
    /// commit does not hold; it follows the markup of LorriLia/Tracker/Admin/options.aspx with the controls of the
    /// Options code-behind (the repeater's check boxes and id labels are direct children of each
    /// item, as Options.Save reads them).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_options_aspx : global::LorriLia.Tracker.Admin.Options, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_admin_options_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Admin/options.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        private static OcButton Button(string id, string content, string commandName, string alternateText)
        {
            var button = new OcButton { ID = id, CommandName = commandName, EnableViewState = false, ButtonType = RadButtonType.StandardButton };
            button.Attributes["alternatetext"] = alternateText;
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, content));
            return button;
        }

        private void BuildUdfItem(Control item)
        {
            var lblId1 = new Label { ID = "lblId_1", Visible = false };
            lblId1.DataBinding += (s, e) => lblId1.Text = Convert.ToString(Eval("id1"));
            var chk1 = new CheckBox { ID = "chkUdf_1" };
            chk1.DataBinding += (s, e) => chk1.Checked = Convert.ToBoolean(Eval("check1"));
            var lbl1 = new Label { ID = "lblUdf_1" };
            lbl1.DataBinding += (s, e) => lbl1.Text = Convert.ToString(Eval("name1"));
            var lblId2 = new Label { ID = "lblId_2", Visible = false };
            lblId2.DataBinding += (s, e) => lblId2.Text = Convert.ToString(Eval("id2"));
            var chk2 = new CheckBox { ID = "chkUdf_2" };
            chk2.DataBinding += (s, e) => { chk2.Checked = Convert.ToBoolean(Eval("check2")); chk2.Visible = showUdfCheckBox(Eval("id2")); };
            var lbl2 = new Label { ID = "lblUdf_2" };
            lbl2.DataBinding += (s, e) => lbl2.Text = Convert.ToString(Eval("name2"));
            Add(item, "\r\n<td class=\"light1-m1\">", lblId1, chk1, "</td>\r\n<td class=\"light1-m1\">", lbl1,
                "</td>\r\n<td class=\"light1-m1\">", lblId2, chk2, "</td>\r\n<td class=\"light1-m1\">", lbl2, "</td>\r\n</tr>\r\n<tr>");
        }

        private void BuildForm()
        {
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new tracker_admin_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            var associate = new tracker_admin_associatetracking_ascx();
            associateTracking = associate;
            associate.InitializeAsUserControl(this);
            associate.ID = "associateTracking";
            btnBack = Button("btnBack", "<i class=\"icon-oc-arrow-back\"></i>", null, "Back to List");
            btnBack.CssClass = "ocTransparentButton";
            litBinderName = new Localize { ID = "litBinderName" };
            btnSaveCont = Button("btnSaveCont", "<i class=\"icon-oc-saveandcontinue buttonIcon\"></i>Save &amp; Next&nbsp;", "SaveContinue", "Save and go to the next screen");
            btnFinished = Button("btnFinished", "<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;", "Finished", "Save all changes and go to the binder list");
            btnFinished.Primary = true;
            hypCancel = new HyperLink { ID = "hypCancel", CssClass = "cancel-link", Text = "Cancel" };
            loc2 = new Localize { ID = "loc2", Text = "This screen specifies how the Tracker case listing template will be set up. This function also allows you to Archive a Tracker Project, Archive cases and Number of Listings per Page." };
            loc3 = new Localize { ID = "loc3", Text = "Prefix the Cases:" };
            radInitials = new RadioButton { ID = "radInitials", GroupName = "radPrefix" };
            loc4 = new Localize { ID = "loc4", Text = "<b>User's Initials</b>(First, Last - eg. JS1234)" };
            radFixed = new RadioButton { ID = "radFixed", GroupName = "radPrefix" };
            loc6 = new Localize { ID = "loc6", Text = "<b>Fixed 3-letter ID.</b>(Eg. OCL0001) <b>Enter your 3-letter ID</b>" };
            txtPrefix = new TextBox { ID = "txtPrefix", MaxLength = 3, Columns = 3 };
            loc8 = new Localize { ID = "loc8", Text = "Cases per Page" };
            ddlNumRec = new OCCombobox { ID = "ddlNumRec" };
            foreach (string n in new[] { "10", "20", "30", "50", "100" })
                ddlNumRec.Items.Add(new OCComboBoxItem(n, n));
            loc9 = new Localize { ID = "loc9", Text = "Selected fields will be displayed on Display Case List screen" };
            loc10 = new Localize { ID = "loc10", Text = "Fixed Fields:" };
            imgChkBoxGray1 = new CheckBox { ID = "imgChkBoxGray1", Checked = true };
            imgChkBoxGray2 = new CheckBox { ID = "imgChkBoxGray2", Checked = true };
            lblCaseId = new Label { ID = "lblCaseId" }; lblTitle = new Label { ID = "lblTitle" };
            chkStatus = new CheckBox { ID = "chkStatus" }; lblStatus = new Label { ID = "lblStatus" };
            chkCriticality = new CheckBox { ID = "chkCriticality" }; lblCriticality = new Label { ID = "lblCriticality" };
            chkCategory = new CheckBox { ID = "chkCategory" }; lblCategory = new Label { ID = "lblCategory" };
            chkKind = new CheckBox { ID = "chkKind" }; lblKind = new Label { ID = "lblKind" };
            chkCreatedBy = new CheckBox { ID = "chkCreatedBy" }; lblCreatedBy = new Label { ID = "lblCreatedBy" };
            chkModifiedBy = new CheckBox { ID = "chkModifiedBy" }; lblModifiedBy = new Label { ID = "lblModifiedBy" };
            chkCreatedDate = new CheckBox { ID = "chkCreatedDate" }; lblCreatedDate = new Label { ID = "lblCreatedDate" };
            chkModifiedDate = new CheckBox { ID = "chkModifiedDate" }; lblModifiedDate = new Label { ID = "lblModifiedDate" };
            chkAssigned = new CheckBox { ID = "chkAssigned" }; lblAssigned = new Label { ID = "lblAssigned" };
            repUdf = new Repeater { ID = "repUdf" };
            repUdf.HeaderTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n<tr>\r\n<td class=\"gray11\">", new Label { ID = "lblUdfTitle", Text = "User Defined Fields" }, ":</td>\r\n</tr>\r\n<tr>"));
            repUdf.ItemTemplate = new CompiledBindableTemplateBuilder(BuildUdfItem, null);
            repUdf.FooterTemplate = new CompiledTemplateBuilder(c => Add(c, "</tr>"));
            RadToolTip1 = new OCToolTip { ID = "RadToolTip1" };
            Localize1 = new Localize { ID = "Localize1", Text = "Associate this binder with a shared portal item" };

            const string td = "</td>\r\n<td class=\"light1-m1\">";
            Add(ocform, ZenreNoResource1, ScriptManager1, menu,
                "\r\n<fieldset class=\"stickyBar\">\r\n<div>\r\n<div class=\"d-inline-block\">\r\n", btnBack,
                "\r\n<div class=\"d-inline-block oc-header p-t-2\">\r\n", litBinderName,
                "\r\n</div>\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n", btnSaveCont, "\r\n", btnFinished,
                "\r\n</div>\r\n</div>\r\n</fieldset>\r\n<table class=\"topgap\" border=\"0\">\r\n<tr>\r\n<td class=\"clear-s1\">\r\n", loc2,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", notify, "\r\n<table border=\"0\">\r\n<tr>\r\n<td class=\"gray11\">", loc3, td,
                radInitials, loc4, "<br />\r\n", radFixed, loc6, txtPrefix,
                "</td>\r\n</tr>\r\n<tr>\r\n<td class=\"gray11\">", loc8, ":" + td, ddlNumRec,
                "</td>\r\n</tr>\r\n<tr>\r\n<td class=\"gray11\">", Localize1, td, associate, RadToolTip1,
                "</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\" class=\"light1-m1\">", loc9,
                "</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n<table border=\"0\">\r\n<tr>\r\n<td class=\"gray11\" rowspan=\"6\">", loc10,
                td, imgChkBoxGray1, td, lblCaseId, td, imgChkBoxGray2, td, lblTitle, "</td>\r\n</tr>\r\n<tr>\r\n<td class=\"light1-m1\">",
                chkStatus, td, lblStatus, td, chkCriticality, td, lblCriticality, "</td>\r\n</tr>\r\n<tr>\r\n<td class=\"light1-m1\">",
                chkCategory, td, lblCategory, td, chkKind, td, lblKind, "</td>\r\n</tr>\r\n<tr>\r\n<td class=\"light1-m1\">",
                chkCreatedBy, td, lblCreatedBy, td, chkModifiedBy, td, lblModifiedBy, "</td>\r\n</tr>\r\n<tr>\r\n<td class=\"light1-m1\">",
                chkCreatedDate, td, lblCreatedDate, td, chkModifiedDate, td, lblModifiedDate, "</td>\r\n</tr>\r\n<tr>\r\n<td class=\"light1-m1\">",
                chkAssigned, td, lblAssigned, td + td,
                "</td>\r\n</tr>\r\n</table>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n<table border=\"0\">", repUdf,
                "</table>\r\n</td>\r\n</tr>\r\n</table>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", hypCancel, "\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            BuildForm();
        }

        public override int GetTypeHashCode()
        {
            return 1287650399;
        }
    }
}
