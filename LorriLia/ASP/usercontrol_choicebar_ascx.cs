using System.Web.UI;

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

    /// <summary>
    /// This markup came from an older ChoiceBar whose "Show Children: All | Summary | ..." links
    /// (loc1, hypAll, hypSummary, rptLinks) the code-behind no longer has; the code-behind lists the
    /// same Summary, child and All entries as tabs of rts, so the row holds that tab strip.
    /// </summary>
    private void BuildControlTree()
    {
        IParserAccessor parser = this;

        rts = new Telerik.Web.UI.RadTabStrip();
        rts.ApplyStyleSheetSkin(Page);
        rts.ID = "rts";

        parser.AddParsedSubObject(new LiteralControl("\r\n<table cellpadding=\"2\" cellspacing=\"2\">\r\n <tr>\r\n\t<td class=\"light1-m1\">\r\n\t "));
        parser.AddParsedSubObject(rts);
        parser.AddParsedSubObject(new LiteralControl("\r\n\t</td>\r\n </tr>\r\n</table>\r\n"));
    }
  }
}
