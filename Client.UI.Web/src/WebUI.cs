using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System;

namespace Client.UI.Web
{
    /// <summary>
    /// A single process-wide instance. Its values come from the current session on every read, so
    /// it holds no per-user state.
    /// </summary>
    public sealed class WebUI : IKontextParameter
    {
        public static WebUI KontextParameter { get => mWebUI.Value; }

        private WebUI() { }

        private static readonly Lazy<WebUI> mWebUI = new Lazy<WebUI>(() => new WebUI());

        /// <summary>
        /// The setter is empty on purpose of the interface shape: assignments are discarded and the
        /// session stays the only source.
        /// </summary>
        public int? AngemeldeterBenutzerID { get => Client.UI.Web.Models.SessionDaten.MeineSession.AngemeldeterBenutzerID; set { } }

        public string ConnectionString { get => Client.UI.Web.Models.SessionDaten.MeineSession.ConnectionString; set { } }

        /// <summary>
        /// True for this web client on .NET Framework (Microsoft.Data.SqlClient); under Mono false,
        /// since that driver needs a Windows-only native library there (System.Data.SqlClient).
        /// </summary>
        public bool IstNET48Client => Type.GetType("Mono.Runtime") == null;
    }
}
