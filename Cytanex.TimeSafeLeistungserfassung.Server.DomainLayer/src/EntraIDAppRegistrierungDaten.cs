using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Datenklasse zur Kapselung der Entra-ID-Konfiguration.
    /// </summary>
    public class EntraIDAppRegistrierungDaten
    {
        /// <summary>
        /// Takes the client secret in encrypted form from the system settings; it is decrypted in
        /// the constructor.
        /// </summary>
        public static EntraIDAppRegistrierungDaten Erzeuge(SystemEinstellungen pSystemeinstellungen)
        {
            return new EntraIDAppRegistrierungDaten(
                pSystemeinstellungen.AuthProviderMicrosoftEntraAnwendungsID,
                pSystemeinstellungen.AuthProviderMicrosoftEntraVerzeichnisID,
                pSystemeinstellungen.AuthProviderMicrosoftEntraGeheimerClientschlüssel_Verschlüsselt,
                pSystemeinstellungen.AuthProviderMicrosoftEntraZertifikatFingerabdruck
            );
        }

        /// <summary>
        /// Erzeugt die Daten anhand der einzelnen Werte.
        /// </summary>
        /// <param name="pGeheimerClientschlüsselVerschlüsselt">Nur für Office-Addin benötigt.</param>
        /// <param name="pZertifikatFingerabdruck">Nur für Office-Addin benötigt.</param>
        public static EntraIDAppRegistrierungDaten Erzeuge(string pAnwendungsID, string pVerzeichnisID, string pGeheimerClientschlüsselVerschlüsselt = null, string pZertifikatFingerabdruck = null)
        {
            // Secret and thumbprint default to null, which suffices for a public client that needs
            // only the application and tenant IDs.
            return new EntraIDAppRegistrierungDaten(
                pAnwendungsID,
                pVerzeichnisID,
                pGeheimerClientschlüsselVerschlüsselt,
                pZertifikatFingerabdruck
            );
        }

        /// <summary>
        /// Every factory goes through this constructor, so the secret is always held decrypted
        /// after construction.
        /// </summary>
        private EntraIDAppRegistrierungDaten(
            string AnwendungsID,
            string pVerzeichnisID,
            string pGeheimerClientschlüsselVerschlüsselt,
            string pZertifikatFingerabdruck)
        {
            this.AnwendungsID = AnwendungsID;
            VerzeichnisID = pVerzeichnisID;
            // May receive null when no secret is configured; the result then depends on how
            // AesVerschluesselung.Entschlüssle treats null.
            GeheimerClientschlüssel = AesVerschluesselung.Entschlüssle(pGeheimerClientschlüsselVerschlüsselt);
            ZertifikatFingerabdruck = pZertifikatFingerabdruck;
        }

        /// <summary>
        /// Anwendungs-ID (Client-ID) der registrierten Entra-ID-Anwendung.
        /// </summary>
        public string AnwendungsID { get; private set; }

        /// <summary>
        /// Mandanten-ID (Verzeichnis-ID) der Entra-ID-Instanz.
        /// </summary>
        public string VerzeichnisID { get; private set; }

        /// <summary>
        /// Optionaler geheimer Client-Schlüssel (nur für vertrauliche Clients erforderlich).
        /// </summary>
        public string GeheimerClientschlüssel { get; private set; }

        /// <summary>
        /// Optionaler Fingerabdruck des Zertifikats (falls anstelle eines Client-Schlüssels verwendet).
        /// </summary>
        public string ZertifikatFingerabdruck { get; private set; }
    }
}
