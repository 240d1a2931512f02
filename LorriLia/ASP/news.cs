/*
 * Builds the home page news control's layout in code: a label, then a one-column table holding a
 * repeater of news links and a bold "View All" link. FrameworkInitialize triggers
 * BuildControlTree, which adds each child in render order and stores the label, repeater and
 * category link in lblNothing, rptNewsLinks and hypCategory for other code of the control. The
 * repeater's header and footer templates open and close an inner table. Its item template adds one
 * row per data item, with a hyperlink whose text and address are set from that item when it is
 * data bound.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Layout of the home page news control.
    /// </summary>
    public class news : LorriLia.OfficePortal.HomePage.News
    {
        /// <summary>
        /// Ties this class to the control's file path so relative paths inside the control resolve
        /// against its folder.
        /// </summary>
        public news()
        {
            AppRelativeVirtualPath = "~/officeportal/homepage/news.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)Context.Profile;
            }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not bound by name.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// The base call runs first, and the child controls are added after it.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
        }

        private void BuildControlTree(news control)
        {
            // View state is turned off for this control, so settings made on its children are not
            // carried across postbacks by view state.
            control.EnableViewState = false;
            IParserAccessor parser = control;
            // Children render in the order they are added, so the label comes before the table,
            // then the repeater, then the "View All" link.
            parser.AddParsedSubObject(BuildNothingLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n<table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n\t<td>\r\n\t "));
            parser.AddParsedSubObject(BuildNewsLinksRepeater());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t</td>\r\n </tr>\r\n <tr>\r\n\t<td class=\"clear-m2\">\r\n\t "));
            parser.AddParsedSubObject(BuildCategoryLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t</td>\r\n </tr>\r\n</table>\r\n"));
        }

        private Label BuildNothingLabel()
        {
            Label label = new Label();
            lblNothing = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblNothing";
            return label;
        }

        private Repeater BuildNewsLinksRepeater()
        {
            Repeater repeater = new Repeater();
            rptNewsLinks = repeater;
            // Each template is built anew by its method for every header, item or footer the
            // repeater creates.
            repeater.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHeaderTemplate));
            repeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildItemTemplate));
            repeater.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildFooterTemplate));
            repeater.ID = "rptNewsLinks";
            return repeater;
        }

        private void BuildHeaderTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t <table cellpadding=\"0\" cellspacing=\"1\" border=\"0\">\r\n\t\t"));
        }

        /// <summary>
        /// Called once per data item, so every row gets its own hyperlink with the same ID inside
        /// its own item container.
        /// </summary>
        private void BuildItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t <tr>\r\n\t\t\t<td>\r\n\t\t\t "));
            parser.AddParsedSubObject(BuildNewsLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t"));
        }

        private void BuildFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\t </table>\r\n\t\t"));
        }

        private HyperLink BuildNewsLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "Hyperlink1";
            // Text and address are set only when the repeater binds its data, through
            // NewsLinkDataBinding.
            link.DataBinding += new EventHandler(NewsLinkDataBinding);
            return link;
        }

        public void NewsLinkDataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            // Eval reads the "name" field of the item currently being bound, so this handler only
            // works during the repeater's data binding.
            link.Text = Convert.ToString(Eval("name"), CultureInfo.CurrentCulture);
            link.NavigateUrl = Convert.ToString(getURL(Eval("URL")), CultureInfo.CurrentCulture);
        }

        private HyperLink BuildCategoryLink()
        {
            HyperLink link = new HyperLink();
            hypCategory = link;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "hypCategory";
            // The caption is fixed here, while the link's address is left for other code to set
            // through hypCategory.
            link.Text = "View All";
            link.Font.Bold = true;
            return link;
        }
    }
}
