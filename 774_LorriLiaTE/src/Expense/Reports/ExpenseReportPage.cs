namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ExpensePages;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// The layout of the expense report pages whose paths the report menus put together (Custom,
    /// Expense and General), after the month.aspx markup of part 731: the report header, the report's
    /// name, a box with the page's own choices and the Cancel and Export controls, and the hidden
    /// Crystal report viewer.
    /// </summary>
    internal static class ExpenseReportPage
    {
        internal static OcSmallButton Button(string id, string text, string commandName, string icon)
        {
            var button = new OcSmallButton { ID = id, SkinID = "smallbutton", CommandName = commandName, Text = text, EnableViewState = false };
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/" + icon;
            return button;
        }

        /// <summary>The button that runs the report.</summary>
        internal static OcSmallButton Submit(string id)
        {
            return Button(id, "Next", "Submit", "Submit.gif");
        }

        /// <summary>A date box without its time.</summary>
        internal static datetimeui Date(Page page, string id)
        {
            datetimeui date = new datetimeui().Bound(page, id);
            date.CrtlId = id;
            date.showTime = false;
            return date;
        }

        /// <summary>The notice above the box, hidden until the page's checks fill it.</summary>
        internal static usercontrol_notify_ascx Notice(Page page)
        {
            usercontrol_notify_ascx notice = new usercontrol_notify_ascx().Bound(page, "notifyMsg");
            notice.Visible = false;
            return notice;
        }

        /// <summary>A caption cell and a value cell of the box.</summary>
        internal static Control Choice(Control caption, params Control[] values)
        {
            var cells = new PlaceHolder();
            Add(cells, "<td class=\"gray11\">", caption, "</td>\r\n<td class=\"light1-m1\">\r\n");
            foreach (Control value in values)
                Add(cells, value, "\r\n");
            Add(cells, "</td>\r\n");
            return cells;
        }

        /// <summary>
        /// Builds the page around its header: the notice (if any) and the box of the choices, then
        /// Cancel, the export list and Export, and the viewer.
        /// </summary>
        internal static void Build(Page page, Func<string> reportName, System.Web.UI.UserControl header, Control notice,
            out OcSmallButton butCancel, out DropDownList ddlExport, out OcSmallButton butExport, out global::LorriLia.UserControl.ReportsCrystal cv2,
            out HtmlHead head, out HtmlForm ocform, out OCScriptManager scriptManager, out HtmlGenericControl body, params object[] choices)
        {
            scriptManager = Scripts();
            var name = new PlaceHolder();
            name.SetRenderMethodDelegate((w, c) => w.Write(HttpUtility.HtmlEncode(reportName())));
            var box = new PlaceHolder();
            Add(box, "\r\n<table class=\"boxBorder\">\r\n<tr>\r\n");
            Add(box, choices);
            Add(box, "<td>", butCancel = Button("butCancel", "Cancel", "Cancel", "cancel.gif"), "</td>\r\n<td style=\"width: 20px\"></td>\r\n<td>",
                ddlExport = new DropDownList { ID = "ddlExport" }, "</td>\r\n<td>", butExport = Button("butExport", "Export", "Export", "Export.gif"),
                "</td>\r\n</tr>\r\n</table>\r\n");
            var viewer = new usercontrol_reports_reportscrystal_ascx().Bound(page, "cv2");
            viewer.Visible = false;
            cv2 = viewer;
            ocform = Frame(page, out head, out body, scriptManager, header, "\r\n<table class=\"topgap\">\r\n<tr><td class=\"heading\">", name,
                "</td></tr>\r\n<tr><td>", notice ?? new PlaceHolder(), box, "</td></tr>\r\n<tr><td align=\"left\">", viewer, "</td></tr>\r\n</table>\r\n");
        }
    }
}
