namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// The RDL report pages of the timesheet, time-off and expense menus (the report list, the report
    /// viewer, the scheduled and the shared reports), in the layout of the CRM opportunity pages of
    /// the same kinds: the application's menu over the page's one report control.
    /// </summary>
    internal static class TimesheetRdlParts
    {
        private static OcButton LinkButton(string id, string content)
        {
            var button = Templated(id, content);
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.ButtonType = RadButtonType.LinkButton;
            return button;
        }

        /// <summary>
        /// The report list: the new, scheduled and shared report buttons, the old reports link,
        /// the report categories and the report wizard's window, which openRadWindow shows.
        /// </summary>
        internal static void List(Page page, System.Web.UI.UserControl menu, out HtmlHead head, out HtmlForm form,
            out global::LorriLia.CustomControl.ZenreNoResource zenre, out OCScriptManager scriptManager, out OCScriptBlock scriptBlock,
            out OcButton add, out OcButton scheduled, out OcButton shared, out HyperLink crystal,
            out global::LorriLia.General.Reports.ReportCategories categories, out RadWindow window, out HtmlGenericControl body)
        {
            zenre = Zenre();
            scriptManager = new OCScriptManager { ID = "ScriptManager1", EnablePageMethods = true };
            var wizard = new RadWindow { ID = "radWizardWindow", Modal = true, Behaviors = WindowBehaviors.Close | WindowBehaviors.Move, KeepInScreenBounds = true, OnClientClose = "RadWindowClose" };
            wizard.Width = Unit.Pixel(800);
            wizard.Height = Unit.Pixel(600);
            window = wizard;
            scriptBlock = new OCScriptBlock { ID = "RadScriptBlock1" };
            scriptBlock.SetRenderMethodDelegate((w, c) => w.Write("\r\n<script type=\"text/javascript\">\r\nfunction openRadWindow(url, title) {\r\n    var oWnd = $find('"
                + wizard.ClientID + "');\r\n    oWnd.SetTitle(title);\r\n    oWnd.set_visibleStatusbar(false);\r\n    oWnd.setUrl(url);\r\n    oWnd.show();\r\n"
                + "    oWnd.center(1, 1);\r\n    return false;\r\n}\r\nfunction RadWindowClose(sender, args) {\r\n    window.location = window.location;\r\n}\r\n</script>\r\n"));
            add = LinkButton("hypAddReport", "<i class=\"icon-oc-add buttonBarIcon\"></i>New Report&nbsp;");
            add.Primary = true;
            scheduled = LinkButton("hypScheduledReports", "<i class=\"icon-oc-scheduledreports buttonBarIcon\"></i>Scheduled Reports&nbsp;");
            shared = LinkButton("hypSharedReports", "<i class=\"icon-oc-share buttonBarIcon\"></i>Shared Reports&nbsp;");
            crystal = new HyperLink { ID = "hypCrystalReports", Text = "Old Reports", ToolTip = "Crystal Reports", EnableViewState = false };
            categories = Uc(page, new general_reports_reportcategories_ascx(), "repGrids");
            form = Frame(page, "ocform", out head, out body, zenre, scriptManager, menu, scriptBlock,
                "\r\n<table class=\"topgap\">\r\n<tr><td>\r\n<table class=\"buttonRow\"><tr><td>", add, "</td><td>", scheduled, "</td><td>", shared,
                "</td></tr></table>\r\n</td><td align=\"right\">", crystal, "</td></tr>\r\n<tr><td colspan=\"2\">", categories,
                "</td></tr>\r\n</table>\r\n", wizard);
        }

        /// <summary>The viewer of one report (report_id in the query string).</summary>
        internal static void View(Page page, System.Web.UI.UserControl menu, out HtmlHead head, out HtmlForm form,
            out global::LorriLia.CustomControl.ZenreNoResource zenre, out OCScriptManager scriptManager,
            out global::LorriLia.General.Reports.Controls.RdlReportViewer viewer, out HtmlGenericControl body)
        {
            zenre = Zenre();
            scriptManager = new OCScriptManager { ID = "ScriptManager1" };
            viewer = Uc(page, new general_reports_controls_rdlreportviewer_ascx(), "repViewer1");
            form = Frame(page, "ocform", out head, out body, zenre, scriptManager, menu, Rows(new Control[] { viewer }));
        }

        /// <summary>The scheduled reports' grid, with the link back to the report list.</summary>
        internal static void Scheduled(Page page, System.Web.UI.UserControl menu, out HtmlHead head, out HtmlForm form,
            out global::LorriLia.CustomControl.ZenreNoResource zenre, out OCScriptManager scriptManager,
            out global::LorriLia.General.Reports.RDLSchedulerGrid grid, out HyperLink cancel, out HtmlGenericControl body)
        {
            zenre = Zenre();
            scriptManager = new OCScriptManager { ID = "ScriptManager1" };
            grid = Uc(page, new general_reports_rdlschedulergrid_ascx(), "repGrid1");
            cancel = CancelLink("hypCancel");
            form = Frame(page, "ocform", out head, out body, zenre, scriptManager, menu, Rows(new Control[] { grid }, new Control[] { cancel }));
        }

        /// <summary>The reports shared with others (the extranet item list of the application's reports).</summary>
        internal static void Shared(Page page, System.Web.UI.UserControl menu, out HtmlForm form, out OCScriptManager scriptManager,
            out global::LorriLia.General.Extranet.eItemList items, out HtmlGenericControl body)
        {
            scriptManager = new OCScriptManager { ID = "ScriptManager1" };
            items = Uc(page, new general_extranet_eitemlist_ascx(), "eItemCtrl");
            form = Frame(page, "form1", out _, out body, scriptManager, menu, Rows(new Control[] { items }));
        }
    }
}
