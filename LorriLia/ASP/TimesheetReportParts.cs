namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// The layout of the timesheet and expense report pages that the report menus open (timesheet
    /// General, Custom, TEAdmin, TTBudget and TTmanage; expense Custom, Expense and General), as the
    /// ttmanage date-range page lays it out: the report header, the report's name, the filter rows
    /// over the buttons and the export list, and the report viewer, hidden until the page fills it.
    /// </summary>
    internal static class TimesheetReportParts
    {
        /// <summary>A button raising its command (Submit, Cancel or Export) to the page's butCommand.</summary>
        private static OcSmallButton Command(string id, string commandName, string text, string icon)
        {
            var button = new OcSmallButton { ID = id, CommandName = commandName, Text = text, EnableViewState = false };
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/" + icon;
            return button;
        }

        internal static OcSmallButton Submit(string id, string text) { return Command(id, "Submit", text, "Submit.gif"); }

        internal static OcSmallButton Continue() { return Command("butContinue", "Submit", "Continue", "Continue.gif"); }

        /// <summary>The users to report on, of those registered.</summary>
        internal static global::LorriLia.General.ChkSelectUsers Users(Page page)
        {
            ChkSelectUsers users = Uc(page, new ChkSelectUsers(), "selUsers");
            users.registeredUsersOnly = true;
            return users;
        }

        /// <summary>
        /// Builds the page under its report header with its cancel button, export list and button and
        /// report viewer: the filter rows, then the buttons (the submit one first, where the page
        /// has one) with the export list, in one box; the report's name (from the query string)
        /// heads it.
        /// </summary>
        internal static void Build(Page page, Func<string> reportName, System.Web.UI.UserControl header, OcSmallButton submit,
            out OcSmallButton cancel, out DropDownList export, out OcSmallButton exportButton, out global::LorriLia.UserControl.ReportsCrystal viewer,
            out HtmlHead head, out HtmlForm form, out OCScriptManager scriptManager, out HtmlGenericControl body, params HtmlTableRow[] filters)
        {
            cancel = Command("butCancel", "Cancel", "Cancel", "cancel.gif");
            export = new DropDownList { ID = "ddlExport" };
            exportButton = Command("butExport", "Export", "Export", "Export.gif");
            viewer = Uc(page, new usercontrol_reports_reportscrystal_ascx(), "cv2");
            viewer.Visible = false;
            var name = new Literal();
            name.PreRender += (s, e) => name.Text = HttpUtility.HtmlEncode(reportName());
            var box = new HtmlTable();
            box.Attributes["class"] = "boxBorder";
            foreach (HtmlTableRow filter in filters)
                box.Rows.Add(filter);
            box.Rows.Add(submit == null ? Row(cancel, export, exportButton) : Row(submit, cancel, export, exportButton));
            scriptManager = new OCScriptManager { ID = "ScriptManager1" };
            form = Frame(page, "ocform", out head, out body, scriptManager, "\r\n", header,
                "\r\n<table class=\"topgap\">\r\n<tr><td class=\"heading\">", name, "</td></tr>\r\n<tr><td>", box,
                "</td></tr>\r\n<tr><td>", viewer, "</td></tr>\r\n</table>\r\n");
        }
    }
}
