/*
 * Registers named style and script bundles with the ASP.NET optimization framework, so views can
 * reference each group of files by one virtual path. It then decides, from an application setting,
 * whether those bundles are actually combined and minified.
 */
using System.Web.Optimization;

namespace LorriLia.App_Start
{
    public class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            // A bundle concatenates its files in the listed order, so later stylesheets here
            // override earlier ones on rules of equal specificity.
            bundles.Add(new StyleBundle("~/css/Global").Include(
                         "~/css/style.css",
                         "~/css/skinSpecific.css",
                         "~/css/metaStyle.css",
                         "~/css/jsCalendar.css",
                         "~/css/skin.css",
                         "~/css/generics.css"));
            bundles.Add(new StyleBundle("~/hopscotch/css/Hopscotch").Include(
                    "~/hopscotch/css/hopscotch.css"));
            bundles.Add(new StyleBundle("~/css/Login").Include(
                    "~/css/login.css"));
            bundles.Add(new StyleBundle("~/css/PaymentGateway").Include(
                    "~/css/bootstrap.css",
                    "~/css/paymentgateway.css"));
            bundles.Add(new StyleBundle("~/css/Portlet").Include(
                    "~/css/portlets.css"));
            // This serves paymentgateway.css alone, without the bootstrap.css that the
            // PaymentGateway bundle pairs with it.
            bundles.Add(new StyleBundle("~/css/TECustomFields").Include(
                    "~/css/paymentgateway.css"));
            bundles.Add(new ScriptBundle("~/js/Hopscotch").Include(
                    "~/hopscotch/js/hopscotch.js",
                    "~/hopscotch/js/homepage-tour.js"));
            bundles.Add(new StyleBundle("~/css/Bootstrap5Grid").Include(
                    "~/css/bootstrap5-grid.css"));
            bundles.Add(new StyleBundle("~/css/slider").Include(
                "~/css/slider.css"));
            // The include order is kept, so jquery.plugin.js is emitted before jquery.datepick.js.
            bundles.Add(new ScriptBundle("~/js/datepick").Include(
                    "~/Javascript/jquery.datepick/jquery.plugin.js",
                    "~/Javascript/jquery.datepick/jquery.datepick.js"));
            bundles.Add(new StyleBundle("~/css/datepick").Include("~/css/jquery.datepick/jquery.datepick.css"));
            // This runs after all bundles are added. When it is false, bundle references render
            // each source file separately and unminified.
            BundleTable.EnableOptimizations = LorriLia.Utils.AppSettings.AllowBundlingAndMinification;
        }
    }
}
