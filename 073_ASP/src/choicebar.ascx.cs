using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
  public class usercontrol_choicebar_ascx : LorriLia.UserControl.ChoiceBar
  {
    public usercontrol_choicebar_ascx()
    {
        AppRelativeVirtualPath = "~/usercontrol/choiceBar.ascx";
    }

    /// <summary>
    /// False means methods like Page_Load are not wired up by name; handlers must be attached
    /// explicitly.
    /// </summary>
    protected override bool SupportAutoEvents
    {
        get { return false; }
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // This must run after the base call, because the child tree is built on the state set up
        // there.
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        IParserAccessor parser = this;

        loc1 = new Localize();
        loc1.ID = "loc1";
        loc1.Text = "Show Children";

        hypAll = CreateHyperLink("hypAll", "All");
        hypSummary = CreateHyperLink("hypSummary", "Summary");

        rptLinks = new Repeater();
        rptLinks.ItemTemplate = new CompiledTemplateBuilder(BuildLinkItem);
        rptLinks.ID = "rptLinks";

        // The order of these calls is the render order; moving one moves its markup.
        parser.AddParsedSubObject(new LiteralControl("\r\n<table cellpadding=\"2\" cellspacing=\"2\">\r\n <tr>\r\n\t<td class=\"light1-m1\">\r\n\t <span class=\"gray11\"><b>\r\n\t\t"));
        parser.AddParsedSubObject(loc1);
        parser.AddParsedSubObject(new LiteralControl(":</b></span>&nbsp;\r\n\t "));
        parser.AddParsedSubObject(hypAll);
        parser.AddParsedSubObject(new LiteralControl("\r\n\t |\r\n\t "));
        parser.AddParsedSubObject(hypSummary);
        parser.AddParsedSubObject(new LiteralControl("\r\n\t "));
        parser.AddParsedSubObject(rptLinks);
        parser.AddParsedSubObject(new LiteralControl("\r\n\t</td>\r\n </tr>\r\n</table>\r\n"));
    }

    private HyperLink CreateHyperLink(string id, string text)
    {
        HyperLink link = new HyperLink();
        link.ApplyStyleSheetSkin(Page);
        link.ID = id;
        link.Text = text;
        return link;
    }

    private void BuildLinkItem(Control container)
    {
        IParserAccessor parser = container;

        HyperLink link = new HyperLink();
        // Binding handlers and skins resolve against this control rather than the Repeater item.
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(Page);
        link.ID = "hypLink";
        link.DataBinding += LinkDataBinding;

        HtmlInputHidden hidden = new HtmlInputHidden();
        hidden.TemplateControl = this;
        hidden.ID = "hdn";
        hidden.DataBinding += HiddenDataBinding;

        // The separator comes before each link, so the output runs "All | Summary | a | b" with no
        // trailing bar. An empty data source shows only All and Summary.
        parser.AddParsedSubObject(new LiteralControl("\r\n\t\t |\r\n\t\t "));
        parser.AddParsedSubObject(link);
        parser.AddParsedSubObject(new LiteralControl("\r\n\t\t "));
        parser.AddParsedSubObject(hidden);
        parser.AddParsedSubObject(new LiteralControl("\r\n\t\t"));
    }

    private void LinkDataBinding(object sender, EventArgs e)
    {
        HyperLink link = (HyperLink)sender;
        // Eval reads the Repeater item currently being bound, so these handlers only work during
        // DataBind and each call sees its own row's "text" and "id".
        link.Text = Convert.ToString(Eval("text"), CultureInfo.CurrentCulture);
        link.NavigateUrl = Convert.ToString(GetNavigateUrl(Eval("id")), CultureInfo.CurrentCulture);
    }

    private void HiddenDataBinding(object sender, EventArgs e)
    {
        HtmlInputHidden hidden = (HtmlInputHidden)sender;
        // The id is written with the current culture, so the page reading it back must parse it
        // the same way.
        hidden.Value = Convert.ToString(Eval("id"), CultureInfo.CurrentCulture);
    }
  }
}
