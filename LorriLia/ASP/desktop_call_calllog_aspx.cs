namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Call/CallLog.aspx (a new or edited call log, opened from the call
    /// list and the CRM records), which no part holds: the call menu, the title bar with its back
    /// button, the call log control, and the detail and cancel links (hidden until isNotFromCallLog)
    /// with the hidden field the edit url goes to.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_call_calllog_aspx : global::LorriLia.Desktop.Call.CallLog, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_call_calllog_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Call/CallLog.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_call_menus_ascx(), "menuup");
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            lblCallLog = new Label { ID = "lblCallLog" };
            fieldTitle = new HtmlGenericControl("fieldset") { ID = "fieldTitle" };
            Add(fieldTitle, btnBack, "\r\n", lblCallLog);
            lnkBtnDetail = new LinkButton { ID = "lnkBtnDetail", Text = "Go to Details" };
            lnkBtnDetail.Click += itemClicked;
            divDetailLnkBtn = new HtmlGenericControl("div") { ID = "divDetailLnkBtn", Visible = false };
            Add(divDetailLnkBtn, lnkBtnDetail);
            hdnCallLogId = new HiddenField { ID = "hdnCallLogId" };
            callLogCtrl = Uc(this, new general_metabase_calllog_ascx(), "callLogCtrl");
            lnkBtnDetail1 = new LinkButton { ID = "lnkBtnDetail1", Text = "Go to Details" };
            lnkBtnDetail1.Click += itemClicked;
            lnkCancel = new LinkButton { ID = "lnkCancel", Text = "Cancel" };
            lnkCancel.Click += BtnCancel_Click;
            divLnkBtns = new HtmlGenericControl("div") { ID = "divLnkBtns", Visible = false };
            Add(divLnkBtns, lnkBtnDetail1, "\r\n", lnkCancel);
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, fieldTitle, divDetailLnkBtn, "\r\n<div class=\"topgap\">\r\n", hdnCallLogId, callLogCtrl,
                "\r\n</div>\r\n", divLnkBtns));
        }

        public override int GetTypeHashCode()
        {
            return 1568030001;
        }
    }
}
