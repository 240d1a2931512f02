namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/bb/topicList.aspx (a forum's topics, linked from the forum
    /// list, the searches and the topic pages), which no part holds: the menus, the back and new
    /// topic buttons, the forum's name, edit and remove links and description, the date range, the
    /// error label, the not-found panel and the grid (its five columns; a row's topic link and
    /// "new" mark).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_bb_topiclist_aspx : global::LorriLia.OfficePortal.BB.TopicList, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_bb_topiclist_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/bb/topicList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_bb_menus_ascx(), "menuup");
            btnBack = new OcButton { ID = "btnBack" };
            btnNewTopic = new OcButton { ID = "btnNewTopic" };
            litForumName = new Literal { ID = "litForumName" };
            hypEditText = new HyperLink { ID = "hypEditText" };
            lbRemoveForum = new LinkButton { ID = "lbRemoveForum" };
            litForumDescription = new Literal { ID = "litForumDescription" };
            lblTopicFrom = new Label { ID = "lblTopicFrom" };
            tpcdt = Uc(this, new officeportal_bb_topicsfrom_ascx(), "tpcdt");
            errMsg = new Label { ID = "errMsg" };
            notFound = Uc(this, new usercontrol_notfound_ascx(), "notFound");
            grdTopicsList = Grid("grdTopicsList", 5, row =>
            {
                var topic = new HyperLink();
                topic.DataBinding += (s, e) =>
                {
                    object item = DataBinder.GetDataItem(topic.NamingContainer);
                    topic.NavigateUrl = getTopic(DataBinder.Eval(item, "topicId"));
                    topic.Text = getHighlighted(DataBinder.Eval(item, "topicName"), searchFor);
                };
                Add(row, topic, new HtmlGenericControl("span") { ID = "lblNew", Visible = false });
            });
            Body = Portal(this, menuup, btnBack, btnNewTopic, litForumName, hypEditText, lbRemoveForum, litForumDescription, lblTopicFrom, tpcdt,
                errMsg, notFound, grdTopicsList);
        }

        public override int GetTypeHashCode()
        {
            return 1854020204;
        }
    }
}
