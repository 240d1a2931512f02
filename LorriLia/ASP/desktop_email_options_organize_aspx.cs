namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/Options/organize.aspx (the mail sorting rules), which no part
    /// holds: the e-mail menu, the notice, the text and size conditions, the folder, priority and
    /// alert actions, the save and cancel buttons, and the row of the rule list with each rule's
    /// move and remove buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_options_organize_aspx : global::LorriLia.Desktop.Email.Options.Organize, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_options_organize_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/Options/organize.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static object[] Rule()
        {
            return new object[] { "<div>", new Label { ID = "lblRule" }, new LinkButton { ID = "ibMoveUp" }, new LinkButton { ID = "ibMoveDn" }, new LinkButton { ID = "ibDelete" }, "</div>" };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_email_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            radCondition1 = new RadioButton { ID = "radCondition1", GroupName = "condition" };
            ddlConditionFields1 = new OCCombobox { ID = "ddlConditionFields1" };
            ddlConditionValues1 = new OCCombobox { ID = "ddlConditionValues1" };
            txtConditionValue1 = new TextBox { ID = "txtConditionValue1" };
            radCondition2 = new RadioButton { ID = "radCondition2", GroupName = "condition" };
            ddlConditionFields2 = new OCCombobox { ID = "ddlConditionFields2" };
            ddlConditionValues2 = new OCCombobox { ID = "ddlConditionValues2" };
            txtConditionValue2 = new TextBox { ID = "txtConditionValue2" };
            valConditionValue2Regex = new RegularExpressionValidator { ID = "valConditionValue2Regex", ControlToValidate = "txtConditionValue2" };
            radAction1 = new RadioButton { ID = "radAction1", GroupName = "action" };
            ddlFolders = new OCCombobox { ID = "ddlFolders" };
            radAction2 = new RadioButton { ID = "radAction2", GroupName = "action" };
            radAction3 = new RadioButton { ID = "radAction3", GroupName = "action" };
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            hypCancel = new LinkButton { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            rptRulesList = new Repeater { ID = "rptRulesList", ItemTemplate = Template(Rule) };
            ruleList = Row("ruleList", rptRulesList);
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg,
                "\r\n<div>", radCondition1, ddlConditionFields1, ddlConditionValues1, txtConditionValue1,
                "</div>\r\n<div>", radCondition2, ddlConditionFields2, ddlConditionValues2, txtConditionValue2, valConditionValue2Regex,
                "</div>\r\n<div>", radAction1, ddlFolders, "</div>\r\n<div>", radAction2, "</div>\r\n<div>", radAction3,
                "</div>\r\n<div class=\"topgap\">", btnSave, "\r\n", hypCancel, "</div>\r\n", Table(null, ruleList), "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050002;
        }
    }
}
