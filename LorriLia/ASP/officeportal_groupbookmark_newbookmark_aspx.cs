namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/GroupBookmark/newBookmark.aspx (the bookmark menus' new
    /// bookmark button), which no part holds: the menus, the error label, the group name, the
    /// title, description and url with their validators and the url test link, the category choice
    /// (an existing one or a new name), the send button and the cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_groupbookmark_newbookmark_aspx : global::LorriLia.OfficePortal.GroupBookmark.NewBookmark, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_groupbookmark_newbookmark_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/GroupBookmark/newBookmark.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_groupbookmark_menus_ascx(), "menuup");
            lblErrorMsg = new Label { ID = "lblErrorMsg" };
            lblGroupName = new Label { ID = "lblGroupName" };
            txtBookmarkTitle = new HtmlInputText { ID = "txtBookmarkTitle" };
            valTxtBookmarkTitleReq = Required("valTxtBookmarkTitleReq", "txtBookmarkTitle");
            txtBookmarkDescr = new HtmlTextArea { ID = "txtBookmarkDescr" };
            valTxtBookmarkDescrCust = Custom("valTxtBookmarkDescrCust", "txtBookmarkDescr", sLenMessage);
            txtBookmarkUrl = new TextBox { ID = "txtBookmarkUrl" };
            valInpBookmarkUrlReq = Required("valInpBookmarkUrlReq", "txtBookmarkUrl");
            testUrlLink = Uc(this, new usercontrol_testurl_ascx(), "testUrlLink");
            radExisting = new RadioButton { ID = "radExisting", GroupName = "radCat", Checked = true };
            selCategory = new DropDownList { ID = "selCategory" };
            radNew = new RadioButton { ID = "radNew", GroupName = "radCat" };
            newCategoryName = new HtmlInputText { ID = "newCategoryName" };
            labErrorValidator = new Label { ID = "labErrorValidator" };
            btnSend = new OcButton { ID = "btnSend" };
            hypCancel = new HyperLink { ID = "hypCancel" };
            Body = Portal(this, menuup, lblErrorMsg, lblGroupName, txtBookmarkTitle, valTxtBookmarkTitleReq, txtBookmarkDescr, valTxtBookmarkDescrCust,
                txtBookmarkUrl, valInpBookmarkUrlReq, testUrlLink, radExisting, selCategory, radNew, newCategoryName, labErrorValidator, btnSend, hypCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1854020301;
        }
    }
}
