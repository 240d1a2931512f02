namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// User control class for ~/General/Metabase/activity.ascx (a record's tasks, events and calls,
    /// which the children control loads), which no part holds: the header's new call, event and task
    /// links, the grid with the columns of the control's markup LorriLia/General/Metabase/activity.ascx (its
    /// Actions column with the delete and complete buttons its code-behind wires) and the summary
    /// window that its edit links open.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_activity_ascx : global::LorriLia.General.Metabase.activity
    {
        public general_metabase_activity_ascx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/activity.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static HyperLink NewLink(string id, HtmlGenericControl icon)
        {
            var link = new HyperLink { ID = id };
            Add(link, icon);
            return link;
        }

        private LinkButton Detail(string id, string text)
        {
            return Bound(new LinkButton { ID = id }, (button, eval) =>
            {
                button.OnClientClick = GetEditLink(eval("id"), eval("type"));
                button.Text = text == null ? GetIcon(eval("type")) : HttpUtility.HtmlEncode(eval(text));
            });
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ocSummaryViewWindow = new OCWindow { ID = "ocSummaryViewWindow", Modal = true };
            var script = new OCCodeBlock();
            script.SetRenderMethodDelegate((w, c) => w.Write("<script type=\"text/javascript\">\r\nfunction openSummaryRadwindow(url) {\r\n    var ocWindow = $find('"
                + ocSummaryViewWindow.ClientID + "');\r\n    ocWindow.setUrl(url);\r\n    ocWindow.show();\r\n}\r\n</script>\r\n"));
            hypNewCall = NewLink("hypNewCall", imgCall = new HtmlGenericControl("div") { ID = "imgCall" });
            hypNewAppoint = NewLink("hypNewAppoint", imgEvent = new HtmlGenericControl("div") { ID = "imgEvent" });
            hypNewTask = NewLink("hypNewTask", imgTask = new HtmlGenericControl("div") { ID = "imgTask" });
            divActivityHeader = new HtmlGenericControl("div") { ID = "divActivityHeader" };
            Add(divActivityHeader, hypNewCall, hypNewAppoint, hypNewTask);
            grdActivity = new OCGrid { ID = "grdActivity", AutoGenerateColumns = false, AllowPaging = true };
            grdActivity.Columns.Add(new OCGridBoundColumn { DataField = "id", Visible = false });
            grdActivity.Columns.Add(Column(() => Detail("imgBtnDetail", null), () => Text(eval => HttpUtility.HtmlEncode(eval("type")))));
            grdActivity.Columns.Add(Column(() => Detail("imgBtnDetail1", "Title")));
            grdActivity.Columns.Add(Column(() => Text(eval => GetStartnEndDate(eval("StartDate"), eval("type")))));
            grdActivity.Columns.Add(Column(() => Text(eval => GetStartnEndDate(eval("EndDate"), eval("type")))));
            grdActivity.Columns.Add(Column(() => Text(eval => HttpUtility.HtmlEncode(eval("statusName")))));
            grdActivity.Columns.Add(Column(() => Text(eval => GetCreatedByName(eval("FirstName"), eval("LastName")))));
            grdActivity.Columns.Add(Column(() => Text(eval => GetAssigned(eval("Assigned")))));
            var actions = Column(
                () => Bound(new LinkButton { ID = "btnDelete" }, (button, eval) =>
                {
                    button.CommandName = GetDeleteCommandName(eval("type"));
                    button.CommandArgument = eval("id") + "#" + eval("RepeatSequenceId");
                    button.Visible = GetDeleteVisible(eval("accessDelete"));
                }),
                () => Bound(new LinkButton { ID = "btnComplete", CommandName = "Complete" }, (button, eval) =>
                {
                    button.CommandArgument = eval("id").ToString();
                    button.Visible = GetCompleteVisible(eval("accessWrite"), eval("type"), eval("categoryId"));
                }));
            actions.UniqueName = "Actions";
            grdActivity.Columns.Add(actions);
            divActivity = new HtmlGenericControl("div") { ID = "divActivity" };
            Add(divActivity, divActivityHeader, grdActivity);
            Add(this, script, divActivity, ocSummaryViewWindow);
        }
    }
}
