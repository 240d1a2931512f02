namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Labels.ascx (the label editor of the site and time-off label
    /// pages), which no part holds: the notices, the repeater of labels (name, colour, colour
    /// button, delete link, as its code-behind finds them), the save and cancel buttons, and the
    /// colour window with its repeater of colours.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_labels_ascx : global::LorriLia.General.Labels
    {
        public general_labels_ascx()
        {
            AppRelativeVirtualPath = "~/General/Labels.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static void BuildLabel(Control container)
        {
            var name = new Label { ID = "tbName" };
            name.DataBinding += (s, e) => name.Text = Convert.ToString(DataBinder.Eval(((RepeaterItem)name.NamingContainer).DataItem, "Name"));
            Add(container, Row(name, new HtmlGenericControl("span") { ID = "colorSpan" }, new HtmlInputButton { ID = "btnGetColor" },
                new LinkButton { ID = "ibDelete" }), new HiddenField { ID = "hdnColorID" });
        }

        private static void BuildColor(Control container)
        {
            Add(container, new HtmlGenericControl("div") { ID = "innerColorDiv" }, new HiddenField { ID = "hdnID" });
        }

        private void BuildColors(Control container)
        {
            rptColors = new Repeater { ID = "rptColors", ItemTemplate = new CompiledTemplateBuilder(BuildColor) };
            Add(container, rptColors);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            notFound = Uc(Page, new usercontrol_notfound_ascx(), "notFound");
            notFound.Visible = false;
            notifyMsg = Uc(Page, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            repClassifications = new Repeater { ID = "repClassifications", ItemTemplate = new CompiledTemplateBuilder(BuildLabel) };
            btnSave = new OcButton { ID = "btnSave", Text = "Save", Primary = true };
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };
            ocwColors = new OCWindow { ID = "ocwColors", ContentTemplate = new CompiledTemplateBuilder(BuildColors) };
            Add(this, notFound, "\r\n", notifyMsg, "\r\n<table>\r\n", repClassifications, "\r\n</table>\r\n", btnSave, "\r\n", btnCancel, "\r\n", ocwColors, "\r\n");
        }
    }
}
