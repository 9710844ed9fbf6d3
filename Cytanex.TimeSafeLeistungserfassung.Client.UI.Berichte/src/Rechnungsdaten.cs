/*
 * Presents one invoice to a report by wrapping its view model: invoice fields, labels in the
 * invoice's language, totals and item lists per kind of service, sums already billed on the
 * project, and the figures for the ESR payment slip. The constructor builds a currency converter
 * for the invoice currency and one MWStEintrag per VAT data item, handing each entry this object
 * so it can reach the culture adapter. Apart from the lazily cached Projektdaten, getters read the
 * view model again on every call, so they reflect its current state. The ES properties are gated
 * by SindESRDatenGültig and return fixed filler strings when it fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using KulturAdapter = Cytanex.TimeSafeLeistungserfassung.Common.KulturAdapter;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Serves as the data object of a report and as the source of additional attribute values,
    /// which it takes from the wrapped invoice.
    /// </summary>
    public class Rechnungsdaten : IZusätzlicheAttribute, IBerichtDaten<Rechnungsdaten>
    {
        /// <summary>
        /// Shared by every instance. When it is null, _BerichtDecorator creates a new
        /// BerichtDecorator each time it is asked.
        /// </summary>
        public static IBerichtDecorator BerichtDecoratorInstanz { get; set; }

        /// <summary>
        /// pRechnungsdaten must not be null and must hold an invoice, because its
        /// Rechnung.TMasterCurrency and its MWStDaten list are read right away; a null MWStDaten
        /// list makes the loop throw.
        /// </summary>
        public Rechnungsdaten(IKontext pKontext, RechnungViewModel pRechnungsdaten, KulturAdapter pKulturAdapter)
        {
            mRechnungsdaten = pRechnungsdaten;
            mKulturAdapter = pKulturAdapter;
            mKontext = pKontext;
            // Bound once to the invoice's master currency; every later conversion in this class
            // reuses this converter.
            mWährungsrechner = new BcWährungsrechner(mKontext, pRechnungsdaten.Rechnung.TMasterCurrency);
            mMWStEinträge = new List<MWStEintrag>();

            // The VAT entries are built only here, so MWSTEinträge does not follow later changes
            // to the view model's MWStDaten list, while MWSTDaten returns that live list.
            foreach (MWStDaten lMwstDaten in pRechnungsdaten.MWStDaten)
            {
                var lMWStEintrag = new MWStEintrag(lMwstDaten, this);
                mMWStEinträge.Add(lMWStEintrag);
            }
        }

        public Rechnungsdaten Instanz
        {
            get { return this; }
        }

        /// <summary>
        /// A single invoice reports itself as its only entry, in a new one-element list on every
        /// call.
        /// </summary>
        public virtual List<Rechnungsdaten> Einträge
        {
            get { return new List<Rechnungsdaten> { this }; }
        }

        /// <summary>
        /// For a single invoice this is simply its own number.
        /// </summary>
        public virtual string RechnungsNummern
        {
            get { return RechnungsNummer; }
        }

        public TInvoice _Rechnung
        {
            get { return mRechnungsdaten.Rechnung; }
        }

        public RechnungViewModel _RechnungViewModel
        {
            get { return mRechnungsdaten; }
        }

        public TProject _Projekt
        {
            get { return mRechnungsdaten.Projekt; }
        }

        /// <summary>
        /// Created on the first read with whatever decorator is current then; later changes to
        /// BerichtDecoratorInstanz do not affect the cached Projektdaten.
        /// </summary>
        public Projektdaten _Projektdaten
        {
            get
            {
                if (mProjektdaten == null)
                {
                    mProjektdaten = new Projektdaten(mRechnungsdaten.Projekt, _BerichtDecorator);
                }

                return mProjektdaten;
            }
        }

        /// <summary>
        /// Only _Projektdaten reads this, and it caches the result, so the fallback decorator is
        /// created once per instance at most.
        /// </summary>
        private IBerichtDecorator _BerichtDecorator
        {
            get
            {
                    return BerichtDecoratorInstanz != null ? BerichtDecoratorInstanz : new BerichtDecorator(mKontext, null);
                
            }
        }
        
        /// <summary>
        /// Reached through the view model's project, whereas Kunde and KundenNummer read the
        /// customer stored on the invoice itself.
        /// </summary>
        public IKunde _Kunde
        {
            get { return _Projekt.Kunde; }
        }

        public TEmployee _Ersteller
        {
            get { return _Rechnung.TEmployee; }
        }

        /// <summary>
        /// The same number goes into the ESR reference number and the coding line.
        /// </summary>
        public string RechnungsNummer
        {
            get { return mRechnungsdaten.Rechnung.LInvoiceNo.ToString(); }
        }

        public string EmpfängerAdresse
        {
            get { return mRechnungsdaten.Rechnung.StrAddress; }
        }

        public DateTime RechnungsDatum
        {
            get { return mRechnungsdaten.Rechnung.DtInvoiceDate; }
        }

        public string KundenNummer
        {
            get { return mRechnungsdaten.Rechnung.Kunde.KundenNr; }
        }

        public string Kunde
        {
            get { return mRechnungsdaten.Rechnung.Kunde.KundenName; }
        }

        public string Projekt
        {
            get { return mRechnungsdaten.Rechnung.TProject.NameMitProjektNummer; }
        }

        public string ProjektOhneNr
        {
            get { return mRechnungsdaten.Rechnung.TProject.Name; }
        }

        public string ProjektNr
        {
            get { return mRechnungsdaten.Rechnung.TProject.StrProjectNo; }
        }

        /// <summary>
        /// Read from the client settings of the project, not from the invoice.
        /// </summary>
        public string MWSTNummer
        {
            get { return _Projekt.MandantEinstellung.MWStNrUID; }
        }

        public virtual List<MWStDaten> MWSTDaten
        {
            get { return mRechnungsdaten.MWStDaten; }
        }

        public virtual IList<MWStEintrag> MWSTEinträge
        {
            get { return mMWStEinträge; }
        }

        /// <summary>
        /// The invoice's language, in which its VAT lines (MWStEintrag) form their texts too.
        /// </summary>
        internal KulturAdapter KulturAdapter
        {
            get { return mKulturAdapter; }
        }

        public string MWSTLabel
        {
            // Whitespace counts as empty: the invoice's own tax text wins whenever it holds
            // visible characters; otherwise the resource text in the adapter's language is used.
            // LabelTotalExklMWST and LabelTotalInklMWST insert this value into their texts.
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.StrTaxRate))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000MWST);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.StrTaxRate;
            }
        }

        public DateTime PerDatum
        {
            get { return mRechnungsdaten.Rechnung.DtPerDate; }
        }

        public DateTime ZahlbarBis
        {
            // Invoice date plus the payment term in days; for example, an invoice dated 10 March
            // with LTermOfPayment 30 gives 9 April.
            get { return mRechnungsdaten.Rechnung.DtInvoiceDate.AddDays(mRechnungsdaten.Rechnung.LTermOfPayment); }
        }

        public int? MahnungsNr
        {
            get { return mRechnungsdaten.Rechnung.LNoOfDunnings; }
        }

        public DateTime? MahnungsDatum
        {
            get { return mRechnungsdaten.Rechnung.DtLastDunning; }
        }

        public decimal? Mahngebühren
        {
            get { return mRechnungsdaten.Rechnung.Mahngebühren; }
        }

        public DateTime MahnungZahlbarBis
        {
            // The payment deadline after a dunning comes from the invoice together with the
            // system-wide deadline setting.
            get { return BcRechnung.BestimmeMahnungZahlbarBis(mRechnungsdaten.Rechnung, mKontext.SystemEinstellungen.FristNachMahnung); }
        }

        public virtual string Periode
        {
            get { return mRechnungsdaten.Rechnung.StrPeriod; }
        }

        public string RechnungstextRechnung
        {
            get { return mRechnungsdaten.Rechnung.StrInvoiceText; }
        }

        public string RechnungstextProjekt
        {
            get { return mRechnungsdaten.Rechnung.StrProjectText; }
        }

        #region Labels

        public string ProjektLabel
        {
            // Like MWSTLabel, a section label prefers the text stored on the invoice and falls
            // back to the resource text only when that text is null, empty or whitespace. The
            // other section labels further down work the same way.
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.StrProjectLabel))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Projekt);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.StrProjectLabel;
            }
        }

        public string LabelRechnung
        {
            // Fixed labels have no invoice override: the name of the Strings member, taken from
            // the lambda, is passed to the culture adapter, which supplies the text in the
            // invoice's language.
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Rechnung);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelMitarbeiter
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Mitarbeiter);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelMenge
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Menge);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelRechnungsNr
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000RechnungsNr);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelRechnungsdatum
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2009Rechnungsdatum);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelKunde
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2001Kunde);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelKundenNr
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000KundenNr);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelWährung
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2001Währung);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelDatum
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2002Datum);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelMWStNr
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000MWStNr);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelAbgerechnetPer
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000AbgerechnetPer);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelPeriode
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Periode);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelBestelldatum
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Bestelldatum);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelBestellnummer
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Bestellnummer);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelTotalExklMWST
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000TotalExklMWST);
                // The resource text is used as the format string, with MWSTLabel as argument {0}.
                // A text without a placeholder ignores the label, and unbalanced braces in it make
                // string.Format throw a FormatException.
                return string.Format(mKulturAdapter.LiefereString(lLabel), MWSTLabel);
            }
        }

        public string LabelTotalInklMWST
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000TotalInklMWST);
                return string.Format(mKulturAdapter.LiefereString(lLabel), MWSTLabel);
            }
        }

        public string LabelZwischensumme
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Zwischensumme);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelMahnungsDatum
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2009MahnungsDatum);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelMahnungsNr
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2009MahnungsNr);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelZahlbarBis
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2009ZahlbarBis);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelRechungsbetrag
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2009Rechnungsbetrag);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelAbzüglichEingegangenerZahlungen
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2009AbzüglichEingegangenerZahlungen);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelLeistung
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Leistung);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelBetragInWährung
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000BetragInWährung);
                // Same pattern as the MWSt totals, with the invoice's currency code as argument
                // {0}.
                return string.Format(mKulturAdapter.LiefereString(lLabel), Währung);
            }
        }

        public string LabelMahngebühren
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2009Mahngebühren);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string LabelOffenerBetrag
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2009OffenerBetrag);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        #endregion

        public string Währung
        {
            // This code decides both the ESR validity and the coding line, and it is appended to
            // the formatted amounts.
            get { return mRechnungsdaten.Rechnung._Währung; }
        }

        public TMasterCurrency Währungsdaten
        {
            get { return mRechnungsdaten.Rechnung.TMasterCurrency; }
        }

        public string ZeitleistungenLabel
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.StrTimeServices))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Zeitleistungen);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.StrTimeServices;
            }
        }

        public virtual decimal ZeitleistungenTotal
        {
            // A missing net revenue is shown as 0 instead of null; every other section total
            // follows the same pattern.
            get { return Null2Zero(mRechnungsdaten.ZeitErtragNetto); }
        }

        public virtual IList<TTimeService> Zeiteinträge
        {
            // Every time entry must be a TTimeService, otherwise the cast throws an
            // InvalidCastException. The list is new on each call, but it holds the same entry
            // objects as the view model.
            get { return mRechnungsdaten.Zeiteinträge.Select(lLeistung => (TTimeService) lLeistung).ToList(); }
        }

        public string MaterialleistungenLabel
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.StrMatServices))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Material);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.StrMatServices;
            }
        }

        public virtual decimal MaterialleistungenTotal
        {
            get { return Null2Zero(mRechnungsdaten.MaterialErtragNetto); }
        }

        public virtual IList<TMaterialService> Materialeinträge
        {
            get { return mRechnungsdaten.Materialeinträge.Select(lLeistung => (TMaterialService) lLeistung).ToList(); }
        }

        /// <summary>
        /// Returns the view model's own lists, not copies, as ILeistung. pAkontoguthaben matters
        /// only for Akonto, where it picks the credit list over the debit list, and an undefined
        /// enum value throws NotSupportedException.
        /// </summary>
        public virtual IList<ILeistung> LiefereLeistungen(Leistungsart pLeistungsart, bool pAkontoguthaben = false)
        {
            switch (pLeistungsart)
            {
                case Leistungsart.Akonto:
                    if (pAkontoguthaben)
                    {
                        return mRechnungsdaten.AkontoeinträgeGuthaben;
                    }
                    return mRechnungsdaten.AkontoeinträgeSchuld;
                case Leistungsart.Honorar:
                    return mRechnungsdaten.Honorare;
                case Leistungsart.Material:
                    // The language is set on the shared entry objects in place, so after this call
                    // the typed getter Materialeinträge returns entries that carry the adapter's
                    // language as well.
                    mRechnungsdaten.Materialeinträge.ForEach(x => x.SetzeSprache(mKulturAdapter.Sprache));
                    return mRechnungsdaten.Materialeinträge;
                case Leistungsart.Pauschale:
                    return mRechnungsdaten.Pauschalen;
                case Leistungsart.Spesen:
                    // Same in-place language update for the expense entries.
                    mRechnungsdaten.Speseneinträge.ForEach(x => x.SetzeSprache(mKulturAdapter.Sprache));
                    return mRechnungsdaten.Speseneinträge;
                case Leistungsart.Zeit:
                    return mRechnungsdaten.Zeiteinträge;
                default:
                    throw new NotSupportedException(string.Format("Die Leistungsart '{0}' wird nicht unterstützt!", pLeistungsart));
            }
        }

        public IList<Leistung> RechneUmInRechnungswährung(IList<ILeistung> pLeistungen)
        {
            // Wraps each service in a new Leistung with the system base currency and this
            // invoice's converter. An empty input gives an empty list, and a null input makes
            // Select throw an ArgumentNullException.
            return pLeistungen.Select(lLeistung => new Leistung(mKontext, lLeistung, mKontext.SystemEinstellungen.Stammwährung, mWährungsrechner)).ToList();
        }

        public decimal? RechneUmInRechnungswährung(ILeistung pLeistung, decimal? pBetrag)
        {
            // The rounding mode is chosen per service. The source currency and invoice come from
            // the service itself, and the target currency from the converter built in the
            // constructor.
            var lRundungsart = Rundungsart.Liefere(pLeistung);
            return mWährungsrechner.Umrechnen(pBetrag, pLeistung.Währung, pLeistung.Rechnung, lRundungsart);
        }

        public IList<LeistungGruppiert> GruppiereUndSummiere(IList<ILeistung> pLeistungen, LeistungGruppiert.GruppiertUndSummiertNach pGruppiertUndSummiertNach)
        {
            // Uses the same base currency and converter as RechneUmInRechnungswährung, so grouped
            // sums are converted the same way as single services.
            return Leistungen.GruppiereUndSummiere(mKontext, pLeistungen, pGruppiertUndSummiertNach, mKontext.SystemEinstellungen.Stammwährung, mWährungsrechner);
        }

        public string SpesenLabel
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.StrExpServices))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Spesen);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.StrExpServices;
            }
        }

        public virtual decimal SpesenTotal
        {
            get { return Null2Zero(mRechnungsdaten.SpesenErtragNetto); }
        }

        public virtual IList<TExpenseService> Speseneinträge
        {
            get { return mRechnungsdaten.Speseneinträge.Select(lLeistung => (TExpenseService) lLeistung).ToList(); }
        }

        public string PauschalenLabel
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.StrLumpSums))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Pauschalen);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.StrLumpSums;
            }
        }

        public virtual decimal PauschalenTotal
        {
            get { return Null2Zero(mRechnungsdaten.PauschalenErtragNetto); }
        }

        public virtual IList<TLumpSum> Pauschalen
        {
            get { return mRechnungsdaten.Pauschalen.Select(lLeistung => (TLumpSum) lLeistung).ToList(); }
        }

        /// <summary>
        /// Lump sums without surcharges and discounts have a separate total and list of their own.
        /// ZuAbschläge holds the surcharges and discounts, also as TLumpSum items.
        /// </summary>
        public virtual decimal PauschalenOhneZuAbschlägeTotal
        {
            get { return Null2Zero(mRechnungsdaten.PauschalenOhneZuAbschlägeErtragNetto); }
        }

        public virtual IList<TLumpSum> PauschalenOhneZuAbschläge
        {
            get { return mRechnungsdaten.PauschalenOhneZuAbschläge.Select(lLeistung => (TLumpSum) lLeistung).ToList(); }
        }

        public string ZuAbschlägeLabel
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.ZuAbschlaege))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000ZuAbschläge);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.ZuAbschlaege;
            }
        }

        public virtual decimal ZuAbschlägeTotal
        {
            get { return Null2Zero(mRechnungsdaten.ZuAbschlägeErtragNetto); }
        }

        public virtual IList<TLumpSum> ZuAbschläge
        {
            get { return mRechnungsdaten.ZuAbschläge.Select(lLeistung => (TLumpSum) lLeistung).ToList(); }
        }

        public string HonorareLabel
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.StrFees))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Honorare);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.StrFees;
            }
        }

        public virtual decimal HonorareTotal
        {
            get { return Null2Zero(mRechnungsdaten.HonorarErtragNetto); }
        }

        public virtual IList<TFee> Honorare
        {
            get { return mRechnungsdaten.Honorare.Select(lLeistung => (TFee) lLeistung).ToList(); }
        }

        public string AkontoLabel
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mRechnungsdaten.Rechnung.StrAccPayments))
                {
                    string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Akonto);
                    return mKulturAdapter.LiefereString(lLabel);
                }

                return mRechnungsdaten.Rechnung.StrAccPayments;
            }
        }

        public virtual decimal AkontoTotal
        {
            get { return Null2Zero(mRechnungsdaten.AkontoErtragNetto); }
        }

        public virtual IList<TAccPayment> Akontoeinträge
        {
            get
            {
                // The casts keep the object identity, so AlsGutschriftAnzeigen is written onto the
                // view model's entries and set anew on every read.
                List<TAccPayment> lGuthabenEinträge = mRechnungsdaten.AkontoeinträgeGuthaben.Select(lLeistung => (TAccPayment) lLeistung).ToList();

                lGuthabenEinträge.ForEach(lEintrag => lEintrag.AlsGutschriftAnzeigen = false);

                List<TAccPayment> lSchuldEinträge = mRechnungsdaten.AkontoeinträgeSchuld.Select(lLeistung => (TAccPayment) lLeistung).ToList();

                lSchuldEinträge.ForEach(lEintrag => lEintrag.AlsGutschriftAnzeigen = true);

                var lAkontoEinträge = new List<TAccPayment>();
                // Debit entries come first, flagged true, and credit entries follow, flagged
                // false; a report lists them in this order.
                lAkontoEinträge.AddRange(lSchuldEinträge);
                lAkontoEinträge.AddRange(lGuthabenEinträge);

                return lAkontoEinträge;
            }
        }

        public decimal TotalBetragZahlungen
        {
            get { return mRechnungsdaten.Rechnung._Bezahlt; }
        }

        public decimal TotalBetragZahlungenNegativ
        {
            // The payments with the sign reversed, for a line that subtracts them; for example,
            // 500 paid gives -500.
            get { return (-1)*TotalBetragZahlungen; }
        }

        public decimal BetragOffen
        {
            get { return mRechnungsdaten.Rechnung._Offen; }
        }

        public string BetragOffenMitWährung
        {
            get
            {
                // "n2" uses the current thread's culture, not the culture adapter's: 1234.5
                // becomes "1,234.50" under en-US, then for example "1,234.50 CHF".
                string lBetrag = BetragOffen.ToString("n2");
                lBetrag = string.Format("{0} {1}", lBetrag, Währung);
                return lBetrag;
            }
        }

        public virtual decimal TotalErtragExklMWST
        {
            // This net total and the two below it include the advance payment entries, as their
            // source names say.
            get { return mRechnungsdaten.TotalErtragNettoMitAkonto; }
        }

        public virtual decimal TotalErtragOhneZuAbschlägeExklMWST
        {
            get { return mRechnungsdaten.TotalErtragNettoMitAkontoOhneZuAbschläge; }
        }

        public virtual decimal TotalErtragInklMWST
        {
            get { return mRechnungsdaten.TotalErtragBruttoMitAkonto; }
        }

        public virtual decimal LiefereBereitsVerrechnetOhneDieseRechnungInklMWST()
        {
            // Adds up the stored DecAmount of all other invoices of the project dated on or before
            // this one, including invoices on the same day. For example, invoices of 1 Jan (100)
            // and 1 Feb (200), this one on 1 Feb and a later one on 1 Mar (300) give 300.
            decimal lBereitsVerrechnet = _Projekt.Rechnungen().Where(lRechnung => (!lRechnung.Equals(_Rechnung)) && (lRechnung.DtInvoiceDate <= _Rechnung.DtInvoiceDate)).Sum(x => x.DecAmount);
            return lBereitsVerrechnet;
        }

        /// <summary>
        /// Uses the same date filter as the gross version, but takes net amounts, which are not
        /// stored on the invoice. For each matching invoice a full view model is built, so the cost
        /// grows with the number of earlier invoices.
        /// </summary>
        public virtual decimal LiefereBereitsVerrechnetOhneDieseRechnungExklMWST()
        {
            List<TInvoice> lBereitsVerrechnet = _Projekt.Rechnungen().Where(lRechnung => lRechnung.Equals(_Rechnung) == false && lRechnung.DtInvoiceDate <= _Rechnung.DtInvoiceDate).ToList();

            var lResultat = 0.0m;
            foreach (TInvoice lRechnung in lBereitsVerrechnet)
            {
                RechnungViewModel lRechnungsdaten = BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lRechnung, true);
                lResultat += lRechnungsdaten.TotalErtragNettoMitAkonto;
            }

            return lResultat;
        }

        public virtual decimal LiefereBereitsVerrechnetMitDieserRechnungInklMWST()
        {
            // When this invoice is in the project's list it counts with its stored DecAmount,
            // since its date is never later than itself. Only when it is missing from that list is
            // its computed gross total added instead.
            decimal lBereitsVerrechnet = _Projekt.Rechnungen().Where(lRechnung => lRechnung.DtInvoiceDate <= _Rechnung.DtInvoiceDate).Sum(x => x.DecAmount);
            if (_Projekt.Rechnungen().Contains(_Rechnung) == false)
            {
                lBereitsVerrechnet += TotalErtragInklMWST;
            }

            return lBereitsVerrechnet;
        }

        public virtual decimal LiefereBereitsVerrechnetMitDieserRechnungExklMWST()
        {
            // Combines the net rebuilding of the method without this invoice with the inclusion
            // rule of the gross method just above.
            List<TInvoice> lBereitsVerrechnet = _Projekt.Rechnungen().Where(lRechnung => lRechnung.DtInvoiceDate <= _Rechnung.DtInvoiceDate).ToList();

            var lResultat = 0.0m;
            foreach (TInvoice lRechnung in lBereitsVerrechnet)
            {
                RechnungViewModel lRechnungsdaten = BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lRechnung, true);
                lResultat += lRechnungsdaten.TotalErtragNettoMitAkonto;
            }

            if (_Projekt.Rechnungen().Contains(_Rechnung) == false)
            {
                lResultat += TotalErtragExklMWST;
            }

            return lResultat;
        }

        public bool IstRundungsdifferenzVorhanden
        {
            get { return mRechnungsdaten.IstRundungsdifferenzVorhanden; }
        }

        public decimal Rundungsdifferenz
        {
            get { return mRechnungsdaten.Rundungsdifferenz; }
        }

        public string LabelRundungsdifferenz
        {
            get
            {
                string lLabel = ReflectionExtensions.MemberName(() => Strings.B2000Rundungsdifferenz);
                return mKulturAdapter.LiefereString(lLabel);
            }
        }

        public string TotalErtragInklMWSTMitWährung
        {
            get
            {
                string lBetrag = TotalErtragInklMWST.ToString("n2");
                lBetrag = string.Format("{0} {1}", lBetrag, Währung);
                return lBetrag;
            }
        }

        public string Zahlungskonditionen
        {
            get { return mRechnungsdaten.Rechnung.StrCondition; }
        }

        public string Bemerkungen
        {
            get { return mRechnungsdaten.Rechnung.StrInvoiceRemarks; }
        }

        public string InterneBemerkungen
        {
            get { return mRechnungsdaten.Rechnung.InterneBemerkungen; }
        }

        public string BankverbindungText
        {
            get { return BcBankverbindung.LiefereRechnungstext(mRechnungsdaten.Rechnung.Bankverbindung, mKulturAdapter.Sprache); }
        }

        /// <summary>
        /// Liefert den ESR-Betrag
        /// </summary>
        public decimal ESRBetrag
        {
            // A dunning asks for the amount still open, while an ordinary invoice asks for its
            // full gross total including advance payment entries. The validity check and every
            // amount field on the slip use this value.
            get
            {
                if (mRechnungsdaten.FürMahnung)
                {
                    return BetragOffen;
                }
                else
                {
                    return TotalErtragInklMWST;
                }
            }
        }

        /// <summary>
        /// The slip fields use the bank details in the project's client settings, whereas
        /// BankverbindungText uses the bank details stored on the invoice.
        /// </summary>
        public string ESKonto
        {
            get { return _Projekt.MandantEinstellung.Bankverbindung.Postkonto; }
        }

        public string ESEinzahlungFür
        {
            get { return _Projekt.MandantEinstellung.Bankverbindung.EinzahlungFuer; }
        }

        public string ESZugunstenVon
        {
            get { return _Projekt.MandantEinstellung.Bankverbindung.ZugunstenVon; }
        }

        /// <summary>
        /// The payer is the recipient address from the invoice.
        /// </summary>
        public string ESEinbezahltVon
        {
            get { return EmpfängerAdresse; }
        }

        public string ESBetragGanze
        {
            // Truncates, not rounds: 1234.56 gives "1234". When the data is not valid, a fixed
            // filler string is returned instead.
            get { return SindESRDatenGültig() ? Math.Truncate(ESRBetrag).ToString("0") : "XXXXXXXXXXXXXXXXXX"; }
        }

        public string ESBetragTeile
        {
            get
            {
                if (SindESRDatenGültig())
                {
                    // The fraction times 100, truncated: 1234.567 gives 0.567, then 56.7, then
                    // "56". A valid amount is always positive, so the fraction is never negative.
                    decimal lBetragTeile = ESRBetrag - Math.Truncate(ESRBetrag);
                    lBetragTeile = Math.Truncate(100.0m*lBetragTeile);
                    return lBetragTeile.ToString("00");
                }
                return "XXXX";
            }
        }

        public string ESReferenzNummer
        {
            // Built from the bank's customer identification and the invoice number, the same
            // inputs as the reference in ESESRZeile, and then formatted for display.
            get { return SindESRDatenGültig() ? ESRDaten.Formatiere(ESRDaten.ErzeugeReferenzNummer(_Projekt.MandantEinstellung.Bankverbindung.KundenidentifikationBankkontoNr, RechnungsNummer)) : "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
        }

        public string ESESRZeile
        {
            get
            {
                if (SindESRDatenGültig())
                {
                    string lESKonto = ESRDaten.ErzeugeTeilnehmerNummer(_Projekt.MandantEinstellung.Bankverbindung.Postkonto);
                    string lReferenz = ESRDaten.ErzeugeReferenzNummer(_Projekt.MandantEinstellung.Bankverbindung.KundenidentifikationBankkontoNr, RechnungsNummer);

                    ESRDaten.BelegartWert lBelegart;
                    // The document type follows the currency. This repeats the currency rule of
                    // SindESRDatenGültig and also returns the filler string for any other code.
                    switch (Währung)
                    {
                        case "CHF":
                            lBelegart = ESRDaten.BelegartWert.CHFGutschrift;
                            break;
                        case "EUR":
                            lBelegart = ESRDaten.BelegartWert.EURGutschrift;
                            break;
                        default:
                            return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                    }

                    return ESRDaten.ErzeugeCodierzeile(lBelegart, ESRBetrag, lReferenz, lESKonto);
                }

                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public bool SindESRDatenGültig()
        {
            // Valid only for an amount above zero in exactly "CHF" or "EUR". The comparison is
            // case-sensitive, and a dunning with nothing left open (BetragOffen 0) is invalid.
            // Each ES property runs this check again and recomputes ESRBetrag each time.
            return ESRBetrag > 0.0m && ((Währung == "CHF") || (Währung == "EUR"));
        }

        private decimal Null2Zero(decimal? pWert)
        {
            if (pWert.HasValue)
            {
                return pWert.Value;
            }

            return 0.0m;
        }

        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            // When the view model holds no invoice, an empty attribute value is returned instead
            // of throwing.
            if (_Rechnung == null)
            {
                return new KeinAttributWert();
            }

            return _Rechnung.LiefereAttributWert(pAttributID);
        }

        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            // Whichever attribute value comes back, including the empty one, supplies the
            // formatted text.
            return LiefereAttributWert(pAttributID).WertFormatiert;
        }

        #region Datafelder

        /// <summary>
        /// Provides the language for every label, for the entries' SetzeSprache and for the bank
        /// text.
        /// </summary>
        private readonly KulturAdapter mKulturAdapter;

        private Projektdaten mProjektdaten;
        /// <summary>
        /// Holds the source of nearly all values. Most getters read through it on every call, so
        /// nothing but mProjektdaten is cached.
        /// </summary>
        private readonly RechnungViewModel mRechnungsdaten;
        /// <summary>
        /// Bound to the invoice's master currency and shared by all conversions and groupings.
        /// </summary>
        private readonly IWährungsrechner mWährungsrechner;
        private readonly IKontext mKontext;
        /// <summary>
        /// Filled once in the constructor and returned as the same list object by MWSTEinträge.
        /// </summary>
        private readonly IList<MWStEintrag> mMWStEinträge;

        #endregion
    }
}
