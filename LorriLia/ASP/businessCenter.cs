/*
 * Builds a user control that shows a label followed by a one-cell table holding a repeater, and
 * each repeater item renders one hyperlink. FrameworkInitialize runs the base setup and then
 * assembles the child controls in a fixed order. The label and repeater are stored in the
 * inherited fields lblNothing and rbc, so code in the base class can reach them. Each item's link
 * gets its text from the item's "name" field and its URL from getNavigateURL applied to "id". A
 * separate factory class creates instances of the control through its constructor.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Xml.Xsl;
    using System.Web.Caching;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.Profile;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Caching;

    [CompilerGlobalScopeAttribute()]
    public class businessCenter : LorriLia.OfficePortal.HomePage.BusinessCenter
    {
        /// <summary>
        /// Static flag that the first construction sets to true. Later constructions see it already
        /// set and leave it unchanged.
        /// </summary>
        private static global::System.Boolean __initialized;

        [DebuggerNonUserCode()]
        public businessCenter()
        {
            // Associates this instance with its markup path, which the page framework uses to
            // resolve relative paths for the control.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/businesscenter.ascx";
            if ((global::ASP.businessCenter.__initialized == false))
            {
                global::ASP.businessCenter.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from wiring lifecycle handlers by method name, so
        /// any handlers must be attached explicitly.
        /// </summary>
        protected override global::System.Boolean SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNothing()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stores the label in the inherited field before returning it, so base-class code can
            // set its text or visibility.
            this.lblNothing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNothing";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control3()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            // Setting TemplateControl makes the link resolve relative URLs against this control
            // rather than the page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCalgoto";
            // The handler runs each time the item is data-bound, and that is the moment the link
            // reads its values from the item's data.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control3);
            return @__ctrl;
        }

        public void __DataBinding__control3(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads "name" from the current repeater item. If that value is null, the
            // ToString call throws.
            @__ctrl.Text = System.Convert.ToString(Eval("name").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.NavigateUrl = System.Convert.ToString(getNavigateURL(Eval("id")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Each item renders as whitespace, its link and a non-breaking space, so three items
            // produce three links separated by spaces.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t"));
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrbc()
        {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rbc = @__ctrl;
            global::System.Web.UI.CompiledTemplateBuilder @__tmp1;
            // The template calls __BuildControl__control2 once per data item, so every item gets
            // its own new HyperLink.
            @__tmp1 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ItemTemplate = @__tmp1;
            @__ctrl.ID = "rbc";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.businessCenter __ctrl)
        {
            // With view state off, the repeater's items are not restored on postback, so the
            // repeater must be data-bound again on each request to show them.
            __ctrl.EnableViewState = false;
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblNothing();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The order of these calls sets the render order: the label, the opening table markup,
            // the repeater, and then the closing markup.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table>\r\n\t<tr>\r\n\t\t<td>\r\n\t\t\t"));
            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.__BuildControlrbc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n"));
        }

        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Runs after the base initialization so that the child controls exist before later
            // lifecycle stages use them.
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

	[DebuggerNonUserCode()]
	[CompilerGlobalScopeAttribute()]
	internal class FastObjectFactory_app_web_businesscenter_ascx_4faa523a
	{
		/// <summary>
		/// The private constructor prevents instances, so the class is used only through its static
		/// method.
		/// </summary>
		private FastObjectFactory_app_web_businesscenter_ascx_4faa523a() { }
		private static object Create_ASP_businessCenter()
		{
			return new global::ASP.businessCenter();
		}
	}
}
