namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::LorriLia.General;
    using global::LorriLia.General.Metabase;
    using global::LorriLia.UserControl;

    /// <summary>
    /// The layouts that the list, create and edit pages of the CRM records share, as the pages of
    /// one record kind that the source holds lay them out (the opportunity list, the new contact
    /// page, the account edit page).
    /// </summary>
    internal static class RecordLayouts
    {
        private static Notify Notice(PageFrame frame)
        {
            var notify = frame.Control(new usercontrol_notify_ascx(), "notifyMsg");
            notify.Visible = false;
            return notify;
        }

        private static OcButton Back()
        {
            OcButton back = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            back.CausesValidation = false;
            return back;
        }

        private static OcButton Save(string id)
        {
            OcButton save = Button(id, "Save", "~/images/icons/Small/Save.gif");
            save.Primary = true;
            return save;
        }

        /// <summary>
        /// A list: the new and import button, the filter box, the search and its tips in the
        /// sticky bar, then the grid, the empty-list notice, the activity stream and what the page
        /// puts below them.
        /// </summary>
        internal static void List(PageFrame frame, System.Web.UI.UserControl menu, out Notify notifyMsg, out NewImportButton btnList,
            out OCCombobox ddlFilters, out HyperLink hypEdit, out HyperLink hypCopy, out HyperLink hypNew, out HtmlGenericControl filterBox,
            out MetaSearch metaSearch, out ToolTip toolTipTag, out HtmlGenericControl barSticky, out Metagrid grdData, out Notfound notFound,
            out ActivitiesStream activityStream, params object[] below)
        {
            notifyMsg = frame.Control(new usercontrol_notify_ascx(), "notifyMsg");
            btnList = frame.Control(new general_newimportbutton_ascx(), "btnList");
            ddlFilters = new OCCombobox { ID = "ddlFilters", AutoPostBack = true };
            hypEdit = new HyperLink { ID = "hypEdit", Text = "Edit" };
            hypCopy = new HyperLink { ID = "hypCopy", Text = "Copy" };
            hypNew = new HyperLink { ID = "hypNew", Text = "New Filter" };
            filterBox = new HtmlGenericControl("div") { ID = "filterBox" };
            Add(filterBox, "\r\n", ddlFilters, "\r\n", hypEdit, "\r\n", hypCopy, "\r\n", hypNew, "\r\n");
            metaSearch = frame.Control(new general_metabase_metasearch_ascx(), "metaSearch");
            toolTipTag = frame.Control(new usercontrol_tooltip_ascx(), "toolTipTag");
            barSticky = new HtmlGenericControl("div") { ID = "barSticky" };
            barSticky.Attributes["class"] = "stickyBar";
            Add(barSticky, "\r\n", btnList, "\r\n", filterBox, "\r\n", metaSearch, "\r\n", toolTipTag, "\r\n");
            grdData = frame.Control(new general_metabase_metagrid_ascx(), "grdData");
            notFound = frame.Control(new usercontrol_notfound_ascx(), "notFound");
            activityStream = frame.Control(new general_activitiesstream_ascx(), "activityStream");
            frame.Add(menu, "\r\n", notifyMsg, "\r\n", barSticky, "\r\n<div class=\"topgap\">\r\n", grdData, "\r\n", notFound, "\r\n</div>\r\n",
                activityStream, "\r\n");
            frame.Add(below);
        }

        /// <summary>
        /// A create (or clone) page: back, the page's warning, the notice, then the save buttons
        /// and the cancel link around the field widgets.
        /// </summary>
        internal static void New(PageFrame frame, System.Web.UI.UserControl menu, Control warning, out Notify notifyMsg, out Widgets main,
            out HtmlGenericControl tblContent, out OcButton btnBack, out OcButton btnTopSave, out OcButton btnSave, out HyperLink hypCancel)
        {
            notifyMsg = Notice(frame);
            main = frame.Control(new general_metabase_widgets_ascx(), "main");
            btnBack = Back();
            btnTopSave = Save("btnTopSave");
            btnSave = Save("btnSave");
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            tblContent = new HtmlGenericControl("div") { ID = "tblContent" };
            Add(tblContent, "\r\n<div class=\"topgap\">\r\n", btnTopSave, "\r\n", hypCancel, "\r\n</div>\r\n", main,
                "\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n</div>\r\n");
            frame.Add(menu, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, "\r\n", warning ?? (object)string.Empty, "\r\n", notifyMsg, "\r\n",
                tblContent, "\r\n</div>\r\n");
        }

        /// <summary>
        /// An edit page: the notice, the hidden default button that keeps Enter from saving, then
        /// save and delete over the field widgets and back (with the cancel link where the
        /// code-behind has one) under them.
        /// </summary>
        internal static void Edit(PageFrame frame, System.Web.UI.UserControl menu, bool cancel, out Notify notifyMsg, out Widgets main,
            out HtmlGenericControl tblContent, out OcButton btnBack, out OcButton btnTopSave, out OcButton btnTopDelete, out LinkButton DoNothing,
            out HyperLink hypCancel)
        {
            frame.Form.DefaultButton = "DoNothing";
            notifyMsg = Notice(frame);
            notifyMsg.Text = "There are errors, please look below for description";
            DoNothing = new LinkButton { ID = "DoNothing", Enabled = false };
            DoNothing.Attributes["style"] = "display: none;";
            btnTopSave = Save("btnTopSave");
            btnTopDelete = Button("btnTopDelete", "Delete", "~/images/icons/Small/delete.gif");
            btnTopDelete.CausesValidation = false;
            btnBack = Back();
            main = frame.Control(new general_metabase_widgets_ascx(), "main");
            hypCancel = cancel ? new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" } : null;
            tblContent = new HtmlGenericControl("div") { ID = "tblContent" };
            Add(tblContent, "\r\n<div class=\"topgap\">\r\n", btnTopSave, "\r\n", btnTopDelete, "\r\n</div>\r\n", main,
                "\r\n<div class=\"topgap\">\r\n", btnBack, "\r\n", (object)hypCancel ?? string.Empty, "\r\n</div>\r\n");
            frame.Add(menu, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, "\r\n", DoNothing, "\r\n", tblContent, "\r\n</div>\r\n");
        }
    }
}
