/*
 * Builds the control tree for a user control that lists documents: a label, then an outer table
 * holding a repeater. The repeater's header and footer templates open and close an inner table,
 * and its item template emits one row per data item. FrameworkInitialize starts the build, and the
 * tree builder calls each per-control builder in markup order. The repeater later runs its
 * template methods, and each row's hyperlink and literal fill themselves from the current data
 * item through GetFolderUrl and GetCreatedTime.
 */
namespace ASP {
    
    
    public class latestDocuments : LorriLia.OfficePortal.HomePage.LatestDocuments {
        
        private static bool __initialized;

        #region Generated Constructor
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public latestDocuments() 
		{
			// Relative URLs resolved by this control are based on this path, so it is set before
			// the tree is built.
			this.AppRelativeVirtualPath = "~/officeportal/homepage/LatestDocuments.ascx";
            if ((global::ASP.latestDocuments.__initialized == false)) {
                global::ASP.latestDocuments.__initialized = true;
            }
        }
        #endregion

        #region Generated Properties

        /// <summary>
        /// Casts the request's profile; a profile of any other type throws InvalidCastException
        /// here.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by name, so
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the running application instance is not global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        #endregion

        #region Generated Fields

        /// <summary>
        /// Stores the new label in lblNothing so the control's code can reach it, and applies the
        /// page theme skin before the ID is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNothing() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

			this.lblNothing = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

			@__ctrl.ID = "lblNothing";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Opens the inner table, which the footer template closes, so item rows land between
            // them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t<table cellspacing=\"1\" cellpadding=\"1\">\r\n\t\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control4() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

			// Ties the hyperlink to this control so its binding handler and Eval resolve against
			// this control.
			@__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

			@__ctrl.ID = "hypFolder";

			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control4);

            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a repeater item binds, and Eval reads that item's data. The text becomes
        /// documentName, and NavigateUrl becomes GetFolderUrl applied to folderId, both converted
        /// with the current culture.
        /// </summary>
        public void __DataBinding__control4(object sender, System.EventArgs e) {
			System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
			Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            @__ctrl.Text = System.Convert.ToString(this.Eval("documentName"), global::System.Globalization.CultureInfo.CurrentCulture);

            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetFolderUrl(this.Eval("folderId")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot render as static 0, bound value, static 1. A
            // row therefore closes the link cell, opens a cell reading "on " plus the creation
            // time, then closes the row.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);

            @__ctrl.TemplateControl = this;

            @__ctrl.SetStaticString(0, "\t\t\t\t\t\t\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\ton ");

            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t");

			@__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control5);

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the single bound slot with GetCreatedTime applied to the item's createdTimestamp.
        /// </summary>
        public void __DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

			@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetCreatedTime(this.Eval("createdTimestamp")), global::System.Globalization.CultureInfo.CurrentCulture));
		}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Opens the row and first cell; the hyperlink and bound literal added next complete
            // it, so these three must stay in this order for the HTML to nest.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));

            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Closes the inner table opened by the header template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</table>\r\n\t\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrld() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();

			// The field is assigned before the templates, so the control's code can bind the
			// repeater through rld.
			this.rld = @__ctrl;

            // Each template wraps a builder method. The repeater instantiates the header once, the
            // item template once per data row, and the footer once.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));

            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));

            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));

            @__ctrl.ID = "rld";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.latestDocuments __ctrl) {
            // With view state off, repeater rows are not restored on postback and appear only if
            // the repeater is bound again.
            __ctrl.EnableViewState = false;

            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblNothing();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The label is added before the table, so it renders above the list.
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n\t<tr>\r\n\t\t<td>\r\n\t\t\t"));

            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.__BuildControlrld();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n"));
        }
        #endregion

        #region Generated Methods

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the child tree is built onto this control.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        #endregion
    }
}
namespace __ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_latestdocuments_ascx_4faa523a {
        
        /// <summary>
        /// A private constructor keeps the class from being instantiated; only its static method is
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_latestdocuments_ascx_4faa523a() {
        }
        
        /// <summary>
        /// Returns a new control instance on every call.
        /// </summary>
        private static object Create_ASP_latestDocuments() {
            return new ASP.latestDocuments();
        }
    }
}
