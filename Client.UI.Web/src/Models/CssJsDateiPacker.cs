#region Using-Direktiven
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
#endregion

namespace Client.UI.Web.Models
{
    /// <summary>
    /// Packt ein CSS oder JS Datei-Array in einen kombinierten und ggf. komprimierten MvcHtmlString.
    /// Der Output kann direkt in der View verwendet werden.
    /// </summary>
    public static class CssJsDateiPacker
    {
		#region Konstanten
		/// <summary>
		/// {0} is filled in with the bundle URL by String.Format.
		/// </summary>
		private const string VorlageCSS = "<link href=\"{0}\" rel=\"stylesheet\" type=\"text/css\" />";
        private const string VorlageJS = "<script type=\"text/javascript\" src=\"{0}\"></script>";
		#endregion;

		#region Erweiterungsmethoden
		/// <summary>
		/// Erzeugt den HTML-String für das CSS-Bundle unter dem Suchpfad
		/// </summary>
		public static MvcHtmlString CssDateien(this HtmlHelper pHTML, string pSuchpfad)
		{
			return ErzeugeHTMLString(pSuchpfad, VorlageCSS);
		}

		/// <summary>
		/// Erzeugt den HTML-String für das JavaScript-Bundle unter dem Suchpfad
		/// </summary>
		public static MvcHtmlString JsDateien(this HtmlHelper pHTML, string pSuchpfad)
        {
            return ErzeugeHTMLString(pSuchpfad, VorlageJS);
        }
		#endregion

		#region Hilfsmethoden
		/// <summary>
		/// ResolveBundleUrl returns the bundle URL including its version hash, so browsers reload
		/// the file when the content changes.
		/// </summary>
		public static MvcHtmlString ErzeugeHTMLString(String pSuchpfad, string pVorlage)
		{
			return GepackteDateien(BundleTable.Bundles.ResolveBundleUrl(pSuchpfad), pVorlage);
		} 

        /// <summary>
        /// Referenziert den Ordner, ganz ohne zu packen.
        /// </summary>
        /// <param name="pSuchpfad"></param>
        /// <param name="pVorlage"></param>
        /// <returns></returns>
        private static MvcHtmlString GepackteDateien(string pSuchpfad, String pVorlage)
        {
            // The output is marked as already encoded HTML, so the path is inserted into the
            // markup without escaping.
            return new MvcHtmlString(String.Format(pVorlage, pSuchpfad));
        }

		private static string VirtuellerPfad (string pPfad)
		{
			// Turns a physical path into an app-relative "~/" path, e.g. "<app>\\Content\\a.css"
			// becomes "~/Content/a.css". It needs an active HttpContext.
			return pPfad.Replace(HttpContext.Current.Request.ServerVariables["APPL_PHYSICAL_PATH"], "").Replace("\\", "/").Insert(0, "~/");
		}
		#endregion
	}
}
