// Stand-in for Telerik.Web.UI (a UI suite, not served): windows, tooltips, notifications, with the members the program calls.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [Flags]
    public enum WindowBehaviors { None = 0, Resize = 1, Minimize = 2, Close = 4, Pin = 8, Maximize = 16, Move = 32, Reload = 64, Default = 127 }
    [Flags]
    public enum WindowAnimation { None = 0, Resize = 1, Fade = 2, Slide = 4, FlyIn = 8 }
    public enum ToolTipPosition { TopLeft, TopCenter, TopRight, MiddleLeft, Center, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ToolTipShowEvent { OnMouseOver, OnClick, OnRightClick, OnFocus, FromCode }
    public enum ToolTipHideEvent { Default, LeaveToolTip, ManualClose, LeaveTargetAndToolTip, FromCode }
    public enum ToolTipRelativeDisplay { Mouse, Element, BrowserWindow }
    public enum ToolTipAnimation { None, Resize, Fade, Slide, FlyIn }
    public enum NotificationPosition { TopLeft, TopCenter, TopRight, MiddleLeft, Center, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum NotificationAnimation { None, Resize, Fade, Slide, FlyIn }

    /// <summary>A pop-up window: renders its content template in a hidden div.</summary>
    public class RadWindowBase : RadWebControl
    {
        public string Title { get; set; }
        public string NavigateUrl { get; set; }
        public bool VisibleOnPageLoad { get; set; }
        public bool VisibleStatusbar { get; set; } = true;
        public bool VisibleTitlebar { get; set; } = true;
        public bool Modal { get; set; }
        public bool ReloadOnShow { get; set; }
        public bool ShowContentDuringLoad { get; set; } = true;
        public bool KeepInScreenBounds { get; set; }
        public bool AutoSize { get; set; }
        public bool CenterIfModal { get; set; } = true;
        public string IconUrl { get; set; }
        public string RestrictionZoneID { get; set; }
        public bool EnableShadow { get; set; }
        public Unit Left { get; set; }
        public Unit Top { get; set; }
        public Unit MinWidth { get; set; }
        public Unit MinHeight { get; set; }
        public Unit MaxWidth { get; set; }
        public Unit MaxHeight { get; set; }
        public WindowBehaviors Behaviors { get; set; } = WindowBehaviors.Default;
        public WindowAnimation Animation { get; set; }
        public int AnimationDuration { get; set; }
        public string OnClientClose { get; set; }
        public string OnClientShow { get; set; }
        public string OnClientPageLoad { get; set; }
        public string OnClientBeforeShow { get; set; }
        public string OnClientDragEnd { get; set; }
        public string OnClientCommand { get; set; }
        public string Localization { get; set; }
        /// <summary>A window not opened on load stays hidden until script opens it.</summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer) { if (!VisibleOnPageLoad) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none"); base.AddAttributesToRender(writer); }
    }

    public class RadWindow : RadWindowBase
    {
        private ITemplate contentTemplate;
        private readonly Panel contentContainer = new Panel();
        [TemplateInstance(TemplateInstance.Single)]
        public ITemplate ContentTemplate { get { return contentTemplate; } set { contentTemplate = value; contentTemplate?.InstantiateIn(contentContainer); } }
        public Control ContentContainer => contentContainer;
        protected override void CreateChildControls() { Controls.Add(contentContainer); }
        protected override void OnInit(EventArgs e) { base.OnInit(e); EnsureChildControls(); }
    }

    public class WindowCollection : List<RadWindow> { }

    public class RadWindowManager : RadWindowBase
    {
        public WindowCollection Windows { get; } = new WindowCollection();
        public void RadAlert(string text, int? width, int? height, string title, string callBackFn) { }
        public void RadAlert(string text, int? width, int? height, string title, string callBackFn, string imageUrl) { }
        public void RadConfirm(string text, string callBackFn, int? width, int? height, Control callerObj, string title) { }
        public void RadConfirm(string text, string callBackFn, int? width, int? height, Control callerObj, string title, string imageUrl) { }
        public void RadPrompt(string text, string callBackFn, int? width, int? height, Control callerObj, string title, string defaultValue) { }
        protected override void RenderContents(HtmlTextWriter writer) { foreach (var w in Windows) w.RenderControl(writer); }
    }

    public class RadToolTipBase : RadWebControl
    {
        public string Text { get; set; }
        public string Title { get; set; }
        public string TargetControlID { get; set; }
        public bool IsClientID { get; set; }
        public ToolTipPosition Position { get; set; }
        public ToolTipShowEvent ShowEvent { get; set; }
        public ToolTipHideEvent HideEvent { get; set; }
        public ToolTipRelativeDisplay RelativeTo { get; set; }
        public ToolTipAnimation Animation { get; set; }
        public int AutoCloseDelay { get; set; }
        public int ShowDelay { get; set; }
        public int AnimationDuration { get; set; }
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public bool ManualClose { get; set; }
        public bool Sticky { get; set; }
        public bool Modal { get; set; }
        public bool ShowCallout { get; set; } = true;
        public bool VisibleOnPageLoad { get; set; }
        public bool EnableShadow { get; set; }
        public bool KeepInScreenBounds { get; set; }
        public string ManualCloseButtonText { get; set; }
        public string OnClientShow { get; set; }
        public string OnClientBeforeShow { get; set; }
        protected override void AddAttributesToRender(HtmlTextWriter writer) { if (!VisibleOnPageLoad) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none"); base.AddAttributesToRender(writer); }
    }

    public class RadToolTip : RadToolTipBase
    {
        public override ControlCollection Controls { get { EnsureChildControls(); return base.Controls; } }
        protected override void RenderContents(HtmlTextWriter writer) { if (!string.IsNullOrEmpty(Text)) writer.WriteEncodedText(Text); base.RenderContents(writer); }
    }

    public class ToolTipTargetControl
    {
        public ToolTipTargetControl() { }
        public ToolTipTargetControl(string targetControlID) { TargetControlID = targetControlID; }
        public ToolTipTargetControl(string targetControlID, bool isClientID) { TargetControlID = targetControlID; IsClientID = isClientID; }
        public ToolTipTargetControl(string targetControlID, string value, bool isClientID) { TargetControlID = targetControlID; Value = value; IsClientID = isClientID; }
        public string TargetControlID { get; set; }
        public string Value { get; set; }
        public bool IsClientID { get; set; }
    }
    public class ToolTipTargetControlCollection : List<ToolTipTargetControl>
    {
        public void Add(string targetControlID, bool isClientID) { Add(new ToolTipTargetControl(targetControlID, isClientID)); }
        public void Add(string targetControlID, string value, bool isClientID) { Add(new ToolTipTargetControl(targetControlID, value, isClientID)); }
    }

    public class RadToolTipManager : RadToolTipBase
    {
        public ToolTipTargetControlCollection TargetControls { get; } = new ToolTipTargetControlCollection();
        public ToolTipWebServiceSettings WebServiceSettings { get; } = new ToolTipWebServiceSettings();
        public event ToolTipUpdateEventHandler AjaxUpdate;
    }
    public class ToolTipWebServiceSettings : WebServiceSettings { }
    public class ToolTipUpdateEventArgs : EventArgs
    {
        public ToolTipUpdateEventArgs(string value, string targetControlID, UpdatePanel updatePanel) { Value = value; TargetControlID = targetControlID; UpdatePanel = updatePanel; }
        public string Value { get; }
        public string TargetControlID { get; }
        public UpdatePanel UpdatePanel { get; }
    }
    public delegate void ToolTipUpdateEventHandler(object sender, ToolTipUpdateEventArgs e);

    public class RadNotification : RadWebControl
    {
        public string Text { get; set; }
        public string Title { get; set; }
        public string TitleIcon { get; set; }
        public string ContentIcon { get; set; }
        public bool VisibleOnPageLoad { get; set; }
        public bool EnableRoundedCorners { get; set; }
        public bool EnableShadow { get; set; }
        public bool Pinned { get; set; } = true;
        public int AutoCloseDelay { get; set; } = 3000;
        public int AnimationDuration { get; set; }
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public string Value { get; set; }
        public NotificationPosition Position { get; set; }
        public NotificationAnimation Animation { get; set; }
        public ITemplate ContentTemplate { get; set; }
        public string OnClientShowing { get; set; }
        public string OnClientShown { get; set; }
        public string OnClientHiding { get; set; }
        public string OnClientUpdated { get; set; }
        public void Show() { VisibleOnPageLoad = true; }
        public void Show(string text) { Text = text; VisibleOnPageLoad = true; }
    }
}
