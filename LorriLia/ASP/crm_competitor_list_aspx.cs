/*
 * Builds the competitor list page's control tree in code rather than from markup. It creates the
 * head, script manager, user controls and plain controls, and stores each in a member of the base
 * page. Controls are nested from the inside out: the filter links go into the filter box, the
 * filter box into the sticky bar, the sticky bar and grid into the form, the form into the body,
 * and the body into the page. Each user control is bound to this page through Uc before it is
 * placed.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using static ASP.ParsedContent;

namespace ASP
{
    /// <summary>
    /// Page class for ~/CRM/Competitor/list.aspx on its code-behind
    /// (LorriLia.CRM.Competitor.List), which reads the
    /// meta search, the meta grid, the filter bar, the new/import button, the activity stream and
    /// the empty-list notice.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_competitor_list_aspx : LorriLia.CRM.Competitor.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        public crm_competitor_list_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Competitor/list.aspx";
        }

        /// <summary>
        /// Returning false means handlers are not wired to page events by method name.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Binds the user control to this page, then sets its ID, and returns the same instance so
        /// creation and assignment fit in one expression.
        /// </summary>
        private T Uc<T>(T control, string id) where T : System.Web.UI.UserControl
        {
            control.InitializeAsUserControl(this);
            control.ID = id;
            return control;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The culture is set before any control is built.
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle { Text = "Competitors" });
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(new crm_competitor_menus_ascx(), "menuup");
            notifyMsg = Uc(new usercontrol_notify_ascx(), "notifyMsg");
            btnList = Uc(new general_newimportbutton_ascx(), "btnList");
            ddlFilters = new OCCombobox { ID = "ddlFilters", AutoPostBack = true };
            hypEdit = new HyperLink { ID = "hypEdit", Text = "Edit" };
            hypCopy = new HyperLink { ID = "hypCopy", Text = "Copy" };
            hypNew = new HyperLink { ID = "hypNew", Text = "New Filter" };
            filterBox = new HtmlGenericControl("div") { ID = "filterBox" };
            // The text strings sit between the controls as literal output.
            Add(filterBox, "\r\n", ddlFilters, "\r\n", hypEdit, "\r\n", hypCopy, "\r\n", hypNew, "\r\n");
            metaSearch = Uc(new general_metabase_metasearch_ascx(), "metaSearch");
            toolTipTag = Uc(new usercontrol_tooltip_ascx(), "toolTipTag");
            barSticky = new HtmlGenericControl("div") { ID = "barSticky" };
            barSticky.Attributes["class"] = "stickyBar";
            // The filter box is already filled by this point, so it is added to the bar as a
            // whole.
            Add(barSticky, "\r\n", btnList, "\r\n", filterBox, "\r\n", metaSearch, "\r\n", toolTipTag, "\r\n");
            grdData = Uc(new general_metabase_metagrid_ascx(), "grdData");
            notFound = Uc(new usercontrol_notfound_ascx(), "notFound");
            activityStream = Uc(new general_activitiesstream_ascx(), "activityStream");
            Form1 = new HtmlForm { ID = "Form1" };
            // The raw strings open and close one div, so the grid and the not-found notice render
            // inside the same wrapper.
            Add(Form1, ScriptManager1, "\r\n", menuup, "\r\n", notifyMsg, "\r\n", barSticky, "\r\n<div class=\"topgap\">\r\n", grdData, "\r\n", notFound,
                "\r\n</div>\r\n", activityStream, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, Form1);
            // The doctype and html wrapper are plain text around the head and body.
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
