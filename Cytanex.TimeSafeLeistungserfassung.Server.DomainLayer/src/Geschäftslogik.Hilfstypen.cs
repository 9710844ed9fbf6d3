using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

using Azure.Core;
using Microsoft.Graph;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Ob eine Berichtsdefinition zu den Standard- oder zu den individuellen Berichten gehört
    /// (Filterkriterium BerichtsdefinitionIndividuell).
    /// </summary>
    public static class BerichtStandardIndividuell
    {
        public enum Konstanten
        {
            Alle = 0,
            Standard = 1,
            Individuell = 2
        }
    }

    /// <summary>
    /// Die Tabellen, zu deren Objekten Verbindungen bestehen können (Filterkriterium
    /// VerbindungenObjektTableName).
    /// </summary>
    public enum ObjektTableNames
    {
        Organisation = 1,
        Kontakt = 2,
        Projekt = 3
    }

    /// <summary>
    /// Ein Feiertag eines Mitarbeiters an einem Tag des Jahres, als Kalendereintrag (ganztägig).
    /// Bei jährlich wiederkehrenden Feiertagen gilt das Datum im angegebenen Jahr.
    /// </summary>
    public class Feiertag : IKalendereintrag
    {
        private readonly TMasterPubHoliday mFeiertag;
        private readonly TEmployee mMitarbeiter;

        public Feiertag(TMasterPubHoliday pFeiertag, TEmployee pMitarbeiter, int pJahr)
        {
            mFeiertag = pFeiertag;
            mMitarbeiter = pMitarbeiter;
            DateTime lDatum = pFeiertag.BValidEveryYear ? new DateTime(pJahr, pFeiertag.DtDate.Month, pFeiertag.DtDate.Day) : pFeiertag.DtDate.Date;
            ZeitVon = lDatum;
            ZeitBis = lDatum.AddDays(1);
        }

        public string Subjekt { get { return mFeiertag.StrDesignation; } }
        public string Beschreibung { get { return mFeiertag.StrDesignation; } }
        public DateTime ZeitVon { get; set; }
        public DateTime ZeitBis { get; set; }

        /// <summary>Dauer des Feiertags in Tagen (z. B. 0.5 für einen halben Tag).</summary>
        public string ZeitDauer { get { return mFeiertag.DecDuration.ToString("0.##", CultureInfo.CurrentCulture); } }
        public TEmployee Owner { get { return mMitarbeiter; } }
        public bool Ganztägig { get { return true; } }
        public string Ort { get { return null; } }
        public AktivitätTerminAnzeigenAls.Option? AnzeigenAls { get { return null; } }
        public KalendereintragTyp KalendereintragTyp { get { return KalendereintragTyp.Feiertag; } }
        public bool Gesperrt { get { return true; } }

        public void Initialisiere()
        {
        }

        public int ID { get { return mFeiertag.ID; } set { } }
        public bool _AlsGelöschtMarkiert { get; set; }
        public bool _IstNeu { get; set; }
        public DateTime? LetzteÄnderung { get; set; }
        public string LetzterÄnderer { get; set; }
    }

    /// <summary>
    /// Eine Rechnung, die als PDF mit einer E-Mail versandt wird: die E-Rechnung des
    /// E-Mail-Anbieters. Ihre Daten sind ein kleines XML mit Nummer, Datum und Betrag der Rechnung.
    /// </summary>
    public class EMailERechnung : IERechnung
    {
        private readonly TInvoice mRechnung;

        public EMailERechnung(TInvoice pRechnung)
        {
            mRechnung = pRechnung;
        }

        public TInvoice Rechnung { get { return mRechnung; } }

        public XmlDocument Daten
        {
            get
            {
                var lDokument = new XmlDocument();
                XmlElement lWurzel = lDokument.CreateElement("EMailRechnung");
                lWurzel.SetAttribute("Nummer", mRechnung.LInvoiceNo.ToString(CultureInfo.InvariantCulture));
                lWurzel.SetAttribute("Datum", mRechnung.DtInvoiceDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                lWurzel.SetAttribute("Betrag", mRechnung.DecAmount.ToString("0.00", CultureInfo.InvariantCulture));
                lDokument.AppendChild(lWurzel);
                return lDokument;
            }
        }

        public string TransaktionsID { get; set; }

        /// <summary>
        /// Eine E-Mail-Rechnung hat kein Schema; sie ist gültig.
        /// </summary>
        public ERechnungValidierung Validiere()
        {
            return new ERechnungValidierung();
        }

        public string SpeichereAlsDatei(string pVerzeichnis)
        {
            string lDatei = Path.Combine(pVerzeichnis, "Rechnung_" + mRechnung.LInvoiceNo.ToString(CultureInfo.InvariantCulture) + ".xml");
            Daten.Save(lDatei);
            return lDatei;
        }

        public void ZeigeAn()
        {
        }
    }

    /// <summary>
    /// Erzeugt den Microsoft-Graph-Client für den Mailversand mit der Anmeldung der
    /// App-Registrierung (MSAL Public Client, Token-Cache in Datei).
    /// </summary>
    public static class EntraIDGraphServiceClient
    {
        public static GraphServiceClient ErzeugeGraphServiceClient(EntraIDAppRegistrierungDaten pAppRegistrierung, string[] pScopes, string pLoginHint)
        {
            // pLoginHint: der Benutzer, mit dem die interaktive Anmeldung vorbelegt wird; der
            // Token-Cache in Datei ist hier nicht verwendet.
            var lPublicClient = EntraIDPublicClient.Neu(pAppRegistrierung, false, null);
            TokenCredential lAnmeldung = lPublicClient.ErzeugeMsalTokenCredential(pScopes);
            return new GraphServiceClient(lAnmeldung, pScopes);
        }
    }

    /// <summary>
    /// Formatierungen und Umwandlungen, die die Geschäftslogik auf einfachen Werten aufruft.
    /// </summary>
    public static class WertErweiterungen
    {
        /// <summary>
        /// Nur das Datum, ohne Uhrzeit; null bleibt null.
        /// </summary>
        public static DateTime? EntferneZeitangabe(this DateTime? pDatum)
        {
            return pDatum.HasValue ? pDatum.Value.Date : (DateTime?)null;
        }

        /// <summary>
        /// Ferientage als Text, z. B. "12.5 Tage (100:00 h)"; ohne Sollzeit nur die Tage.
        /// </summary>
        public static string FormatiereFerienwert(this decimal pTage, long pSollzeitProTagInSekunden)
        {
            string lTage = pTage.ToString("0.##", CultureInfo.CurrentCulture) + " Tage";
            if (pSollzeitProTagInSekunden <= 0)
            {
                return lTage;
            }
            decimal lStunden = pTage * pSollzeitProTagInSekunden / 3600m;
            int lGanzeStunden = (int)decimal.Truncate(lStunden);
            int lMinuten = (int)decimal.Round((Math.Abs(lStunden) - Math.Abs(lGanzeStunden)) * 60m);
            return string.Format(CultureInfo.CurrentCulture, "{0} ({1}:{2:00} h)", lTage, lGanzeStunden, lMinuten);
        }

        /// <summary>
        /// Der Wert als Zahl, falls er eine ganze Zahl darstellt; sonst long.MaxValue (ordnet
        /// Nicht-Zahlen hinter die Zahlen).
        /// </summary>
        public static long KonvertiereInInt64(this object pWert)
        {
            long lZahl;
            if (pWert != null && long.TryParse(Convert.ToString(pWert, CultureInfo.InvariantCulture).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lZahl))
            {
                return lZahl;
            }
            return long.MaxValue;
        }

        /// <summary>
        /// Der Wert als Dezimalzahl: Zahlen unverändert, Texte in der aktuellen Kultur gelesen;
        /// null, falls der Wert fehlt oder keine Zahl darstellt.
        /// </summary>
        public static decimal? KonvertiereInDezimal(this object pWert)
        {
            string lText = pWert as string;
            if (lText != null)
            {
                decimal lZahl;
                return decimal.TryParse(lText.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out lZahl) ? lZahl : (decimal?)null;
            }
            if (pWert is IConvertible && !(pWert is DBNull) && !(pWert is DateTime) && !(pWert is bool) && !(pWert is char))
            {
                return Convert.ToDecimal(pWert, CultureInfo.InvariantCulture);
            }
            return null;
        }
    }
}

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle
{
    /// <summary>
    /// Transaktionsarten von Topal (TransactionTypeFID): Rechnungen 3, Zahlungen 4 wie in
    /// TopalRechnung/TopalZahlung; eine reine FIBU-Buchung 1.
    /// </summary>
    public enum TopalTransaktionsart
    {
        Buchung = 1,
        Rechnung = 3,
        Zahlung = 4
    }
}

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Einfacher HTTP-Client für REST-Abfragen mit GET: die Basis-URL plus der Abfrageteil.
    /// </summary>
    public class RestClient
    {
        private readonly string mUrl;

        public RestClient(string pUrl)
        {
            mUrl = pUrl;
        }

        /// <summary>
        /// Sendet GET an Basis-URL + pAbfrage und liefert den Antworttext (UTF-8).
        /// </summary>
        public string MakeRequest(string pAbfrage)
        {
            using (var lClient = new System.Net.WebClient())
            {
                lClient.Encoding = System.Text.Encoding.UTF8;
                return lClient.DownloadString(mUrl + pAbfrage);
            }
        }
    }
}
