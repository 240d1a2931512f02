/*
 * Handles page messages by redirecting to the first value's Parameter1 when its target is
 * "Setup_Transfer" and that URL points at this site, and hides the back button on unload.
 */
namespace LorriLia.Setup.Site {
    public partial class viewUserInvoice : OcFrameworkTemplate.PageTemplate {

        override public void ProcessMessage(UserControl.MessageParameter parameter) {

            if (parameter.Value[0].Target == "Setup_Transfer" && IsLocalTarget(parameter.Value[0].Parameter1)) Response.Redirect(parameter.Value[0].Parameter1);
        }

        private bool IsLocalTarget(string url) {
            if (string.IsNullOrEmpty(url)) return false;
            string target = url.Trim();
            if (target.StartsWith("//") || target.StartsWith("/\\") || target.StartsWith("\\")) return false;
            System.Uri absolute;
            if (System.Uri.TryCreate(target, System.UriKind.Absolute, out absolute)) {
                // Absolute URLs pass only with an http or https scheme and the same host and port
                // as the current request.
                return (absolute.Scheme == System.Uri.UriSchemeHttp || absolute.Scheme == System.Uri.UriSchemeHttps)
                    && string.Equals(absolute.Authority, Request.Url.Authority, System.StringComparison.OrdinalIgnoreCase);
            }
            // A relative URL passes if it has no colon, or its first colon comes after the first
            // '?': "a.aspx?t=1:2" passes, "mailto:x" fails.
            return target.IndexOf(':') < 0 || target.IndexOf('?') >= 0 && target.IndexOf(':') > target.IndexOf('?');
        }

        override public void OcUnload() {
            btnback.Visible = false;
        }
    }
}
