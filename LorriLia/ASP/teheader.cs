/*
 * Builds the fixed control tree for the user control at ~/te/teheader.ascx: a single Repeater
 * whose header, item and footer templates produce table header cells. FrameworkInitialize calls
 * __BuildControlTree, which creates the repeater through __BuildControlrptHeaderList and attaches
 * three template builders. Each builder is a method the repeater calls whenever it instantiates
 * that template, so every header, row and footer gets fresh controls. Controls are appended with
 * AddParsedSubObject, and the order of those calls is the order in which the markup renders. The
 * item template fills its text from the fields Desc1 and Desc2 during data binding.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Derives from LorriLia.TE.TEHeader, so the members this class assigns, such as rptHeaderList,
    /// come from that base type.
    /// </summary>
    public class teheader : global::LorriLia.TE.TEHeader {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain and starts false.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public teheader() {
            // Sets the virtual path the control reports, which the page framework uses to resolve
            // relative URLs and identify the control.
            this.AppRelativeVirtualPath = "~/te/teheader.ascx";
            // Only the first construction in the application domain flips the flag; later
            // instances find it already true and skip the block.
            if ((global::ASP.teheader.@__initialized == false)) {
                global::ASP.teheader.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, so the cast throws InvalidCastException
        /// if the configured profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers such as Page_Load by name, so any
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the current application object to the global_asax type, so it throws if the
        /// request runs under a different application class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty literal for the header's first cell; it has no text until code sets it.
        /// </summary>
        private System.Web.UI.WebControls.Literal @__BuildControl__control3() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "lblClientProject";
            
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Literal @__BuildControl__control4() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "itemType";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Produces the literal inside the rowPayroll cell, named lblPayroll.
        /// </summary>
        private System.Web.UI.WebControls.Literal @__BuildControl__control6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.ID = "lblPayroll";
            
            // Default caption, shown unless code replaces Text before rendering.
            @__ctrl.Text = "Payroll";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side header cell so the payroll column heading can be reached by its ID,
        /// unlike the two plain markup cells.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "th" makes the cell render as a header cell rather than the default td.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "rowPayroll";
            // Adds a raw style attribute that keeps the heading on one line.
            @__ctrl.Attributes["style"] = "white-space: nowrap";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Leading whitespace and a non-breaking space come before the literal, so the cell is
            // never visually empty even when the label text is blank.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	 &nbsp;"));
            
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Literal @__BuildControl__control8() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.ID = "lblCustom_1";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the payroll cell, for the first custom column; the custom cells differ
        /// only in their IDs and their empty label literals.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "rowCustom_1";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;"));
            
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Trailing whitespace is added after the label, which the payroll cell does not do.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Literal @__BuildControl__control10() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.ID = "lblCustom_2";
            
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "rowCustom_2";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;"));
            
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Literal @__BuildControl__control12() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.ID = "lblCustom_3";
            
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "rowCustom_3";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;"));
            
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body, called with the RepeaterItem that hosts the header. It emits six
        /// heading cells in order: two plain markup cells holding lblClientProject and itemType,
        /// then rowPayroll, rowCustom_1, rowCustom_2 and rowCustom_3.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Static markup opens the first header cell; the literal added next lands inside it,
            // and the following string closes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	<th class=\"p-l-8 p-r-8\" nowrap=\"nowrap\">\r\n	 &nbsp;"));
            
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n	<th class=\"p-l-8 p-r-8\" nowrap=\"nowrap\">\r\n	 &nbsp;"));
            
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);

            // Closes the second cell; from here on each cell is a server control rather than
            // static markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n	"));
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
        }
        
        /// <summary>
        /// Creates a literal that mixes fixed text with two bound values and renders them
        /// interleaved as static 0, bound 0, static 1, bound 1, static 2.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control15() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings and two data-bound slots. For example, with Desc1 "Mon" and
            // Desc2 "8" the output is newline and tab, then Mon, a line break element, then 8,
            // then trailing whitespace.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.SetStaticString(0, "\r\n	 ");
            @__ctrl.SetStaticString(1, "\r\n	 <br />\r\n	 ");
            @__ctrl.SetStaticString(2, " \r\n	 ");
            // Bound text is only filled when DataBinding fires, so the slots stay empty until the
            // repeater is data bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each repeater row as it binds, filling the two slots of that row's
        /// literal.
        /// </summary>
        public void @__DataBind__control15(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads Desc1 from the current data item and formats it with the request's
            // current culture, so numbers and dates follow the user's locale.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Desc1"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Desc2"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the image hidden by default; it renders only if code sets Visible to true for
        /// that row.
        /// </summary>
        private System.Web.UI.WebControls.Image @__BuildControl__control16() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            // Applies the page's stylesheet theme skin first, so the ID and Visible values set
            // afterwards take precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "Iholiday";
            @__ctrl.Visible = false;

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row header cell: the two-line data-bound caption followed by the optional
        /// image.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "tdTEheader";

            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The caption is added before the image, so the image renders below the second line of
            // text.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	 "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body, run once per data item. Each RepeaterItem is its own naming
        /// container, so the repeated IDs tdTEheader and Iholiday stay unique on the page.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	"));
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
        }
        
        /// <summary>
        /// Caption for the footer cell, defaulting to Total.
        /// </summary>
        private System.Web.UI.WebControls.Literal @__BuildControl__control19() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.ID = "lblSubTotalTitle";
            
            @__ctrl.Text = "Total";
            
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Literal @__BuildControl__control20() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            @__ctrl.ID = "lblCurrencyCode";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer heading cell holding the total caption and an initially empty currency code
        /// literal, separated by whitespace.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "cellSubTotal";
            @__ctrl.Attributes["style"] = "padding:5px;";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	 "));
            
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	 "));
            
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template body, called once after all items; it adds only the subtotal cell.
        /// </summary>
        private void @__BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	"));
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
        }
        
        /// <summary>
        /// Creates the repeater that drives all three templates; without data binding, no header,
        /// items or footer are created.
        /// </summary>
        private System.Web.UI.WebControls.Repeater @__BuildControlrptHeaderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // Stores the instance in rptHeaderList before the templates are attached, so that
            // member and the control placed in the tree are the same object.
            this.rptHeaderList = @__ctrl;

            System.Web.UI.CompiledTemplateBuilder t1;
            // Wraps the header method so the repeater can call it with a new container each time
            // it instantiates the header.
            t1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.HeaderTemplate = t1;

            System.Web.UI.CompiledTemplateBuilder t2;
            t2 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control13);
            // The item template runs once per element of the repeater's data source.
            @__ctrl.ItemTemplate = t2;

            System.Web.UI.CompiledTemplateBuilder t3;
            t3 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control17);
            // The footer template is instantiated after the last item.
            @__ctrl.FooterTemplate = t3;
            
            @__ctrl.ID = "rptHeaderList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills this control with the repeater followed by a trailing line break; this is the only
        /// content the control holds.
        /// </summary>
        private void @__BuildControlTree(ASP.teheader @__ctrl) {
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlrptHeaderList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The repeater is the first child, so any content the base type adds later follows it.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the base type's setup is in place before the
            // child controls are added.
            base.FrameworkInitialize();
            // Builds the children here, during framework initialization, so they exist before any
            // lifecycle events or data binding run.
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// The private constructor means no instances can be created from outside; the class only holds
    /// a static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_teheader_ascx_4b9c0318 {
        
        private FastObjectFactory_app_web_teheader_ascx_4b9c0318() {
        }
        
        /// <summary>
        /// Returns a new teheader, so the constructor and then FrameworkInitialize run for each
        /// call.
        /// </summary>
        private static object Create_ASP_teheader() {
            return new ASP.teheader();
        }
    }
}
#pragma warning restore 1591
