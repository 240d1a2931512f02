/*
 * Builds and renders a user control that outputs an HTML table whose rows come from a repeater
 * named rptNew. FrameworkInitialize runs the tree builder, which adds the opening table markup,
 * then the repeater, then the closing markup, so the rows always sit inside the table. For each
 * repeater item, the item template adds one literal holding a bullet icon cell and a text cell.
 * That text is filled in when the item is data-bound, from GetWhatsNew in the base class.
 */
namespace ASP {
    #line 1 ".\whatsnew.ascx"
    using System.Web.UI;

    #line default
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System;

    #line default


#line 1 ".\whatsnew.ascx"
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class officeportal_homepage_dockchild_whatsnew_ascx : LorriLia.OfficePortal.HomePage.DockChild.WhatsNew {
    
    #line hidden
    
    #line 1 ".\whatsnew.ascx"
    /// <summary>
    /// Static flag that is set on the first construction only; the shown code reads it nowhere
    /// else.
    /// </summary>
    private static bool @__initialized;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public officeportal_homepage_dockchild_whatsnew_ascx() {
        this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/whatsnew.ascx";
        if ((@__initialized == false)) {
            @__initialized = true;
        }
    }
    
    /// <summary>
    /// The explicit cast throws InvalidCastException if the context's profile is not a
    /// DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::global_asax ApplicationInstance {
        get {
            return ((global::global_asax)(this.Context.ApplicationInstance));
        }
    }

    #line default
    #line hidden

        /// <summary>
        /// Returning false stops the framework from wiring handlers by method name, so any event
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.DataBoundLiteralControl @__BuildControl__control3() {
        System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot, rendered as static 0, then bound 0, then
            // static 1.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);

                    @__ctrl.TemplateControl = this;

                    // Opens a row with the icon cell and opens the text cell, so the bound string
                    // lands inside that cell.
                    @__ctrl.SetStaticString(0, "\r\n\t<tr>\r\n\t<td>\r\n        <i class=\"icon-oc-bullet TinyImageFont\"></i>\r\n\t</td>\r\n\t<" +
                        "td>\r\n\t");


                    @__ctrl.SetStaticString(1, "\r\n\t</td>\r\n\t</tr>\r\n ");
            // The bound slot is only filled when this handler runs, so the repeater must be
            // data-bound for the text to appear.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control3);
        return @__ctrl;
    }
    
    public void @__DataBind__control3(object sender, System.EventArgs e) {
        System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

        #line 44 ".\..\OfficePortal\HomePage\DockChild\whatsnew.ascx"
        System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

        #line default
        #line hidden
            // Passes five fields of the current item to GetWhatsNew; Convert.ToString turns a null
            // result into an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetWhatsNew(this.Eval("Count"), this.Eval("Type"), this.Eval("ApplicationId"), this.Eval("SecondaryName"), this.Eval("SecondaryId")), System.Globalization.CultureInfo.CurrentCulture));
    }

#line 1 ".\whatsnew.ascx"
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
        System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control3();

#line default
#line hidden
        
        #line 1 ".\whatsnew.ascx"
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        #line default
        #line hidden
            // Adds the literal as a child of the container that the template passes in.
            @__parser.AddParsedSubObject(@__ctrl1);
    }

#line 1 "."
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Repeater @__BuildControlrptNew() {
        System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();

#line default
#line hidden
        
        #line 23 ".\whatsnew.ascx"
        // Stores the repeater in the field so base-class code can bind it through rptNew.
        this.rptNew = @__ctrl;

        #line default
        #line hidden
            // The template calls __BuildControl__control2 once for each repeater item created.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "rptNew";
        return @__ctrl;
    }

#line 1 ".\whatsnew.ascx"
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(officeportal_homepage_dockchild_whatsnew_ascx @__ctrl) {

#line default
#line hidden

    #line 1 ".\whatsnew.ascx"
    // With view state off, the repeater keeps no items across postbacks and has to be bound again
    // on each request.
    @__ctrl.EnableViewState = false;
        
        #line default
        #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n")
            );
        System.Web.UI.WebControls.Repeater @__ctrl1 = this.@__BuildControlrptNew();

#line default
#line hidden
        @__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n \r\n"));
    }

#line 1 ".\whatsnew.ascx"
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        // The base initialization runs before the child controls are built.
        base.FrameworkInitialize();
        this.@__BuildControlTree(this);
    }
}
}
namespace __ASP {
    using ASP;
    
    
    #line default
    #line hidden

    /// <summary>
    /// The private constructor prevents instances; the static method returns a new control each
    /// time it is called.
    /// </summary>
    internal class @FastObjectFactory_app_web_whatsnew_ascx_389a9108 {
        private @FastObjectFactory_app_web_whatsnew_ascx_389a9108() { }
        private static object @Create_ASP_officeportal_homepage_dockchild_whatsnew_ascx() {
            return new ASP.officeportal_homepage_dockchild_whatsnew_ascx();
        }
    }
}
