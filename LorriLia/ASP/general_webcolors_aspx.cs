/*
 * Serves a fixed HTML page that lists web color swatches. The constructor records the page's own
 * markup path as a file dependency in static fields the first time any instance is built.
 * FrameworkInitialize then builds the control tree and attaches that dependency list, and
 * ProcessRequest passes the request to the base Page pipeline. The tree wraps a head control and a
 * body control in literal html tags. The head gathers meta tags, a stylesheet link, a title and an
 * inline style block, and the body holds one literal string with nested tables of swatches. Every
 * rendered string is a constant, so the output never depends on the request, session or profile.
 */
using System.Web;
using System.Data.Common;
using System.Xml.Xsl;
using System.Xml.XPath;
using Microsoft.VisualBasic;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState is a marker that tells ASP.NET to load session state with
    /// read-write access before this handler runs. Deriving from Page makes the framework drive the
    /// whole lifecycle for each request through the overrides below.
    /// </summary>
    public class general_webcolors_aspx : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Static flag shared by every instance of the page, so the dependency setup in the
        /// constructor runs only until one instance has finished it. It starts false and is only
        /// ever set to true.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned. It is kept as an opaque object
        /// because it is only handed back to AddWrappedFileDependencies in FrameworkInitialize,
        /// which relies on the constructor having filled it first.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Points at the body element once __BuildControlBody has run. Before that it is null, so
        /// code reading it must run after the control tree is built.
        /// </summary>
        protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl Body { get; set; }

        /// <summary>
        /// Runs for each new page instance, before FrameworkInitialize. The path is set on every
        /// instance, while the dependency list is computed only on the first construction and then
        /// reused through the static fields.
        /// </summary>
        public general_webcolors_aspx()
        {
            // Ties the instance to its markup file. Relative URLs in controls, such as "style.css"
            // in the stylesheet link, are resolved against this file's folder, ~/General/. If the
            // path changes, those URLs point somewhere else.
            this.AppRelativeVirtualPath = "~/General/webcolors.aspx";
            // Checked without a lock, so two instances built at the same time can both enter this
            // block. Each computes the list from the same single path and stores it.
            if ((global::ASP.general_webcolors_aspx.@__initialized == false))
            {
                // The array has exactly one entry, the page's own markup path. The wrapped result
                // is stored statically so that later requests skip this call.
                global::ASP.general_webcolors_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new global::System.String[] {
                            "~/General/webcolors.aspx"});
                // Set only after the field above has a value, so any instance that sees true also
                // finds the dependency list already assigned.
                global::ASP.general_webcolors_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds an object of some other type, and it returns null if
        /// Context.Profile is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers named by convention, such as
        /// Page_Load. A handler added with that kind of name would never run unless it is attached
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object. The cast throws if the application
        /// instance is not a global_asax, so it depends on the application class having that exact
        /// type.
        /// </summary>
        protected global::global_asax ApplicationInstance
        {
            get
            {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the content-type meta tag, the first child of the head. It declares the page
        /// charset as iso-8859-1 in markup.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html; charset=iso-8859-1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the keywords meta tag, the second child of the head.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4()
        {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "keywords";
            // The \r\n\t\t sequences are part of the string itself, so the rendered content
            // attribute contains those line breaks and tabs exactly as written.
            @__ctrl.Content = "email signature, html signature, professional email signature,\r\n\t\tenterpr" +
                "ise collaboration, appointment, contacts, expenses, timesheets, issues project" +
                "s, tracking bug, \r\n\t\tissue, CRM planner, todo, schedules, scheduling, event, o" +
                "fficeclip";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the description meta tag, the third child of the head.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5()
        {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "description";
            @__ctrl.Content = "Free professional email signature.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the AUTHOR meta tag, the fourth child of the head. Its name is rendered exactly
        /// as written, in upper case.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6()
        {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "AUTHOR";
            @__ctrl.Content = "My-Email-Signature";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RATING meta tag with the value GENERAL. It is added just before the
        /// stylesheet link.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7()
        {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "RATING";
            @__ctrl.Content = "GENERAL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. Because Href is relative, the browser resolves it against
        /// the page folder, so the file it loads is style.css next to the markup.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control8()
        {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // The "rel" and "type" attributes that follow are set as raw attributes, not typed
            // properties, so they render exactly as given.
            @__ctrl.Href = "style.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "STYLESHEET");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head's title element. Its text is added as a literal child, so the rendered
        /// title is exactly this fixed string.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control9()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the text through the parser accessor makes it a child control of the title,
            // the same way markup content becomes children.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Select Browser Safe Colors"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element. The order of the AddParsedSubObject calls is the order in which
        /// tags appear in the output: content-type meta, keywords, description, author, rating,
        /// stylesheet link, title and then the inline style block. Because it is an HtmlHead, this
        /// control is the one exposed through Page.Header once it is part of the page.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control3();
            // The parser accessor is taken from the head itself, so every AddParsedSubObject call
            // below appends a child to the head and not to the page.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Inline styles added after the stylesheet link, so for equal selectors they override
            // rules from style.css. webcolor-fore gives dark gray #333333 text and webcolor-back
            // gives white #ffffff text. Swatch cells choose one of the two to stay readable on
            // their background.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style>\r\n\t\t .webcolor-fore{\r\n\t\t \t\tfont-family: \"Sans-Serif\", \"Arial\",serif;\r\n" +
                        "\t\t \t\tcolor: #333333;\r\n\t\t }\r\n\t\t .webcolor-back{\r\n\t\t\t\t\t font-family: \"Sans-" +
                        "Serif\", \"Arial\", serif;\r\n\t\t\t\t\t color: #ffffff\r\n\t\t }\r\n\t\t</style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element with all visible content in one literal. None of the cells are
        /// server controls, so changing a swatch means editing this string. No control in the code
        /// can reach individual cells at run time.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Assigned before the ID is set, so the Body property already refers to this control
            // while the rest of it is configured.
            this.Body = @__ctrl;
            // The server ID is "Body", which makes the element addressable by FindControl("Body").
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Layout is an outer full-width table with a content cell and a 20-pixel spacer cell.
            // The content cell holds an h3 heading and the swatch table. In the rows shown, each
            // row fixes the red and green bytes, and its six cells step the blue byte FF, CC, 99,
            // 66, 33, 00. Text classes are set cell by cell, not by a formula: #FF66CC uses
            // webcolor-fore while #FF6699 uses webcolor-back, and #9966CC uses fore between two
            // back cells. Keep a cell's class when editing its color. The ID="Table1" inside the
            // string is a plain HTML attribute, not a server control.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<table cellspacing=\"2\" cellpadding=\"2\" width=\"100%\">\r\n<tr>\r\n<td align=\"l" +
                        "eft\" valign=\"top\">\r\n<table cellpadding=\"3\" cellspacing=\"3\">\r\n<tr>\r\n<td class=" +
                        "\"matter\">\r\n<h3>Browser-Safe Colors</h3>\r\n<table border=\"0\" cellpadding=\"5\" ID=" +
                        "\"Table1\">\r\n<tr>\r\n    <td bgcolor=\"#ffffff\" class=\"webcolor-fore\">#FFFFFF</td>\r" +
                        "\n    <td bgcolor=\"#ffffcc\" class=\"webcolor-fore\">#FFFFCC</td>\r\n    <td bgcolor" +
                        "=\"#ffff99\" class=\"webcolor-fore\">#FFFF99</td>\r\n    <td bgcolor=\"#ffff66\" class=\"" +
                        "webcolor-fore\">#FFFF66</td>\r\n    <td bgcolor=\"#ffff33\" class=\"webcolor-fore\">#FF" +
                        "FF33</td>\r\n    <td bgcolor=\"#ffff00\" class=\"webcolor-fore\">#FFFF00</td>\r\n</tr>\r\n<" +
                        "tr>\r\n    <td bgcolor=\"#ffccff\" class=\"webcolor-fore\">#FFCCFF</td>\r\n    <td bgcolo" +
                        "r=\"#ffcccc\" class=\"webcolor-fore\">#FFCCCC</td>\r\n    <td bgcolor=\"#ffcc99\" class=" +
                        "\"webcolor-fore\">#FFCC99</td>\r\n    <td bgcolor=\"#ffcc66\" class=\"webcolor-fore\">#FFCC" +
                        "66</td>\r\n    <td bgcolor=\"#ffcc33\" class=\"webcolor-fore\">#FFCC33</td>\r\n    <td bgc" +
                        "olor=\"#ffcc00\" class=\"webcolor-fore\">#FFCC00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=" +
                        "\"#ff99ff\" class=\"webcolor-fore\">#FF99FF</td>\r\n    <td bgcolor=\"#ff99cc\" class=\"" +
                        "webcolor-fore\">#FF99CC</td>\r\n    <td bgcolor=\"#ff9999\" class=\"webcolor-fore\">#FF9" +
                        "999</td>\r\n    <td bgcolor=\"#ff9966\" class=\"webcolor-fore\">#FF9966</td>\r\n    <td " +
                        "bgcolor=\"#ff9933\" class=\"webcolor-fore\">#FF9933</td>\r\n    <td bgcolor=\"#ff9900\" " +
                        "class=\"webcolor-fore\">#FF9900</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#ff66ff\" clas" +
                        "s=\"webcolor-fore\">#FF66FF</td>\r\n    <td bgcolor=\"#ff66cc\" class=\"webcolor-fore\">#" +
                        "FF66CC</td>\r\n    <td bgcolor=\"#ff6699\" class=\"webcolor-back\">#FF6699</td>\r\n    <t" +
                        "d bgcolor=\"#ff6666\" class=\"webcolor-back\">#FF6666</td>\r\n    <td bgcolor=\"#ff6633\"" +
                        " class=\"webcolor-back\">#FF6633</td>\r\n    <td bgcolor=\"#ff6600\" class=\"webcolor-ba" +
                        "ck\">#FF6600</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#ff33ff\" class=\"webcolor-back" +
                        "\">#FF33FF</td>\r\n    <td bgcolor=\"#ff33cc\" class=\"webcolor-back\">#FF33CC</td>\r\n   " +
                        " <td bgcolor=\"#ff3399\" class=\"webcolor-back\">#FF3399</td>\r\n    <td bgcolor=\"#ff33" +
                        "66\" class=\"webcolor-back\">#FF3366</td>\r\n    <td bgcolor=\"#ff3333\" class=\"webcolor" +
                        "-back\">#FF3333</td>\r\n    <td bgcolor=\"#ff3300\" class=\"webcolor-back\">#FF3300</td>" +
                        "\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#ff00ff\" class=\"webcolor-back\">#FF00FF</td>\r\n   " +
                        " <td bgcolor=\"#ff00cc\" class=\"webcolor-back\">#FF00CC</td>\r\n    <td bgcolor=\"#ff00" +
                        "99\" class=\"webcolor-back\">#FF0099</td>\r\n    <td bgcolor=\"#ff0066\" class=\"webcolo" +
                        "r-back\">#FF0066</td>\r\n    <td bgcolor=\"#ff0033\" class=\"webcolor-back\">#FF0033</td" +
                        ">\r\n    <td bgcolor=\"#ff0000\" class=\"webcolor-back\">#FF0000</td>\r\n</tr>\r\n<tr>\r\n   " +
                        " <td bgcolor=\"#ccffff\" class=\"webcolor-fore\">#CCFFFF</td>\r\n    <td bgcolor=\"#ccff" +
                        "cc\" class=\"webcolor-fore\">#CCFFCC</td>\r\n    <td bgcolor=\"#ccff99\" class=\"webcolor-f" +
                        "ore\">#CCFF99</td>\r\n    <td bgcolor=\"#ccff66\" class=\"webcolor-fore\">#CCFF66</td>\r\n " +
                        "   <td bgcolor=\"#ccff33\" class=\"webcolor-fore\">#CCFF33</td>\r\n    <td bgcolor=\"#ccff" +
                        "00\" class=\"webcolor-fore\">#CCFF00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#ccccff\" cla" +
                        "ss=\"webcolor-fore\">#CCCCFF</td>\r\n    <td bgcolor=\"#cccccc\" class=\"webcolor-fore\">#C" +
                        "CCCCC</td>\r\n    <td bgcolor=\"#cccc99\" class=\"webcolor-fore\">#CCCC99</td>\r\n    <td b" +
                        "gcolor=\"#cccc66\" class=\"webcolor-fore\">#CCCC66</td>\r\n    <td bgcolor=\"#cccc33\" clas" +
                        "s=\"webcolor-fore\">#CCCC33</td>\r\n    <td bgcolor=\"#cccc00\" class=\"webcolor-fore\">#CCC" +
                        "C00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#cc99ff\" class=\"webcolor-fore\">#CC99FF</td>" +
                        "\r\n    <td bgcolor=\"#cc99cc\" class=\"webcolor-fore\">#CC99CC</td>\r\n    <td bgcolor=\"#c" +
                        "c9999\" class=\"webcolor-fore\">#CC9999</td>\r\n    <td bgcolor=\"#cc9966\" class=\"webcolo" +
                        "r-fore\">#CC9966</td>\r\n    <td bgcolor=\"#cc9933\" class=\"webcolor-fore\">#CC9933</td" +
                        ">\r\n    <td bgcolor=\"#cc9900\" class=\"webcolor-fore\">#CC9900</td>\r\n</tr>\r\n<tr>\r\n   " +
                        " <td bgcolor=\"#cc66ff\" class=\"webcolor-fore\">#CC66FF</td>\r\n    <td bgcolor=\"#cc66c" +
                        "c\" class=\"webcolor-fore\">#CC66CC</td>\r\n    <td bgcolor=\"#cc6699\" class=\"webcolor-fo" +
                        "re\">#CC6699</td>\r\n    <td bgcolor=\"#cc6666\" class=\"webcolor-back\">#CC6666</td>\r\n  " +
                        "  <td bgcolor=\"#cc6633\" class=\"webcolor-back\">#CC6633</td>\r\n    <td bgcolor=\"#cc660" +
                        "0\" class=\"webcolor-back\">#CC6600</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#cc33ff" +
                        "\" class=\"webcolor-back\">#CC33FF</td>\r\n    <td bgcolor=\"#cc33cc\" class=\"webcolor-bac" +
                        "k\">#CC33CC</td>\r\n    <td bgcolor=\"#cc3399\" class=\"webcolor-back\">#CC3399</td>\r\n  " +
                        "  <td bgcolor=\"#cc3366\" class=\"webcolor-back\">#CC3366</td>\r\n    <td bgcolor=\"#cc333" +
                        "3\" class=\"webcolor-back\">#CC3333</td>\r\n    <td bgcolor=\"#cc3300\" class=\"webcolor-b" +
                        "ack\">#CC3300</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#cc00ff\" class=\"webcolor-bac" +
                        "k\">#CC00FF</td>\r\n    <td bgcolor=\"#cc00cc\" class=\"webcolor-back\">#CC00CC</td>\r\n  " +
                        "  <td bgcolor=\"#cc0099\" class=\"webcolor-back\">#CC0099</td>\r\n    <td bgcolor=\"#cc006" +
                        "6\" class=\"webcolor-back\">#CC0066</td>\r\n    <td bgcolor=\"#cc0033\" class=\"webcolor-ba" +
                        "ck\">#CC0033</td>\r\n    <td bgcolor=\"#cc0000\" class=\"webcolor-back\">#CC0000</td>\r\n</t" +
                        "r>\r\n<tr>\r\n    <td bgcolor=\"#99ffff\" class=\"webcolor-fore\">#99FFFF</td>\r\n    <td" +
                        " bgcolor=\"#99ffcc\" class=\"webcolor-fore\">#99FFCC</td>\r\n    <td bgcolor=\"#99ff99\" cl" +
                        "ass=\"webcolor-fore\">#99FF99</td>\r\n    <td bgcolor=\"#99ff66\" class=\"webcolor-fore\">#" +
                        "99FF66</td>\r\n    <td bgcolor=\"#99ff33\" class=\"webcolor-fore\">#99FF33</td>\r\n    <td" +
                        " bgcolor=\"#99ff00\" class=\"webcolor-fore\">#99FF00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolo" +
                        "r=\"#99ccff\" class=\"webcolor-fore\">#99CCFF</td>\r\n    <td bgcolor=\"#99cccc\" class=\"we" +
                        "bcolor-fore\">#99CCCC</td>\r\n    <td bgcolor=\"#99cc99\" class=\"webcolor-fore\">#99CC99</t" +
                        "d>\r\n    <td bgcolor=\"#99cc66\" class=\"webcolor-fore\">#99CC66</td>\r\n    <td bgcolor=\"" +
                        "#99cc33\" class=\"webcolor-fore\">#99CC33</td>\r\n    <td bgcolor=\"#99cc00\" class=\"webcol" +
                        "or-fore\">#99CC00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#9999ff\" class=\"webcolor-for" +
                        "e\">#9999FF</td>\r\n    <td bgcolor=\"#9999cc\" class=\"webcolor-fore\">#9999CC</td>\r\n   " +
                        " <td bgcolor=\"#999999\" class=\"webcolor-back\">#999999</td>\r\n    <td bgcolor=\"#999966\"" +
                        " class=\"webcolor-back\">#999966</td>\r\n    <td bgcolor=\"#999933\" class=\"webcolor-back\"" +
                        ">#999933</td>\r\n    <td bgcolor=\"#999900\" class=\"webcolor-back\">#999900</td>\r\n</tr>" +
                        "\r\n<tr>\r\n    <td bgcolor=\"#9966ff\" class=\"webcolor-back\">#9966FF</td>\r\n    <td " +
                        "bgcolor=\"#9966cc\" class=\"webcolor-fore\">#9966CC</td>\r\n    <td bgcolor=\"#996699\" cla" +
                        "ss=\"webcolor-back\">#996699</td>\r\n    <td bgcolor=\"#996666\" class=\"webcolor-back\">#9" +
                        "96666</td>\r\n    <td bgcolor=\"#996633\" class=\"webcolor-back\">#996633</td>\r\n    <td b" +
                        "gcolor=\"#996600\" class=\"webcolor-back\">#996600</td>\r\n</tr>\r\n<tr>\r\n    <td bgcol" +
                        "or=\"#9933ff\" class=\"webcolor-back\">#9933FF</td>\r\n    <td bgcolor=\"#9933cc\" class=\"" +
                        "webcolor-back\">#9933CC</td>\r\n    <td bgcolor=\"#993399\" class=\"webcolor-back\">#993399<" +
                        "/td>\r\n    <td bgcolor=\"#993366\" class=\"webcolor-back\">#993366</td>\r\n    <td bgco" +
                        "lor=\"#993333\" class=\"webcolor-back\">#993333</td>\r\n    <td bgcolor=\"#993300\" class" +
                        "=\"webcolor-back\">#993300</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#9900ff\" class=\"we" +
                        "bcolor-back\">#9900FF</td>\r\n    <td bgcolor=\"#9900cc\" class=\"webcolor-back\">#9900CC<" +
                        "/td>\r\n    <td bgcolor=\"#990099\" class=\"webcolor-back\">#990099</td>\r\n    <td bgco" +
                        "lor=\"#990066\" class=\"webcolor-back\">#990066</td>\r\n    <td bgcolor=\"#990033\" class" +
                        "=\"webcolor-back\">#990033</td>\r\n    <td bgcolor=\"#990000\" class=\"webcolor-back\">#990" +
                        "000</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#66ffff\" class=\"webcolor-fore\">#66FFFF" +
                        "</td>\r\n    <td bgcolor=\"#66ffcc\" class=\"webcolor-fore\">#66FFCC</td>\r\n    <td bgcol" +
                        "or=\"#66ff99\" class=\"webcolor-fore\">#66FF99</td>\r\n    <td bgcolor=\"#66ff66\" class=" +
                        "\"webcolor-fore\">#66FF66</td>\r\n    <td bgcolor=\"#66ff33\" class=\"webcolor-fore\">#66F" +
                        "F33</td>\r\n    <td bgcolor=\"#66ff00\" class=\"webcolor-fore\">#66FF00</td>\r\n</tr>\r\n<" +
                        "tr>\r\n    <td bgcolor=\"#66ccff\" class=\"webcolor-fore\">#66CCFF</td>\r\n    <td bgcolo" +
                        "r=\"#66cccc\" class=\"webcolor-fore\">#66CCCC</td>\r\n    <td bgcolor=\"#66cc99\" class=" +
                        "\"webcolor-fore\">#66CC99</td>\r\n    <td bgcolor=\"#66cc66\" class=\"webcolor-fore\">#66CC" +
                        "66</td>\r\n    <td bgcolor=\"#66cc33\" class=\"webcolor-fore\">#66CC33</td>\r\n    <td bgc" +
                        "olor=\"#66cc00\" class=\"webcolor-fore\">#66CC00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=" +
                        "\"#6699ff\" class=\"webcolor-back\">#6699FF</td>\r\n    <td bgcolor=\"#6699cc\" class=\"w" +
                        "ebcolor-fore\">#6699CC</td>\r\n    <td bgcolor=\"#669999\" class=\"webcolor-back\">#669999<" +
                        "/td>\r\n    <td bgcolor=\"#669966\" class=\"webcolor-back\">#669966</td>\r\n    <td bgco" +
                        "lor=\"#669933\" class=\"webcolor-back\">#669933</td>\r\n    <td bgcolor=\"#669900\" class" +
                        "=\"webcolor-back\">#669900</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#6666ff\" class=\"w" +
                        "ebcolor-back\">#6666FF</td>\r\n    <td bgcolor=\"#6666cc\" class=\"webcolor-back\">#6666CC" +
                        "</td>\r\n    <td bgcolor=\"#666699\" class=\"webcolor-back\">#666699</td>\r\n    <td bgcol" +
                        "or=\"#666666\" class=\"webcolor-back\">#666666</td>\r\n    <td bgcolor=\"#666633\" class=" +
                        "\"webcolor-back\">#666633</td>\r\n    <td bgcolor=\"#666600\" class=\"webcolor-back\">#66660" +
                        "0</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#6633ff\" class=\"webcolor-back\">#6633FF</td>" +
                        "\r\n    <td bgcolor=\"#6633cc\" class=\"webcolor-back\">#6633CC</td>\r\n    <td bgcolor=\"#6" +
                        "63399\" class=\"webcolor-back\">#663399</td>\r\n    <td bgcolor=\"#663366\" class=\"webcolo" +
                        "r-back\">#663366</td>\r\n    <td bgcolor=\"#663333\" class=\"webcolor-back\">#663333</td" +
                        ">\r\n    <td bgcolor=\"#663300\" class=\"webcolor-back\">#663300</td>\r\n</tr>\r\n<tr>\r\n   " +
                        " <td bgcolor=\"#6600ff\" class=\"webcolor-back\">#6600FF</td>\r\n    <td bgcolor=\"#6600c" +
                        "c\" class=\"webcolor-back\">#6600CC</td>\r\n    <td bgcolor=\"#660099\" class=\"webcolor-ba" +
                        "ck\">#660099</td>\r\n    <td bgcolor=\"#660066\" class=\"webcolor-back\">#660066</td>\r\n  " +
                        "  <td bgcolor=\"#660033\" class=\"webcolor-back\">#660033</td>\r\n    <td bgcolor=\"#660000" +
                        "\" class=\"webcolor-back\">#660000</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#33ffff\" cl" +
                        "ass=\"webcolor-fore\">#33FFFF</td>\r\n    <td bgcolor=\"#33ffcc\" class=\"webcolor-fore\">#" +
                        "33FFCC</td>\r\n    <td bgcolor=\"#33ff99\" class=\"webcolor-fore\">#33FF99</td>\r\n    <td" +
                        " bgcolor=\"#33ff66\" class=\"webcolor-fore\">#33FF66</td>\r\n    <td bgcolor=\"#33ff33\" cl" +
                        "ass=\"webcolor-fore\">#33FF33</td>\r\n    <td bgcolor=\"#33ff00\" class=\"webcolor-fore\">#" +
                        "33FF00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#33ccff\" class=\"webcolor-fore\">#33CCFF" +
                        "</td>\r\n    <td bgcolor=\"#33cccc\" class=\"webcolor-fore\">#33CCCC</td>\r\n    <td bgcol" +
                        "or=\"#33cc99\" class=\"webcolor-fore\">#33CC99</td>\r\n    <td bgcolor=\"#33cc66\" class=" +
                        "\"webcolor-back\">#33CC66</td>\r\n    <td bgcolor=\"#33cc33\" class=\"webcolor-back\">#33C" +
                        "C33</td>\r\n    <td bgcolor=\"#33cc00\" class=\"webcolor-back\">#33CC00</td>\r\n</tr>\r\n<t" +
                        "r>\r\n    <td bgcolor=\"#3399ff\" class=\"webcolor-fore\">#3399FF</td>\r\n    <td bgcolor" +
                        "=\"#3399cc\" class=\"webcolor-fore\">#3399CC</td>\r\n    <td bgcolor=\"#339999\" class=\"" +
                        "webcolor-back\">#339999</td>\r\n    <td bgcolor=\"#339966\" class=\"webcolor-back\">#339" +
                        "966</td>\r\n    <td bgcolor=\"#339933\" class=\"webcolor-back\">#339933</td>\r\n    <td bg" +
                        "color=\"#339900\" class=\"webcolor-back\">#339900</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor" +
                        "=\"#3366ff\" class=\"webcolor-back\">#3366FF</td>\r\n    <td bgcolor=\"#3366cc\" class=\"w" +
                        "ebcolor-back\">#3366CC</td>\r\n    <td bgcolor=\"#336699\" class=\"webcolor-back\">#336699<" +
                        "/td>\r\n    <td bgcolor=\"#336666\" class=\"webcolor-back\">#336666</td>\r\n    <td bgco" +
                        "lor=\"#336633\" class=\"webcolor-back\">#336633</td>\r\n    <td bgcolor=\"#336600\" class" +
                        "=\"webcolor-back\">#336600</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#3333ff\" class=\"w" +
                        "ebcolor-back\">#3333FF</td>\r\n    <td bgcolor=\"#3333cc\" class=\"webcolor-back\">#3333CC" +
                        "</td>\r\n    <td bgcolor=\"#333399\" class=\"webcolor-back\">#333399</td>\r\n    <td bgcol" +
                        "or=\"#333366\" class=\"webcolor-back\">#333366</td>\r\n    <td bgcolor=\"#333333\" class=" +
                        "\"webcolor-back\">#333333</td>\r\n    <td bgcolor=\"#333300\" class=\"webcolor-back\">#33330" +
                        "0</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#3300ff\" class=\"webcolor-back\">#3300FF</td>" +
                        "\r\n    <td bgcolor=\"#3300cc\" class=\"webcolor-back\">#3300CC</td>\r\n    <td bgcolor=\"#3" +
                        "30099\" class=\"webcolor-back\">#330099</td>\r\n    <td bgcolor=\"#330066\" class=\"webcolo" +
                        "r-back\">#330066</td>\r\n    <td bgcolor=\"#330033\" class=\"webcolor-back\">#330033</td" +
                        ">\r\n    <td bgcolor=\"#330000\" class=\"webcolor-back\">#330000</td>\r\n</tr>\r\n<tr>\r\n   " +
                        " <td bgcolor=\"#00ffff\" class=\"webcolor-fore\">#00FFFF</td>\r\n    <td bgcolor=\"#00ffc" +
                        "c\" class=\"webcolor-fore\">#00FFCC</td>\r\n    <td bgcolor=\"#00ff99\" class=\"webcolor-fo" +
                        "re\">#00FF99</td>\r\n    <td bgcolor=\"#00ff66\" class=\"webcolor-fore\">#00FF66</td>\r\n  " +
                        "  <td bgcolor=\"#00ff33\" class=\"webcolor-fore\">#00FF33</td>\r\n    <td bgcolor=\"#00ff0" +
                        "0\" class=\"webcolor-fore\">#00FF00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#00ccff\"" +
                        " class=\"webcolor-fore\">#00CCFF</td>\r\n    <td bgcolor=\"#00cccc\" class=\"webcolor-fore" +
                        "\">#00CCCC</td>\r\n    <td bgcolor=\"#00cc99\" class=\"webcolor-fore\">#00CC99</td>\r\n    <" +
                        "td bgcolor=\"#00cc66\" class=\"webcolor-back\">#00CC66</td>\r\n    <td bgcolor=\"#00cc33\"" +
                        " class=\"webcolor-back\">#00CC33</td>\r\n    <td bgcolor=\"#00cc00\" class=\"webcolor-bac" +
                        "k\">#00CC00</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#0099ff\" class=\"webcolor-fore\"" +
                        ">#0099FF</td>\r\n    <td bgcolor=\"#0099cc\" class=\"webcolor-fore\">#0099CC</td>\r\n    <" +
                        "td bgcolor=\"#009999\" class=\"webcolor-back\">#009999</td>\r\n    <td bgcolor=\"#009966\"" +
                        " class=\"webcolor-back\">#009966</td>\r\n    <td bgcolor=\"#009933\" class=\"webcolor-back" +
                        "\">#009933</td>\r\n    <td bgcolor=\"#009900\" class=\"webcolor-back\">#009900</td>\r\n</tr" +
                        ">\r\n<tr>\r\n    <td bgcolor=\"#0066ff\" class=\"webcolor-back\">#0066FF</td>\r\n    <td" +
                        " bgcolor=\"#0066cc\" class=\"webcolor-back\">#0066CC</td>\r\n    <td bgcolor=\"#006699\" cl" +
                        "ass=\"webcolor-back\">#006699</td>\r\n    <td bgcolor=\"#006666\" class=\"webcolor-back\">#0" +
                        "06666</td>\r\n    <td bgcolor=\"#006633\" class=\"webcolor-back\">#006633</td>\r\n    <td bg" +
                        "color=\"#006600\" class=\"webcolor-back\">#006600</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolo" +
                        "r=\"#0033ff\" class=\"webcolor-back\">#0033FF</td>\r\n    <td bgcolor=\"#0033cc\" class=\"w" +
                        "ebcolor-back\">#0033CC</td>\r\n    <td bgcolor=\"#003399\" class=\"webcolor-back\">#003399<" +
                        "/td>\r\n    <td bgcolor=\"#003366\" class=\"webcolor-back\">#003366</td>\r\n    <td bgco" +
                        "lor=\"#003333\" class=\"webcolor-back\">#003333</td>\r\n    <td bgcolor=\"#003300\" class" +
                        "=\"webcolor-back\">#003300</td>\r\n</tr>\r\n<tr>\r\n    <td bgcolor=\"#0000ff\" class=\"w" +
                        "ebcolor-back\">#0000FF</td>\r\n    <td bgcolor=\"#0000cc\" class=\"webcolor-back\">#0000CC" +
                        "</td>\r\n    <td bgcolor=\"#000099\" class=\"webcolor-back\">#000099</td>\r\n    <td bgcol" +
                        "or=\"#000066\" class=\"webcolor-back\">#000066</td>\r\n    <td bgcolor=\"#000033\" class=" +
                        "\"webcolor-back\">#000033</td>\r\n    <td bgcolor=\"#000000\" class=\"webcolor-back\">#00000" +
                        "0</td>\r\n</tr>\r\n</table>\r\n\r\n</td>\r\n</tr>\r\n</table>\r\n</td>\r\n<td width=\"20\"" +
                        ">&nbsp;</td>\r\n</tr>\r\n</table>\r\n"));
            return @__ctrl;
        }
        
        private void @__BuildControlTree(global::ASP.general_webcolors_aspx @__ctrl)
        {
            // Runs before any control is created, so a culture set by an InitializeCulture
            // override is already in effect while the tree is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The html start and end tags are plain literals, not server controls, so only the
            // head and body between them are part of the control tree.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        /// <summary>
        /// Called by the Page pipeline during request processing, after the constructor has run.
        /// Calling base first lets the framework finish its own setup before this page adds
        /// children to itself.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Builds the full control tree so that later lifecycle stages, and rendering, find the
            // head and body already in place.
            this.@__BuildControlTree(this);
            // Reads the static list that the constructor guarantees is set, and attaches it to
            // this request's page.
            this.AddWrappedFileDependencies(global::ASP.general_webcolors_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed number identifying this page type. The framework compares it when it
        /// validates state posted back from earlier renders, such as view state, so changing it
        /// makes state issued before the change fail to match.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 88367883;
        }
        
        /// <summary>
        /// Entry point for each request. It only forwards to Page.ProcessRequest, which runs the
        /// page lifecycle, including FrameworkInitialize and rendering, using this page's
        /// overrides.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
