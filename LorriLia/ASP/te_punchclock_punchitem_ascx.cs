/*
 * Builds this punch item control's child tree in code rather than from markup. FrameworkInitialize
 * adds one Repeater, plus a trailing line break, and BuildRepeater also stores that Repeater in
 * rptTI for the base class. The header template holds a date literal. Each item template holds two
 * time editors, editIn and editOut. The footer template holds a break editor and a total literal.
 * Each row gets fresh controls from its template callback inside its own naming container, so the
 * repeated IDs do not clash.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class te_punchclock_punchitem_ascx : LorriLia.TE.PunchClock.PunchItem
    {
        public te_punchclock_punchitem_ascx()
        {
            AppRelativeVirtualPath = "~/TE/PunchClock/PunchItem.ascx";
        }

        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of page events such as Page_Load, so
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        private Literal BuildLiteral(string id)
        {
            var literal = new Literal();
            literal.TemplateControl = this;
            literal.ID = id;
            return literal;
        }

        private te_punchclock_edittimectrl_ascx BuildEditTimeCtrl(string id)
        {
            var editTime = new te_punchclock_edittimectrl_ascx();
            // The editor must be given the Page and run its own initialization here so that its
            // inner controls exist before it is added to a row.
            editTime.InitializeAsUserControl(Page);
            editTime.ID = id;
            return editTime;
        }

        private void BuildHeaderTemplate(Control container)
        {
            IParserAccessor parser = container;
            // Each call appends in order, so the call order here is the rendered order of the
            // table cell markup.
            parser.AddParsedSubObject(new LiteralControl("\r\n <td class=\"v-align-top\">\r\n\t"));
            parser.AddParsedSubObject(BuildLiteral("lblDate"));
            parser.AddParsedSubObject(new LiteralControl("\r\n </td>\r\n"));
        }

        private void BuildItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n <td class=\"v-align-top\" nowrap=\"nowrap\">\r\n "));
            parser.AddParsedSubObject(BuildEditTimeCtrl("editIn"));
            parser.AddParsedSubObject(new LiteralControl("\r\n </td>\r\n <td class=\"v-align-top\" nowrap=\"nowrap\">\r\n "));
            parser.AddParsedSubObject(BuildEditTimeCtrl("editOut"));
            parser.AddParsedSubObject(new LiteralControl("\r\n </td>\r\n"));
        }

        private void BuildFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n<td class=\"v-align-top\" >\r\n  "));
            var editBreak = BuildEditTimeCtrl("break");
            // The handler is attached before the editor joins the footer, so it runs when the
            // footer is data bound.
            editBreak.DataBinding += BreakCtrl_DataBinding;
            parser.AddParsedSubObject(editBreak);
            parser.AddParsedSubObject(new LiteralControl("   \r\n</td>\r\n<td class=\"v-align-top\" >\r\n  "));
            parser.AddParsedSubObject(BuildLiteral("litTotal"));
            parser.AddParsedSubObject(new LiteralControl("   \r\n</td>\r\n"));
        }

        public void BreakCtrl_DataBinding(object sender, EventArgs e)
        {
            var editBreak = (Control)sender;
            // When IsBreak is false the break editor is hidden and renders nothing.
            editBreak.Visible = IsBreak;
        }

        private Repeater BuildRepeater()
        {
            var repeater = new Repeater();
            rptTI = repeater;
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildHeaderTemplate);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildItemTemplate);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildFooterTemplate);
            repeater.ID = "rptTI";
            // With view state off, the rows are not rebuilt on postback unless the repeater is
            // bound again on every request.
            repeater.EnableViewState = false;
            return repeater;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(BuildRepeater());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
    }
}
