/*
 * Builds the timesheet search page: a menu and a heading followed by two report entries, one for
 * searching a user's timesheets over a period and one for submission status. When the framework
 * calls FrameworkInitialize, __BuildControlTree assembles the page top-down: it adds the html
 * literals, the head and the body. The body builder adds the form, and the form builder creates
 * the script manager, the menu, the localized heading and both report items in markup order. Each
 * builder also stores its control in the matching member so page code can reach it. A static flag
 * makes the file dependency list get built once and shared by every instance.
 */
using System.Web ;
using System.Web.Security ;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.WebControls.WebParts ;
using System.Web.UI.HtmlControls ;
using LorriLia.Component ;
using LorriLia.TE ;
using LorriLia.Component.Web ;
using LorriLia.Component.Web.UI ;

namespace ASP
{
    /// <summary>
    /// Takes its page behaviour from LorriLia.TE.Timesheet.Search. IRequiresSessionState gives each
    /// request read-write session access.
    /// </summary>
    public class te_timesheet_search_aspx : LorriLia.TE.Timesheet.Search, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {

        /// <summary>
        /// Set by the first constructor run. Later instances then skip rebuilding the dependency
        /// list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the five wrapped dependency paths shared by every instance. FrameworkInitialize
        /// registers them on each page object.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_search_aspx() {
            string[] dependencies;
            
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Search.aspx";
            // Only the first instance builds the list, so the later cost per request is just
            // setting the virtual path.
            if ((global::ASP.te_timesheet_search_aspx.@__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/TE/Timesheet/Search.aspx";
                dependencies[1] = "~/te/timesheet/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/te/reportsItem.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // Covers the page itself, the two distinct user controls it hosts and the two
                // further controls listed, five entries in all. ReportsItem appears twice on the
                // page but is listed once.
                global::ASP.te_timesheet_search_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_timesheet_search_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast throws InvalidCastException if the configured profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(Context.Profile));
            }
        }

        protected override bool SupportAutoEvents
        {
            get
            {
                // With false, the page does not bind handlers such as Page_Load by name. Events
                // must be attached explicitly.
                return false;
            }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // The cast assumes the running application object is of the global_asax type.
                // Otherwise it throws.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            // The title is created with no text, so the head renders an empty title element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.@head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title is added as the head's only child.
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timesheet_menus_ascx __BuildControlmenuup() {
            global::ASP.te_timesheet_menus_ascx @__ctrl;
            
            @__ctrl = new global::ASP.te_timesheet_menus_ascx();
            this.@menuup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            
            // The heading text is fixed here. InitializeCulture runs before this builder, so
            // culture settings are in place when the control is created.
            @__ctrl.Text = "Search Timesheets";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmIndividualTimesheetSearch() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            this.@itmIndividualTimesheetSearch = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // Both report items use the same control type and differ only in ID, Name and
            // Description. These IDs keep them distinct in the page's naming scope.
            @__ctrl.ID = "itmIndividualTimesheetSearch";
            
            ((LorriLia.UserControl.ReportsItem)@__ctrl).Name = "Individual Timesheet Search";
            ((LorriLia.UserControl.ReportsItem)@__ctrl).Description = "Search timesheets for a given user for a given time period. The user can select " +
                "the details to be included in the search results.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_reportsitem_ascx __BuildControlitmTimesheetSubmissionStatus() {
            global::ASP.te_reportsitem_ascx @__ctrl;
            
            @__ctrl = new global::ASP.te_reportsitem_ascx();
            this.@itmTimesheetSubmissionStatus = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // Same pattern as the individual search item, with a shorter description.
            @__ctrl.ID = "itmTimesheetSubmissionStatus";
            
            ((LorriLia.UserControl.ReportsItem)@__ctrl).Name = "Timesheet Submission Status";
            ((LorriLia.UserControl.ReportsItem)@__ctrl).Description = "Search for a timesheet submission status.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are appended in call order, so this sequence of literals and controls fixes
            // the rendered order inside the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.te_timesheet_menus_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl2);
            // Opens an outer table whose first row holds the bold heading. The next literal closes
            // it and opens an inner full-width table for the report items.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <b>" +
                        "\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n                <br />\r\n                <br />\r\n            </td>\r\n        </tr>" +
                        "\r\n        <tr>\r\n            <td>\r\n                <table style=\"width: 100%\" cel" +
                        "lpadding=\"0\" cellspacing=\"0\">\r\n                    "));
            global::ASP.te_reportsitem_ascx __ctrl4;
            __ctrl4 = this.__BuildControlitmIndividualTimesheetSearch();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.te_reportsitem_ascx __ctrl5;
            __ctrl5 = this.__BuildControlitmTimesheetSubmissionStatus();
            @__parser.AddParsedSubObject(__ctrl5);
            // Closes the inner table, its row and cell, and the outer table that the earlier
            // literals opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    " +
                        ""));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Keeps the body element in Body so page code can reach it after the tree is built.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_timesheet_search_aspx __ctrl) {
            // Culture is set before any child control is built, so anything culture-dependent
            // during construction sees the right culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the opening html tag go in as plain literals. Only head and body are
            // server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/" +
                        "xhtml11/DTD/xhtml11.dtd\">\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base class initializes first. The control tree is built after that and before
            // any Init events, so every named member is set when lifecycle handlers run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the shared list built in the constructor on this instance.
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation. Form, query string and cookie values are then checked
            // when read, and flagged content raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed value identifying this page type. It does not change between requests.
            return -1401376492;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates the whole request lifecycle to the base page.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Diagnostics;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// The constructor is private, so the class is never instantiated. Its static method creates
    /// the page object directly instead of through reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_search_aspx_eed61b4d {
        
        private FastObjectFactory_app_web_search_aspx_eed61b4d() {
        }

        /// <summary>
        /// Each call returns a fresh page instance. One page object serves one request.
        /// </summary>
        private static object Create_ASP_te_timesheet_search_aspx() {
            return new ASP.te_timesheet_search_aspx();
        }
    }
}
