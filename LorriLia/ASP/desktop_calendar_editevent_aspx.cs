namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Calendar/editEvent.aspx (the event edit page the calendar links
    /// open), which no part holds: the calendar menu, the proxied-user label, the event control, and
    /// the detail and cancel links (hidden until isNotFromEvent) with the hidden field the reopen url
    /// goes to.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_editevent_aspx : global::LorriLia.Desktop.Calendar.EditEvent, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_calendar_editevent_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/editEvent.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_calendar_menus_ascx(), "menuup");
            lnkBtnDetail = new LinkButton { ID = "lnkBtnDetail", Text = "Go to Details" };
            lnkBtnDetail.Click += itemClicked;
            divDetailLnkBtn = new HtmlGenericControl("div") { ID = "divDetailLnkBtn", Visible = false };
            Add(divDetailLnkBtn, lnkBtnDetail);
            hdnEventId = new HiddenField { ID = "hdnEventId" };
            lblProxiedEditEvent = new Label { ID = "lblProxiedEditEvent" };
            eventCrtl = Uc(this, new general_calendar_editeventcrtl_ascx(), "eventCrtl");
            lnkBtnDetail1 = new LinkButton { ID = "lnkBtnDetail1", Text = "Go to Details" };
            lnkBtnDetail1.Click += itemClicked;
            lnkCancel = new LinkButton { ID = "lnkCancel", Text = "Cancel" };
            lnkCancel.Click += BtnCancel_Click;
            divLnkBtns = new HtmlGenericControl("div") { ID = "divLnkBtns", Visible = false };
            Add(divLnkBtns, lnkBtnDetail1, "\r\n", lnkCancel);
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, divDetailLnkBtn, "\r\n<div class=\"topgap\">\r\n", hdnEventId, lblProxiedEditEvent, eventCrtl, "\r\n</div>\r\n", divLnkBtns));
        }

        public override int GetTypeHashCode()
        {
            return 1568020001;
        }
    }
}
