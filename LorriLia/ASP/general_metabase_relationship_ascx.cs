/*
 * Builds the control tree for a relationship panel: a header holding a "Relations" title and a
 * "New Relationship" link, followed by a grid with four columns. FrameworkInitialize calls
 * __BuildControlTree, which builds the outer div; each div builder in turn builds its children
 * from the top down, storing named controls in inherited fields and appending literal markup and
 * controls in the order they render. Each grid row is filled by template columns whose DataBinding
 * handlers read fields of the current row with Eval and pass them to the inherited IsVisible,
 * getNavigationURL and getEdit methods. In each participant column a hyperlink and a label share
 * the same text but take opposite Visible values, so only one of them shows per row.
 */
namespace ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_TypeInfo", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class general_metabase_relationship_ascx : LorriLia.General.Metabase.Relationship {
        
        /// <summary>
        /// Static, so it is shared by every instance: the first constructor call sets it to true
        /// and later calls skip the assignment.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_metabase_relationship_ascx() {
            // Tells the control where its markup lives, so relative URLs and theme lookups inside
            // it resolve from the General/Metabase folder.
            this.AppRelativeVirtualPath = "~/General/Metabase/Relationship.ascx";
            if ((global::ASP.general_metabase_relationship_ascx.@__initialized == false)) {
                global::ASP.general_metabase_relationship_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile on each read; if Context.Profile is not a DefaultProfile the
        /// cast throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern as Profile: a fresh cast of the current application instance on each read,
        /// throwing if it is not a global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance
        {
            get
            {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllit21() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit21 = @__ctrl;
            @__ctrl.ID = "lit21";
            // A Literal with the default mode writes this heading markup to the output unchanged,
            // so the inline styles reach the browser as written.
            @__ctrl.Text = "\r\n                 <h3 style=\"padding:0px !important; border-bottom: 0 !important; mar" +
                "gin-bottom: 0px;\">Relations</h3>\r\n            ";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgRelationship() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // No children are added here; it only carries an inline style, and hypNewRelation
            // places it ahead of its own text.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgRelationship = @__ctrl;
            @__ctrl.ID = "imgRelationship";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: -2px; display: inline-block;");
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypNewRelation() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypNewRelation = @__ctrl;
            // The skin is applied before ID and the other properties are set, so any value
            // assigned afterwards overrides what the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypNewRelation";
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlimgRelationship();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Once a HyperLink has a child control it renders its children instead of Text, so the
            // following literal is kept as a second child and the link shows the div and then "New
            // Relationship".
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("New Relationship\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivRelationshipHeader() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divRelationshipHeader = @__ctrl;
            @__ctrl.ID = "divRelationshipHeader";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The header is split into two floated blocks: the title on the left and the link on
            // the right, each padded separately.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div style=\"float: left;padding-left: 5px;\">\r\n            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControllit21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n        <div style=\"padding: 15px 15px 7px 0;float: right\">\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControlhypNewRelation();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control6() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            // Ties the control to this user control even though the grid template creates it, so
            // skins and relative paths resolve against this file's location.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlFirstParticipant";
            // The values come from a handler rather than being set here because the template is
            // instantiated once per row and gets its data only when the grid binds that row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first-participant link from the parent fields of the row being bound; Eval
        /// reads the current data item, so this only works during the grid's data binding.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            // This cast throws InvalidCastException if the control is data-bound anywhere other
            // than inside a Telerik grid item.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            // Convert.ToString returns an empty string for null or DBNull, so a missing name
            // yields an empty link instead of an exception.
            @__ctrl.Text = System.Convert.ToString(this.Eval("ParentObjectName"), System.Globalization.CultureInfo.CurrentCulture);
            
            // Negated on purpose: when IsVisible returns true for the parent, this link is hidden
            // and the label in control7 shows the same name; when it returns false, the link shows
            // and the label is hidden.
            @__ctrl.Visible = !this.IsVisible(this.Eval("ParentObjectId"), this.Eval("ParentObjectTypeId"));
            
            // The link target comes from getNavigationURL using the same parent id and type id
            // that decided visibility.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.getNavigationURL(this.Eval("ParentObjectId"), this.Eval("ParentObjectTypeId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFirstParticipant";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Counterpart of the control6 handler: it uses the same name and the same IsVisible call
        /// but without the negation, so exactly one of the pair renders.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            @__ctrl.Text = System.Convert.ToString(this.Eval("ParentObjectName"), System.Globalization.CultureInfo.CurrentCulture);
            
            @__ctrl.Visible = this.IsVisible(this.Eval("ParentObjectId"), this.Eval("ParentObjectTypeId"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Only the hyperlink sits inside the strong element, so the name appears bold when it
            // is a link and plain when it is the label.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <strong>\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </strong>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The template calls control5 to build each row's cells; the null second argument
            // means no values are pulled back out of the row for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            
            @__ctrl.HeaderText = "First Participant";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control8() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            // Disables wrapping so long relation names stay on a single line.
            @__ctrl.ItemStyle.Wrap = false;
            
            @__ctrl.HeaderText = "Relation";
            
            // A bound column rather than a template: it shows the row's RelationName value
            // directly, with no visibility or link logic.
            @__ctrl.DataField = "RelationName";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control11() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlSecondParticipant";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Same logic as the first-participant handler, but it reads the row's own ObjectName,
        /// ObjectId and ObjectTypeId instead of the Parent fields.
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            @__ctrl.Text = System.Convert.ToString(this.Eval("ObjectName"), System.Globalization.CultureInfo.CurrentCulture);
            
            // Negated just as for the first participant: true from IsVisible hides this link and
            // shows the label from control12 instead.
            @__ctrl.Visible = !this.IsVisible(this.Eval("ObjectId"), this.Eval("ObjectTypeId"));
            
            @__ctrl.NavigateUrl = System.Convert.ToString(this.getNavigationURL(this.Eval("ObjectId"), this.Eval("ObjectTypeId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecondParticipant";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            
            return @__ctrl;
        }
        
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            @__ctrl.Text = System.Convert.ToString(this.Eval("ObjectName"), System.Globalization.CultureInfo.CurrentCulture);
            
            @__ctrl.Visible = this.IsVisible(this.Eval("ObjectId"), this.Eval("ObjectTypeId"));
        }
        
        /// <summary>
        /// Mirrors control5 for the second participant: the bold hyperlink first, then the label,
        /// with the same literal spacing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <strong>\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </strong>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            
            @__ctrl.HeaderText = "Second Participant";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control15() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEdit";
            
            // The text is fixed at "Edit"; only the link target changes from row to row.
            @__ctrl.Text = "Edit";
            
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            
            return @__ctrl;
        }
        
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            // getEdit receives the relation id together with the parent object's id and type id,
            // so the edit URL depends on both the relation and its parent.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.getEdit(this.Eval("RelationId"), this.Eval("ParentObjectId"), this.Eval("ParentObjectTypeId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control16() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibDelete";
            
            // Clicking posts back and bubbles a command named "Delete" up through the grid item,
            // where a grid command handler can read the relation id from CommandArgument.
            @__ctrl.CommandName = "Delete";
            
            @__ctrl.ToolTip = "Delete";
            
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            
            return @__ctrl;
        }
        
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            // The RelationId is stored as a string; a null id yields an empty argument rather than
            // an exception.
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("RelationId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            // A non-breaking space keeps the Edit link and the delete button apart on the same
            // line.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t\t "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control13() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), null);
            
            @__ctrl.ItemStyle.Wrap = false;
            
            @__ctrl.HeaderText = "Actions";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.GridTableView @__ctrl) {
            
            // The inner table is given a 1px solid gray border, while the grid itself gets a zero
            // border in grdRelations, so only the table's edge is drawn.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            
            @__ctrl.BorderColor = System.Drawing.Color.Gray;
            
            // Columns are added to the master table view's collection, so they apply to the
            // top-level rows of the grid.
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdRelations() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            // Stored in the inherited grdRelations field so that code in the base class can reach
            // the grid, for instance to supply its data.
            this.grdRelations = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdRelations";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            // The master table view is configured only after the grid's own properties are set,
            // which gives it its border and its four columns.
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivRelationship() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divRelationship = @__ctrl;
            @__ctrl.ID = "divRelationship";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "m-t-24");
            
            // The header is placed directly under this div, and the grid goes inside a plain inner
            // div after it.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivRelationshipHeader();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        "));
            LorriLia.Component.Web.UI.OCGrid @__ctrl2;
            @__ctrl2 = this.@__BuildControlgrdRelations();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_metabase_relationship_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivRelationship();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
