/*
 * Builds the control tree of a user control that lists upcoming events in a Repeater and shows an
 * icon legend below it. FrameworkInitialize calls __BuildControlTree, which creates a status
 * label, a layout table holding the repeater and the legend, and a trailing new-event link, and
 * stores each named control in a field of the UpcomingEvents base class. The repeater's header and
 * footer templates open and close an inner table, and its item template emits one row per data
 * item with an icon, the start date and a shortened, linked event name. DataBinding handlers fill
 * those values by calling Eval on the current row's isPrivate, startDatetime, eventName and
 * eventId fields, so rows only show data once the repeater is bound. A small factory class at the
 * end creates instances with a direct constructor call.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.Profile;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Web.Caching;
using System.Globalization;


namespace ASP {
    /// <summary>
    /// The binding handlers rely on UpcomingEvents for getImage, GetEditEventUrl and the control
    /// fields that the build methods assign, such as lblNothing, ruc and hypNewEvent.
    /// </summary>
    public class officeportal_homepage_upcomingevents_ascx : LorriLia.OfficePortal.HomePage.UpcomingEvents {
        
        
        
        private static bool @__initialized;
        
        [DebuggerNonUserCode()]
        public officeportal_homepage_upcomingevents_ascx() {
            // Gives the control the app-relative location of its markup, so relative URLs used
            // inside it resolve against that folder instead of the hosting page's folder.
            this.AppRelativeVirtualPath = "~/officeportal/homepage/upcomingevents.ascx";
            if ((ASP.officeportal_homepage_upcomingevents_ascx.@__initialized == false)) {
                ASP.officeportal_homepage_upcomingevents_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers such as Page_Load by name, so any
        /// lifecycle handlers in the base class must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the request is not served by the
                // global_asax application class.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblNothing() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNothing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNothing";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table cellpadding=\"0\" cellspacing=\"1\" border=\"0\">\r\n\t\t "));
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControl__control4() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            // Setting TemplateControl to this control lets the item's data binding call this
            // control's Eval and handlers.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgIcon";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the item is data-bound. Eval reads isPrivate from the repeater item's current
        /// data item, and getImage maps that value to the URL of the icon.
        /// </summary>
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.ImageUrl = System.Convert.ToString(this.getImage(this.Eval("isPrivate")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t </td>\r\n\t\t\t <td class=\"light1-m1\">\r\n\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t </td>\r\n\t\t\t <td class=\"light1-m1\">\r\n\t\t\t\t&nbsp;\r\n\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }
        
        public void @__DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The unboxing cast throws InvalidCastException if startDatetime is null, DBNull or
            // not a DateTime. The date is formatted with MediumDateTimeFormat.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((System.DateTime)(this.Eval("startDatetime"))).ToString(LorriLia.Utils.DateTimeConst.MediumDateTimeFormat), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control6() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCalgoto";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }
        
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The name is cut by TruncateStr with a limit of 25. A null eventName makes ToString
            // throw NullReferenceException before any truncation happens.
            @__ctrl.Text = System.Convert.ToString(LorriLia.Utils.OCString.TruncateStr(this.Eval("eventName").ToString(), 25), System.Globalization.CultureInfo.CurrentCulture);
            // The link target comes from GetEditEventUrl, based on the row's eventId.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditEventUrl(this.Eval("eventId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<tr>\r\n\t\t\t <td class=\"light1-m1\">\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t </td>\r\n\t\t\t</tr>\r\n\t\t "));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</table>\r\n\t\t "));
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlruc() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.ruc = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tmp1;
            // Each CompiledTemplateBuilder calls its build method on every template instantiation,
            // passing the container control. The header and footer are built once per binding, and
            // the item template once per data row.
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.HeaderTemplate = @__tmp1;
            System.Web.UI.CompiledTemplateBuilder @__tmp2;
            @__tmp2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ItemTemplate = @__tmp2;
            System.Web.UI.CompiledTemplateBuilder @__tmp3;
            @__tmp3 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.FooterTemplate = @__tmp3;
            @__ctrl.ID = "ruc";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Legends";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlimgPrv() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgPrv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgPrv";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Private Events";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlimgMeet() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgMeet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgMeet";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Meetings";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.officeportal_homepage_upcomingevents_ascx @__ctrl) {
            // With view state off, the repeater keeps no items between requests, so its rows
            // appear after a postback only if it is data-bound again.
            @__ctrl.EnableViewState = false;
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblNothing();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the full-width layout table. The repeater sits alone in its first row, and the
            // legend fills the second.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%; border:0px\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tbody>\r\n\t<tr>\r\n\t <td>\r\n\t\t"));
            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControlruc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n\t<tr>\r\n\t <td>\r\n\t\t<b>\r\n\t\t "));
            global::System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the bold "Legends" caption with a colon and adds a non-breaking space before
            // the first legend icon.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</b>&nbsp;\r\n\t\t"));
            global::System.Web.UI.WebControls.Image @__ctrl4;
            @__ctrl4 = this.@__BuildControlimgPrv();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t&nbsp;&nbsp;\r\n\t\t"));
            global::System.Web.UI.WebControls.Image @__ctrl6;
            @__ctrl6 = this.@__BuildControlimgMeet();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n </tbody>\r\n</table>\r\n"));
            // The code behind points this link at the new event page.
            this.hypNewEvent = new global::System.Web.UI.WebControls.HyperLink { ID = "hypNewEvent", Text = "New Event" };
            // Added after the closing table markup, so the link renders below the layout table
            // rather than inside a cell.
            @__parser.AddParsedSubObject(this.hypNewEvent);
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built. After this point the
            // control fields hold their instances and can be used from Init onward.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///Object factory class for <see cref="ASP.officeportal_homepage_upcomingevents_ascx"/>
    ///</summary>
    internal sealed class FastObjectFactory_app_web_upcomingevents_ascx_4faa523a {
        
        /// <summary>
        /// A private constructor leaves the static factory method as the class's only entry point.
        /// </summary>
        private FastObjectFactory_app_web_upcomingevents_ascx_4faa523a() {
        }
        
        /// <summary>
        ///Object factory method for <see cref="ASP.officeportal_homepage_upcomingevents_ascx"/>
        ///</summary>
        private static object Create_ASP_officeportal_homepage_upcomingevents_ascx() {
            // Each call returns a new, separate control instance, and each instance builds its own
            // tree in FrameworkInitialize.
            return new ASP.officeportal_homepage_upcomingevents_ascx();
        }
    }
}
