/*
 * Builds a user control that shows a client-side stopwatch and two modal Telerik popup windows,
 * and writes the JavaScript that drives them. FrameworkInitialize calls __BuildControlTree, which
 * adds three children in a fixed order: a code block with two script includes, the radTrackTime
 * window and the radSpentTime window. It then replaces normal child rendering with
 * __Render__control1, which renders those children by index around inline script, styles and the
 * timer markup, so the build order and the render indexes must stay in step. The script takes
 * values from the base control (url, clockInitialTime, PopUpUrl, InitialUrl, vDirPath, IsSkinDark)
 * and posts to tracktimeAjax.aspx to start or reset the clock.
 */
namespace ASP {
    using System;
    using LorriLia.General.task;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The radTrackTime and radSpentTime fields and the values written into the script are not
    /// declared here, so they come from the Clockcontrol base; this class only builds and renders
    /// the markup.
    /// </summary>
    public class general_task_clockcontrol_ascx : LorriLia.General.task.Clockcontrol {
        
        /// <summary>
        /// Static flag shared by all instances; the constructor sets it once, and nothing else in
        /// this class reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_task_clockcontrol_ascx() {
            // Records the control's app-relative location, which ASP.NET uses as the base when it
            // resolves relative paths for this control.
            this.AppRelativeVirtualPath = "~/General/task/clockcontrol.ascx";
            // Only the first instance constructed finds the flag false and sets it; every later
            // instance skips the block.
            if ((global::ASP.general_task_clockcontrol_ascx.@__initialized == false)) {
                global::ASP.general_task_clockcontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; if the configured profile is of another
        /// type, the cast throws InvalidCastException when this property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application instance: the cast to global_asax throws if the running
        /// application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #pragma warning disable 1591
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes two script tags whose URLs come from TimeProtectedUrl. Because this block is
            // rendered first, the browser loads timer.jquery.js and then ClockCode.js before it
            // runs the inline script that follows.
            @__w.Write("\r\n    <script type=\"text/javascript\" src=\'");
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/timer.jquery.js"));
            @__w.Write("\'></script>\r\n    <script type=\"text/javascript\" src=\'");
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/ClockCode.js"));
            @__w.Write("\'></script>\r\n");
        }
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWindow @__BuildControlradTrackTime() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            // The field is assigned before the window is configured, so other code can reach it
            // through radTrackTime, and the render method later reads its ClientID.
            this.radTrackTime = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "radTrackTime";
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Modal = true;
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Title = "Track time";
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            return @__ctrl;
        }
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWindow @__BuildControlradSpentTime() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            // The spent-time window uses the same settings except for a taller height, 540 pixels,
            // and a different title; it is opened while the timer is running.
            this.radSpentTime = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "radSpentTime";
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(540D, System.Web.UI.WebControls.UnitType.Pixel);
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Modal = true;
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Title = "TrackTime";
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            return @__ctrl;
        }
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Adds the children through IParserAccessor, so their positions in Controls are 0, 1 and 2
        /// in call order; __Render__control1 relies on exactly these positions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_task_clockcontrol_ascx @__ctrl) {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1;
            // The script-include block becomes Controls[0].
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadWindow @__ctrl2;
            // radTrackTime becomes Controls[1] and radSpentTime becomes Controls[2].
            @__ctrl2 = this.@__BuildControlradTrackTime();
            @__parser.AddParsedSubObject(@__ctrl2);
            Telerik.Web.UI.RadWindow @__ctrl3;
            @__ctrl3 = this.@__BuildControlradSpentTime();
            @__parser.AddParsedSubObject(@__ctrl3);
            // With a render delegate set, rendering calls __Render__control1, passing this control
            // as parameterContainer, instead of rendering the children one after another.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Script includes go out before the inline script below, which depends on them being
            // loaded.
            parameterContainer.Controls[0].RenderControl(@__w);
            // On document ready the script reads the server values and calls SetupInitialClock. A
            // positive clockInitialTime starts the timer counting on from that many seconds, for
            // example 125 seconds shows two minutes and five seconds. Zero or the default -1 calls
            // ResetTimer, which removes the timer, zeroes it and pauses it. A click while the
            // div's state data is "running" opens the spent-time window at popUpUrl; in any other
            // state it opens the track-time window at InitialUrl.
            @__w.Write("\r\n<script>\r\n    var popUpUrl = \'\';\r\n    var clockInitialTime = -1;\r\n    var isSkinDark = false;\r\n" +
"    $(document).ready(function () {\r\n        var url = ");
            // url is written without quotes, so its value must already be a valid JavaScript
            // expression. PopUpUrl and InitialUrl below are wrapped in single quotes, so they must
            // not contain an unescaped single quote.
            @__w.Write(url);
            @__w.Write(";\r\n        clockInitialTime = ");
            // Written as a bare number; any value of zero or less makes the client reset the clock
            // instead of starting it.
            @__w.Write(clockInitialTime);
            @__w.Write(";\r\n        popUpUrl = \'");
            @__w.Write(PopUpUrl);
            @__w.Write("\';\r\n        var initiativeUrl = \'");
            @__w.Write(InitialUrl);
            @__w.Write("\';\r\n        isSkinDark = ");
            // bool.ToString gives "True" or "False"; lowercasing turns it into the JavaScript
            // literal true or false.
            @__w.Write(this.IsSkinDark().ToString().ToLower());
            @__w.Write(";\r\n        SetupInitialClock(clockInitialTime);\r\n        setClockTooltip();\r\n    });\r\n\r\n " +
"   function setClockTooltip() {\r\n        $(\'.tooltiptext\').html(\'Click the Timer<br" +
"/>to start or stop\')\r\n    }\r\n\r\n    function getIsTimerRunning() {\r\n        var ob" +
"j = $(\".div-id\");\r\n        return obj.data(\'state\') === \"running\";\r\n    }\r\n\r\n    fu" +
"nction getTimerState() {\r\n        var obj = $(\".div-id\");\r\n        return obj.data" +
"(\'state\') === \"pause\";\r\n    }\r\n    function onTimerClick() {\r\n\r\n        var isT" +
"imerRunning = getIsTimerRunning();\r\n\r\n        if (isTimerRunning) {\r\n            sho" +
"wRadWindow();\r\n        }\r\n        else {\r\n            showInitiativeWindow()\r\n        " +
"}\r\n    }\r\n\r\n    function getChildWindow() {\r\n        return inIframe() ? this : do" +
"cument.getElementById(\'aframe\');\r\n    }\r\n\r\n    function inIframe() { // From: http" +
"s://stackoverflow.com/a/326076\r\n        try {\r\n            return window.self !== wi" +
"ndow.top;\r\n        } catch (e) {\r\n            return true;\r\n        }\r\n    }\r\n\r\n    f" +
"unction ResetTimer() {\r\n        onRemove();\r\n        ResetTime();\r\n        PauseClo" +
"ck();\r\n    }\r\n\r\n    function ResetTime() {\r\n        var obj = $(\".div-id\");\r\n   " +
"     obj.timer({\r\n            format: \'%h:%M:%S\',\r\n            seconds: 0\r\n        });\r" +
"\n    }\r\n\r\n    function onReset() {\r\n        var obj = $(\".div-id\");\r\n        obj.t" +
"imer(\"reset\");\r\n    }\r\n\r\n    function onRemove() {\r\n        var obj = $(\".div-id\");\r" +
"\n        obj.timer(\"remove\");\r\n    }\r\n\r\n    function SetupInitialClock(clockValue) " +
"{\r\n        SetClockState(clockValue);\r\n    }\r\n\r\n    function SetClockState(clockVal" +
"ue) {\r\n        if (clockValue > 0) {\r\n            $(\".div-id\").timer({\r\n             " +
"   format: \'%h:%M:%S\',\r\n                seconds: clockValue\r\n            });\r\n        " +
"}\r\n        else {\r\n            ResetTimer();\r\n        }\r\n    }\r\n    function InsertA" +
"ndGetClockValues(userId, groupId, objectId, objectTypeId) {\r\n        var insertClockUr" +
"l = \'");
            // vDirPath is joined directly to the endpoint path, so it needs a trailing slash:
            // "/app/" gives "/app/general/task/tracktimeAjax.aspx/InsertClockDetails". The POST is
            // only sent when objectId and objectTypeId are both positive. On success it starts the
            // timer and stores response.d as popUpUrl, the address the spent-time window later
            // opens.
            @__w.Write(vDirPath);
            @__w.Write("\' + \'general/task/tracktimeAjax.aspx/InsertClockDetails\';\r\n        InsertClockDet" +
"ails(insertClockUrl, userId, groupId, objectId, objectTypeId);\r\n    }\r\n\r\n    function I" +
"nsertClockDetails(url, userId, groupId, objectId, objectTypeId) {\r\n\r\n        if (objec" +
"tId > 0 && objectTypeId > 0) {\r\n            $.ajax({\r\n                type: \"POST\",\r\n    " +
"            url: url,\r\n                data:\r\n                    \"{\'userId\': \'\" +\r\n" +
"                    parseInt(userId) +\r\n                    \"\', \'groupId\': \'\" +\r\n   " +
"                 parseInt(groupId) +\r\n                    \"\', \'objectId\': \'\" +\r\n       " +
"             parseInt(objectId) +\r\n                    \"\', \'objectTypeId\': \'\" +\r\n        " +
"            parseInt(objectTypeId) +\r\n                    \"\'}\",\r\n                co" +
"ntentType: \"application/json; charset=utf-8\",\r\n                dataType: \"json\",\r\n        " +
"        success: function (response) {\r\n                    StartTimer(isSkinDark);\r\n" +
"                    var output = response.d;\r\n                    popUpUrl = output;\r" +
"\n                },\r\n                error: function () {\r\n                }\r\n            })" +
";\r\n        }\r\n    }\r\n    function ClearTimer(userId, groupId, objectId, objectTypeId) " +
"{\r\n        ResetClockValues(userId, groupId, objectId, objectTypeId);\r\n    }\r\n\r\n    fun" +
"ction ResetClockValues(userId, groupId, objectId, objectTypeId) {\r\n        var resetUr" +
"l = \'");
            // The reset request is only sent if the timer is currently running and both ids are
            // positive. The client clock is reset only on a successful response, and a failed
            // request is silently ignored.
            @__w.Write(vDirPath);
            @__w.Write("\' + \'general/task/tracktimeAjax.aspx/ResetClockDetails\';\r\n        var isTimerRunn" +
"ing = getIsTimerRunning();\r\n        if (isTimerRunning) {\r\n            ResetClockDetail" +
"s(resetUrl, userId, groupId, objectId, objectTypeId);\r\n        }\r\n    }\r\n\r\n    function" +
" ResetClockDetails(url, userId, groupId, objectId, objectTypeId) {\r\n        if (obje" +
"ctId > 0 && objectTypeId > 0) {\r\n            $.ajax({\r\n                type: \"POST\",\r\n   " +
"             url: url,\r\n                data: \"{\'userId\':\'\" + parseInt(userId) + \"\',\'" +
"groupId\':\'\" + parseInt(groupId) + \"\',\'objectId\':\'\" + parseInt(objectId) + \"\',\'objectTyp" +
"eId\':\'\" + parseInt(objectTypeId) + \"\'}\",\r\n                contentType: \"application/j" +
"son; charset=utf-8\",\r\n                dataType: \"json\",\r\n                success: function " +
"(response) {\r\n                    ResetTimer();\r\n                    return true;\r\n      " +
"          },\r\n                error: function () {\r\n                }\r\n            });\r\n" +
"        }\r\n    }\r\n\r\n    function showRadWindow() {\r\n        var oWnd = $find(\'");
            // Written from the server so that $find can locate the spent-time window by its
            // rendered client id.
            @__w.Write(((System.Web.UI.Control)(this.radSpentTime)).ClientID);
            @__w.Write("\');\r\n        var url = popUpUrl;\r\n        oWnd.setUrl(url);\r\n        oWnd.show();\r" +
"\n        return false;\r\n    }\r\n\r\n    function showInitiativeWindow() {\r\n        var o" +
"Wnd = $find(\'");
            // The track-time window is located the same way and always opens at InitialUrl, not at
            // popUpUrl.
            @__w.Write(((System.Web.UI.Control)(this.radTrackTime)).ClientID);
            @__w.Write("\');\r\n        var url = \'");
            @__w.Write(InitialUrl);
            // The .div-id element is the one every timer function selects and whose state data
            // decides which window a click opens. The empty .tooltiptext span is filled by
            // setClockTooltip when the page is ready.
            @__w.Write("\';\r\n        oWnd.setUrl(url);\r\n        oWnd.show();\r\n        return false;\r\n    }\r\n" +
"\r\n</script>\r\n<style>\r\n    .tooltip {\r\n        position: relative;\r\n        display" +
": inline-block;\r\n    }\r\n\r\n        .tooltip .tooltiptext {\r\n            visibility: " +
"hidden;\r\n            width: 150px;\r\n            background-color: black;\r\n         " +
"   color: #fff;\r\n            text-align: center;\r\n            border-radius: 6px;\r\n " +
"           padding: 5px 0;\r\n            /* Position the tooltip */\r\n            pos" +
"ition: absolute;\r\n            z-index: 1;\r\n        }\r\n\r\n        .tooltip:hover .toolt" +
"iptext {\r\n            visibility: visible;\r\n        }\r\n\r\n    .topPanel {\r\n        fl" +
"oat: right;\r\n        padding-left: 50px;\r\n        padding-top: 5px\r\n    }\r\n\r\n        " +
".topPanel div.tooltip {\r\n            float: right;\r\n            padding-left: 10px\r\n  " +
"      }\r\n\r\n    .div-id {\r\n        font-family: Timer;\r\n        font-size: 20px;\r\n   " +
"     min-width: 100px;\r\n    }\r\n</style>\r\n<div class=\"topPanel\">\r\n    <div class=\"tool" +
"tip\">\r\n        <div\r\n            class=\"div-id\"\r\n            onclick=\"onTimerClick()\">\r\n " +
"       </div>\r\n        <span class=\"tooltiptext\"></span>\r\n    </div>\r\n</div>\r\n<div s" +
"tyle=\"clear: both\"></div>\r\n\r\n");
            // The two popup windows are rendered after the timer markup, at the positions where
            // __BuildControlTree added them.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\r\n");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        #pragma warning restore 1591
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the child controls and the render delegate
            // are set up.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;


    /// <summary>
    /// Holds a private static method that returns a new control instance; the private constructor
    /// means the class is never instantiated itself.
    /// </summary>
    internal class @FastObjectFactory_app_web_clockcontrol_ascx_8edcbc33 {

        private FastObjectFactory_app_web_clockcontrol_ascx_8edcbc33() {
        }

        /// <summary>
        /// Each call runs the public constructor, so the returned control has its virtual path set
        /// and builds its tree on initialization.
        /// </summary>
        private static object @Create_ASP_general_task_clockcontrol_ascx() {
            return new global::ASP.general_task_clockcontrol_ascx();
        }
    }
}
