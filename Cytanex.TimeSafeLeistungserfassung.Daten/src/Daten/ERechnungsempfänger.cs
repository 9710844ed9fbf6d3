using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Der Empfänger einer E-Rechnung: der Kunde der Rechnungsadresse des Projekts der Rechnung,
    /// mit seiner E-Rechnungsdefinition und Teilnehmernummer.
    /// </summary>
    public class ERechnungsempfänger
    {
        private readonly TInvoice mRechnung;

        public ERechnungsempfänger(TInvoice pRechnung)
        {
            mRechnung = pRechnung;
        }

        /// <summary>
        /// Die Rechnung, zu welcher der Empfänger gehört.
        /// </summary>
        public TInvoice Rechnung
        {
            get { return mRechnung; }
        }

        /// <summary>
        /// Der Kunde der Rechnungsadresse; ohne abweichende Rechnungsadresse der Kunde des Projekts.
        /// </summary>
        public IKunde Kunde
        {
            get { return mRechnung?.KundeRechnungsadresse ?? mRechnung?.Kunde; }
        }

        public ERechnungsdefinition ERechnungsdefinition
        {
            get { return Kunde?.ERechnungsdefinition; }
        }

        public string TeilnehmerNr
        {
            get { return Kunde?.ERechnungsempfängerTeilnehmerNr; }
        }

        /// <summary>
        /// Die Kundenidentifikation, unter welcher der Rechnungssteller beim Empfänger geführt wird.
        /// </summary>
        public string IdentifikationRechnungssteller
        {
            get { return Kunde?.ERechnungsstellerKundenidentifikation; }
        }

        public string Name
        {
            get { return Kunde?.KundenNameOhneZeilenumbruch; }
        }

        /// <summary>
        /// Name des Kontakts, an welchen die Rechnung geht; ohne Rechnungskontakt der Kundenname.
        /// </summary>
        public string NameKontakt
        {
            get
            {
                TContact lKontakt = mRechnung?.TProject?.Rechnungskontakt;
                if (lKontakt != null && !string.IsNullOrWhiteSpace(lKontakt.GanzerName))
                    return lKontakt.GanzerName;
                return Name;
            }
        }

        public string KundenNr
        {
            get { return Kunde?.KundenNr; }
        }

        public string Adresse1
        {
            get { return Kunde?.Adresse1; }
        }

        public string Adresse2
        {
            get { return Kunde?.Adresse2; }
        }

        public string PLZ
        {
            get { return Kunde?.PLZ; }
        }

        public string Ort
        {
            get { return Kunde?.Ort; }
        }

        public string Land
        {
            get { return Kunde?.Land; }
        }

        public string ISO_Ländercode
        {
            get { return Kunde?.ISO_Ländercode; }
        }

        /// <summary>
        /// Die E-Mail-Adresse(n) des Empfängers wie erfasst (mehrere durch ; oder , getrennt).
        /// </summary>
        public string EMailAdressen
        {
            get { return Kunde?.EMail; }
        }

        public string[] EMailAdressenListe
        {
            get { return BildeEMailAdressenListe(EMailAdressen); }
        }

        /// <summary>
        /// Zerlegt einen Text mit E-Mail-Adressen (getrennt durch ; , oder Leerraum) in die
        /// einzelnen Adressen, ohne leere Einträge.
        /// </summary>
        public static string[] BildeEMailAdressenListe(string pEMailAdressen)
        {
            if (string.IsNullOrWhiteSpace(pEMailAdressen))
                return new string[0];

            return pEMailAdressen
                .Split(new[] { ';', ',', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .Where(x => x.Length > 0)
                .ToArray();
        }

        /// <summary>
        /// Prüft, ob der Empfänger eine E-Rechnung erhalten kann: ohne Teilnehmernummer (ausser
        /// beim Versand per E-Mail) nicht, ohne ISO-Ländercode nur mit Warnung.
        /// </summary>
        public ERechnungValidierung Validiere()
        {
            ERechnungValidierung lResultat = new ERechnungValidierung();

            ERechnungsdefinition lDefinition = ERechnungsdefinition;
            bool lPerEMail = lDefinition != null
                && lDefinition.KommunikationskanalAdapter.Wert == ERechnungKommunikationskanal.Konstanten.EMail;

            if (string.IsNullOrWhiteSpace(ISO_Ländercode))
            {
                lResultat.ErweitereWarnung(Strings.ERechnungWarnungKeinISOCode);
            }

            if (lPerEMail)
            {
                if (EMailAdressenListe.Length == 0)
                    lResultat.FügeWarnungAlsFehlerHinzu(Strings.ERechnungEmpfängerMailadresse);
            }
            else if (string.IsNullOrWhiteSpace(TeilnehmerNr))
            {
                lResultat.FügeWarnungAlsFehlerHinzu(Strings.ERechnungTeilnehmerNrEMail);
            }

            return lResultat;
        }
    }
}
