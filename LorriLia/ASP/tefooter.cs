/*
 * Builds a user control whose whole markup is one repeater, rptFooterList, that renders a totals
 * row as table cells. FrameworkInitialize calls __BuildControlTree, which creates the repeater and
 * gives it header, item and footer templates. Each template method adds literal and label children
 * whenever that template is instantiated. Two data-bound literals get their values from GetColSpan
 * and GetColumnNumber, so that text exists only once data binding runs on the repeater. A separate
 * factory class in __ASP creates instances through a private static method.
 */
namespace ASP
{
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.TE;


    /// <summary>
    /// Class for tefooter
    /// </summary>
    public class tefooter : LorriLia.TE.TEFooter
    {

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means ASP.NET does not wire page-event handlers by their method names,
        /// such as Page_Load, for this control.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public tefooter()
        {
            // Relative URLs and resources inside the control resolve against this .ascx location,
            // not the hosting page.
            this.AppRelativeVirtualPath = "~/te/tefooter.ascx";
            if ((__initialized == false))
            {
                __initialized = true;
            }
        }

        #region Control Rendering
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control3()
        {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            // The arguments are two static strings and one bound slot. Rendering interleaves them
            // as static 0, bound 0, static 1, so a column span of 3 yields the text <td
            // colspan='3'>.
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;

            __ctrl.SetStaticString(0, "\r\n\t<td  colspan=\'");
            
            __ctrl.SetStaticString(1, "\'>\r\n\t ");
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control3);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control3(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            
            System.Web.UI.WebControls.RepeaterItem Container;
            // The cast throws InvalidCastException unless the literal sits directly inside a
            // RepeaterItem. Header and item templates are both instantiated in RepeaterItem
            // containers.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            // GetColSpan's result is already turned into a string before Convert.ToString, so the
            // culture argument does not change the output.
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetColSpan().ToString(), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control4()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            // The page's style sheet skin is applied before the ID and Text below are set, so
            // those values override anything the skin sets for them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblSubTotal";
            __ctrl.Text = "Total";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.DataBoundLiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl4);

            // Closes the cell opened by the control3 literal, so the header cell reads "Total:"
            // after the label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</td>\r\n "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control6()
        {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;

            // The span id is "subtotalC" followed by the bound column number. For example,
            // GetColumnNumber returning 2 gives subtotalC2. Ids differ between items only if that
            // method returns different values across bindings.
            __ctrl.SetStaticString(0, "\r\n\t<td style=\"padding:3px;\">\r\n\t<span id=\'subtotalC");
            
            __ctrl.SetStaticString(1, "\'  ></span>\r\n\t \r\n\t</td>\r\n ");
            
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control6);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control6(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            // This runs once per repeater item when it binds, so GetColumnNumber is called once
            // for each data item.
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetColumnNumber(), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.DataBoundLiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl6);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The footer is fully static: one right-aligned cell holding an empty span with id
            // "total".
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<td style=\"padding-right:3px;padding-left:3px;text-align:right;\">\r\n\t<span id=\'total\' class=\"vAlignTop\" ></span>\r\n\t \r\n\t</td>\r\n "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptFooterList()
        {
            System.Web.UI.WebControls.Repeater __ctrl;
            __ctrl = new System.Web.UI.WebControls.Repeater();
            
            // The field is set before templates are attached, so other code of the control can
            // reach the repeater through rptFooterList.
            this.rptFooterList = __ctrl;
            
            // A template method runs each time the repeater instantiates that template. The header
            // and footer run once per binding, and the item template runs once for each data item.
            // An empty data source yields only the header and footer cells.
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            
            __ctrl.ID = "rptFooterList";
            
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(tefooter __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.WebControls.Repeater __ctrl2;
            __ctrl2 = this.__BuildControlrptFooterList();
            __parser.AddParsedSubObject(__ctrl2);

            // A trailing line break follows the repeater in the rendered output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs before the child tree is added, so the base class is
            // set up before the repeater joins its Controls collection.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using LorriLia.TE;
    
    internal class FastObjectFactory_app_web_tefooter_ascx_4b9c0318 
    {
        private FastObjectFactory_app_web_tefooter_ascx_4b9c0318() { }
        /// <summary>
        /// The class's only constructor is private and this method is private, so code outside the
        /// class can create a control only through reflection or a delegate bound to this method.
        /// </summary>
        private static object Create_ASP_tefooter() {
            return new ASP.tefooter();
        }
    }
}
