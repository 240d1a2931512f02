using System.Web;

namespace LorriLia.General
{
    /// <summary>
    /// The kind of device a request comes from, by its browser's user agent.
    /// </summary>
    public class DeviceDetection
    {
        private readonly string userAgent;
        private readonly bool isMobileDevice;

        public DeviceDetection(HttpRequest request)
        {
            userAgent = (request.UserAgent ?? string.Empty).ToLowerInvariant();
            isMobileDevice = request.Browser != null && request.Browser.IsMobileDevice;
        }

        public bool IsTablet
        {
            get { return userAgent.Contains("ipad") || userAgent.Contains("tablet") || (userAgent.Contains("android") && !userAgent.Contains("mobile")); }
        }

        public bool IsMobileBrowser
        {
            get { return isMobileDevice || userAgent.Contains("mobi") || userAgent.Contains("iphone") || userAgent.Contains("android"); }
        }

        /// <summary>A desktop screen: neither a phone nor a tablet.</summary>
        public bool IsExtraLarge
        {
            get { return !IsMobileBrowser && !IsTablet; }
        }
    }
}
