/*
 * Groups one employee's time and expense entries for a single project and date into a row object
 * for this section report, and derives hours, revenue, cost, margin and rates from them. The
 * explicit IBericht.Run methods forward to SectionReport.Run. A private constructor splits the
 * entries by kind, builds a currency converter for the base currency and takes the rounding from
 * the first entry. The two internal constructors add project data and either sum time revenue from
 * the entries or accept a given figure. The computed properties are re-evaluated on every read,
 * calling the business classes again each time.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using System.Collections.Generic;
using System.Linq;
using System;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Rundungsart = Cytanex.TimeSafeLeistungserfassung.Daten.Rundungsart;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1054_Mitarbeiterauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Explicit interface implementations, reachable only through an IBericht reference, that
        /// forward to the base report's Run overloads.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        public class ZeitSpesenDatenGruppiert
        {
            /// <summary>
            /// Returns the same object, so the whole group can be reached through one property.
            /// </summary>
            public ZeitSpesenDatenGruppiert Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// Holds a deferred LINQ query over the constructor's list, so each sum re-enumerates
            /// it; Cast throws on enumeration if an entry of kind Zeit is not a TTimeService.
            /// </summary>
            IEnumerable<Daten.TTimeService> Zeitleistungen { get; set; }

            IEnumerable<Daten.TExpenseService> Spesenleistungen { get; set; }

            public string ProjektName { get; private set; }

            public int ProjektID { get; private set; }

            public DateTime? ProjektBeginn { get; private set; }

            public DateTime? ProjektAbschluss { get; private set; }

            public DateTime? Datum { get; private set; }

            public double ZeitTotal
            {
                // Sums LDuration as seconds, truncates the total to long, then converts it with
                // IndustrieMinutenAusSekunden.
                get { return (Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden((long)Zeitleistungen.Sum(x => x.LDuration))); }
            }

            public double ZeitVerrechenbar
            {
                get { return (Daten.KonvertierFunktionen.IndustrieMinutenAusSekunden((long)Zeitleistungen.Sum(x => x.LDurationInvoiced))); }
            }

            public double ZeitNichtVerrechenbar
            {
                // Goes negative if the invoiced duration exceeds the recorded duration.
                get { return ZeitTotal - ZeitVerrechenbar; }
            }

            public decimal? ExtStundensatz
            {
                get
                {
                    // Guards the division: with no billable time the result is 0, not null,
                    // despite the nullable type. Example: revenue 300 over 2.5 billable gives 120
                    // before rounding.
                    if (ZeitVerrechenbar > 0)
                    {
                        var lExtStundensatz = mErtragZeit / (decimal)ZeitVerrechenbar;
                        return mRundungsart.Runde(lExtStundensatz);
                    }
                    else
                    {
                        return default(decimal);
                    }
                }
            }
            /// <summary>
            /// The stored revenue stays unrounded; rounding happens on each read with the group's
            /// rounding mode.
            /// </summary>
            public decimal ErtragZeit
            {
                get { return mRundungsart.Runde(mErtragZeit); }
            }

            public decimal? IntStundensatz
            {
                get
                {
                    if (Datum!=null)
                    {
                        // Looks up the employee's internal rate for the group date on every read.
                        return BcMitarbeiter.LiefereInternenStundensatz(mKontext, mMitarbeiterID, Datum.Value);
                    }
                    else
                    {
                        return default(decimal?);
                    }
                  
                }
            }

            public decimal AufwandZeit
            {
                // Cost of the time entries in the base currency, across all billing states; the
                // list is copied on each read.
                get { return BcLeistungen.BildeSummeAufwand(mKontext, Zeitleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, mKontext.SystemEinstellungen.Stammwährung, Daten.Verrechnungsstatus.Konstanten.Alle); }
            }

            public decimal ErfolgZeit
            {
                get { return ErtragZeit - AufwandZeit; }
            }

            public decimal ErfolgZeitProz
            {
                get
                {
                    if (ErtragZeit == decimal.Zero)
                        return decimal.Zero;

                    // Uses the rounded revenue. Example: revenue 200 and cost 150 give (1 - 0.75)
                    // * 100 = 25.
                    return ((decimal.One - (AufwandZeit / ErtragZeit)) * 100);
                }
            }

            public decimal ErtragSpesen
            {
                // Unlike time revenue, expense revenue is summed by the business class on each
                // read rather than stored.
                get { return BcLeistungen.BildeSummeNettoErtrag(mKontext, Spesenleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, Daten.Verrechnungsstatus.Konstanten.Alle); }
            }

            public decimal AufwandSpesen
            {
                get { return BcLeistungen.BildeSummeAufwand(mKontext, Spesenleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, mKontext.SystemEinstellungen.Stammwährung, Daten.Verrechnungsstatus.Konstanten.Alle); }
            }

            public decimal ErfolgSpesen
            {
                get { return ErtragSpesen - AufwandSpesen; }
            }

            public decimal ErfolgTotal
            {
                get { return ErfolgZeit + ErfolgSpesen; }
            }

            public decimal ErfolgTotalProz
            {
                get
                {
                    // Combined margin over time and expenses; a zero total revenue returns 0
                    // instead of dividing.
                    var lertragTotal = ErtragZeit + ErtragSpesen;
                    if (lertragTotal == decimal.Zero)
                        return decimal.Zero;

                    var lAufwand = AufwandZeit + AufwandSpesen;
                    return ((decimal.One - (lAufwand / lertragTotal)) * 100);
                }
            }

            private readonly IKontext mKontext;
            private readonly int mMitarbeiterID;

            /// <summary>
            /// Stays Default unless the constructor receives at least one entry.
            /// </summary>
            private readonly Rundungsart mRundungsart = Rundungsart.Default;
            private readonly IWährungsrechner mWährungsrechner;

            private Daten.TMasterCurrency mProjektwährung;

            private decimal mErtragZeit;
            private ZeitSpesenDatenGruppiert(IKontext pKontext, int pMitarbeiterID, List<ILeistung> pLeistungen, Daten.TMasterCurrency pProjektwährung)
            {
                // Entries of any other kind fall into neither sequence and are not counted.
                Zeitleistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Zeit).Cast<Daten.TTimeService>();
                Spesenleistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Spesen).Cast<Daten.TExpenseService>();
                mKontext = pKontext;
                mProjektwährung = pProjektwährung;
                mMitarbeiterID = pMitarbeiterID;
                mWährungsrechner = new BcWährungsrechner(pKontext, pKontext.SystemEinstellungen.Stammwährung);
                if (pLeistungen.Any())
                {
                    var lLeistung = pLeistungen.First();
                    // The first entry's rounding mode applies to the whole group.
                    mRundungsart = Rundungsart.Liefere(lLeistung);
                }
            }

            internal ZeitSpesenDatenGruppiert(IKontext pKontext, IKunde pKunde, Daten.TProject pProjekt, DateTime pDatum, int pMitarbeiterID, List<ILeistung> pLeistungen) : this(pKontext, pMitarbeiterID, pLeistungen, pProjekt.TMasterCurrency)
            {
                ProjektID = pProjekt.ID;
                ProjektName = pProjekt.NameMitProjektNummer + " (" + pKunde.KundenName + ")";
                ProjektBeginn = pProjekt.DtStart;
                ProjektAbschluss = pProjekt.DtEnd;
                Datum = pDatum;
                // Each time entry's net amount is converted into the base currency using its own
                // currency, invoice and rounding; the sum is kept unrounded.
                mErtragZeit = Zeitleistungen.Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice, Rundungsart.Liefere(x)));

            }

            /// <summary>
            /// Used when time revenue is already known: the empty list leaves both sequences empty,
            /// so the time totals are 0, the external rate returns 0 and rounding stays Default.
            /// </summary>
            internal ZeitSpesenDatenGruppiert(IKontext pKontext, IKunde pKunde, Daten.TProject pProjekt, DateTime pDatum, int pMitarbeiterID, decimal pErtragZeit) : this(pKontext, pMitarbeiterID, new List<ILeistung>(), pProjekt.TMasterCurrency)
            {
                ProjektID = pProjekt.ID;
                ProjektName = pProjekt.NameMitProjektNummer + " (" + pKunde.KundenName + ")";
                ProjektBeginn = pProjekt.DtStart;
                ProjektAbschluss = pProjekt.DtEnd;
                Datum = pDatum;
                mErtragZeit = pErtragZeit;
            }
        }
    }
}
