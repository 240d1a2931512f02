namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/tracktime/admin.aspx (the track time list's two user defined fields
    /// of an application), which no part holds: the title, the notice, for each field its name, the
    /// off, text and list choices and the list items, and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_tracktime_admin_aspx : global::LorriLia.General.Tracktime.Admin, System.Web.SessionState.IRequiresSessionState
    {
        public general_tracktime_admin_aspx()
        {
            AppRelativeVirtualPath = "~/general/tracktime/admin.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static HtmlTableRow FieldRow(TextBox name, RadioButton off, RadioButton text, RadioButton list, TextBox items)
        {
            var choices = new PlaceHolder();
            Add(choices, off, text, list);
            return Row(name, choices, items);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            lblTitle = new Label { ID = "lblTitle" };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            txtName1 = new TextBox { ID = "txtName1" };
            radOff1 = new RadioButton { ID = "radOff1", GroupName = "type1" };
            radText1 = new RadioButton { ID = "radText1", GroupName = "type1" };
            radList1 = new RadioButton { ID = "radList1", GroupName = "type1" };
            txtListOpt1 = new TextBox { ID = "txtListOpt1", TextMode = TextBoxMode.MultiLine };
            txtName2 = new TextBox { ID = "txtName2" };
            radOff2 = new RadioButton { ID = "radOff2", GroupName = "type2" };
            radText2 = new RadioButton { ID = "radText2", GroupName = "type2" };
            radList2 = new RadioButton { ID = "radList2", GroupName = "type2" };
            txtListOpt2 = new TextBox { ID = "txtListOpt2", TextMode = TextBoxMode.MultiLine };
            var table = new HtmlTable();
            table.Rows.Add(FieldRow(txtName1, radOff1, radText1, radList1, txtListOpt1));
            table.Rows.Add(FieldRow(txtName2, radOff2, radText2, radList2, txtListOpt2));
            btnSave = new OcSmallButton { ID = "btnSave", Text = "Save" };
            btnCancel = new OcSmallButton { ID = "btnCancel", Text = "Cancel" };
            Document(this, Form("form1", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", lblTitle, "\r\n", notifyMsg, "\r\n", table, "\r\n", btnSave, "\r\n",
                btnCancel, "\r\n"));
        }
    }
}
