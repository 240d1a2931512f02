namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/master.aspx (the application frame that the sign-in, the menus and
    /// the menu map open), which no part holds: the site header, the evaluation notice, the top
    /// tool bar with the items its code-behind finds by text or value (the user picture and
    /// initials, Quick Create, Support and its three buttons, the organization list, History with
    /// the activity stream, Applications and the help link), the splitter with the left tool bar
    /// and the frame the applications open in, the bottom logo, the footer, the chat and the user
    /// tooltip.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_master_aspx : global::LorriLia.General.Master, System.Web.SessionState.IRequiresSessionState
    {
        public general_master_aspx()
        {
            AppRelativeVirtualPath = "~/general/master.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private T Item<T>(T item, string text, params object[] content) where T : RadToolBarItem
        {
            item.Text = text;
            Add(item, content);
            topMenu.Items.Add(item);
            topMenu.Controls.Add(item);
            return item;
        }

        private void BuildTopMenu()
        {
            topMenu = new RadToolBar { ID = "topMenu" };
            var user = new Image { ID = "imgUser1" };
            Item(new RadToolBarButton(), "btnUser", user, new HtmlGenericControl("span") { ID = "lblOverlay" }, new HtmlGenericControl("span") { ID = "lblName" });
            Item(new RadToolBarDropDown(), "Quick Create");
            var support = Item(new RadToolBarDropDown(), "Support");
            support.Buttons.Add(new RadToolBarButton { Value = "btnAbout" });
            support.Buttons.Add(new RadToolBarButton { Value = "btnSubmitBug" });
            support.Buttons.Add(new RadToolBarButton { Value = "btnSubmitFeedback" });
            Item(new RadToolBarButton(), "Organization", new RadComboBox { ID = "cmbOrganisation", AutoPostBack = true });
            Item(new RadToolBarButton(), "History", Uc(this, new general_activitiesstream_ascx(), "activityStream"));
            Item(new RadToolBarButton(), "Applications");
            Item(new RadToolBarButton { Value = "MainHelp" }, null, new HyperLink { ID = "btnHelp" });
        }

        private void BuildSplitter()
        {
            toolBar = Uc(this, new usercontrol_framework_toolbar_ascx(), "toolBar");
            RadSlidingPane1 = new RadSlidingPane { ID = "RadSlidingPane1" };
            Add(RadSlidingPane1, toolBar);
            RadSlidingZone1 = new RadSlidingZone { ID = "RadSlidingZone1" };
            Add(RadSlidingZone1, RadSlidingPane1);
            navigationPane = new RadPane { ID = "navigationPane" };
            Add(navigationPane, RadSlidingZone1);
            aframe = new HtmlGenericControl("iframe") { ID = "aframe" };
            imgBottomLogo = new HtmlImage { ID = "imgBottomLogo" };
            hypBottomLogo = new HtmlAnchor { ID = "hypBottomLogo" };
            Add(hypBottomLogo, imgBottomLogo);
            bottomLogo = new HtmlGenericControl("div") { ID = "bottomLogo" };
            Add(bottomLogo, hypBottomLogo);
            contentPane = new RadPane { ID = "contentPane" };
            Add(contentPane, aframe, "\r\n", bottomLogo);
            RadSplitter1 = new RadSplitter { ID = "RadSplitter1" };
            Add(RadSplitter1, navigationPane, contentPane);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            litSiteHeader = new Literal { ID = "litSiteHeader" };
            lblEvaluation = new Label { ID = "lblEvaluation" };
            hypBuy = new HyperLink { ID = "hypBuy", Text = "Buy", Target = "_blank" };
            divEvaluationMessage = new HtmlGenericControl("div") { ID = "divEvaluationMessage" };
            Add(divEvaluationMessage, lblEvaluation, " ", hypBuy);
            BuildTopMenu();
            BuildSplitter();
            litPageFooter = new Literal { ID = "litPageFooter" };
            chatCtrl = Uc(this, new general_chat_chat_ascx(), "chatCtrl");
            userInfoTooltip = Uc(this, new general_userinfotooltip_ascx(), "userInfoTooltip");
            Body = Document(this, Form("Form1", Zenre(), new OCScriptManager { ID = "ScriptManager" }, "\r\n", litSiteHeader, "\r\n", divEvaluationMessage, "\r\n", topMenu, "\r\n",
                RadSplitter1, "\r\n", litPageFooter, "\r\n", chatCtrl, "\r\n", userInfoTooltip, "\r\n"));
        }
    }
}
