/*
 * Builds the page object that ASP.NET runs for ~/Desktop/Calendar/acceptRsvp.aspx. All behaviour
 * comes from the AcceptRsvp base page; this class only constructs the control tree and registers
 * file dependencies. FrameworkInitialize calls the tree builder, which nests a head with a title
 * and a body holding one form. That form holds a notification control, a heading, a two-column
 * event details table, and the Set and Cancel buttons. Each build method creates one control,
 * stores it in the matching inherited field, sets its ID and properties, and returns it to its
 * parent, which adds it with AddParsedSubObject so call order becomes render order.
 */
namespace ASP
{
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Drawing;
    using System.Net.Mail;
    using System.Net.Mail;
    using System.Security.Cryptography;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.SessionState;
    using System.Web.SessionState;
    using System.Web.SessionState;
    using System.Web.SessionState;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.Adapters;
    
    
    /// <summary>
    /// Page class for the RSVP acceptance screen. IRequiresSessionState asks the runtime for
    /// read-write session access on every request. The controls it builds are stored in fields that
    /// this class does not declare, so they come from the AcceptRsvp base page and are ready for
    /// the base page's code once FrameworkInitialize has run.
    /// </summary>
    public class desktop_calendar_acceptrsvp_aspx : LorriLia.Desktop.Calendar.AcceptRsvp, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Static flag shared by every instance. It is false only until the first constructor has
        /// built the dependency list, and later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static holder for the wrapped dependency list built by the first constructor.
        /// FrameworkInitialize passes it to the response on every request, so it must be set before
        /// any instance is initialized.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_calendar_acceptrsvp_aspx()
        {
            string[] dependencies;
            // Every instance records its own app-relative path before anything else. The framework
            // resolves this page's relative paths against it, so it must match where the .aspx
            // file actually lives.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/acceptRsvp.aspx";
            // Only the first instance in the application domain builds the list; every later
            // instance reuses the static copy.
            if ((ASP.desktop_calendar_acceptrsvp_aspx.@__initialized == false))
            {
                // Nine entries, indexed 0 through 8; adding a user control to the page means
                // growing this array and adding a slot.
                dependencies = new string[9];
                // Of the user controls listed here, only Notify and FreeBusy are created directly
                // by the build methods below; the others are still listed, so a change to any of
                // them is tracked as well.
                dependencies[0] = "~/UserControl/datetimeui.ascx";
                dependencies[1] = "~/general/docattach.ascx";
                dependencies[2] = "~/UserControl/reminders.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/UserControl/Recurrence.ascx";
                dependencies[5] = "~/UserControl/Framework/Buttonbar.ascx";
                // The page's own markup file is one of the dependencies, next to the user controls
                // it uses.
                dependencies[6] = "~/Desktop/Calendar/acceptRsvp.aspx";
                dependencies[7] = "~/general/calendar/FreeBusy.ascx";
                dependencies[8] = "~/desktop/calendar/Menus.ascx";
                // Wraps the paths once into the form the framework expects, so each request only
                // hands over the stored object instead of rebuilding it.
                ASP.desktop_calendar_acceptrsvp_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the field is assigned, so a later instance that sees true finds
                // the list already stored.
                ASP.desktop_calendar_acceptrsvp_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current user's profile. It casts Context.Profile to DefaultProfile:
        /// a profile of another type throws InvalidCastException, and a null profile comes back as
        /// null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the framework does not wire Page_Load-style methods by name, so
        /// any handler on this page must be attached explicitly to run.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax so page code can reach that class's
        /// members without a cast; an application object of another type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element. The page renders a blank title unless code sets Title or
        /// this control's text later in the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head and stores it in the head field, so code and themes can add
        /// to it during the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title becomes the head's only child, so anything added to the head later appears
            // after it.
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ZenreNoResource1 control with IsBasicFunctions turned on and places it first
        /// in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1()
        {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The style sheet skin is applied before ID and properties are set, so the explicit
            // values below override anything the skin supplies for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1 with only its ID. No skin is applied, and it is added to the form
        /// before the notification control and the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notifyMsg user control and stores it in its field so page code can address
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg()
        {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // A user control created in code must be initialized against its page so it loads its
            // own child controls; it gets this page as its owner before its ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading text at the top of the form. Localize renders its Text as-is, so this fixed
        /// English string is shown unless code replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Please select event status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text for the first section header row of the details table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Event Details";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell for the first row. With ColSpan 2 it spans both columns of the two-column
        /// table, using the theme1-m1 class that also marks the "My Status" header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "theme1-m1";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals around child controls are kept as their own children, so the
            // rendered HTML keeps the markup's indentation.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first row's cell collection with the single spanning header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the first table row; its cells are added directly to the row's Cells collection,
        /// not through the parser interface.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text for the event name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Event Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left-hand caption cell for the event name row, styled gray11 like the other caption
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "gray11";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl1);
            // The colon and trailing whitespace go in a literal after the localized text, so the
            // cell renders "Event Name:" while the Localize text stays colon-free.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the empty lblEventName label; it shows nothing until code fills its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEventName()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEventName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEventName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right-hand value cell (class light1-m1) that wraps lblEventName in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "light1-m1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.@__BuildControllblEventName();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell first and the value cell second, which puts the caption in the
        /// left column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the event name row, the second of the seven rows in the details table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text for the description row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Event Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the description row; the same shape as the event name caption, with a
        /// colon literal after the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "gray11";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblDescription with no text; page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDescription()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell holding lblDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "light1-m1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.@__BuildControllblDescription();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description row cells in caption, value order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the description row, the third row of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control12()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text for the date and time row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Date/Time";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the date and time row, rendered as "Date/Time:".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "gray11";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblStartDatetime, the left of the two time labels, empty until code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStartDatetime()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStartDatetime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStartDatetime";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEndDatetime, the right of the two time labels, also empty until set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEndDatetime()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEndDatetime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEndDatetime";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell that shows both times on one line. With start 9:00 and end 10:00 set by code,
        /// it renders the start, a bold "To:" padded with three non-breaking spaces on each side,
        /// then the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "light1-m1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.@__BuildControllblStartDatetime();
            @__parser.AddParsedSubObject(__ctrl1);
            // The "To:" separator is plain markup in a literal, not a control, so code cannot
            // change or hide it without replacing this literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;&nbsp; <b>To:</b> &nbsp;&nbsp;&nbsp;\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl2 = this.@__BuildControllblEndDatetime();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;&nbsp;\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Date and time row cells in caption, value order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the date and time row, the fourth row of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control16()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text for the recurrence row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Recurrence";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the recurrence row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "gray11";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblRecur with the default text "None", so the row reads None unless code sets a
        /// different recurrence description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRecur()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRecur = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRecur";
            @__ctrl.Text = "None";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds radLstRecur with no items; any choices must be added by code before render, or
        /// the list renders empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlradLstRecur()
        {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.radLstRecur = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radLstRecur";
            return @__ctrl;
        }
        
        /// <summary>
        /// Recurrence value cell. It holds both lblRecur and radLstRecur, in that order, so
        /// whichever one code leaves visible fills the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "light1-m1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.@__BuildControllblRecur();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RadioButtonList __ctrl2 = this.@__BuildControlradLstRecur();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Recurrence row cells in caption, value order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the recurrence row, the fifth row of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control20()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text for the second section header, which separates the event details from the status
        /// choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "My Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell for the status section. It spans both columns and uses the same theme1-m1
        /// class as the first header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "theme1-m1";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status header row with its one spanning cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the status header row, the sixth row of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control24()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text for the status selection row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8()
        {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Set My Status As";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the status row. NoWrap keeps "Set My Status As:" on one line, and
        /// VAlign top holds it level with the top of the free/busy cell beside it, which can be
        /// taller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "gray11";
            @__ctrl.NoWrap = true;
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the freeBusy user control and stores it in its field so page code can read and
        /// set the chosen status.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_calendar_freebusy_ascx @__BuildControlfreeBusy()
        {
            general_calendar_freebusy_ascx @__ctrl;
            @__ctrl = new general_calendar_freebusy_ascx();
            this.freeBusy = @__ctrl;
            // As with notifyMsg, the control is initialized against this page before use so its
            // own children are built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "freeBusy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell for the status row, holding only the freeBusy control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "light1-m1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            general_calendar_freebusy_ascx __ctrl1 = this.@__BuildControlfreeBusy();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Status row cells in caption, value order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the status row, the seventh and last row of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control27()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven rows in display order: details header, event name, description, date and
        /// time, recurrence, status header, status selection. Rows 1 and 6 have one cell with
        /// ColSpan 2; the other five have two cells, so every row fills both columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6 = this.@__BuildControl__control24();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7 = this.@__BuildControl__control27();
            @__ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Builds the details table with 2-pixel spacing and padding and the boxBorder class. It
        /// has no ID and is not stored in a field, so code can reach it only through its parent's
        /// Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            @__ctrl.CellSpacing = 2;
            @__ctrl.CellPadding = 2;
            @__ctrl.Attributes["class"] = "boxBorder";
            // Rows are added after the table's attributes are set, and each row builder appends
            // its own cells.
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Set button with a small icon and the text "Set". Its click handling is not
        /// wired here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSet()
        {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSet";
            // With view state off, any property code changes on this button at run time is lost on
            // the next postback unless it is set again on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Set.gif";
            @__ctrl.Text = "Set";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button, skinned first and then given its icon and text like btnSet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel()
        {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // AutoPostBack false means clicking Cancel is not configured to post the form back to
            // the server.
            @__ctrl.AutoPostBack = false;
            // Names the client-side script function, transferWindow, to run when the button is
            // clicked; that function must exist in the page's script for the click to do anything.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's form and its children in render order: ZenreNoResource1,
        /// ScriptManager1, notifyMsg, the heading, the details table, then the Set and Cancel
        /// buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            // The topgap and clear-s1 divs are plain markup inside literals, not server controls,
            // so code cannot reach or change them by ID.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"topgap\">\r\n        <div class=\"clear-s1\">\r\n            "));
            usercontrol_notify_ascx __ctrl3 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl3);
            // tblMain and its rows are also plain literal markup. Only the controls built in
            // between are server controls, and each one sits inside a cell that these literals
            // open and close.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <table border=\"0\" id=\"tblMain\" cellspacing=\"0\" cellpadding=\"0\">\r\n            <tr>\r\n                <td class=\"heading\">\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl4);
            // The 5-pixel spacer row in this literal separates the heading from the details table;
            // a matching spacer before the buttons follows the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 5px\">\r\n                    &nbsp;\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl5 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 5px\">\r\n                    &nbsp;\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl6 = this.@__BuildControlbtnSet();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl7 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side body element, stores it in the Body field so code can set its
        /// attributes, and places the form as its only control child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the control tree. It sets the culture, then adds the doctype and opening html
        /// markup, the head, the body and the closing html tag to the page itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.desktop_calendar_acceptrsvp_aspx @__ctrl)
        {
            // The culture is set before any child control is created, so culture-sensitive work
            // done while controls are built uses the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The XHTML 1.1 doctype and html opening tag are emitted as one literal, so changing
            // the doctype means editing this string.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11" +
                    "/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called by the framework at the start of processing, before Init. The order below
        /// matters: base setup first, then the control tree, then dependencies and input
        /// validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // Base initialization runs first, so the page's own setup is complete before any child
            // control is created.
            base.FrameworkInitialize();
            // Builds every control and assigns every field here, so the base page's event handlers
            // can use the fields from Init onward.
            this.@__BuildControlTree(this);
            // Registers the shared dependency list, built in the constructor, with this request's
            // response, so output cached from it is tied to the nine listed files.
            this.AddWrappedFileDependencies(ASP.desktop_calendar_acceptrsvp_aspx.@__fileDependencies);
            // Turns on request validation, so reading the form, query string or cookies later in
            // the request checks their values for potentially dangerous input and throws if such
            // input is found.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same hash; the
        /// framework uses this hash when checking that posted view state belongs to this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return -1314836268;
        }
        
        /// <summary>
        /// Serves the request through the base page's normal pipeline; this override adds nothing
        /// to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
