/*
 * Builds the control tree for a forum list page and serves it as a session-aware HTTP handler. The
 * constructor records the page's file dependencies once in static fields, and FrameworkInitialize
 * later builds the tree and attaches those dependencies to each instance. The tree is an html
 * element holding a head and a body. The body holds a form with a script manager, a menu, a group
 * bar, an import button and a repeater. Each repeater item is a title bar plus a forum grid, and
 * both fill their properties in DataBinding handlers from the current item and from page fields
 * such as dvForumGrid and searchFor.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Fields assigned here but not declared, such as rptForumsList, ocform and menuup, come from
    /// the ForumList base. IRequiresSessionState gives the handler read and write access to session
    /// state.
    /// </summary>
    public class officeportal_bb_forumlist_aspx : global::LorriLia.OfficePortal.BB.ForumList, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances so the dependency list is built only by the first constructed
        /// page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list built by the first constructor and read by FrameworkInitialize
        /// on every instance, so the constructor must run before FrameworkInitialize uses it.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_bb_forumlist_aspx() {
			this.AppRelativeVirtualPath = "~/OfficePortal/bb/forumList.aspx";
			// Only the first instance builds the list; later instances skip this block and reuse
			// the stored static value.
			if ((global::ASP.officeportal_bb_forumlist_aspx.@__initialized == false)) {
                // Eight entries: the page itself and the seven user control files it includes.
                // Adding a control file means growing the array and adding an entry.
                string[] fileDependencies = new string[8];
                fileDependencies[0] = "~/OfficePortal/bb/forumList.aspx";
                fileDependencies[1] = "~/OfficePortal/bb/forumgrid.ascx";
                fileDependencies[2] = "~/UserControl/notfound.ascx";
                fileDependencies[3] = "~/General/titleBar.ascx";
                fileDependencies[4] = "~/General/allMyGroups.ascx";
                fileDependencies[5] = "~/officeportal/bb/Menus.ascx";
                fileDependencies[6] = "~/UserControl/Framework/Buttonbar.ascx";
                fileDependencies[7] = "~/general/NewImportButton.ascx";
                global::ASP.officeportal_bb_forumlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set after the list is stored, so in a single thread the flag is
                // never true while the list is still unset.
                global::ASP.officeportal_bb_forumlist_aspx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::ASP.forumgrid __BuildControl__control5() {
            global::ASP.forumgrid @__ctrl;
            @__ctrl = new global::ASP.forumgrid();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "grdForumList";
            // Values are assigned at bind time, not here, because the item's data is not available
            // until the repeater binds.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Takes the enclosing RepeaterItem from BindingContainer, so the cast fails if this grid
        /// is ever bound outside the repeater. GroupId comes from the item: for example, a value of
        /// "12" gives gId 12, and a null gives 0. Only gId varies per item. dv and sf are the same
        /// page-level view and search text for every grid.
        /// </summary>
        public void __DataBinding__control5(object sender, global::System.EventArgs e) {
            global::LorriLia.OfficePortal.BB.ForumGrid ctl35;
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::ASP.forumgrid)(sender)).BindingContainer));
            ctl35 = ((global::ASP.forumgrid)(sender));
            ctl35.gId = System.Convert.ToInt32(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "GroupId"));
			ctl35.dv = this.dvForumGrid;
            // If searchFor is null, Convert.ToString turns it into an empty string.
            ctl35.sf = System.Convert.ToString(this.searchFor, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::ASP.general_titlebar_ascx __BuildControl__control4() {
            global::ASP.general_titlebar_ascx @__ctrl;
            @__ctrl = new global::ASP.general_titlebar_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "title";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads name and type from the current repeater item, formatted with the current culture;
        /// a null value becomes an empty string. Eval throws if the data item lacks either
        /// property.
        /// </summary>
        public void __DataBinding__control4(object sender, global::System.EventArgs e) {
            global::LorriLia.General.titleBar ctl26;
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::LorriLia.General.titleBar)(sender)).BindingContainer));
            ctl26 = ((global::LorriLia.General.titleBar)(sender));
            ctl26.barName = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "name"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctl26.type = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "type"), global::System.Globalization.CultureInfo.CurrentCulture);
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Web.UI.WebControls.Repeater __BuildControlrptForumsList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptForumsList = @__ctrl;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "rptForumsList";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::ASP.general_titlebar_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::ASP.forumgrid @__ctrl2;
            @__ctrl2 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                    </td>\r\n                </tr>\r\n            "));
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // The script manager goes first inside the form, ahead of the controls that follow it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.officeportal_bb_menus_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table class=\"btnBarSm topgap\" width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n        <tr>\r\n            <td>\r\n                "));
            global::ASP.allMyGroupsControl @__ctrl3;
            @__ctrl3 = this.__BuildControlgBar();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"position:relative; bottom: -46px; right: 35px;\">\r\n                    "));
            global::ASP.general_newimportbutton_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnList();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                     \r\n                </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"height: 5px;\">\r\n                &nbsp;\r\n            </td>\r\n        </tr>\r\n        "));
            global::System.Web.UI.WebControls.Repeater @__ctrl5;
            @__ctrl5 = this.__BuildControlrptForumsList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.@head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.@Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected void __BuildControlTree(global::ASP.officeportal_bb_forumlist_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Doctype and the opening html tag are written as plain text before the head control.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::ASP.officeportal_bb_menus_ascx __BuildControlmenuup() {
            global::ASP.officeportal_bb_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_bb_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::ASP.allMyGroupsControl __BuildControlgBar() {
            global::ASP.allMyGroupsControl @__ctrl;
            @__ctrl = new global::ASP.allMyGroupsControl();
            this.gBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "gBar";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::ASP.general_newimportbutton_ascx __BuildControlbtnList() {
            global::ASP.general_newimportbutton_ascx @__ctrl;
            @__ctrl = new global::ASP.general_newimportbutton_ascx();
            this.btnList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "btnList";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 476931261;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Casts the context profile, so this throws if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        
        /// <summary>
        /// Returns false, so page event methods are not found and wired by name; handlers must be
        /// attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
			get {
				return false;
			}
		}

		/// <summary>
		/// Casts the running application to the global_asax type, which fails if the application
		/// object is of another type.
		/// </summary>
		protected global::ASP.global_asax ApplicationInstance {
			get {
				return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
			}
		}
    }
}


namespace __ASP {
    
    using System;
    
    
    /// <summary>
    /// Holds a single factory method that returns a new page instance on each call. The private
    /// constructor prevents instances of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_forumlist_aspx_e6a18d28 {

        private FastObjectFactory_app_web_forumlist_aspx_e6a18d28() {
        }
        
        private static object Create_ASP_officeportal_bb_forumlist_aspx() {
            return new global::ASP.officeportal_bb_forumlist_aspx();
        }
    }
}
#pragma warning restore 1591
