/*
 * Groups a list of services into one report row and derives its figures: hours, revenue, cost,
 * margin and hourly rates, all in the system's base currency. The constructors split the services
 * by kind into time, expense and lump-sum sequences, take the rounding rule from the first
 * service, and compute the time revenue once. All other figures are recomputed on each property
 * read from those sequences. In the list-based constructors the sequences are deferred LINQ
 * queries over the caller's list, so later changes to that list show up in hours and costs but not
 * in the stored revenue.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GrapeCity.ActiveReports.Document.Section;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1053_Projektauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Explicit interface implementation that forwards to the SectionReport's own Run, so code
        /// holding only an IBericht can start report generation.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Same forwarding as the parameterless Run, passing the syncDocument flag through
        /// unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        public class ZeitSpesenDatenGruppiert
        {
            readonly bool mDetailsAnzeigen;

            readonly IKontext mKontext;

            readonly IWährungsrechner mWährungsrechner;

            TMasterCurrency mProjektwährung;

            /// <summary>
            /// Unrounded base-currency revenue of time services plus lump sums. It is rounded only
            /// when read through ErtragZeit, while ExtStundensatz divides this unrounded value.
            /// </summary>
            decimal mErtragZeit;

            IEnumerable<TTimeService> Zeitleistungen { get; set; }

            IEnumerable<TExpenseService> Spesenleistungen { get; set; }

            IEnumerable<TLumpSum> Pauschalen { get; set; }

            /// <summary>
            /// Kept as Default only when a constructor receives an empty list; otherwise it is
            /// replaced by the rule of the first service.
            /// </summary>
            readonly Rundungsart mRundungsart = Rundungsart.Default;

            /// <summary>
            /// Core constructor that the customer-level and the day-level constructors chain to.
            /// Every service of kind Zeit, Spesen or Pauschale must really be a TTimeService,
            /// TExpenseService or TLumpSum, or Cast throws when the sequence is enumerated.
            /// </summary>
            ZeitSpesenDatenGruppiert(IKontext pKontext, List<ILeistung> pLeistungen,
                                     TMasterCurrency pProjektwährung,
                                     bool pDetailsAnzeigen)
            {
                mKontext = pKontext;
                mDetailsAnzeigen = pDetailsAnzeigen;
                mProjektwährung = pProjektwährung;


                // The converter targets the base currency from the system settings, not the
                // project currency, so every sum in this row is in base currency.
                mWährungsrechner = new BcWährungsrechner(pKontext, pKontext.SystemEinstellungen.Stammwährung);

                // The whole row is rounded with the first service's rule, so services with other
                // rules are still rounded by that one.
                if (pLeistungen.Any())
                {
                    var lLeistung = pLeistungen.First();
                    mRundungsart = Rundungsart.Liefere(lLeistung);
                }

                // Where and Cast are deferred, so this filter runs again on every later
                // enumeration of the list.
                Zeitleistungen = pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Zeit)
                                          .Cast<TTimeService>();
                Spesenleistungen =
                    pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Spesen)
                             .Cast<TExpenseService>();
                Pauschalen =
                   pLeistungen.Where(lLeistung => lLeistung.ArtDerLeistung == Leistungsart.Pauschale)
                            .Cast<TLumpSum>();

                // Each service is converted with its own currency, its invoice and its own
                // rounding rule before summing.
                mErtragZeit =
                  Zeitleistungen.Sum(
                                     x =>
                                     mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice,
                                                                Rundungsart.Liefere(x)));

                // Lump sums are added to time revenue, so ErtragZeit includes them even though
                // ZeitTotal counts no lump-sum hours.
                mErtragZeit += Pauschalen.Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency,
                                                                  x.TInvoice,
                                                                  Rundungsart.Liefere(x)));
            }

            /// <summary>
            /// Customer-level row: project, employee and date stay unset, so Datum is null,
            /// IntStundensatz is null and the IDs are 0.
            /// </summary>
            internal ZeitSpesenDatenGruppiert(IKontext pKontext, IKunde pKunde, TProject pProjekt,
                                              List<ILeistung> pLeistungen,
                                              bool pDetailsAnzeigen)
                : this(pKontext, pLeistungen, pProjekt.TMasterCurrency, pDetailsAnzeigen)
            {
                KundenName = pKunde.KundenName;
                KundeID = pKunde.KundenID;
            }

            internal ZeitSpesenDatenGruppiert(IKontext pKontext, IKunde pKunde, TProject pProjekt,
                                              TEmployee pMitarbeiter, DateTime pDatum, List<ILeistung> pLeistungen,
                                              bool pDetailsAnzeigen)
                : this(pKontext, pLeistungen, pProjekt.TMasterCurrency, pDetailsAnzeigen)
            {
                KundenName = pKunde.KundenName;
                KundeID = pKunde.KundenID;

                ProjektID = pProjekt.ID;
                ProjektName = pProjekt.StrProjectName;
                ProjektBeginn = pProjekt.DtStart;
                ProjektAbschluss = pProjekt.DtEnd;

                MitarbeiterID = pMitarbeiter.ID;
                MitarbeiterName = pMitarbeiter.GanzerName;

                Datum = pDatum;

            }

            /// <summary>
            /// Row for lump sums only. It repeats the core setup instead of chaining, with empty
            /// time and expense lists, so hours are 0 and ExtStundensatz is 0 when details are
            /// shown.
            /// </summary>
            internal ZeitSpesenDatenGruppiert(IKontext pKontext, IKunde pKunde, TProject pProjekt,
                                              TEmployee pMitarbeiter, DateTime pDatum, List<TLumpSum> pPauschalen,
                                              bool pDetailsAnzeigen)
            {
                mKontext = pKontext;

                Zeitleistungen = new List<TTimeService>();
                Spesenleistungen = new List<TExpenseService>();
               this.Pauschalen = pPauschalen;
                mDetailsAnzeigen = pDetailsAnzeigen;
                mProjektwährung = pProjekt.TMasterCurrency;

                mWährungsrechner = new BcWährungsrechner(pKontext, pKontext.SystemEinstellungen.Stammwährung);

                if (pPauschalen.Any())
                {
                    var lLeistung = pPauschalen.First();
                    mRundungsart = Rundungsart.Liefere(lLeistung);
                }

                KundenName = pKunde.KundenName;
                KundeID = pKunde.KundenID;

                ProjektID = pProjekt.ID;
                ProjektName = pProjekt.StrProjectName;
                ProjektBeginn = pProjekt.DtStart;
                ProjektAbschluss = pProjekt.DtEnd;

                MitarbeiterID = pMitarbeiter.ID;
                MitarbeiterName = pMitarbeiter.GanzerName;

                Datum = pDatum;


                mErtragZeit = Pauschalen.Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency,
                                                                  x.TInvoice,
                                                                  Rundungsart.Liefere(x)));

            }

            /// <summary>
            /// Returns the object itself.
            /// </summary>
            public ZeitSpesenDatenGruppiert Instanz => this;

            public string KundenName { get; private set; }

            public int KundeID { get; private set; }

            public string ProjektName { get; private set; }

            public int ProjektID { get; private set; }

            public DateTime? ProjektBeginn { get; private set; }

            public DateTime? ProjektAbschluss { get; private set; }

            public string MitarbeiterName { get; private set; }

            public int MitarbeiterID { get; private set; }

            /// <summary>
            /// Two-line label: "Total", then the project name.
            /// </summary>
            public string TotalProjektText => "Total" + Environment.NewLine + ProjektName;

            public string TotalOrganisationText => "Total" + Environment.NewLine + KundenName;

            public DateTime? Datum { get; private set; }

            /// <summary>
            /// Sums the raw LDuration values first and converts the total once with
            /// IndustrieMinutenAusSekunden.
            /// </summary>
            public double ZeitTotal => KonvertierFunktionen.IndustrieMinutenAusSekunden(Zeitleistungen.Sum(x => x.LDuration));

            public double ZeitVerrechenbar => KonvertierFunktionen.IndustrieMinutenAusSekunden(
                                                                                     Zeitleistungen.Sum(x => x.LDurationInvoiced));

            /// <summary>
            /// Difference of two separately converted sums, so it is 0 when every duration is
            /// billed.
            /// </summary>
            public double ZeitNichtVerrechenbar => ZeitTotal - ZeitVerrechenbar;

            /// <summary>
            /// Null when details are hidden, 0 when there is no billable time, which avoids
            /// division by zero. Otherwise the unrounded revenue is divided by billable time and
            /// then rounded. For example, 1500 revenue over 12 billable units gives 125.
            /// </summary>
            public decimal? ExtStundensatz
            {
                get
                {
                    if (mDetailsAnzeigen)
                    {
                        if (ZeitVerrechenbar > 0)
                        {
                            var lStundensatz = mErtragZeit / (decimal)ZeitVerrechenbar;
                            var lRoundedStundensatz = mRundungsart.Runde(lStundensatz);

                            return lRoundedStundensatz;
                        }

                        return 0;
                    }
                    return (decimal?)null;
                }
            }

            /// <summary>
            /// Rounded again with the row's rule on every read.
            /// </summary>
            public decimal ErtragZeit => mRundungsart.Runde(mErtragZeit);

            /// <summary>
            /// Only rows built with a date and shown with details look up the employee's internal
            /// rate for that date. Customer-level rows always give null.
            /// </summary>
            public decimal? IntStundensatz
            {
                get
                {
                    if (mDetailsAnzeigen)
                    {
                        if (Datum != null)
                        {
                            var lInternerStundensatz = BcMitarbeiter.LiefereInternenStundensatz(mKontext, MitarbeiterID,
                                                                                                 Datum.Value);
                            return lInternerStundensatz;
                        }
                        else
                        {
                            return (decimal?)null;
                        }
                    }
                    else
                    {
                        return (decimal?)null;
                    }
                }
            }

            /// <summary>
            /// Cost of time services only, across all billing statuses, in base currency. Lump sums
            /// are not included here, unlike in revenue. It is recomputed through a fresh list on
            /// each read.
            /// </summary>
            public decimal AufwandZeit =>
                BcLeistungen.BildeSummeAufwand(mKontext, Zeitleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung,
                                               mKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);
                                               

            /// <summary>
            /// Uses the rounded revenue, so the margin matches the printed ErtragZeit.
            /// </summary>
            public decimal ErfolgZeit => ErtragZeit - AufwandZeit;

            /// <summary>
            /// Percentage margin, or 0 when revenue is 0. For example, 1000 revenue and 750 cost
            /// give 250, which is 25.
            /// </summary>
            public decimal ErfolgZeitProz =>  ErtragZeit != 0 ? ErfolgZeit / ErtragZeit * 100 : 0;

            /// <summary>
            /// Expense revenue comes from BcLeistungen, not from this row's converter, over all
            /// billing statuses and in base currency.
            /// </summary>
            public decimal ErtragSpesen =>
                BcLeistungen.BildeSummeNettoErtrag(mKontext, Spesenleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung,
                                                   Verrechnungsstatus.Konstanten.Alle);

            public decimal AufwandSpesen =>
                BcLeistungen.BildeSummeAufwand(mKontext, Spesenleistungen.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung,
                                               mKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);

            public decimal ErfolgSpesen => ErtragSpesen - AufwandSpesen;

            public decimal ErfolgTotal => ErfolgZeit + ErfolgSpesen;

            /// <summary>
            /// Weighted by combined revenue, not an average of the two percentages. For example,
            /// time 1000 revenue with 250 margin plus expenses 200 revenue with -50 margin give 200
            /// / 1200 * 100 ≈ 16.67.
            /// </summary>
            public decimal ErfolgTotalProz =>
                (ErtragZeit + ErtragSpesen) != 0 ? (ErfolgZeit + ErfolgSpesen) / (ErtragZeit + ErtragSpesen) * 100 : 0;
        }
    }
}
