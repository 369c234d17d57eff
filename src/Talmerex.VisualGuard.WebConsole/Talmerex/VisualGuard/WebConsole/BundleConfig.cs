/*
 * Registers the console's shared style and script bundles with ASP.NET optimization. Every .css
 * file directly in ~/content/css becomes one style bundle. IncludeDirectory is called without a
 * subdirectory flag, so subfolders are not read. A fixed list of scripts becomes one script
 * bundle, and the files are joined in the order they are listed. Both bundles are served under
 * their virtual paths.
 */
using System.Web;
using System.Web.Optimization;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Holds no state: all effects go into the collection passed in and into the global BundleTable
    /// flag.
    /// </summary>
    public static class BundleConfig
    {
        // For more information on bundling, visit http://go.microsoft.com/fwlink/?LinkId=301862
        public static void RegisterBundles(BundleCollection bundles)
        {
            //smartadmin styles
            bundles.Add(new StyleBundle("~/content/smartadmin")
                .IncludeDirectory("~/content/css", "*.css"));

            //smartadmin scripts
            bundles.Add(new ScriptBundle("~/scripts/smartadmin").Include(
                        "~/scripts/app.config.js",
                        "~/scripts/plugin/jquery-touch/jquery.ui.touch-punch.min.js",
                        "~/scripts/bootstrap/bootstrap.min.js",
                        "~/scripts/moment-with-locales.js",
                        "~/scripts/bootstrap-datetimepicker.js",
                        "~/scripts/notification/SmartNotification.min.js",
                        "~/scripts/smartwidgets/jarvis.widget.min.js",
                        "~/scripts/plugin/masked-input/jquery.maskedinput.min.js",
                        "~/scripts/plugin/select2/select2.min.js",
                        "~/scripts/plugin/bootstrap-slider/bootstrap-slider.min.js",
                        "~/scripts/plugin/bootstrap-progressbar/bootstrap-progressbar.min.js",
                        "~/scripts/plugin/msie-fix/jquery.mb.browser.min.js",
                        "~/scripts/plugin/fastclick/fastclick.min.js",
                        "~/scripts/plugin/gitgraph/gitgraph.min.js",
                        "~/scripts/plugin/easy-pie-chart/jquery.easy-pie-chart.min.js",
                        "~/scripts/plugin/sparkline/jquery.sparkline.min.js",
                        "~/scripts/WebConsoleScript.js",
                        "~/scripts/bootstrap-multiselect.js",
                        "~/scripts/mdb/mdb.min.js",
                        "~/scripts/app.min.js"
                       ));

            // Turns on bundling and minification even when debug compilation is enabled. The flag
            // is global, so it covers every registered bundle, including those added by
            // DevExtremeBundleConfig.
            BundleTable.EnableOptimizations = true;
        }
    }
}
