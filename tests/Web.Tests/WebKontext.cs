using System.IO;
using System.Web;
using System.Web.SessionState;

namespace Web.Tests
{
    /// <summary>
    /// Ein ASP.NET-Kontext mit Session, wie ihn der Host jedem Request gibt (HttpContext.Current).
    /// </summary>
    internal static class WebKontext
    {
        internal static HttpContext Neu(string pUrl = "http://127.0.0.1/", params HttpCookie[] pCookies)
        {
            Client.UI.Web.MonoAnpassung.Anwenden();
            // Die Web-Konfiguration (FormsAuthentication, Cookies) und das Anwendungsverzeichnis
            // (Verbindungsdateien) gibt der Host sonst der AppDomain mit.
            System.AppDomain.CurrentDomain.SetData(".appPath", System.AppDomain.CurrentDomain.BaseDirectory);
            System.AppDomain.CurrentDomain.SetData(".appVPath", "/");
            var lKontext = new HttpContext(new HttpRequest("", pUrl, ""), new HttpResponse(new StringWriter()));
            foreach (var lCookie in pCookies)
                lKontext.Request.Cookies.Add(lCookie);
            var lSession = new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(),
                                                         20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(lKontext, lSession);
            HttpContext.Current = lKontext;
            return lKontext;
        }
    }
}
