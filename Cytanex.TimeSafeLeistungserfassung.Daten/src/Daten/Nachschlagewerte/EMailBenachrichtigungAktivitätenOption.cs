using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Ob ein Mitarbeiter über Aktivitäten per E-Mail benachrichtigt wird.
    /// </summary>
    public partial class EMailBenachrichtigungAktivitätenOption : Nachschlagewert<EMailBenachrichtigungAktivitätenOption.Einstellung>
    {
        /// <summary>
        /// Mögliche Werte; die Zahl ist die gespeicherte ID.
        /// </summary>
        public enum Einstellung
        {
            Ohne = 0,
            OhneBenachrichtigungWennOffeneAktivitätenVorhanden = 1,
        }

        public EMailBenachrichtigungAktivitätenOption(Einstellung pWert) : base(pWert) { }

        public EMailBenachrichtigungAktivitätenOption(int pID) : base(pID) { }

        public EMailBenachrichtigungAktivitätenOption(string pBezeichnung, int pID) : base(pBezeichnung, pID) { }

        /// <summary>
        /// Liefert alle Einträge gemäss <see cref="Einstellung"/>.
        /// </summary>
        public static List<EMailBenachrichtigungAktivitätenOption> LiefereAlleEinträge()
        {
            return new List<EMailBenachrichtigungAktivitätenOption>(EMailBenachrichtigungAktivitätenOptionen.Instanz);
        }
    }

    /// <summary>
    /// Alle Werte von <see cref="EMailBenachrichtigungAktivitätenOption"/>, je Konstante ein Objekt.
    /// </summary>
    public partial class EMailBenachrichtigungAktivitätenOptionen : Nachschlageliste<EMailBenachrichtigungAktivitätenOption, EMailBenachrichtigungAktivitätenOption.Einstellung>
    {
        public static readonly EMailBenachrichtigungAktivitätenOptionen Instanz = new EMailBenachrichtigungAktivitätenOptionen();

        private EMailBenachrichtigungAktivitätenOptionen() : base(pWert => new EMailBenachrichtigungAktivitätenOption(pWert)) { }
    }
}
