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
    /// Page class for ~/TE/Timesheet/inoutbox.aspx (the timesheet list, the timesheet application's
    /// start), which no part holds: the controls of its markup (LorriLia/TE/Timesheet/inoutBox.aspx) that its code-behind
    /// uses: the list state, the menu, the check in/out box (served at
    /// ~/General/Timesheet/InOutCtrl.ascx), the proxy list, the new/import button, the activity stream,
    /// the empty-list notice, and the inbox, outbox and archived tabs with their buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_inoutbox_aspx : global::LorriLia.TE.Timesheet.InOutBox, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_inoutbox_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/inoutbox.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static RadPageView View(string id, params Control[] content)
        {
            var view = new RadPageView { ID = id };
            Add(view, content);
            return view;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            iobs = Uc(this, new IOBoxState(), "iobs");
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            inoutctrl = Uc(this, new general_timesheet_inoutctrl_ascx(), "inoutctrl");
            ddlProxy = new OCCombobox { ID = "ddlProxy", AutoPostBack = true, Width = Unit.Pixel(300) };
            cellProxy = new HtmlTableCell { ID = "cellProxy" };
            cellProxy.Controls.Add(ddlProxy);
            btnList = Uc(this, new general_newimportbutton_ascx(), "btnList");
            activityStream = Uc(this, new general_activitiesstream_ascx(), "activityStream");
            HtmlTableRow bar = Row(inoutctrl, btnList, activityStream);
            bar.Cells.Insert(1, cellProxy);
            notFound = Uc(this, new usercontrol_notfound_ascx(), "notFound");
            notFound.Visible = false;
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            rts = new RadTabStrip { ID = "rts", MultiPageID = "RadMultiPage1" };
            foreach (string tab in new[] { "Inbox", "Outbox", "Archived" })
                rts.Tabs.Add(new RadTab(tab));
            rts.SelectedIndex = 0;
            inbox = Uc(this, new te_inboxoutbox_ascx(), "inbox");
            outbox = Uc(this, new te_inboxoutbox_ascx(), "outbox");
            archieved = Uc(this, new te_inboxoutbox_ascx(), "archieved");
            imgShowAdm = new HtmlGenericControl("div") { ID = "imgShowAdm", Visible = false };
            btnBulkApprove = Templated("btnBulkApprove", "<i class=\"icon-oc-bulkapprove buttonIcon\"></i>Bulk Approve&nbsp;");
            btnBulkApprove.Primary = true;
            btnArchive = Templated("btnArchive", "<i class=\"icon-oc-archive buttonIcon\"></i>Archive&nbsp;");
            btnDelete = Templated("btnDelete", "<i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;");
            btnRestore = Templated("btnRestore", "<i class=\"icon-oc-accrual buttonIcon\"></i>Restore&nbsp;");
            btnRestore.Primary = true;
            btnDeleteArchieve = Templated("btnDeleteArchieve", "<i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;");
            RadMultiPage1 = new RadMultiPage { ID = "RadMultiPage1" };
            RadMultiPage1.PageViews.Add(View("RadPageView1", inbox, imgShowAdm, Rows(new Control[] { btnBulkApprove, btnArchive, btnDelete })));
            RadMultiPage1.PageViews.Add(View("RadPageView2", outbox));
            RadMultiPage1.PageViews.Add(View("RadPageView3", archieved, Rows(new Control[] { btnRestore, btnDeleteArchieve })));
            RadMultiPage1.PageViews[0].Selected = true;
            timesheetList = Rows(new Control[] { notifyMsg }, new Control[] { rts, RadMultiPage1 });
            timesheetList.ID = "timesheetList";
            var list = new HtmlTable();
            list.Rows.Add(bar);
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, iobs, menuup, list, notFound, timesheetList);
        }

        public override int GetTypeHashCode()
        {
            return 1774150511;
        }
    }
}
