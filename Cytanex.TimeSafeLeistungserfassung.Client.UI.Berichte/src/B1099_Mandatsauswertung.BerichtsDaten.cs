/*
 * Summarises, for one project and one employee, a set of time entries into report figures:
 * recorded and billable minutes, their deviation, revenue, cost, contribution margin and average
 * hourly rates, plus the project's lump-sum total for a single designated employee. All figures
 * are computed once in the constructor and then only read through properties for binding. The
 * static Kontext must be assigned before any instance is built, because the constructor reads the
 * shared context and currency converter. The enclosing report forwards its IBericht run calls to
 * SectionReport.
 */
using System;
using System.Collections;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document.Section;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B1099_Mandatsauswertung.
    /// </summary>
    public partial class B1099_Mandatsauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region interne Klasse BerichtsDaten
        /// <summary>
        /// Daten, welche im Bericht dargestellt werden
        /// </summary>
        public class BerichtsDaten
        {
            public BerichtsDaten(IEnumerable<TTimeService> pZeiteinträgeProProjektUndMitarbeiter, IEnumerable< TLumpSum> pPauschalenDesProjekts, int pMitarbeiterIDDesPauschalenTrägers)
            {
                // The context is static and shared, so Kontext must have been set beforehand;
                // otherwise every construction fails here.
                if (mKontext == null)
                {
                    throw new Exception("Der Kontext wurde nicht korrekt initialisiert!");
                }
                if (pZeiteinträgeProProjektUndMitarbeiter == null)
                {
                    throw new ArgumentException("Es müssen Zeiteinträge übergeben werden!");
                }
                if (!pZeiteinträgeProProjektUndMitarbeiter.Any())
                {
                    throw new ArgumentException("Es müssen Zeiteinträge übergeben werden!");
                }

                // Project and employee are read from the first entry only, while the sums below
                // still cover every entry passed in.
                Projekt = pZeiteinträgeProProjektUndMitarbeiter.First().TProject;
                Mitarbeiter = pZeiteinträgeProProjektUndMitarbeiter.First().Mitarbeiter;

                IstMandatsleiter = BcProjektTeam.IstProjektleiter(Mitarbeiter, Projekt);
                // Only the employee whose ID matches the lump-sum carrier gets the lump-sum total,
                // and only when there is at least one lump sum; in every other case
                // PauschalenBetrag stays null.
                if (Mitarbeiter.ID == pMitarbeiterIDDesPauschalenTrägers && pPauschalenDesProjekts.Count() > 0)
                {
                    PauschalenBetrag =
                        BcLeistungen.BildeSummeNettoErtrag(mKontext,
                                                           pPauschalenDesProjekts.ToList<ILeistung>(),
                                                           mWährungsrechner, Verrechnungsstatus.Konstanten.Alle);
                }

                // The system's default invoice rounding is applied to both average hourly rates
                // below.
                Rundungsart rundungsart = mKontext.SystemEinstellungen.StandardRundungsartRechnungen;

                DauerInMinutenErfasst =
                    BcZeiteintrag.BildeSummeDauerInMinuten(pZeiteinträgeProProjektUndMitarbeiter.ToList());
                DauerInMinutenVerrechenbar =
                    BcZeiteintrag.BildeSummeDauerVerrechenbarInMinuten(pZeiteinträgeProProjektUndMitarbeiter.ToList());
                // Example: 120 minutes recorded and 90 billable give a deviation of -30 minutes
                // and 90/120 - 1 = -0.25. The percentage uses double division, so zero recorded
                // minutes give NaN or infinity rather than an exception.
                AbweichungInMinuten = DauerInMinutenVerrechenbar - DauerInMinutenErfasst;
                AbweichungProzent = (1.0 * DauerInMinutenVerrechenbar / DauerInMinutenErfasst) - 1.0;

                UmsatzTotalVerrechenbar =
                    BcLeistungen.BildeSummeNettoErtrag(mKontext, pZeiteinträgeProProjektUndMitarbeiter.ToList<ILeistung>(), mWährungsrechner, Verrechnungsstatus.Konstanten.Alle);
                Selbstkosten =
                    BcLeistungen.BildeSummeAufwand(mKontext, pZeiteinträgeProProjektUndMitarbeiter.ToList<ILeistung>(), mKontext.SystemEinstellungen.Stammwährung, mWährungsrechner.Zielwährung, Verrechnungsstatus.Konstanten.Alle);
                DbEffektiv = UmsatzTotalVerrechenbar - Selbstkosten;
                // Revenue 300 and cost 200 give a margin of 100 and 100/300 ≈ 0.333; with revenue
                // zero or negative the percentage is NaN.
                DbProzent = UmsatzTotalVerrechenbar > 0 ? (double) DbEffektiv / ((double) UmsatzTotalVerrechenbar) : Double.NaN;
                // Minutes are turned into hours before dividing: revenue 300 over 120 minutes
                // gives 300 / 2 = 150 per hour; with no minutes the rate is zero instead of
                // dividing by zero.
                DurchschnittStdSatzErfasst = rundungsart.RundeRechungstotal(DauerInMinutenErfasst > 0 ? 
                    UmsatzTotalVerrechenbar / (DauerInMinutenErfasst / (decimal) 60) :
                                                                decimal.Zero);
                DurchschnittStdSatzVerrechenbar = rundungsart.RundeRechungstotal(DauerInMinutenVerrechenbar > 0 ?
                    UmsatzTotalVerrechenbar / (DauerInMinutenVerrechenbar / (decimal) 60)
                    : decimal.Zero);
            }

            /// <summary>
            /// Both statics are shared by all instances and are replaced together whenever Kontext
            /// is assigned.
            /// </summary>
            private static IWährungsrechner mWährungsrechner;
            private static IKontext mKontext;

            public BerichtsDaten Instanz { get { return this; } }
            public TProject Projekt { get; private set; }
            public TEmployee Mitarbeiter { get; private set; }

            public static IKontext Kontext
            {
                get { return mKontext; }
                set
                {
                    mKontext = value;
                    // The converter is rebuilt for the base currency on every assignment; the
                    // revenue and lump-sum sums convert through it, and costs are converted from
                    // the base currency to its target currency.
                    mWährungsrechner = new BcWährungsrechner(mKontext, mKontext.SystemEinstellungen.Stammwährung);
                }
            }

            public int MandatID { get { return Projekt.ID; } }
            public string MandatsNr { get { return Projekt.StrProjectNo; } }

            public bool IstMandatsleiter { get; private set; }
            /// <summary>
            /// Null when the employee is not project leader, which in turn makes the three leader
            /// name properties below return null.
            /// </summary>
            public TEmployee Mandatsleiter { get { return IstMandatsleiter ? Mitarbeiter : null; } }
            public string MandatsleiterKürzel { get { return (Mandatsleiter == null) ? null : Mandatsleiter.StrLogin; } }
            public string MandatsleiterGanzerName { get { return (Mandatsleiter == null) ? null : Mandatsleiter.GanzerName; } }
            public string MandatsleiterGanzerNameInvers { get { return (Mandatsleiter == null) ? null : Mandatsleiter.GanzerNameInvers; } }
            public string MitarbeiterKürzel { get { return Mitarbeiter.StrLogin; } }
            public string MitarbeiterGanzerName { get { return Mitarbeiter.GanzerName; } }
            public string MitarbeiterGanzerNameInvers { get { return Mitarbeiter.GanzerNameInvers; } }
            public double AbweichungProzent { get; private set; }
            public decimal UmsatzTotalVerrechenbar { get; private set; }
            public decimal Selbstkosten { get; private set; }
            public decimal DbEffektiv { get; private set; }
            public double DbProzent { get; private set; }
            public decimal DurchschnittStdSatzErfasst { get; private set; }
            public decimal DurchschnittStdSatzVerrechenbar { get; private set; }

            public double TotalAbweichungProzent { get; private set; }
            public double TotalDBProzent { get; private set; }
            public decimal? PauschalenBetrag { get; private set; }

            public long DauerInMinutenErfasst { get; private set; }
            public string DauerInMinutenErfasstHHMM { get { return KonvertierFunktionen.MinutenToString(DauerInMinutenErfasst); } }
            public long DauerInMinutenVerrechenbar { get; private set; }
            public string DauerInMinutenVerrechenbarHHMM { get { return KonvertierFunktionen.MinutenToString(DauerInMinutenVerrechenbar); } }
            public long AbweichungInMinuten { get; private set; }
            public string AbweichungInMinutenHHMM { get { return KonvertierFunktionen.MinutenToString(AbweichungInMinuten); } }
        }
        #endregion

        /// <summary>
        /// Explicit interface implementations that forward to SectionReport.Run, so callers holding
        /// only IBericht can start the report.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
