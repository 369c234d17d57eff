/*
 * Builds one script bundle and one style bundle for the DevExtreme client libraries and adds both
 * to the collection passed in.
 */
using System.Web;
using System.Web.Optimization;

namespace Talmerex.VisualGuard.WebConsole
{
    public class DevExtremeBundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            var scriptBundle = new ScriptBundle("~/Scripts/DevExtremeBundle");
            var styleBundle = new StyleBundle("~/Content/DevExtremeBundle");

            // Include calls append in call order, so the cldr files load before the globalize
            // files, and both load before dx.all.js and the ASP.NET adapter scripts.
            scriptBundle.Include("~/Scripts/cldr.js", "~/Scripts/cldr/event.js", "~/Scripts/cldr/supplemental.js", "~/Scripts/cldr/unresolved.js");
            scriptBundle.Include("~/Scripts/globalize.js", "~/Scripts/globalize/message.js", "~/Scripts/globalize/number.js", "~/Scripts/globalize/currency.js", "~/Scripts/globalize/date.js");
            scriptBundle.Include("~/Scripts/jszip.js");
            scriptBundle.Include("~/Scripts/dx.all.js", "~/Scripts/aspnet/dx.aspnet.data.js", "~/Scripts/aspnet/dx.aspnet.mvc.js");

            styleBundle.Include("~/Content/dx.common.css", "~/Content/dx.light.css");

            bundles.Add(scriptBundle);
            bundles.Add(styleBundle);

            // This is the same global flag that BundleConfig sets.
            BundleTable.EnableOptimizations = true;
        }
    }
}
