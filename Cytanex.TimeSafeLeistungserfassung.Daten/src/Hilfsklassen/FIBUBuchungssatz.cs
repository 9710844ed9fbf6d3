using System;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Ein Buchungssatz für die FIBU-Schnittstellen: Soll- und Habenkonto, Datum, Betrag und MWST
    /// zu einer Rechnung oder (mit gesetzter Zahlung) zu einer Zahlung dieser Rechnung.
    /// BcBuchungssatzHersteller bildet die Sätze, die FIBU-Exportanbieter schreiben sie.
    /// </summary>
    public class FIBUBuchungssatz
    {
        public FIBUBuchungssatz(TInvoice pRechnung)
        {
            Rechnung = pRechnung;
        }

        /// <summary>Die Rechnung des Satzes (bei Zahlungen die bezahlte Rechnung).</summary>
        public TInvoice Rechnung { get; private set; }

        /// <summary>Die Zahlung, wenn der Satz eine Zahlung bucht; sonst null.</summary>
        public TPayment Zahlung { get; set; }

        public bool GehörtZuZahlung
        {
            get { return Zahlung != null; }
        }

        /// <summary>
        /// True, wenn der Satz einer Rechnung mit der vollen Zahlung zusammengelegt wurde
        /// (vereinnahmte MWST).
        /// </summary>
        public bool WurdeVerdichtet { get; set; }

        public string KontonummerSoll { get; set; }
        public string KontonummerHaben { get; set; }
        public DateTime Datum { get; set; }
        public string Buchungstext { get; set; }

        /// <summary>
        /// Der Betrag; netto (ohne MWST), ausser BetragInklusiveMwSt ist gesetzt.
        /// </summary>
        public decimal Betrag { get; set; }

        /// <summary>True, wenn Betrag die MWST enthält (verdichtete Zahlung).</summary>
        public bool BetragInklusiveMwSt { get; set; }

        public decimal BetragNetto
        {
            get { return BetragInklusiveMwSt ? Betrag - (MWSTBetrag ?? 0m) : Betrag; }
        }

        public decimal BetragBrutto
        {
            get { return BetragInklusiveMwSt ? Betrag : Betrag + (MWSTBetrag ?? 0m); }
        }

        /// <summary>Der MWST-Schlüssel; null bei Zahlungen und steuerfreien Erträgen.</summary>
        public TMasterTaxKey MWSTSchlüssel { get; set; }
        public string MWSTFibuCode { get; set; }
        public decimal? MWSTProzentsatz { get; set; }
        public decimal? MWSTBetrag { get; set; }

        /// <summary>Das Passivkonto des MWST-Schlüssels.</summary>
        public string MWSTKontonummer
        {
            get { return MWSTSchlüssel?.TMasterAccount?.StrAccountNo; }
        }

        public TProject Projekt
        {
            get { return Rechnung.TProject; }
        }

        public TMasterCurrency Währung
        {
            get { return Rechnung.TMasterCurrency; }
        }

        public string Währungssymbol
        {
            get { return Währung?.StrCurrency; }
        }

        public int RechnungsNr
        {
            get { return Rechnung.LInvoiceNo; }
        }

        public DateTime Rechnungsdatum
        {
            get { return Rechnung.DtInvoiceDate; }
        }

        public int? ZahlungsNr
        {
            get { return Zahlung?.ID; }
        }

        /// <summary>Belegnummer der Zahlung bzw. der Rechnung, wie sie die FIBU vergeben hat.</summary>
        public string BelegNr
        {
            get { return GehörtZuZahlung ? Zahlung.BelegNr : Rechnung.BelegNr; }
            set
            {
                if (GehörtZuZahlung) Zahlung.BelegNr = value;
                else Rechnung.BelegNr = value;
            }
        }

        /// <summary>
        /// Die Debitoren-Personenkontonummer der Rechnung; die in der FIBU neu angelegte wird beim Kunden
        /// gesetzt (über die Rechnung), damit ein späterer Export sie findet.
        /// </summary>
        public int? DebitorenPersonenkontoNr
        {
            get { return Rechnung.DebitorenPersonenkontoNr; }
            set { Rechnung.DebitorenPersonenkontoNr = value; }
        }

        public string KostenträgerNr
        {
            get { return Rechnung.KostenträgerNr; }
        }

        /// <summary>Der Kunde, an dem die Debitoren-Personenkontonummer steht.</summary>
        public IKunde KundeMitDebitorPersonenkontoNrDefinition
        {
            get { return Rechnung.Kunde; }
        }
    }
}
