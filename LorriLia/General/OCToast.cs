using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.General
{
    public static class OCToast
    {
        // Adjust if your app root is different
        private static string CssVirtualPath = "~/css/oc-toast.css";
        private static string JsVirtualPath = "~/Javascript/oc-toast.js";

        private const string ToastInitKey = "OC_TOAST_INIT";

        /// <summary>
        /// Injects CSS/JS once per page (first call wins).
        /// </summary>
        public static void EnsureAssets(Page page)
        {
            if (page == null) return;

            // Prevent double injection within the same request (multiple controls calling Show etc.)
            var ctx = HttpContext.Current;
            if (ctx != null)
            {
                // HttpContext.Items lives for one request only, so each new request injects the
                // assets again.
                if (ctx.Items[ToastInitKey] is bool inited && inited)
                    return;
                // The flag is set before registering; if registration fails partway, later calls
                // in the same request will not retry it.
                ctx.Items[ToastInitKey] = true;
            }

            string cssUrl = page.ResolveClientUrl(CssVirtualPath);
            string jsUrl = page.ResolveClientUrl(JsVirtualPath);

            RegisterCssLink(page, "oc-toast-css", cssUrl);
            RegisterScriptSrc(page, "oc-toast-js", jsUrl);
        }

        // Simple helpers
        public static void Success(Page page, string message) => Show(page, "success", message, 6000);
        public static void Success(Page page, string message, int ms) => Show(page, "success", message, ms);

        public static void Error(Page page, string message) => Show(page, "error", message, 8000);
        public static void Error(Page page, string message, int ms) => Show(page, "error", message, ms);

        public static void Info(Page page, string message) => Show(page, "info", message, 6000);
        public static void Info(Page page, string message, int ms) => Show(page, "info", message, ms);

        /// <summary>
        /// Call from .aspx.cs or from control code. Works for normal postbacks and RadAjax/UpdatePanel.
        /// </summary>
        public static void Show(Page page, string type, string message, int ms)
        {
            if (page == null) return;

            EnsureAssets(page);

            // JavaScriptStringEncode escapes quotes and backslashes so the message cannot end the
            // single-quoted JS string; a null message shows as empty.
            string safeMsg = HttpUtility.JavaScriptStringEncode(message ?? "");
            // The type is pasted as a method name without encoding, so callers must pass one of
            // success, error or info.
            string js = "if(window.ocToast) ocToast." + type + "('" + safeMsg + "', " + ms + ");";

            // Telerik / UpdatePanel: ScriptManager can run it after partial postbacks
            var scriptManager = ScriptManager.GetCurrent(page);
            // A new key each call lets several toasts in one request all run; a fixed key would
            // keep only the first.
            string key = "OC_TOAST_CALL_" + Guid.NewGuid().ToString("N");           
                // During an async postback only ScriptManager-registered scripts reach the
                // browser; ClientScript output would be dropped.
                if (scriptManager != null && scriptManager.IsInAsyncPostBack)
                    ScriptManager.RegisterStartupScript(page, page.GetType(), key, js, true);
                else
                    page.ClientScript.RegisterStartupScript(page.GetType(), key, js, true);            
        }

        private static void RegisterCssLink(Page page, string id, string href)
        {
            // During an async postback the head is not re-rendered, so the link is added on the client.
            var scriptManager = ScriptManager.GetCurrent(page);
            if (scriptManager != null && scriptManager.IsInAsyncPostBack)
            {
                string safeId = HttpUtility.JavaScriptStringEncode(id);
                string cssJs = "if(!document.getElementById('" + safeId + "')){var l=document.createElement('link');l.id='" + safeId +
                    "';l.rel='stylesheet';l.href='" + HttpUtility.JavaScriptStringEncode(href) +
                    "';document.getElementsByTagName('head')[0].appendChild(l);}";
                ScriptManager.RegisterStartupScript(page, page.GetType(), "OC_TOAST_CSS_" + id, cssJs, true);
            }

            // Without a server-side head there is nowhere to add the link on the server, so outside
            // an async postback the stylesheet is silently skipped.
            if (page.Header == null) return; // Page must use <head runat="server">

            // Avoid duplicate <link> if multiple controls register assets
            if (page.Header.FindControl(id) != null) return;

            var link = new HtmlLink();
            link.ID = id;
            link.Href = href;
            link.Attributes["rel"] = "stylesheet";
            page.Header.Controls.Add(link);
        }

        private static void RegisterScriptSrc(Page page, string key, string src)
        {
            var scriptManager = ScriptManager.GetCurrent(page);
            if (scriptManager != null)
            {
                // ScriptManager handles duplicate keys itself and also delivers the include during
                // partial postbacks.
                ScriptManager.RegisterClientScriptInclude(page, page.GetType(), key, src);
            }
            else
            {
                if (page.ClientScript.IsClientScriptIncludeRegistered(key)) return;
                page.ClientScript.RegisterClientScriptInclude(key, src);
            }
        }
    }
}
