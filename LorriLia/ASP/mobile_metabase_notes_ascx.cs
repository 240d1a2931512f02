using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// The compiled form of ~/Mobile/MetaBase/Notes.ascx, which no part holds: a collapsible notes
    /// section (divNotes, its heading divNotesHeading with litNoteHeading and the new-note link hypNew),
    /// the notes list rptInner (each note's title linked to its edit page, with its author and date
    /// line; columns noteId, title, firstName, lastName, createdDate) and the "more" button lnkGetMore.
    /// </summary>
    public class mobile_metabase_notes_ascx : global::LorriLia.Mobile.MetaBase.Notes
    {
        public mobile_metabase_notes_ascx()
        {
            AppRelativeVirtualPath = "~/Mobile/MetaBase/Notes.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            divNotes = new HtmlGenericControl("div") { ID = "divNotes" };
            divNotes.Attributes["data-role"] = "collapsible-set";
            divNotesHeading = new HtmlGenericControl("div") { ID = "divNotesHeading" };
            divNotesHeading.Attributes["data-role"] = "collapsible";
            litNoteHeading = new Literal { ID = "litNoteHeading" };
            hypNew = new HyperLink { ID = "hypNew", Text = "New Note", CssClass = "ui-btn ui-mini" };
            rptInner = new Repeater { ID = "rptInner", ItemTemplate = new CompiledTemplateBuilder(BuildNote) };
            lnkGetMore = new LinkButton { ID = "lnkGetMore", Text = "More", CssClass = "ui-btn ui-mini" };
            lnkGetMore.Click += lnkGetMore_Click;
            var heading = (IParserAccessor)divNotesHeading;
            heading.AddParsedSubObject(new LiteralControl("<h4>"));
            heading.AddParsedSubObject(litNoteHeading);
            heading.AddParsedSubObject(new LiteralControl("</h4>"));
            heading.AddParsedSubObject(hypNew);
            heading.AddParsedSubObject(new LiteralControl("<ul data-role=\"listview\">"));
            heading.AddParsedSubObject(rptInner);
            heading.AddParsedSubObject(new LiteralControl("</ul>"));
            heading.AddParsedSubObject(lnkGetMore);
            ((IParserAccessor)divNotes).AddParsedSubObject(divNotesHeading);
            ((IParserAccessor)this).AddParsedSubObject(divNotes);
        }

        private void BuildNote(Control container)
        {
            var link = new HyperLink();
            link.DataBinding += (s, e) =>
            {
                link.NavigateUrl = GetEditUrl(DataBinder.Eval(((RepeaterItem)link.BindingContainer).DataItem, "noteId"));
                link.Enabled = IsEditable();
            };
            var text = new Literal();
            text.DataBinding += (s, e) =>
            {
                object item = ((RepeaterItem)text.BindingContainer).DataItem;
                text.Text = "<h2>" + HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item, "title"))) + "</h2><p>"
                    + HttpUtility.HtmlEncode(GetDateLine(DataBinder.Eval(item, "firstName"), DataBinder.Eval(item, "lastName"), DataBinder.Eval(item, "createdDate"))) + "</p>";
            };
            ((IParserAccessor)link).AddParsedSubObject(text);
            var parser = (IParserAccessor)container;
            parser.AddParsedSubObject(new LiteralControl("<li>"));
            parser.AddParsedSubObject(link);
            parser.AddParsedSubObject(new LiteralControl("</li>"));
        }
    }
}
