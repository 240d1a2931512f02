// Stand-in for System.Web.Optimization: only the members LorriLia calls.
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace System.Web.Optimization
{
    public class Bundle
    {
        public Bundle(string virtualPath) { Path = virtualPath; }
        public string Path { get; private set; }
        public List<string> Files { get; } = new List<string>();
        public Bundle Include(params string[] virtualPaths) { Files.AddRange(virtualPaths); return this; }
    }

    public class StyleBundle : Bundle { public StyleBundle(string virtualPath) : base(virtualPath) { } }

    public class ScriptBundle : Bundle { public ScriptBundle(string virtualPath) : base(virtualPath) { } }

    public class BundleCollection : List<Bundle>
    {
        public Bundle GetBundleFor(string virtualPath) { return this.FirstOrDefault(b => string.Equals(b.Path, virtualPath, StringComparison.OrdinalIgnoreCase)); }
    }

    public static class BundleTable
    {
        public static BundleCollection Bundles { get; } = new BundleCollection();
        public static bool EnableOptimizations { get; set; }
    }

    internal static class Tags
    {
        // Each path stands for its bundle's files (or for itself when no bundle has that path).
        public static IHtmlString Render(string format, string[] paths)
        {
            var files = paths.SelectMany(p => (IEnumerable<string>)BundleTable.Bundles.GetBundleFor(p)?.Files ?? new[] { p });
            return new HtmlString(string.Concat(files.Select(f => string.Format(format, VirtualPathUtility.ToAbsolute(f)) + "\r\n")));
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths) { return Tags.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths); }
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths) { return Tags.Render("<script src=\"{0}\"></script>", paths); }
    }
}
