/*
 * Builds the user control's contents in code rather than from markup: during framework
 * initialization it adds an inline style block, a configured Telerik RadSearchBox with two
 * right-side buttons, and trailing whitespace as child controls. The search box is kept in
 * RadSearchBox1 so the rest of the partial class can reach it.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.General.Metabase
{
    public partial class MetaSearch : System.Web.UI.UserControl
    {
        private const string SearchBoxStyle =
            "\r\n<style type=\"text/css\">\r\n" +
            "    .RadSearchBox img{\r\n" +
            "        width: 16px;\r\n" +
            "        height: 16px;\r\n" +
            "    }\r\n" +
            "    .searchContext{\r\n" +
            "        max-width: 175px;\r\n" +
            "    }\r\n" +
            "</style>\r\n";

        /// <summary>
        /// Automatic event wiring is off, so methods named like Page_Load are not bound by naming
        /// convention.
        /// </summary>
        protected override bool SupportAutoEvents => false;

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Children added through IParserAccessor render in the order added, so the style block
            // precedes the search box.
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl(SearchBoxStyle));
            parser.AddParsedSubObject(BuildSearchBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        private RadSearchBox BuildSearchBox()
        {
            RadSearchBox1 = new RadSearchBox();
            // The skin is applied first so the explicit settings below replace any values it sets.
            RadSearchBox1.ApplyStyleSheetSkin(Page);
            RadSearchBox1.ID = "RadSearchBox1";
            RadSearchBox1.Width = new Unit(350d, UnitType.Pixel);
            RadSearchBox1.EnableViewState = true;
            RadSearchBox1.EnableAutoComplete = false;
            RadSearchBox1.DataContextKeyField = "id";
            RadSearchBox1.ShowSearchButton = false;
            RadSearchBox1.EmptyMessage = "Type here to Search";

            RadSearchBox1.SearchContext.CssClass = "searchContext";
            RadSearchBox1.SearchContext.ShowDefaultItem = false;

            // Each button raises its command name; the second argument supplies only tooltip and
            // alternate text.
            RadSearchBox1.Buttons.Add(CreateButton("Search", "Search"));
            RadSearchBox1.Buttons.Add(CreateButton("ClearSearch", "Cancel"));
            return RadSearchBox1;
        }

        private SearchBoxButton CreateButton(string commandName, string text)
        {
            SearchBoxButton button = new SearchBoxButton();
            button.ApplyStyleSheetSkin(Page);
            button.CommandName = commandName;
            button.ToolTip = text;
            button.Position = SearchBoxButtonPosition.Right;
            button.AlternateText = text;
            return button;
        }
    }
}
