using System;
using System.Security.Principal;
using System.Web;
using HarmonyLib;

namespace Client.UI.Web
{
    /// <summary>
    /// Anpassung an Mono's System.Web, dessen HttpRequest.LogonUserIdentity nur eine
    /// NotImplementedException wirft. Unter Mono gibt es keine Windows-Anmeldung des Webservers:
    /// die Eigenschaft liefert dort <code>null</code>, was jede lesende Stelle bereits behandelt
    /// (keine Impersonisierung, Kontext ohne Windows-Identität). Dazu hält Mono HttpContext.Current
    /// nicht über ein <code>await</code> hinweg (kein AspNetSynchronizationContext): der zuletzt
    /// gesetzte Kontext fliesst hier mit dem asynchronen Ablauf mit.
    /// </summary>
    public static class MonoAnpassung
    {
        private static bool mAngewendet;
        private static readonly System.Threading.AsyncLocal<HttpContext> mKontext = new System.Threading.AsyncLocal<HttpContext>();

        /// <summary>
        /// Wirkt nur unter Mono und nur einmal je Prozess.
        /// </summary>
        public static void Anwenden()
        {
            if (mAngewendet || Type.GetType("Mono.Runtime") == null)
                return;
            new Harmony("Client.UI.Web.MonoAnpassung").Patch(
                AccessTools.PropertyGetter(typeof(HttpRequest), nameof(HttpRequest.LogonUserIdentity)),
                prefix: new HarmonyMethod(typeof(MonoAnpassung), nameof(KeineWindowsIdentität)));
            var lHarmony = new Harmony("Client.UI.Web.MonoAnpassung.HttpContext");
            lHarmony.Patch(AccessTools.PropertySetter(typeof(HttpContext), nameof(HttpContext.Current)),
                postfix: new HarmonyMethod(typeof(MonoAnpassung), nameof(MerkeKontext)));
            lHarmony.Patch(AccessTools.PropertyGetter(typeof(HttpContext), nameof(HttpContext.Current)),
                postfix: new HarmonyMethod(typeof(MonoAnpassung), nameof(GemerkterKontext)));
            mAngewendet = true;
        }

        private static void MerkeKontext(HttpContext value)
        {
            mKontext.Value = value;
        }

        private static void GemerkterKontext(ref HttpContext __result)
        {
            if (__result == null)
                __result = mKontext.Value;
        }

        private static bool KeineWindowsIdentität(ref WindowsIdentity __result)
        {
            __result = null;
            return false;
        }
    }
}
