// Stand-in for Telerik.Web.UI (a UI suite, not served): the AJAX controls, with the members the program calls.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum AjaxLoadingPanelBackgroundPosition { None, Center, Top, Bottom, Left, Right, TopLeft, TopRight, BottomLeft, BottomRight }

    public class AjaxUpdatedControl
    {
        public AjaxUpdatedControl() { }
        public AjaxUpdatedControl(string controlID, string loadingPanelID) { ControlID = controlID; LoadingPanelID = loadingPanelID; }
        public string ControlID { get; set; }
        public string LoadingPanelID { get; set; }
        public UpdatePanelRenderMode UpdatePanelRenderMode { get; set; }
    }
    public class AjaxUpdatedControlsCollection : List<AjaxUpdatedControl> { }

    public class AjaxSetting
    {
        public AjaxSetting() { }
        public AjaxSetting(string ajaxControlID) { AjaxControlID = ajaxControlID; }
        public string AjaxControlID { get; set; }
        public string EventName { get; set; }
        public AjaxUpdatedControlsCollection UpdatedControls { get; } = new AjaxUpdatedControlsCollection();
    }
    public class AjaxSettingsCollection : List<AjaxSetting> { }

    public class ClientEventsAjax { }

    public class AjaxRequestEventArgs : EventArgs
    {
        public AjaxRequestEventArgs(string argument) { Argument = argument; }
        public string Argument { get; }
    }

    /// <summary>Base of the AJAX manager and panel; without a client library requests are plain postbacks.</summary>
    public abstract class RadAjaxControl : RadWebControl, IPostBackEventHandler
    {
        public delegate void AjaxRequestDelegate(object sender, AjaxRequestEventArgs e);
        public bool EnableAJAX { get; set; } = true;
        public bool EnablePageHeadUpdate { get; set; } = true;
        public string DefaultLoadingPanelID { get; set; }
        public ClientEventsAjax ClientEvents { get; } = new ClientEventsAjax();
        public List<string> ResponseScripts { get; } = new List<string>();
        public event AjaxRequestDelegate AjaxRequest;
        public string GetAjaxEventReference(string eventArgument) => Page?.ClientScript.GetPostBackEventReference(this, eventArgument);
        public void Alert(string message) { ResponseScripts.Add("alert('" + System.Web.HttpUtility.JavaScriptStringEncode(message) + "');"); }
        public void Redirect(string url) { ResponseScripts.Add("window.location.href='" + System.Web.HttpUtility.JavaScriptStringEncode(url) + "';"); }
        public void FocusControl(string clientID) { }
        public void FocusControl(Control control) { }
        public void RaisePostBackEvent(string eventArgument) { RaiseAjaxRequest(eventArgument); }
        protected virtual void RaiseAjaxRequest(string argument) { AjaxRequest?.Invoke(this, new AjaxRequestEventArgs(argument)); }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null && ResponseScripts.Count > 0) ScriptManager.RegisterStartupScript(Page, typeof(RadAjaxControl), ClientID + "_rs", string.Join("", ResponseScripts), true);
        }
    }

    public class RadAjaxManager : RadAjaxControl
    {
        public AjaxSettingsCollection AjaxSettings { get; } = new AjaxSettingsCollection();
        public bool IsAjaxRequest => false;
        public static RadAjaxManager GetCurrent(Page page)
        {
            if (page == null) return null;
            return page.Items[typeof(RadAjaxManager)] as RadAjaxManager ?? Find(page);
        }
        private static RadAjaxManager Find(Control c)
        {
            foreach (Control child in c.Controls) { if (child is RadAjaxManager m) return m; var r = Find(child); if (r != null) return r; }
            return null;
        }
        protected override void OnInit(EventArgs e) { base.OnInit(e); if (Page != null) Page.Items[typeof(RadAjaxManager)] = this; }
        public void AddAjaxSetting(Control ajaxifiedControl, Control updatedControl) { AddAjaxSetting(ajaxifiedControl, updatedControl, null); }
        public void AddAjaxSetting(Control ajaxifiedControl, Control updatedControl, RadAjaxLoadingPanel loadingPanel)
        {
            var s = new AjaxSetting(ajaxifiedControl.ID);
            s.UpdatedControls.Add(new AjaxUpdatedControl(updatedControl.ID, loadingPanel?.ID));
            AjaxSettings.Add(s);
        }
    }


    public class RadAjaxPanel : RadAjaxControl
    {
        public string LoadingPanelID { get; set; }
        public bool IsAjaxRequest => false;
    }

    public class RadAjaxLoadingPanel : RadWebControl
    {
        public int Transparency { get; set; }
        public AjaxLoadingPanelBackgroundPosition BackgroundPosition { get; set; }
        public string BackImageUrl { get; set; }
        public AnimationSettings Animation { get; } = new AnimationSettings();
        public string OnClientShowing { get; set; }
        public string OnClientHiding { get; set; }
        protected override void Render(HtmlTextWriter writer) { }
    }

    public class RadAjaxPage : Page { }
}
