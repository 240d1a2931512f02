/*
 * Builds the opportunities list page entirely in code: the constructor sets its app-relative path,
 * and FrameworkInitialize assembles the control tree through a PageFrame, adding a script manager,
 * the menu control and then the list layout, which fills the page's control fields.
 */
namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Opportunities/list.aspx on its code-behind
    /// (LorriLia.CRM.Opportunities.List): the menu and the list layout of RecordLayouts.List.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_list_aspx : LorriLia.CRM.Opportunities.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        public crm_opportunities_list_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/list.aspx";
        }

        protected override bool SupportAutoEvents
        {
            // False means handlers such as Page_Load are not wired up automatically by method
            // name.
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_opportunities_menus_ascx(), "menuup");
            // Runs after the menu is created because menuup is passed in.
            RecordLayouts.List(frame, menuup, out notifyMsg, out btnList, out ddlFilters, out hypEdit, out hypCopy, out hypNew, out filterBox, out metaSearch,
                out toolTipTag, out barSticky, out grdData, out notFound, out activityStream);
        }
    }
}
