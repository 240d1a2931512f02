namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Start.aspx (the setup shell), which no part holds: the controls of its
    /// markup (LorriLia/Setup/Start.aspx): a splitter with the navigation tree that the code-behind builds
    /// (hidden from those who are not administrators) and the pane its nodes open pages in.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_start_aspx : global::LorriLia.Setup.Start, System.Web.SessionState.IRequiresSessionState
    {
        public setup_start_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Start.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            RadTreeView1 = new RadTreeView { ID = "RadTreeView1" };
            navigationPane = new RadPane { ID = "navigationPane" };
            navigationPane.Controls.Add(RadTreeView1);
            RadSplitbar1 = new RadSplitBar { ID = "RadSplitbar1" };
            targetPane = new RadPane { ID = "targetPane", ContentUrl = "about:blank" };
            RadSplitter1 = new RadSplitter { ID = "RadSplitter1" };
            RadSplitter1.Controls.Add(navigationPane);
            RadSplitter1.Controls.Add(RadSplitbar1);
            RadSplitter1.Controls.Add(targetPane);
            Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager" }, "\r\n", RadSplitter1, "\r\n"));
        }
    }
}
