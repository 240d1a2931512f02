/*
 * Builds the visual tree of a user control that lists bookmark links. FrameworkInitialize calls
 * __BuildControlTree, which adds, in render order, a label, an outer table holding the repeater
 * rgb, and a bold "View All" link. The repeater's header, item and footer templates together emit
 * an inner HTML table: the header opens it, each data item adds one row with a link, and the
 * footer closes it. Each link gets its text and address only when the repeater is data-bound,
 * through __DataBinding__control4, which passes the item's "title" and "url" values through
 * getTitle and getUrl.
 */
namespace ASP
{
    using System;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.OfficePortal.HomePage;
    
    
    public class officeportal_homepage_groupbookmarks_ascx : LorriLia.OfficePortal.HomePage.GroupBookmarks
    {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_homepage_groupbookmarks_ascx()
        {
            // Setting the app-relative path lets relative URLs inside this control resolve against
            // ~/OfficePortal/HomePage/ rather than against the hosting page's folder.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/groupBookmarks.ascx";
            if ((global::ASP.officeportal_homepage_groupbookmarks_ascx.@__initialized == false))
            {
                global::ASP.officeportal_homepage_groupbookmarks_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast assumes the configured profile type is DefaultProfile; any other profile class
        /// would make this getter throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of methods named like Page_Load, so any
        /// lifecycle handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// This works only while the application's Global class is global_asax; otherwise the cast
        /// throws.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNothing()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
						
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            this.lblNothing = @__ctrl;
            // The skin is applied before ID and other properties are set, so values assigned
            // afterwards override whatever the page's style sheet theme supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "lblNothing";
            return @__ctrl;
        }
        
        /// <summary>
        /// The header template opens the inner table; it pairs with the footer template, so a
        /// repeater with an empty data source still renders an empty table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t <table cellpadding=\"0\" cellspacing=\"1\" border=\"0\">\r" +
                        "\n\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control4()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
						
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            // Pointing TemplateControl at this user control ties the link to it even though the
            // link is created inside a repeater item.
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "hypCalgoto";
            
            @__ctrl.Target = "_blank";
            
            // The handler runs once per repeater item, when DataBind reaches that item, so a link
            // is empty until the repeater is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control4);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one item's link from its data item. Eval looks up the named field on the current
        /// data item, and the results of getTitle and getUrl are turned into strings.
        /// Convert.ToString returns an empty string for null, so a missing title gives blank link
        /// text instead of an exception.
        /// </summary>
        public void __DataBinding__control4(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
						
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            @__ctrl.Text = System.Convert.ToString(this.getTitle(Eval("title")), System.Globalization.CultureInfo.CurrentCulture);
            
            @__ctrl.NavigateUrl = System.Convert.ToString(this.getUrl(Eval("url")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Each data item gets a fresh copy of this template. Each copy produces one table row with
        /// its own link, so n items yield n rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t <tr>\r\n\t\t\t<td >\r\n\t\t\t "));
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t"));
        }
        
        /// <summary>
        /// Closes the table that the header template opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t </table>\r\n\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrgb()
        {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
						
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            
            this.rgb = @__ctrl;
            
            // The three templates are built lazily. The repeater instantiates header and footer
            // once and the item template once per data item.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            
            @__ctrl.ID = "rgb";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCategory()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
						
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            this.hypCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "hypCategory";
            
            // Text and bold are set after the skin, so a theme cannot replace the "View All" label
            // or its weight.
            @__ctrl.Text = "View All";
            
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are rendered in the order they are added here: the label first, then the table
        /// with the repeater, then the category link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.officeportal_homepage_groupbookmarks_ascx @__ctrl)
        {
            
            // With view state off, the repeater's items are not restored on postback, so the
            // repeater has to be bound again on every request to show anything.
            @__ctrl.EnableViewState = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblNothing();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%;border:0px;\" cellspacing=\"0\" cellpadding=\"0\">" +
                        "\r\n <tr>\r\n\t<td>\r\n\t "));
            
            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.__BuildControlrgb();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n </tr>\r\n <tr>\r\n\t<td>\r\n\t "));
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.__BuildControlhypCategory();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base class runs first, then the tree is built, so the child controls exist
            // before Init and Load handlers touch lblNothing, rgb or hypCategory.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
