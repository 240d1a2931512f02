namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// User control class for ~/General/Metabase/DuplicateGrid.ascx (one set of duplicate records, which
    /// the CRM duplicates page loads and reads), which no part holds: the set's table with the records'
    /// repeater (the column names, each record's values, its id, its three-way choice and its tool-tip
    /// icon) and the tool-tip its code-behind fills and opens.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_duplicategrid_ascx : global::LorriLia.General.Metabase.DuplicateGrid
    {
        public general_metabase_duplicategrid_ascx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/DuplicateGrid.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static Repeater Values(string id, string labelId)
        {
            return new Repeater { ID = id, ItemTemplate = new CompiledTemplateBuilder(c => Add(c, new Label { ID = labelId })) };
        }

        private void BuildItem(Control container)
        {
            var rbList = new RadioButtonList { ID = "rbList" };
            for (int choice = 0; choice < 3; choice++)
                rbList.Items.Add(new ListItem(string.Empty, choice.ToString()));
            Add(container, "\r\n<div>", Values("rptColumnValues", "lbColumnVal"), rbList,
                Bound(new Label { ID = "lblId" }, (label, eval) => label.Text = eval("contact_id").ToString()), new HtmlGenericControl("span") { ID = "imgShowToolTip" }, "</div>");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            RadToolTip1 = new OCToolTip { ID = "RadToolTip1" };
            RptDuplicates = new Repeater
            {
                ID = "RptDuplicates",
                HeaderTemplate = new CompiledTemplateBuilder(c => Add(c, Values("rptColumns", "lbColumnName"))),
                ItemTemplate = new CompiledTemplateBuilder(BuildItem),
            };
            tabSet = new HtmlTable { ID = "tabSet" };
            tabSet.Rows.Add(Row(RptDuplicates));
            Add(this, RadToolTip1, tabSet);
        }
    }
}
