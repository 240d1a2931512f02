namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// User control class for ~/General/Reports/Controls/Filters/Tracker/TrackerFilter.ascx (the issue
    /// tracker filter, which the report pages load from the path their report catalogue names), which
    /// no part holds: the tree whose Tracker node holds the condition's text and hidden values and the
    /// set and clear buttons its code-behind points at the scripts of the control's markup
    /// LorriLia/General/Reports/Controls/Filters/Tracker/TrackerFilter.ascx (the tracker condition pop-up writes back through them).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_filters_tracker_trackerfilter_ascx : global::LorriLia.General.Reports.Controls.Filters.Tracker.TrackerFilter
    {
        private const string Script = @"
<script type=""text/javascript"">
    function ConditionWriteBack(hdnSqlId, hdnVal, tbDSId, tbVal, hdnTBId, hdnTBVal) {
        var oElement;
        oElement = this.document.getElementById(hdnSqlId);
        if (oElement) oElement.value = hdnVal;
        oElement = this.document.getElementById(tbDSId);
        if (oElement) oElement.innerHTML = tbVal;
        oElement = this.document.getElementById(hdnTBId);
        if (oElement) oElement.value = hdnTBVal.replace(/</g, ""&lt;"").replace(/>/g, ""&gt;"");
    }
    function OpenEditWindow(url, pNum, hdnSqlId, tbDSId, hdnDSId) {
        var str = url + ""?pNum="" + pNum + ""&hdnSqlId="" + hdnSqlId + ""&tbDSId="" + tbDSId + ""&hdnDSId="" + hdnDSId;
        window.open(str, 'newWindow', 'height=500,scrollbars=1,width=550,left=100,top=100').focus();
    }
    function ClearCondition(hdnSqlId, tbDSId, hdnTBId) {
        if (typeof (busyImage) != ""undefined"" && busyImage != null)
            busyImage.Hide();
        ConditionWriteBack(hdnSqlId, """", tbDSId, """", hdnTBId, """");
    }
</script>
";

        public general_reports_controls_filters_tracker_trackerfilter_ascx()
        {
            AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/Tracker/TrackerFilter.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static void BuildFields(Control container)
        {
            Add(container, new HtmlGenericControl("div") { ID = "tbDisplayString" }, new HtmlInputHidden { ID = "hdnDisplayString" },
                new HtmlInputHidden { ID = "hdnSqlString" }, new OcButton { ID = "OcSetFilter" }, new OcButton { ID = "OcClearFilter" });
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            TrackerTreeView = new global::Telerik.Web.UI.RadTreeView { ID = "TrackerTreeView" };
            TrackerTreeView.Nodes.Add(FieldsNode("Tracker", BuildFields));
            Add(this, Script, TrackerTreeView);
        }
    }
}
