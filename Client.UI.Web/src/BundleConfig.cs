/*
 * Registers the site's stylesheet and script bundles with ASP.NET Web Optimization, each reachable
 * under its own virtual path. There are two CSS bundles (jQuery Mobile structure and theme, then
 * the site styles), one script bundle for jQuery and jQuery Mobile, and one single-file bundle per
 * page script.
 */
using System.Web;
using System.Web.Optimization;

namespace Client.UI.Web
{
    public class BundleConfig
    {
        // Weitere Informationen zum Bündeln finden Sie unter https://go.microsoft.com/fwlink/?LinkId=301862
        public static void RegisterBundles(BundleCollection bundles)
        {
            bundles.Add(new StyleBundle("~/JQuery/css").Include(

                "~/JQuery/jquery.mobile.structure-1.1.1.min.css",
                "~/JQuery/jquery.mobile.theme-1.1.1.min.css"
                ));

            bundles.Add(new StyleBundle("~/css/css").Include(

                "~/css/Geraete.css",
                "~/css/TimeSafe.css"

                ));

            // The files are listed so that jQuery comes before 05_Config.js and jQuery Mobile,
            // which needs jQuery loaded first.
            bundles.Add(new ScriptBundle("~/JQuery/Js").Include(
                "~/JQuery/00_jquery.js",
                "~/JQuery/05_Config.js",
                "~/JQuery/10_jquery.mobile-1.1.1.min.js"));



            // Each page script gets its own one-file bundle, so a view references only the path
            // for its own script.
            bundles.Add(new ScriptBundle("~/JScript/Listenfunktionen/js").Include("~/JScript/Listenfunktionen/Listenfunktionen.js"));
            bundles.Add(new ScriptBundle("~/JScript/MaterialDetail/js").Include("~/JScript/MaterialDetail/MaterialDetail.js"));
            bundles.Add(new ScriptBundle("~/JScript/SpesenDetail/js").Include("~/JScript/SpesenDetail/SpesenDetail.js"));
            bundles.Add(new ScriptBundle("~/JScript/ZeitDetail/js").Include("~/JScript/ZeitDetail/ZeitDetail.js"));
            bundles.Add(new ScriptBundle("~/JScript/ZeitMehrfachDetail/js").Include("~/JScript/ZeitMehrfachDetail/ZeitMehrfachDetail.js"));
        }
    }
}
