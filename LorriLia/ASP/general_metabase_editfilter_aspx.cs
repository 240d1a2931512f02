namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Metabase/EditFilter.aspx (the pop-up that edits one condition of the
    /// CRM report filter, General/Metabase/Filter.ascx), which no part holds: the field and operator
    /// lists, the text, list, yes/no and date editors, the save and cancel buttons, and the script
    /// that hands the saved condition back to the opener's row (TransferValue, run on load).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_editfilter_aspx : global::LorriLia.General.Metabase.EditFilter, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_editfilter_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/EditFilter.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static string Js(object value)
        {
            return HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
        }

        // The opener's row fields (their ids came in the query string) get the saved condition.
        private void RenderScript(HtmlTextWriter w, Control container)
        {
            w.Write("\r\n<script type=\"text/javascript\">\r\nfunction TransferValue(isCloseId) {\r\n    if (document.getElementById(isCloseId).value != '1' || !window.opener) return;\r\n");
            w.Write("    var d = window.opener.document, v = [['{0}', '{1}'], ['{2}', '{3}'], ['{4}', '{5}'], ['{6}', '{7}'], ['{8}', '{9}']];\r\n",
                Js(attrId), Js(attrVal), Js(operId), Js(operVal), Js(fldId), Js(field), Js(operationId), Js(operation), Js(condId), Js(condition));
            w.Write("    for (var i = 0; i < v.length; i++) { var e = d.getElementById(v[i][0]); if (e) e.value = v[i][1]; }\r\n    self.close();\r\n}\r\n</script>\r\n");
        }

        private static HtmlTable Editor(string id, params object[] parts)
        {
            var table = new HtmlTable { ID = id };
            var row = new HtmlTableRow();
            var cell = new HtmlTableCell();
            Add(cell, parts);
            row.Cells.Add(cell);
            table.Rows.Add(row);
            return table;
        }

        private static Label Cond()
        {
            var label = new Label { ID = "lblCond" };
            label.DataBinding += (s, e) => label.Text = Convert.ToString(DataBinder.Eval(((DataListItem)label.NamingContainer).DataItem, "cond"));
            return label;
        }

        private void BuildText(Control container)
        {
            var txtText = new TextBox { ID = "txtText", Columns = 30 };
            Add(container, Cond(), "&nbsp;", txtText);
        }

        private void BuildList(Control container)
        {
            var ddlLists = new DropDownList { ID = "ddlLists", DataTextField = "value", DataValueField = "id" };
            ddlLists.DataBinding += (s, e) => ddlLists.DataSource = GetListFieldSource();
            Add(container, Cond(), "&nbsp;", ddlLists);
        }

        private RadioButton Interval(string id, out Label label)
        {
            label = new Label { ID = "lbl" + id.Substring(3) };
            return new RadioButton { ID = id, GroupName = "date" };
        }

        private void BuildContent(Control container)
        {
            isClose = new HtmlInputHidden { ID = "isClose", Value = "0" };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            loc21 = new Localize { ID = "loc21", Text = "Condition" };
            loc2 = new Localize { ID = "loc2", Text = "Field" };
            ddlFields = new DropDownList { ID = "ddlFields", AutoPostBack = true };
            loc3 = new Localize { ID = "loc3", Text = "Operation" };
            ddlOps = new DropDownList { ID = "ddlOps", AutoPostBack = true };
            dlTextFields = new DataList { ID = "dlTextFields", ItemTemplate = new CompiledTemplateBuilder(BuildText) };
            tabText = Editor("tabText", dlTextFields);
            dlListFields = new DataList { ID = "dlListFields", ItemTemplate = new CompiledTemplateBuilder(BuildList) };
            tabList = Editor("tabList", dlListFields);
            radYes = new RadioButton { ID = "radYes", GroupName = "bool", Text = "Yes", Checked = true };
            radNo = new RadioButton { ID = "radNo", GroupName = "bool", Text = "No" };
            tabBool = Editor("tabBool", radYes, "&nbsp;", radNo);
            rad0 = Interval("rad0", out lbl0);
            rad1 = Interval("rad1", out lbl1);
            radWeek = Interval("radWeek", out lblWeek);
            radMonth = Interval("radMonth", out lblMonth);
            radQuarter = Interval("radQuarter", out lblQuarter);
            radYear = Interval("radYear", out lblYear);
            radCustom = new RadioButton { ID = "radCustom", GroupName = "date", Text = "Custom" };
            ocdpCustom = new OCDatePicker { ID = "ocdpCustom", MinDate = new DateTime(1900, 1, 1), MaxDate = new DateTime(2100, 12, 31) };
            tabDate = Editor("tabDate", rad0, lbl0, "<br />", rad1, lbl1, "<br />", radWeek, lblWeek, "<br />", radMonth, lblMonth, "<br />",
                radQuarter, lblQuarter, "<br />", radYear, lblYear, "<br />", radCustom, "&nbsp;", ocdpCustom);
            btnSave = new OcButton { ID = "btnSave", Text = "Save", Primary = true };
            btnSave.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            inpBtnCancel = new OcButton { ID = "inpBtnCancel", Text = "Cancel", AutoPostBack = false };
            inpBtnCancel.Icon.PrimaryIconUrl = "~/images/icons/Small/Cancel.gif";
            var script = new PlaceHolder();
            script.SetRenderMethodDelegate(RenderScript);
            Add(container, script, isClose, notifyMsg, "\r\n<div class=\"topgap\">\r\n<table class=\"boxBorder\">\r\n<tr><td colspan=\"2\" class=\"theme1-m1\">", loc21,
                "</td></tr>\r\n<tr><td class=\"gray11\">", loc2, ":</td><td class=\"light1-m1\">", ddlFields, "</td></tr>\r\n<tr><td class=\"gray11\">", loc3,
                ":</td><td class=\"light1-m1\">", ddlOps, "</td></tr>\r\n<tr><td colspan=\"2\" class=\"light1-m1\">", tabText, tabList, tabBool, tabDate,
                "</td></tr>\r\n</table>\r\n</div>\r\n<div class=\"topgap\">\r\n", btnSave, "\r\n", inpBtnCancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 845133007;
        }
    }
}
