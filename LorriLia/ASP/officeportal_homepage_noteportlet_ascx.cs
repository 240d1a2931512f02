/*
 * Builds a note list control: a table that wraps a Repeater named rptNotes, where each repeater
 * item renders one table row from the fields of its data item. FrameworkInitialize calls
 * __BuildControlTree, which adds the opening table markup, the repeater, and then the closing
 * markup with a script, in that order. The item template puts one DataBoundLiteralControl in each
 * item, holding eight fixed HTML fragments and seven bound slots. Its DataBinding handler fills
 * the slots with Eval values for the current item. A separate factory class has a private static
 * method that returns a new instance of the control.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.OfficePortal.HomePage;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_noteportlet_ascx : LorriLia.OfficePortal.HomePage.NotePortlet
    {
        /// <summary>
        /// Static, so one flag is shared by all instances; the first construction sets it, and only
        /// the constructor reads it.
        /// </summary>
        private static bool __initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_noteportlet_ascx()
        {
            // TemplateControl uses this app-relative path to resolve relative URLs for the
            // control.
            this.AppRelativeVirtualPath = "~/officeportal/homepage/noteportlet.ascx";
            if ((__initialized == false))
            {
                __initialized = true;
            }
        }
        /// <summary>
        /// The cast throws if the request's profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by their method
        /// names.
        /// </summary>
        protected override bool SupportAutoEvents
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
        /// <summary>
        /// rptNotes is assigned before the template and ID are set, so the inherited field and the
        /// control tree hold the same Repeater instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptNotes()
        {
            System.Web.UI.WebControls.Repeater __ctrl;
            #line 1 "_controls/homepage/noteportlet.ascx"
            __ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptNotes = __ctrl;
            #line 1 "_controls/homepage/noteportlet.ascx"
            // The builder calls __BuildControl__control2 each time the repeater instantiates an
            // item, passing that item as the container.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            #line default
            #line 1 "_controls/homepage/noteportlet.ascx"
            __ctrl.ID = "rptNotes";
            #line default
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            #line 1 "_controls/homepage/noteportlet.ascx"
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line default

            #line 1 "_controls/homepage/noteportlet.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
        }
        /// <summary>
        /// Runs when its literal's DataBinding event fires. Sender is that literal, and its
        /// BindingContainer is the RepeaterItem being bound, so Eval reads that item's data.
        /// </summary>
        public void __DataBind__control3(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            #line 10 "_controls/homepage/noteportlet.ascx"
            // The slot falls inside the td class attribute. ItemIndex 0 gives "", 1 gives
            // "alternate-row" and 2 gives "" again, so odd rows get the extra class.
            __ctrl.SetDataBoundString(0, System.Convert.ToString(Container.ItemIndex % 2 == 0 ? "" : "alternate-row", System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line 13 "_controls/homepage/noteportlet.ascx"
            // Title and FullName are passed through HtmlEncode. Description goes out exactly as
            // FromHtml returns it.
            __ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Title"), System.Globalization.CultureInfo.CurrentCulture)));
            #line default
            #line 16 "_controls/homepage/noteportlet.ascx"
            __ctrl.SetDataBoundString(2, System.Convert.ToString(FromHtml(Eval("Description")), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line 19 "_controls/homepage/noteportlet.ascx"
            // ForPart receives both the object name and the link, and its result is written as it
            // is.
            __ctrl.SetDataBoundString(3, System.Convert.ToString(ForPart(Eval("ObjectName"), Eval("ObjectLink")), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line 21 "_controls/homepage/noteportlet.ascx"
            // Timestamps are turned into strings with the current culture, so the same value reads
            // differently under different request cultures.
            __ctrl.SetDataBoundString(4, System.Convert.ToString(Eval("ModifiedTimestamp"), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line 21 "_controls/homepage/noteportlet.ascx"
            // Slot 5 sits between the <b> tag and "by:", so ForOperation's text becomes the bold
            // label before the author.
            __ctrl.SetDataBoundString(5, System.Convert.ToString(ForOperation( Eval("CreatedTimestamp"), Eval("ModifiedTimestamp")), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line 23 "_controls/homepage/noteportlet.ascx"
            __ctrl.SetDataBoundString(6, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("FullName"), System.Globalization.CultureInfo.CurrentCulture)));
            #line default
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control3()
        {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            #line 1 "_controls/homepage/noteportlet.ascx"
            // Eight static strings and seven bound slots are rendered alternately: static 0, bound
            // 0, static 1, and so on, ending with static 7. Every slot index 0 to 6 must therefore
            // be set on each bind.
            __ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            #line default
            #line 1 "_controls/homepage/noteportlet.ascx"
            // Links the literal to this control as its TemplateControl.
            __ctrl.TemplateControl = this;
            #line default
            #line 1 "_controls/homepage/noteportlet.ascx"
            // This fragment ends inside an open class attribute. Slot 0 completes the attribute,
            // and static 1 closes it.
            __ctrl.SetStaticString(0, @"
            <tr>
                <td 
                    class=""p-t-4 p-b-12 ");
            #line default
            #line 3 "_controls/homepage/noteportlet.ascx"
            __ctrl.SetStaticString(1, @""">
                    <div class=""f-medium"">
                        ");
            #line default
            #line 8 "_controls/homepage/noteportlet.ascx"
            __ctrl.SetStaticString(2, @"
                    </div>
                    <div class=""m-t-8 comment more"">
                        ");
            #line default
            #line 15 "_controls/homepage/noteportlet.ascx"
            __ctrl.SetStaticString(3, @"
                    </div>
                    <div class=""f-small m-t-8"">
                        ");
            #line default
            #line 18 "_controls/homepage/noteportlet.ascx"
            // Slot 4, the modified timestamp, follows the "on:" label.
            __ctrl.SetStaticString(4, @"
                        
                        <b>on:</b> ");
            #line default
            #line 20 "_controls/homepage/noteportlet.ascx"
            __ctrl.SetStaticString(5, @"
                    &nbsp;
                    <b>");
            #line default
            #line 22 "_controls/homepage/noteportlet.ascx"
            __ctrl.SetStaticString(6, @"
                    by:</b> ");
            #line default
            #line 24 "_controls/homepage/noteportlet.ascx"
            __ctrl.SetStaticString(7, @"
                    </div>
                </td>
            </tr>
        ");
            #line default
            #line 1 "_controls/homepage/noteportlet.ascx"
            // Subscribed last, after the literal is fully built. The handler runs only when the
            // repeater is data-bound, not at construction.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control3);
            #line default
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(officeportal_homepage_noteportlet_ascx __ctrl)
        {
            #line 1 "_controls/homepage/noteportlet.ascx"
            // View state is off for the whole control, so after a postback the rows come back only
            // if the repeater is bound again.
            __ctrl.EnableViewState = false;
            #line default
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 1 "_controls/homepage/noteportlet.ascx"
            // The opening table tag must come before the repeater, and the closing tag after it,
            // so that the rows land inside the table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<table class=""p-t-0 p-l-8 t-left"" style=""min-width: 550px; max-width: 650px;"">
    "));
            global::System.Web.UI.WebControls.Repeater __ctrl1;
            __ctrl1 = this.__BuildControlrptNotes();
            #line 1 "_controls/homepage/noteportlet.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 1 "_controls/homepage/noteportlet.ascx"
            // Assigns the jQuery instance bundled with Telerik to the global $ after the table
            // markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</table>
<script type=""text/javascript"">
    $ = $telerik.$
</script>"));
            #line default
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, and only then is the child tree built on this
            // instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The private constructor means the class is never instantiated; its static method is the only
    /// member that does any work.
    /// </summary>
    internal class FastObjectFactory_app_web_noteportlet_ascx_4faa523a
    {
        
        private FastObjectFactory_app_web_noteportlet_ascx_4faa523a()
        {
        }
        
        /// <summary>
        /// Returns a new control through the public constructor, which sets the virtual path and
        /// the shared flag.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_noteportlet_ascx()
        {
            return new ASP.officeportal_homepage_noteportlet_ascx();
        }
    }
}
