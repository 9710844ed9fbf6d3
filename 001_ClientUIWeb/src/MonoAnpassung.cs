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
    /// (keine Impersonisierung, Kontext ohne Windows-Identität).
    /// </summary>
    public static class MonoAnpassung
    {
        private static bool mAngewendet;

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
            mAngewendet = true;
        }

        private static bool KeineWindowsIdentität(ref WindowsIdentity __result)
        {
            __result = null;
            return false;
        }
    }
}
