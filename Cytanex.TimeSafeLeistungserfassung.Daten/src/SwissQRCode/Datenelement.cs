using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.SwissQRCode
{
    /// <summary>
    /// Ein Datenelement des Swiss QR Codes (z.B. IBAN, Betrag, Name).
    /// </summary>
    public class Datenelement
    {
        public Datenelement(string pSchlüssel, string pTitel, string pBeschreibung, object pWert, DatenelementStatus pStatus)
        {
            Schlüssel = pSchlüssel;
            Titel = pTitel;
            Beschreibung = pBeschreibung;
            Wert = pWert;
            Status = pStatus;
        }

        /// <summary>
        /// Der Schlüssel, unter welchem das Element in seiner Gruppe steht.
        /// </summary>
        public string Schlüssel { get; private set; }

        public string Titel { get; set; }

        public string Beschreibung { get; set; }

        /// <summary>
        /// Der Wert; null, wenn das Element nicht befüllt ist.
        /// </summary>
        public object Wert { get; set; }

        public DatenelementStatus Status { get; set; }

        /// <summary>
        /// Der Wert als Text; leer, wenn kein Wert gesetzt ist.
        /// </summary>
        public string WertAlsText
        {
            get { return Wert == null ? string.Empty : Wert.ToString(); }
        }

        public override string ToString()
        {
            return WertAlsText;
        }
    }

    /// <summary>
    /// Eine Gruppe von Datenelementen des Swiss QR Codes. Ein Element, das noch nicht befüllt ist,
    /// wird beim ersten Zugriff leer angelegt.
    /// </summary>
    public abstract class Datenelementgruppe
    {
        private readonly List<Datenelement> mElemente = new List<Datenelement>();

        /// <summary>
        /// Alle Elemente in der Reihenfolge, in der sie angelegt wurden.
        /// </summary>
        public IList<Datenelement> AlleElemente
        {
            get { return mElemente.AsReadOnly(); }
        }

        /// <summary>
        /// Entfernt alle Elemente.
        /// </summary>
        public virtual void Initialisiere()
        {
            mElemente.Clear();
        }

        /// <summary>
        /// Setzt den Wert des Elements mit dem Schlüssel (legt es nötigenfalls an). Mit pTrimmen
        /// wird ein Text ohne führende und folgende Leerzeichen übernommen.
        /// </summary>
        public Datenelement Hinzufügen(string pSchlüssel, object pWert, bool pTrimmen)
        {
            return Hinzufügen(pSchlüssel, null, null, pWert, pTrimmen);
        }

        /// <summary>
        /// Setzt Titel, Beschreibung und Wert des Elements mit dem Schlüssel (legt es nötigenfalls an).
        /// </summary>
        public Datenelement Hinzufügen(string pSchlüssel, string pTitel, string pBeschreibung, object pWert, bool pTrimmen)
        {
            Datenelement lElement = Element(pSchlüssel);
            if (pTitel != null) lElement.Titel = pTitel;
            if (pBeschreibung != null) lElement.Beschreibung = pBeschreibung;
            string lText = pWert as string;
            lElement.Wert = (lText != null && pTrimmen) ? lText.Trim() : pWert;
            return lElement;
        }

        /// <summary>
        /// Liefert das Element mit dem Schlüssel; fehlt es, wird es leer angelegt.
        /// </summary>
        protected Datenelement Element(string pSchlüssel)
        {
            Datenelement lElement = mElemente.FirstOrDefault(x => x.Schlüssel == pSchlüssel);
            if (lElement == null)
            {
                lElement = new Datenelement(pSchlüssel, null, null, null, DatenelementStatus.Undefiniert);
                mElemente.Add(lElement);
            }
            return lElement;
        }

        /// <summary>
        /// Der Wert des Elements als Text (leer ohne Wert).
        /// </summary>
        protected string Text(string pSchlüssel)
        {
            return Element(pSchlüssel).WertAlsText;
        }
    }

    /// <summary>
    /// Betrag und Währung einer QR-Rechnung.
    /// </summary>
    public class Zahlbetragsinformation : Datenelementgruppe
    {
        public Datenelement Betrag { get { return Element("Betrag"); } }

        public Datenelement Währung { get { return Element("Währung"); } }
    }

    /// <summary>
    /// Das Konto (IBAN oder QR-IBAN) des Zahlungsempfängers.
    /// </summary>
    public class ZahlungsempfängerInformation : Datenelementgruppe
    {
        public Datenelement IBAN { get { return Element("IBAN"); } }
    }

    /// <summary>
    /// Zusätzliche Informationen: unstrukturierte Mitteilung und Rechnungsinformationen (Swico).
    /// </summary>
    public class ZusätzlicheInformationen : Datenelementgruppe
    {
        public Datenelement UnstrukturierteMitteilung { get { return Element("UnstrukturierteMitteilung"); } }

        public Datenelement Rechnungsinformationen { get { return Element("Rechnungsinformationen"); } }
    }

    /// <summary>
    /// Parameter alternativer Verfahren (z.B. eBill); höchstens zwei stehen im QR Code.
    /// </summary>
    public class AlternativeVerfahren : Datenelementgruppe
    {
    }
}
