/*
 * Builds the server control tree and the client scripts for the time-off request page, on top of
 * the NewTimeOff base class, which supplies the page state the scripts read. FrameworkInitialize
 * calls the tree builder. The builder walks down a chain of builder methods, and each one creates
 * a control, stores it in its matching field and adds its children in the order they render. Two
 * render delegates write inline scripts, filling in flags, client IDs and requested dates from
 * base-class members at render time. Those scripts switch between the full-day, half-day and
 * hourly layouts, count the requested days or hours from the date inputs, and fetch a category's
 * previous time-off summary from a page method as JSON. Requests run through the asynchronous page
 * pipeline with session state loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Security.Permissions;
    using System.Reflection;
    using System.Collections.Generic;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using System.Web.Optimization;
    
    
    /// <summary>
    /// Handler class for the page: the page logic comes from NewTimeOff, and this class adds the
    /// control tree. IRequiresSessionState makes the runtime load read-write session state before
    /// the page runs. The IHttpAsyncHandler members at the end send each request through the
    /// asynchronous page pipeline that the constructor switches on.
    /// </summary>
    public class te_timeoff_newtimeoff_aspx : LorriLia.TE.TimeOff.NewTimeOff, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpAsyncHandler, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; once it is true,
        /// later constructors skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the six paths listed in the constructor. It is built on first
        /// construction and handed to every instance in FrameworkInitialize, so the page and its
        /// user control files are registered as dependencies of each page object.
        /// </summary>
        private static object @__fileDependencies;
        
        #pragma warning disable 414
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timeoff_newtimeoff_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TE/TimeOff/NewTimeOff.aspx";
            // Only the first constructed instance fills the shared list. The list holds this page
            // plus five user control files, all given as app-relative paths, so they resolve from
            // the application root and not from the page's folder.
            if ((te_timeoff_newtimeoff_aspx.@__initialized == false)) {
                dependencies = new string[6];
                dependencies[0] = "~/TE/TimeOff/NewTimeOff.aspx";
                dependencies[1] = "~/te/timeoff/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/general/Document/DocumentAttach.ascx";
                dependencies[5] = "~/general/Document/UploadAttachment.ascx";
                // GetWrappedFileDependencies turns the plain path array into the object form that
                // AddWrappedFileDependencies takes later in FrameworkInitialize.
                te_timeoff_newtimeoff_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_timeoff_newtimeoff_aspx.@__initialized = true;
            }
            // Set on every instance, before any request runs, so the asynchronous
            // BeginProcessRequest and EndProcessRequest entry points below drive the page through
            // the async page pipeline.
            this.AsyncMode = true;
        }
        #pragma warning restore 414
        
        /// <summary>
        /// Typed access to the current user's profile. The cast succeeds only when the profile
        /// object is a DefaultProfile; a profile of another type throws InvalidCastException here.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false switches off automatic wiring of handlers such as Page_Load by method
        /// name. Any lifecycle handling in the base class must therefore be an override or be
        /// attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast works only when the application
        /// instance is of the global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region BuildControl Methods
        
        #pragma warning disable 1591

        /// <summary>
        /// Placeholder with no child controls; all of its output comes from __Render__control3
        /// through the render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControl__control3() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the style reference for the '~/css/datepick' bundle into the head, so the
        /// date-list picker's styles are in place before the textarea they decorate is rendered.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            string[] bundleRefs;
            bundleRefs = new string[1];
            bundleRefs[0] = "~/css/datepick";
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Optimization.Styles.Render(bundleRefs)));
        }
        
        /// <summary>
        /// Wraps the bundle placeholder in an OCCodeBlock with whitespace literals around it, for
        /// use as the first child of the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head element and stores it in Head1. It adds the bundle block
        /// first and then a literal style block; HtmlHead also becomes the page's Header, which
        /// code can use to add head entries at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.@Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // These rules target only tables inside div#timeOffReport, the container that
            // convertTimeOffToHtml fills. They give every cell and header a border and padding and
            // leave the form's own tables untouched.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        div#timeOffReport table{\r\n            border-spacing: 12px;\r\n            border: 1px solid;\r\n            border-collapse: collapse;\r\n        }\r\n        div#timeOffReport table td{\r\n            padding: 12px;\r\n            border: 1px solid;\r\n             /*border-collapse: collapse;*/\r\n        }\r\n        div#timeOffReport table th{\r\n            border: 1px solid;\r\n            padding: 0 8px;\r\n             /*border-collapse: collapse;*/\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Each of these three builders returns one script reference to a resource embedded in the
        /// Telerik.Web.UI assembly, chosen by its resource name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control5() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control6() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.jQuery.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference @__BuildControl__control7() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.jQueryInclude.js";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three Telerik scripts in a fixed order: core, then jQuery, then the jQuery
        /// include. Both inline scripts on the page alias $ to $telerik.$, which these scripts
        /// supply, so they must stay registered with the script manager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.ScriptReferenceCollection @__ctrl) {
            System.Web.UI.ScriptReference @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.ScriptReference @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.ScriptReference @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the script manager, stores it in ScriptManager1 and fills its Scripts
        /// collection. The form adds it as its first child, ahead of every control and script block
        /// that relies on the client libraries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            // EnablePageMethods produces a client proxy for static page methods. The category
            // script does not use that proxy: it posts to GetTimeOffSummary by URL with $.ajax.
            @__ctrl.EnablePageMethods = true;
            this.@__BuildControl__control4(@__ctrl.Scripts);
            return @__ctrl;
        }
        
        /// <summary>
        /// Code block with no parsed children; its whole output is the category summary script
        /// written by __Render__control8 at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control8() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the category summary script. ddlCategory names getTimeOffInfo as its client
        /// selection handler, so the function must stay global under that exact name. It posts the
        /// selected item's value as categoryIdStr to the GetTimeOffSummary page method and passes
        /// the reply to convertTimeOffToHtml; on an error it only logs to the console, and the
        /// report div keeps what it last showed.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The request body is built by string concatenation; for example, an item with value
            // 12 sends {'categoryIdStr':'12'}. Page methods wrap their result in a property named
            // d, so response.d is the string the method returned, and convertTimeOffToHtml parses
            // it a second time with JSON.parse.
            @__w.Write("\r\n                <script type=\"text/javascript\">\r\n                    var $ = $telerik."+
                    "$;\r\n                    function getTimeOffInfo(sender, args) {\r\n                 "+
                    "       $.ajax({\r\n                            type: \"POST\",\r\n                        "+
                    "    url: \'");
            // vDirPath is written straight into the URL and the page path is appended to it, so it
            // must end with a slash. For example, '/app/' gives
            // '/app/TE/TimeOff/NewTimeOff.aspx/GetTimeOffSummary'.
            @__w.Write(this.vDirPath);
            // convertTimeOffToHtml empties the target div first, so each category change replaces
            // the earlier table. A reply of exactly "{}" leaves the div empty. Any other reply is
            // parsed as an array of records, and each record becomes one row: AccrualDate shown
            // with toLocaleDateString, then UsedAmount and AccrualPolicyName, under the headers
            // Date, Amount and Description. An empty array still produces the label and a table
            // with only a header row. Cells are filled through textContent, so the values appear
            // as plain text.
            @__w.Write("\' + \'TE/TimeOff/NewTimeOff.aspx/GetTimeOffSummary\',\r\n                           "+
                    " data: \"{\'categoryIdStr\':\'\" + sender.get_value() + \"\'}\",\r\n                 "+
                    "           contentType: \"application/json; charset=utf-8\",\r\n                    "+
                    "        dataType: \"json\",\r\n                            success: function (response"+
                    ") {\r\n                                console.log(\"Success\");\r\n                      "+
                    "          convertTimeOffToHtml(response.d, \"timeOffReport\");\r\n                     "+
                    "       },\r\n                            error: function(xhr, status, error) {\r\n      "+
                    "                          console.log(\"Error\");\r\n                                 "+
                    "    var err = xhr.responseText;\r\n                                     console.log("+
                    "err.Message);\r\n                                   }\r\n                            });"+
                    "\r\n                    }\r\n                    \r\n                    // From: https:"+
                    "//www.encodedna.com/javascript/populate-json-data-to-html-table-using-javascript.htm"+
                    "\r\n                    function convertTimeOffToHtml(json, divId){\r\n                 "+
                    "       const divIdObj = document.getElementById(divId);\r\n                        "+
                    "\r\n                        divIdObj.innerHTML = \"\";\r\n                        \r\n   "+
                    "                     if (json === \"{}\") return;\r\n                        const time"+
                    "OffObj = JSON.parse(json);\r\n                        const table = document.createEleme"+
                    "nt(\"table\");\r\n                        let col = [];\r\n                        col.push(\""+
                    "AccrualDate\");\r\n                        col.push(\"UsedAmount\");\r\n                  "+
                    "      col.push(\"AccrualPolicyName\");\r\n                        //------------------"+
                    "-------\r\n                        let colHeader = [];\r\n                        colHea"+
                    "der.push(\"Date\");\r\n                        colHeader.push(\"Amount\");\r\n            "+
                    "            colHeader.push(\"Description\");\r\n                        //-------------"+
                    "-----------\r\n                        let tr = table.insertRow(-1);                  "+
                    " // table row.\r\n                        for (let i = 0; i < colHeader.length; i++) {\r"+
                    "\n                              let th = document.createElement(\"th\");      // table h"+
                    "eader.\r\n                              th.innerHTML = colHeader[i];\r\n                 "+
                    "             tr.appendChild(th);\r\n                            }\r\n                    "+
                    "    for (let i=0; i<timeOffObj.length; i++){\r\n                            tr = table."+
                    "insertRow(-1); \r\n                            let tabCell = tr.insertCell(-1);\r\n     "+
                    "                       \r\n                            tabCell.textContent = new Date(ti"+
                    "meOffObj[i][col[0]]).toLocaleDateString() // Accrual Date\r\n                          "+
                    "  tabCell = tr.insertCell(-1);\r\n                            tabCell.textContent = timeOf"+
                    "fObj[i][col[1]] // Amount\r\n                            tabCell = tr.insertCell(-1);\r\n"+
                    "                            tabCell.textContent = timeOffObj[i][col[2]]; // Description"+
                    "\r\n                        }\r\n                        const lbl = document.createElemen"+
                    "t(\"label\");\r\n                        lbl.innerHTML = \"Previous approved time offs\";\r"+
                    "\n                        divIdObj.appendChild(lbl);\r\n                        divIdObj.ap"+
                    "pendChild(table);\r\n                    }\r\n                </script>\r\n            ");
        }
        
        /// <summary>
        /// Builds the menu user control and keeps it in menuup. InitializeAsUserControl attaches it
        /// to this page before its ID is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private te_timeoff_menus_ascx @__BuildControlmenuup() {
            te_timeoff_menus_ascx @__ctrl;
            @__ctrl = new te_timeoff_menus_ascx();
            this.@menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Code block for the layout script, placed in the form right after the menu. Its content
        /// comes only from __Render__control9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control9() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control9));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the layout script. It runs during rendering, so every flag and client ID it
        /// writes reflects the page after all of the request's events, postback handling in the
        /// base class included. Its functions are global because the radio buttons' onClick
        /// attributes and both date pickers' OnDateSelected call them by name.
        /// </summary>
        private void @__Render__control9(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n            <script type=\"text/javascript\">\r\n                var isTimeoffDay = "+
                    "");
            // bool.ToString gives 'True' or 'False', which are not JavaScript literals, so ToLower
            // turns them into true and false. timeOffGroupProfile must be set by render time.
            // isTimeoffDay chooses the unit for the count: days when true, and hours (days times
            // workingHoursPerDay) when false.
            @__w.Write(this.timeOffGroupProfile.IsTimeOffDay.ToString().ToLower());
            @__w.Write(";\r\n                var workingHoursPerDay = ");
            // Written as it stands and then used in script arithmetic, so its text form must be a
            // valid JavaScript number.
            @__w.Write(LorriLia.Utils.Constants.WorkingHoursPerDay);
            @__w.Write(";\r\n                var isPostBack = ");
            // isPostBack and isNew become literals through the conditional expressions.
            // hourlyPanel clears the hours box only when both show the first load of a new
            // request, and setNumberOfDays returns at once on postbacks, so posted values are not
            // recomputed.
            @__w.Write(((this.Page.IsPostBack) ? "true" : "false"));
            @__w.Write(";\r\n                var isNew = ");
            @__w.Write(((this.isNew) ? "true" : "false"));
            @__w.Write(";\r\n                var isInputModeDates = ");
            @__w.Write(((this.IsInputModeDates) ? "true" : "false"));
            @__w.Write(";\r\n\r\n\r\n                $ = $telerik.$;\r\n                $(document).ready(funct"+
                    "ion (e) {\r\n                    var rbFullDay = document.getElementById(\"");
            // The three radios are found by ClientID, which can differ from the server ID inside
            // naming containers. The ids written literally further down (rowStartDate, numDays,
            // hoursPerDay, txtInputModeDates and others) must match the rendered id attributes
            // exactly, or jQuery finds nothing.
            @__w.Write(this.rbFullDay.ClientID);
            @__w.Write("\");\r\n                    var rbHalfDay = document.getElementById(\"");
            @__w.Write(this.rbHalfDay.ClientID);
            @__w.Write("\");\r\n                    var rbHourly = document.getElementById(\"");
            @__w.Write(this.rbHourly.ClientID);
            // When the document is ready, the checked radio picks the panel, with hourly checked
            // first, then half day, else full day; after a postback this restores the layout for
            // the posted choice. The datepick plugin is then attached to the dates textarea.
            // Closing it counts the chosen dates: 3 dates give 3 in day mode, or 3 *
            // workingHoursPerDay in hour mode. Up to 99 dates can be picked, written one per line
            // in 'M dd, yyyy' form.
            @__w.Write("\");\r\n                    if (rbHourly.checked == true) {\r\n                  "+
                    "      hourlyPanel();\r\n                    }\r\n                    else if (rb"+
                    "HalfDay.checked == true) {\r\n                        halfPanel();\r\n                  "+
                    "  }\r\n                    else {\r\n                        dailyPanel();\r\n              "+
                    "      }\r\n\r\n                    $(\'#txtInputModeDates\').datepick({\r\n                 "+
                    "       onClose: function (dates) {\r\n                            var days = dates.le"+
                    "ngth;\r\n                            if (isTimeoffDay) {\r\n                              "+
                    "  $(\"#numDays\").val(days);\r\n                            }\r\n                        "+
                    "    else {\r\n                                $(\"#numDays\").val(days * workingHoursPer"+
                    "Day);\r\n                            }\r\n                        },\r\n                  "+
                    "      multiSelect: 99,\r\n                        monthsToShow: 2,\r\n                   "+
                    "     dateFormat: \'M dd, yyyy\',\r\n                        multiSeparator: \'\\n\'\r\n       "+
                    "             });\r\n\r\n                    var dates = ");
            // RequestedDates is written unquoted, so it must render as a JavaScript expression
            // with a length, such as an array literal. If it has entries they preselect the
            // datepick control; an empty array leaves the textarea blank.
            @__w.Write(this.RequestedDates);
            // dailyPanel shows the dates textarea when isInputModeDates is true, and otherwise
            // shows the start and end pickers and recounts at once. In both cases numDays is
            // disabled, so only the scripts set the count. hourlyPanel shows one date, a start
            // time and the hours box. halfPanel calls hourlyPanel first and only then sets hours
            // to 4 and disables the box; reversing that order would let hourlyPanel clear and
            // re-enable it.
            @__w.Write(";\r\n                    if (dates.length > 0) {\r\n                        $(\'#txtI"+
                    "nputModeDates\').datepick(\'setDate\', dates);\r\n                    }\r\n                "+
                    "});\r\n\r\n                function dailyPanel() {\r\n                    if (isInputModeD"+
                    "ates) {\r\n                        $(\"#rowStartDate\").hide();\r\n                        $"+
                    "(\"#rowEndDate\").hide();\r\n                        $(\"#numDays\").prop(\"disabled\", tru"+
                    "e);\r\n                        $(\"#rowInputModeDates\").show();\r\n                    }\r"+
                    "\n                    else {\r\n                        $(\"#rowStartDate\").show();\r\n     "+
                    "                   $(\'#rowEndDate\').show();\r\n                        $(\"#numDays\")"+
                    ".prop(\"disabled\", true);\r\n                        $(\"#rowInputModeDates\").hide();\r"+
                    "\n                        setNumberOfDays();\r\n                    }\r\n                 "+
                    "   $(\"#rowStartTime\").hide();\r\n                    $(\'#rowHours\').hide();\r\n       "+
                    "             $(\'#lblStartDate\').text(\"*Start Date\")\r\n                    $(\'#rowNum"+
                    "Days\').show()\r\n                }\r\n\r\n                function hourlyPanel() {\r\n    "+
                    "                $(\"#rowInputModeDates\").hide();\r\n                    $(\"#rowStart"+
                    "Date\").show();\r\n                    $(\'#rowStartTime\').show();\r\n                    "+
                    "$(\'#rowHours\').show();\r\n                    $(\'#rowEndDate\').hide();\r\n                "+
                    "    $(\'#rowNumDays\').hide();\r\n                    $(\'#lblStartDate\').text(\"*Date\");\r"+
                    "\n                    if (!isPostBack && isNew) {\r\n                        $(\'#hoursPe"+
                    "rDay\').val(\"\");\r\n                    }\r\n                    $(\'#hoursPerDay\').pro"+
                    "p(\"disabled\", false);\r\n                }\r\n\r\n                function halfPanel() {\r"+
                    "\n                    hourlyPanel();\r\n                    $(\'#hoursPerDay\').val(\"4\");\r"+
                    "\n                    $(\'#hoursPerDay\').prop(\"disabled\", true);\r\n                }\r\n"+
                    "\r\n                function startEndDateSelected(sender, eventArgs) {\r\n                "+
                    "    \r\n                    setNumberOfDays();\r\n                }\r\n\r\n                fun"+
                    "ction setNumberOfDays() {\r\n                    if (isPostBack)\r\n                     "+
                    "   return;\r\n                    var startDt = $find(\"");
            // setNumberOfDays reads both Telerik pickers through $find with their ClientIDs and
            // turns each selected date into MM/dd/yyyy text. It calls format on whatever
            // get_selectedDate returns, so both pickers are expected to hold a date when it runs.
            @__w.Write(((System.Web.UI.Control)(this.ocdpStartDate)).ClientID);
            @__w.Write("\").get_selectedDate().format(\"MM/dd/yyyy\");\r\n                    var endDt = $fi"+
                    "nd(\"");
            @__w.Write(((System.Web.UI.Control)(this.ocdpEndDate)).ClientID);
            // If the end date is earlier than the start, the end is moved to the start date, both
            // in the local text and in the end picker, so the count that follows is 1.
            @__w.Write("\").get_selectedDate().format(\"MM/dd/yyyy\");\r\n\r\n                    var startDat"+
                    "e = new Date(startDt);\r\n                    if (new Date(endDt) < startDate) {\r\n                    "+
                    "    endDt = startDt;\r\n                        $find(\"");
            @__w.Write(((System.Web.UI.Control)(this.ocdpEndDate)).ClientID);
            // The count includes both ends: the millisecond gap divided by one day, rounded up,
            // plus one. From 03/04 to 03/06 the gap is 2 days, giving 3; the same start and end
            // give 0 + 1 = 1.
            @__w.Write("\").set_selectedDate(startDate);\r\n                    }\r\n                    var"+
                    " endDate = new Date(endDt);\r\n\r\n                    const diffTime = Math.abs(endDate"+
                    " - startDate);\r\n                    const diffDays = Math.ceil(diffTime / (1000 * 60 "+
                    "* 60 * 24)) + 1;\r\n                    var numDaysTxtBox = document.getElementById(\"nu"+
                    "mDays\");\r\n                    var numDaysHF = document.getElementById(\'");
            // The hidden field always gets the same number as the visible box. numDays is disabled
            // in the full-day layout, and browsers do not submit disabled inputs, so the hidden
            // field is what carries the count back on postback.
            @__w.Write(this.hdnNumDays.ClientID);
            // Day mode stores the day count itself. Hour mode multiplies it, so 3 days become 3 *
            // workingHoursPerDay hours, written to both the visible box and the hidden field.
            @__w.Write("\');\r\n                    if (isTimeoffDay) {\r\n                        numDaysTxtBox."+
                    "value = diffDays;\r\n                        numDaysHF.value = diffDays;\r\n              "+
                    "      }\r\n                    else {\r\n                        numDaysTxtBox.value = "+
                    "diffDays * workingHoursPerDay;\r\n                        numDaysHF.value = diffDays *"+
                    " workingHoursPerDay;\r\n\r\n                    }\r\n                }               \r\n  "+
                    "          </script>\r\n        ");
        }
        
        /// <summary>
        /// Content template for btnBack: an icon element rendered inside the button in place of
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-arrow-back\"></i>\r\n                    "));
        }
        
        /// <summary>
        /// Back button with a link-style Telerik button type and a 'Back to List' tooltip, kept in
        /// btnBack. ApplyStyleSheetSkin runs before any property is set, so the explicit values
        /// that follow win over theme skin values; the other skinned controls below use the same
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.@btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is compiled once and instantiated into the button when the button
            // builds its content, using __BuildControl__control10.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control10);
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton v-align-unset";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label with no text of its own, shown beside the back button and reached through
        /// lblTitle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label with a small-font CSS class, placed right after the title in the sticky
        /// bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            @__ctrl.CssClass = "f-x-small";
            return @__ctrl;
        }
        
        /// <summary>
        /// Routing control in the sticky bar, kept in workflowRoute1. View state is off, so nothing
        /// set on it survives to the next request; it has to be set up again on every request,
        /// postbacks included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.General.Workflow.WorkflowRoutingControl @__BuildControlworkflowRoute1() {
            LorriLia.General.Workflow.WorkflowRoutingControl @__ctrl;
            @__ctrl = new LorriLia.General.Workflow.WorkflowRoutingControl();
            this.@workflowRoute1 = @__ctrl;
            @__ctrl.ID = "workflowRoute1";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification control at the top of the main panel, kept in notifyMsg1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg1() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.@notifyMsg1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second notification control, kept in notifyMsg, which sits in the first row of the outer
        /// request table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.@notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            usercontrol_notify_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of the outer request table: one cell holding notifyMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the category box. AssociatedControlID makes it render as a label element
        /// pointing at ddlCategory, so a control with that ID must be found in the same naming
        /// container when it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "required";
            @__ctrl.AssociatedControlID = "ddlCategory";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*Category"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Category combo box, kept in ddlCategory. Its width is fixed at 220 px, but the drop-down
        /// list widens to fit its items. Selecting an item calls the client function
        /// getTimeOffInfo, which loads that category's earlier time off into the report div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlCategory() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.@ddlCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCategory";
            @__ctrl.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnClientSelectedIndexChanged = "getTimeOffInfo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlCategory();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Category row: the label cell, then the combo cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Request for' caption cell beside the three leave-type radios.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Request for "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Full-day radio, checked when built, so a fresh form opens in the full-day layout. Its
        /// onClick calls dailyPanel. The shared group name typeOfLeave makes the three radios
        /// exclusive, both in the browser and in the value posted back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbFullDay() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@rbFullDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbFullDay";
            @__ctrl.Attributes["onClick"] = "javascript:dailyPanel();";
            @__ctrl.GroupName = "typeOfLeave";
            @__ctrl.Text = "Full Day (8 Hours)";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Half-day radio; its onClick calls halfPanel, which shows the hourly layout with hours
        /// fixed at 4 and locked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbHalfDay() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@rbHalfDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbHalfDay";
            @__ctrl.Attributes["onClick"] = "javascript:halfPanel();";
            @__ctrl.GroupName = "typeOfLeave";
            @__ctrl.Text = "Half Day (4 Hours)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hourly radio; its onClick calls hourlyPanel, which shows a single date, a start time and
        /// an editable hours box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbHourly() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@rbHourly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbHourly";
            @__ctrl.Attributes["onClick"] = "javascript:hourlyPanel();";
            @__ctrl.GroupName = "typeOfLeave";
            @__ctrl.Text = "Hourly";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the three radios, each in its own div so they stack vertically in the order
        /// full day, half day, hourly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div>\r\n                                  "+
                        "              "));
            System.Web.UI.WebControls.RadioButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlrbFullDay();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                  "+
                        "          <div>\r\n                                                "));
            System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlrbHalfDay();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                  "+
                        "          <div>\r\n                                                "));
            System.Web.UI.WebControls.RadioButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlrbHourly();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the date-list textarea, kept in lblInputModeDates and linked to
        /// txtInputModeDates through AssociatedControlID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblInputModeDates() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblInputModeDates = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInputModeDates";
            @__ctrl.Attributes["class"] = "required";
            @__ctrl.AssociatedControlID = "txtInputModeDates";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*Dates"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblInputModeDates();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain HTML textarea for the date list, kept in txtInputModeDates. The datepick plugin
        /// finds it by the literal id, so the rendered id must stay 'txtInputModeDates'. Its row
        /// replaces the start and end pickers when isInputModeDates is true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTextArea @__BuildControltxtInputModeDates() {
            System.Web.UI.HtmlControls.HtmlTextArea @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTextArea();
            this.@txtInputModeDates = @__ctrl;
            @__ctrl.ID = "txtInputModeDates";
            @__ctrl.Attributes["placeholder"] = "Click to add your timeoff dates";
            @__ctrl.Attributes["style"] = "height: 100px; width: 220px";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTextArea @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtInputModeDates();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Date-list row, kept in rowInputModeDates; dailyPanel and hourlyPanel show or hide it by
        /// its id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowInputModeDates() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowInputModeDates = @__ctrl;
            @__ctrl.ID = "rowInputModeDates";
            this.@__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date label, kept in lblStartDate. The client scripts change its text to '*Start
        /// Date' in the daily layout and to '*Date' in the hourly layouts, where only one date is
        /// used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStartDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStartDate";
            @__ctrl.Attributes["class"] = "required";
            @__ctrl.AssociatedControlID = "ocdpStartDate";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*Start Date"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblStartDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Hooks startEndDateSelected to the start picker's date selection, so choosing a start
        /// date recounts at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(Telerik.Web.UI.Calendar.DatePickerClientEvents @__ctrl) {
            @__ctrl.OnDateSelected = "startEndDateSelected";
        }
        
        /// <summary>
        /// Start date picker, kept in ocdpStartDate. Dates are limited to 1900-01-01 through
        /// 2100-12-31. TabIndex -1 takes the popup button out of the keyboard tab order, so Tab
        /// moves from the date input straight to the next field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpStartDate() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.@ocdpStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpStartDate";
            @__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl.DatePopupButton.TabIndex = -1;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control34(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl1;
            @__ctrl1 = this.@__BuildControlocdpStartDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowStartDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowStartDate = @__ctrl;
            @__ctrl.ID = "rowStartDate";
            this.@__BuildControl__control31(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control37() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "required";
            @__ctrl.AssociatedControlID = "ocdpEndDate";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*End Date"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The same handler on the end picker, so a change on either side recounts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(Telerik.Web.UI.Calendar.DatePickerClientEvents @__ctrl) {
            @__ctrl.OnDateSelected = "startEndDateSelected";
        }
        
        /// <summary>
        /// End date picker with the same range, width and tab setting as the start picker.
        /// setNumberOfDays moves it to the start date when it is set earlier than the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpEndDate() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.@ocdpEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpEndDate";
            @__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl.DatePopupButton.TabIndex = -1;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control39(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl1;
            @__ctrl1 = this.@__BuildControlocdpEndDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowEndDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowEndDate = @__ctrl;
            @__ctrl.ID = "rowEndDate";
            this.@__BuildControl__control35(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the count box, kept in lblNumDays, with no text of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNumDays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblNumDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNumDays";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblNumDays();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Count box holding days or hours, depending on isTimeoffDay, with a lower bound of 0. The
        /// scripts disable it in the full-day layout and fill it themselves, and they hide its row
        /// in the hourly layouts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadNumericTextBox @__BuildControlnumDays() {
            Telerik.Web.UI.RadNumericTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadNumericTextBox();
            this.@numDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "numDays";
            @__ctrl.MinValue = 0D;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden copy of the count, found by its ClientID and set together with numDays in
        /// setNumberOfDays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnNumDays() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.@hdnNumDays = @__ctrl;
            @__ctrl.ID = "hdnNumDays";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            Telerik.Web.UI.RadNumericTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlnumDays();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdnNumDays();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowNumDays() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowNumDays = @__ctrl;
            @__ctrl.ID = "rowNumDays";
            this.@__BuildControl__control40(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <span class=\"required\">*Start Time</s"+
                        "pan>\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start time picker for the hourly layouts, kept in octpStart, with the header 'Select
        /// Start Time'. Like the date pickers, its popup button is out of the tab order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTimePicker @__BuildControloctpStart() {
            LorriLia.Component.Web.UI.OCTimePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTimePicker();
            this.@octpStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "octpStart";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(118, System.Web.UI.WebControls.UnitType.Pixel);
            // Four columns at a 30-minute interval give two times per hour, so each row of the
            // list spans two hours.
            @__ctrl.TimeView.Columns = 4;
            @__ctrl.TimeView.Interval = System.TimeSpan.Parse("00:30:00");
            @__ctrl.TimeView.AlternatingTimeStyle.Wrap = false;
            @__ctrl.TimeView.HeaderText = "Select Start Time";
            @__ctrl.TimeView.TimeStyle.Wrap = false;
            @__ctrl.TimeView.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.TimePopupButton.TabIndex = -1;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LorriLia.Component.Web.UI.OCTimePicker @__ctrl1;
            @__ctrl1 = this.@__BuildControloctpStart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Start time row. The inline display:none hides it from the first paint, which matches the
        /// default full-day layout, until hourlyPanel shows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowStartTime() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowStartTime = @__ctrl;
            @__ctrl.ID = "rowStartTime";
            @__ctrl.Attributes["style"] = "display: none;";
            this.@__BuildControl__control43(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <span class=\"required\">*Hours</span>"+
                        "\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Hours box for hourly and half-day requests, with a lower bound of 0. hourlyPanel enables
        /// it and clears it on the first load of a new request; halfPanel sets it to 4 and disables
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadNumericTextBox @__BuildControlhoursPerDay() {
            Telerik.Web.UI.RadNumericTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadNumericTextBox();
            this.@hoursPerDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.MinValue = 0D;
            @__ctrl.ID = "hoursPerDay";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(118, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            Telerik.Web.UI.RadNumericTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlhoursPerDay();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div class=\"info\">Enter Requeste"+
                        "d hours</div>\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Hours row, hidden inline the same way as the start time row so it stays out of sight
        /// until an hourly layout is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowHours() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowHours = @__ctrl;
            @__ctrl.ID = "rowHours";
            @__ctrl.Attributes["style"] = "display: none;";
            this.@__BuildControl__control46(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-style label for the reason box, linked to txtdescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control52() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "required";
            @__ctrl.AssociatedControlID = "txtdescription";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*Reason"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Reason box, kept in txtdescription: two rows, multi-line, 220 px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtdescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtdescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtdescription";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 2;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtdescription();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control50(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the approval comments box, without the required class used on the other
        /// labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control56() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AssociatedControlID = "txtComments";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Approve/Reject Comments"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Approve or reject comments box, kept in txtComments, sized like the reason box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtComments() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtComments";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 2;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control57() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtComments();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Comments row, kept in trComments; unlike the unnamed rows, code can reach it as a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrComments() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@trComments = @__ctrl;
            @__ctrl.ID = "trComments";
            this.@__BuildControl__control54(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rows of the inner form table in display order: category, leave type, date list, start
        /// date, end date, count, start time, hours, reason, comments. The scripts only show and
        /// hide rows by id and never change this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControlrowInputModeDates();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControlrowStartDate();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControlrowEndDate();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControlrowNumDays();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControlrowStartTime();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControlrowHours();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControltrComments();
            @__ctrl.Add(@__ctrl10);
        }
        
        /// <summary>
        /// Inner form table, kept in timeofftable. With Visible false the server renders none of
        /// it, inputs included, unless the page sets Visible to true before rendering. While it is
        /// hidden, the elements the layout script looks up are not in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltimeofftable() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.@timeofftable = @__ctrl;
            @__ctrl.ID = "timeofftable";
            @__ctrl.Visible = false;
            this.@__BuildControl__control18(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Document attachment user control with IsLongFormUI set to false, kept in
        /// documentAttachment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_document_documentattach_ascx @__BuildControldocumentAttachment() {
            general_document_documentattach_ascx @__ctrl;
            @__ctrl = new general_document_documentattach_ascx();
            this.@documentAttachment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "documentAttachment";
            @__ctrl.IsLongFormUI = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Attachment block, kept in attchmentDiv: a fieldset with an 'Attachment' legend around
        /// the attachment control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlattchmentDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@attchmentDiv = @__ctrl;
            @__ctrl.ID = "attchmentDiv";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <fieldset class=\"w-95\">\r\n                      "+
                        "                  <legend>Attachment</legend>\r\n                                  "+
                        "      <div id=\"divAttachments\">\r\n                                            "+
                        "<div>\r\n                                                "));
            general_document_documentattach_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControldocumentAttachment();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                  "+
                        "      </div>\r\n                                    </fieldset>\r\n                     "+
                        "           "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell of the outer table's second row: the form table and the attachment block share one
        /// fieldset, with the table first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <fieldset class=\"inputForm\">\r\n                                "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControltimeofftable();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlattchmentDiv();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </fieldset>\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Outer request table: the notify row, then the form row. The outer table is visible,
        /// while the form table inside it starts hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltimeoffrequesttable() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.@timeoffrequesttable = @__ctrl;
            @__ctrl.ID = "timeoffrequesttable";
            @__ctrl.Visible = true;
            this.@__BuildControl__control11(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Actions' subheader cell heading the lower action area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "oc-subheader p-t-32";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Actions\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control59() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control60(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second routing control, below the form next to Cancel, kept in workflowRoute. Like the
        /// one in the sticky bar, it keeps no view state between requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.General.Workflow.WorkflowRoutingControl @__BuildControlworkflowRoute() {
            LorriLia.General.Workflow.WorkflowRoutingControl @__ctrl;
            @__ctrl = new LorriLia.General.Workflow.WorkflowRoutingControl();
            this.@workflowRoute = @__ctrl;
            @__ctrl.ID = "workflowRoute";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel is a HyperLink, not a button, so clicking it navigates and does not post the form
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.@btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell of the actions table: a nested layout table with the routing control on the
        /// left and Cancel on the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <fieldset class=\"m-0\">\r\n                <table>\r\n                  "+
                        "  <tr>\r\n                        <td class=\"lower-workflow-control\">\r\n          "+
                        "                  "));
            LorriLia.General.Workflow.WorkflowRoutingControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlworkflowRoute();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n            "+
                        "                "));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n          "+
                        "      </table>\r\n            </fieldset>\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control63(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Actions table, kept in tblActions: the 'Actions' header row, then the routing and Cancel
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblActions() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.@tblActions = @__ctrl;
            @__ctrl.Attributes["class"] = "w500";
            @__ctrl.ID = "tblActions";
            this.@__BuildControl__control58(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Main panel, kept in pnlTimeOff, laid out from top to bottom. First comes a sticky bar
        /// with the back button, title, status and the first routing control. Then the notifyMsg1
        /// area, the request table beside the timeOffReport div, and last the actions table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpnlTimeOff() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@pnlTimeOff = @__ctrl;
            @__ctrl.ID = "pnlTimeOff";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                "+
                        "<div class=\"d-inline-block\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                <div class=\"d-inline-block oc-"+
                        "header p-t-2\">\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                    </div>\r\n             "+
                        "   <div class=\"d-inline-block f-right\">\r\n                    \r\n                    "));
            LorriLia.General.Workflow.WorkflowRoutingControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlworkflowRoute1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n "+
                        "       <div class=\"topgap\">\r\n            <div>\r\n                "));
            usercontrol_notify_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlnotifyMsg1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div class=\"d-inline-block\">\r\n     "+
                        "           "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl6;
            @__ctrl6 = this.@__BuildControltimeoffrequesttable();
            @__parser.AddParsedSubObject(@__ctrl6);
            // timeOffReport is a plain div and not a server control, so its id stays fixed.
            // convertTimeOffToHtml finds it by that id, and the head styles target it the same
            // way.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div id=\"timeOffReport\" class=\"d-"+
                        "inline-block v-align-top m-l-72 m-t-24 w500 o-80\">\r\n            </div>\r\n        "+
                        "    <div class=\"clear\"></div>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl7;
            @__ctrl7 = this.@__BuildControltblActions();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n        </div>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label outside pnlTimeOff, kept in lblTimeOffMsg and hidden when built; it
        /// renders only if Visible is set to true before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTimeOffMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblTimeOffMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTimeOffMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form the page posts through, kept in ocform. Inside it come the script
        /// manager, the category script, the menu, the layout script, the main panel and the
        /// message label. Both scripts come before the elements they use, but neither touches the
        /// page at load: one only defines functions, and the other waits for document ready.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n        "));
            te_timeoff_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControlpnlTimeOff();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblTimeOffMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder whose only output is the datepick script bundle, written by
        /// __Render__control66.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControl__control66() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control66));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the '~/js/datepick' script bundle after the form has closed. The layout script
        /// calls datepick only inside its document ready handler, and a plain script tag at the end
        /// of the body loads before that handler runs, so the plugin is there when it is needed.
        /// </summary>
        private void @__Render__control66(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            string[] bundleRefs;
            bundleRefs = new string[1];
            bundleRefs[0] = "~/js/datepick";
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Optimization.Scripts.Render(bundleRefs)));
        }
        
        /// <summary>
        /// Wraps the script bundle placeholder in an OCCodeBlock for placement after the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control65() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element, kept in Body: first the form, then the datepick script block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole tree directly on the page object. It adds the doctype and opening html
        /// literal, then the head, the body and the closing literal, in the order they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(te_timeoff_newtimeoff_aspx @__ctrl) {
            // Event validation is off for this page, so the runtime does not check posted values
            // against the set of values it rendered.
            @__ctrl.EnableEventValidation = false; 
            // The culture is set before any control is created, so the controls built below
            // already see the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called by the page framework before Init. It builds the whole control tree here, so
        /// every control field is assigned before any lifecycle event in the base class runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control tree is built before the file dependencies are attached.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(te_timeoff_newtimeoff_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance and request of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 179651124;
        }
        
        /// <summary>
        /// Async entry point from IHttpAsyncHandler. It starts the page lifecycle through the async
        /// page pipeline, and EndProcessRequest finishes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.IAsyncResult BeginProcessRequest(System.Web.HttpContext context, System.AsyncCallback cb, object data) {
            return this.AsyncPageBeginProcessRequest(context, cb, data);
        }
        
        /// <summary>
        /// Completes a request started by BeginProcessRequest and must receive the IAsyncResult
        /// that call returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void EndProcessRequest(System.IAsyncResult ar) {
            this.AsyncPageEndProcessRequest(ar);
        }
        
        /// <summary>
        /// Synchronous entry point, which simply runs the base Page implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        #pragma warning restore 1591
        #endregion
    }
}
