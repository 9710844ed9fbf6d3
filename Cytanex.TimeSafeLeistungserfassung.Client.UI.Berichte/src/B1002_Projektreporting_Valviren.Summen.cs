/*
 * Three nested classes hold the report totals in three levels. Tätigkeitsdaten computes activity
 * figures once, when it is built, from its flat-rate and time-based entries. Projektdaten extends
 * it and sums the time figures over its Tätigkeiten list, while expense and material amounts are
 * passed into its constructor. Kundendaten extends Projektdaten and sums each figure over its
 * Projekte list. Project and customer getters recompute on every read, so activities and projects
 * must be added to the lists before the report reads the totals, and every loop starts at null so
 * an empty list gives null. The two Run methods pass IBericht calls on to the report's own Run.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    public partial class B1002_Projektreporting_Valviren : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse {
        /// <exclude/>
        void IBericht.Run() {
            // Explicit IBericht implementation, so a caller that holds only the interface can
            // start the report.
            this.Run();
        }

        /// <summary>
        /// Passes the sync flag on unchanged to the report's Run overload.
        /// </summary>
        void IBericht.Run(bool syncDocument) {
            this.Run(syncDocument);
        }

        /// <summary>
        /// Customer-level totals: every figure is summed over Projekte. Addiere keeps the result
        /// null only when all projects give null, so a customer without projects shows empty fields
        /// rather than zeros.
        /// </summary>
        public class Kundendaten : Projektdaten {
            /// <summary>
            /// Must not be null, because every total getter below runs a foreach over it.
            /// </summary>
            private List<Projektdaten> mProjekte;

            /// <summary>
            /// Goes through the protected Projektdaten constructor, which passes no project and
            /// empty entry lists, so the customer object has no entries of its own.
            /// </summary>
            public Kundendaten(IKontext pKontext, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung) : base(pKontext, pStammwährung, pZielwährung) {
                this.mProjekte = new List<Projektdaten>();
            }

            /// <summary>
            /// Totals read this list on each access, so projects added to it after construction are
            /// still counted.
            /// </summary>
            public List<Projektdaten> Projekte {
                get { return mProjekte; }
                set { mProjekte = value; }
            }

            /// <summary>
            /// Recomputed on each read; with no projects the loop never runs and null is returned.
            /// </summary>
            public override long? ZeitsummePauschalInMinuten {
                get {
                    long? lZeit = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lZeit = lZeit.Addiere(lProjekt.ZeitsummePauschalInMinuten);
                    }
                    return lZeit;
                }
            }

            /// <summary>
            /// Formats the summed customer minutes, not any stored value from the base class.
            /// </summary>
            public override string ZeitsummePauschalFormatiert => KonvertierFunktionen.MinutenToString(ZeitsummePauschalInMinuten);

            /// <summary>
            /// Replaces the project-level auto-property, which the protected constructor leaves at
            /// null, with the sum over all projects.
            /// </summary>
            public override decimal? ErtragPauschalen {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.ErtragPauschalen);
                    }
                    return lBetrag;
                }
            }

            public override decimal? AufwandSpesenPauschal {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.AufwandSpesenPauschal);
                    }
                    return lBetrag;
                }
            }

            public override decimal? AufwandMaterialPauschal {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.AufwandMaterialPauschal);
                    }
                    return lBetrag;
                }
            }

            public override decimal? ErtragMaterialPauschal {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.ErtragMaterialPauschal);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Each project may give 0 here instead of null when it has flat-rate entries but no
            /// flat-rate amounts, so the customer total then becomes 0 rather than empty.
            /// </summary>
            public override decimal? ErtragPauschal {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.ErtragPauschal);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Sums the project values, and each of these already includes that project's flat-rate
            /// time cost.
            /// </summary>
            public override decimal? AufwandPauschal {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.AufwandPauschal);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Unlike DeckungsbeitragNachAufwand below, this margin is the sum of the project
            /// margins, not the summed revenue minus the summed cost.
            /// </summary>
            public override decimal? DeckungsbeitragPauschal {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.DeckungsbeitragPauschal);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Sums the project totals, and each of those is itself summed over that project's
            /// activities.
            /// </summary>
            public override long? ZeitsummeNachAufwandInMinuten {
                get {
                    long? lZeit = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lZeit = lZeit.Addiere(lProjekt.ZeitsummeNachAufwandInMinuten);
                    }
                    return lZeit;
                }
            }

            public override string ZeitsummeNachAufwandFormatiert => KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandInMinuten);

            /// <summary>
            /// Billable and non-billable minutes are summed separately here, as each project
            /// reports them.
            /// </summary>
            public override long? ZeitsummeNachAufwandVerrechenbarInMinuten {
                get {
                    long? lZeit = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lZeit = lZeit.Addiere(lProjekt.ZeitsummeNachAufwandVerrechenbarInMinuten);
                    }
                    return lZeit;
                }
            }

            public override string ZeitsummeNachAufwandVerrechenbarFormatiert => KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandVerrechenbarInMinuten);

            public override decimal? ErtragZeitNachAufwandVerrechenbar {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.ErtragZeitNachAufwandVerrechenbar);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Non-billable minutes are summed per project; they are shown as their own figure.
            /// </summary>
            public override long? ZeitsummeNachAufwandNichtVerrechenbarInMinuten {
                get {
                    long? lZeit = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lZeit = lZeit.Addiere(lProjekt.ZeitsummeNachAufwandNichtVerrechenbarInMinuten);
                    }
                    return lZeit;
                }
            }

            public override string ZeitsummeNachAufwandNichtVerrechenbarFormatiert => KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandNichtVerrechenbarInMinuten);

            /// <summary>
            /// Summed for display only; the customer's ErtragNachAufwand below sums the project
            /// revenues and does not add this value.
            /// </summary>
            public override decimal? ErtragZeitNachAufwandNichtVerrechenbar {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.ErtragZeitNachAufwandNichtVerrechenbar);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Time cost over all time-based entries of all projects, billable or not.
            /// </summary>
            public override decimal? AufwandZeitNachAufwand {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.AufwandZeitNachAufwand);
                    }
                    return lBetrag;
                }
            }

            public override decimal? AufwandSpesenNachAufwand {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.AufwandSpesenNachAufwand);
                    }
                    return lBetrag;
                }
            }

            public override decimal? ErtragSpesen {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.ErtragSpesen);
                    }
                    return lBetrag;
                }
            }

            public override decimal? AufwandMaterialNachAufwand {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.AufwandMaterialNachAufwand);
                    }
                    return lBetrag;
                }
            }

            public override decimal? ErtragMaterialNachAufwand {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.ErtragMaterialNachAufwand);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Each project revenue is built from billable time, expenses and material, so this sum
            /// keeps that composition.
            /// </summary>
            public override decimal? ErtragNachAufwand {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.ErtragNachAufwand);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Sums the project costs; the customer margin below is derived from this value and
            /// ErtragNachAufwand.
            /// </summary>
            public override decimal? AufwandNachAufwand {
                get {
                    decimal? lBetrag = null;
                    foreach (Projektdaten lProjekt in mProjekte) {
                        lBetrag = lBetrag.Addiere(lProjekt.AufwandNachAufwand);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// The margin is recomputed from the summed revenue and cost rather than summing the
            /// project margins.
            /// </summary>
            public override decimal? DeckungsbeitragNachAufwand => ErtragNachAufwand.Subtrahiere(AufwandNachAufwand);
        }

        /// <summary>
        /// Project-level totals: times and time revenue come from Tätigkeiten, while expenses and
        /// material amounts are passed in directly at project level.
        /// </summary>
        public class Projektdaten : Tätigkeitsdaten {
            /// <summary>
            /// Activity rows whose figures take the place of the project's own entry sums for every
            /// time value this class overrides.
            /// </summary>
            private List<Tätigkeitsdaten> mTätigkeiten;

            /// <summary>
            /// Used by Kundendaten, which overrides every figure with sums over its projects, so
            /// the empty entry lists only keep the base constructor's counts and sums at null.
            /// </summary>
            protected Projektdaten(IKontext pKontext, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung) : this(pKontext, null, null, null, null, null,  null, null, null, null, null, new List<TTimeService>(), new List<TTimeService>(), pStammwährung, pZielwährung) {
            }

            /// <summary>
            /// No customer activity is set; the project's own time entries are evaluated by the
            /// base constructor, but the time overrides below report only the sums of Tätigkeiten.
            /// </summary>
            public Projektdaten(IKontext pKontext, Kundendaten pKundendaten, TProject pProjekt, decimal? pErtragPauschalen, decimal? pAufwandSpesenPauschal, decimal? pAufwandMaterialPauschal, decimal? pErtragMaterialPauschal, decimal? pAufwandSpesenNachAufwand, decimal? pErtragSpesen, decimal? pAufwandMaterialNachAufwand, decimal? pErtragMaterialNachAufwand, List<TTimeService> pZeiteinträgePauschal, List<TTimeService> pZeiteinträgeNachAufwand, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung) : base(pKontext, pKundendaten, null, pProjekt, pZeiteinträgePauschal, pZeiteinträgeNachAufwand, pStammwährung, pZielwährung) {
                // Starts empty; activities are added afterwards through Tätigkeiten and are read
                // each time a total is requested.
                this.mTätigkeiten = new List<Tätigkeitsdaten>();

                // The private setters mean these eight amounts are assigned only in this
                // constructor; Kundendaten overrides their getters, so the nulls from the
                // protected constructor are never read there.
                this.ErtragPauschalen = pErtragPauschalen;
                this.AufwandSpesenPauschal = pAufwandSpesenPauschal;
                this.AufwandMaterialPauschal = pAufwandMaterialPauschal;
                this.ErtragMaterialPauschal = pErtragMaterialPauschal;
                this.AufwandSpesenNachAufwand = pAufwandSpesenNachAufwand;
                this.ErtragSpesen = pErtragSpesen;
                this.AufwandMaterialNachAufwand = pAufwandMaterialNachAufwand;
                this.ErtragMaterialNachAufwand = pErtragMaterialNachAufwand;
            }

            /// <summary>
            /// The setter swaps the whole list; a null list would break the summing getters, which
            /// iterate it.
            /// </summary>
            public List<Tätigkeitsdaten> Tätigkeiten {
                get { return mTätigkeiten; }
                set { mTätigkeiten = value; }
            }

            /// <summary>
            /// Virtual so Kundendaten can put a sum over projects in place of the stored amount.
            /// </summary>
            public virtual decimal? ErtragPauschalen { get; private set; }
            public virtual decimal? AufwandSpesenPauschal { get; private set; }
            public virtual decimal? AufwandMaterialPauschal { get; private set; }
            public virtual decimal? ErtragMaterialPauschal { get; private set; }

            /// <summary>
            /// Adds flat-rate amounts and flat-rate material revenue; ZeiteinträgePauschal in the
            /// check below is the project's own list from the constructor, not the activities'
            /// entries.
            /// </summary>
            public virtual decimal? ErtragPauschal {
                get {
                    decimal? lErtragPauschal = ErtragPauschalen.Addiere(ErtragMaterialPauschal);
                    // Flat-rate work with time entries but no flat-rate amounts shows revenue 0
                    // instead of empty, so the margin below becomes a negative cost rather than
                    // null.
                    if (lErtragPauschal == null && ZeiteinträgePauschal.Count > 0) {
                        lErtragPauschal = 0;
                    }

                    return lErtragPauschal;
                }
            }

            /// <summary>
            /// Flat-rate cost adds expenses, material and the cost of the flat-rate time entries.
            /// </summary>
            public virtual decimal? AufwandPauschal => AufwandSpesenPauschal.Addiere(AufwandMaterialPauschal).Addiere(AufwandZeitPauschal);

            /// <summary>
            /// Uses ErtragPauschal, which can be 0 instead of null, so a project with flat-rate
            /// entries always gets a margin value.
            /// </summary>
            public virtual decimal? DeckungsbeitragPauschal => ErtragPauschal.Subtrahiere(AufwandPauschal);

            /// <summary>
            /// Replaces the base value computed from the project's own entries with the sum over
            /// its activities.
            /// </summary>
            public override long? ZeitsummePauschalInMinuten {
                get {
                    long? lZeit = null;
                    foreach (Tätigkeitsdaten lTätigkeit in mTätigkeiten) {
                        lZeit = lZeit.Addiere(lTätigkeit.ZeitsummePauschalInMinuten);
                    }
                    return lZeit;
                }
            }

            public override string ZeitsummePauschalFormatiert => KonvertierFunktionen.MinutenToString(ZeitsummePauschalInMinuten);

            /// <summary>
            /// Time-based minutes come from the activities, not from the entries passed to the
            /// constructor.
            /// </summary>
            public override long? ZeitsummeNachAufwandInMinuten {
                get {
                    long? lZeit = null;
                    foreach (Tätigkeitsdaten lTätigkeit in mTätigkeiten) {
                        lZeit = lZeit.Addiere(lTätigkeit.ZeitsummeNachAufwandInMinuten);
                    }
                    return lZeit;
                }
            }

            public override string ZeitsummeNachAufwandFormatiert => KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandInMinuten);

            /// <summary>
            /// Billable minutes summed over activities; each activity has already split its entries
            /// by invoiced share.
            /// </summary>
            public override long? ZeitsummeNachAufwandVerrechenbarInMinuten {
                get {
                    long? lZeit = null;
                    foreach (Tätigkeitsdaten lTätigkeit in mTätigkeiten) {
                        lZeit = lZeit.Addiere(lTätigkeit.ZeitsummeNachAufwandVerrechenbarInMinuten);
                    }
                    return lZeit;
                }
            }

            public override string ZeitsummeNachAufwandVerrechenbarFormatiert => KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandVerrechenbarInMinuten);

            /// <summary>
            /// Billable time revenue from the activities; this is the time part of
            /// ErtragNachAufwand.
            /// </summary>
            public override decimal? ErtragZeitNachAufwandVerrechenbar {
                get {
                    decimal? lBetrag = null;
                    foreach (Tätigkeitsdaten lTätigkeit in mTätigkeiten) {
                        lBetrag = lBetrag.Addiere(lTätigkeit.ErtragZeitNachAufwandVerrechenbar);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Non-billable minutes summed over activities, each already floored to whole minutes.
            /// </summary>
            public override long? ZeitsummeNachAufwandNichtVerrechenbarInMinuten {
                get {
                    long? lZeit = null;
                    foreach (Tätigkeitsdaten lTätigkeit in mTätigkeiten) {
                        lZeit = lZeit.Addiere(lTätigkeit.ZeitsummeNachAufwandNichtVerrechenbarInMinuten);
                    }
                    return lZeit;
                }
            }

            public override string ZeitsummeNachAufwandNichtVerrechenbarFormatiert => KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandNichtVerrechenbarInMinuten);

            /// <summary>
            /// Summed for display; it is not part of ErtragNachAufwand or the margin.
            /// </summary>
            public override decimal? ErtragZeitNachAufwandNichtVerrechenbar {
                get {
                    decimal? lBetrag = null;
                    foreach (Tätigkeitsdaten lTätigkeit in mTätigkeiten) {
                        lBetrag = lBetrag.Addiere(lTätigkeit.ErtragZeitNachAufwandNichtVerrechenbar);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Time cost for time-based work comes from the activities, unlike the flat-rate time
            /// cost, which comes from the project's own entries.
            /// </summary>
            public override decimal? AufwandZeitNachAufwand {
                get {
                    decimal? lBetrag = null;
                    foreach (Tätigkeitsdaten lTätigkeit in mTätigkeiten) {
                        lBetrag = lBetrag.Addiere(lTätigkeit.AufwandZeitNachAufwand);
                    }
                    return lBetrag;
                }
            }

            /// <summary>
            /// Set only by the public constructor; the protected constructor passes null.
            /// </summary>
            public virtual decimal? ErtragSpesen { get; private set; }

            public virtual decimal? AufwandSpesenNachAufwand { get; private set; }

            public virtual decimal? ErtragMaterialNachAufwand { get; private set; }

            public virtual decimal? AufwandMaterialNachAufwand { get; private set; }

            /// <summary>
            /// Time-based revenue counts only the billable time; the non-billable value is reported
            /// separately and is not part of revenue or margin.
            /// </summary>
            public override decimal? ErtragNachAufwand => ErtragZeitNachAufwandVerrechenbar.Addiere(ErtragSpesen).Addiere(ErtragMaterialNachAufwand);

            /// <summary>
            /// Cost includes the full time cost of all time-based entries, including non-billable
            /// time.
            /// </summary>
            public override decimal? AufwandNachAufwand => AufwandSpesenNachAufwand.Addiere(AufwandMaterialNachAufwand).Addiere(AufwandZeitNachAufwand);

            /// <summary>
            /// Project margin is this project's revenue minus its cost, both built from the values
            /// above.
            /// </summary>
            public override decimal? DeckungsbeitragNachAufwand => ErtragNachAufwand.Subtrahiere(AufwandNachAufwand);
        }

        public partial class Tätigkeitsdaten : IZusätzlicheAttribute {
            /// <summary>
            /// Shared base constructor that only stores the links; every other constructor chains
            /// to it.
            /// </summary>
            private Tätigkeitsdaten(Kundendaten pKundendaten, Projektdaten pProjektdaten, TProject pProjekt) {
                this.Kundendaten = pKundendaten;
                this.Projektdaten = pProjektdaten;
                this.Projekt = pProjekt;
            }

            /// <summary>
            /// Takes the customer from the given project, so pProjektdaten must not be null.
            /// </summary>
            private Tätigkeitsdaten(Projektdaten pProjektdaten, TProject pProjekt) : this(pProjektdaten.Kundendaten, pProjektdaten, pProjekt) {
            }

            /// <summary>
            /// Computes all time-based totals once at construction; later changes to the passed
            /// lists are not reflected in the stored sums.
            /// </summary>
            protected Tätigkeitsdaten(IKontext pKontext, Kundendaten pKundendaten, Projektdaten pProjektdaten, TProject pProjekt, List<TTimeService> pZeiteinträgePauschal, List<TTimeService> pZeiteinträgeNachAufwand, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung) : this(pKundendaten, pProjektdaten, pProjekt) {
                // The list references are kept, so later changes show up in ZeiteinträgePauschal
                // (for example in the count check in ErtragPauschal), but not in the sums below.
                this.ZeiteinträgePauschal = pZeiteinträgePauschal;
                this.ZeiteinträgeNachAufwand = pZeiteinträgeNachAufwand;

                // A sum stays null when there are no entries, so the report can tell "no work"
                // from a zero total; the same rule holds for every group below.
                if (pZeiteinträgePauschal.Count > 0) {
                    // Both lists must be non-null, since Count is read on them here and below.
                    ZeitsummePauschalInMinuten = BcZeiteintrag.BildeSummeDauerInMinuten(pZeiteinträgePauschal);
                    // Cost takes both the master and the target currency, while the billable
                    // revenue below gets only the target currency.
                    AufwandZeitPauschal = BcLeistungen.BildeSummeAufwand(pKontext, pZeiteinträgePauschal.ToList<ILeistung>(), pStammwährung, pZielwährung);
                } else {
                    ZeitsummePauschalInMinuten = null;
                    AufwandZeitPauschal = null;
                }

                // Entries split by invoiced share: an entry with 0 < LDurationInvoiced < LDuration
                // lands in both lists, its invoiced part counted as billable and the remainder as
                // non-billable. An entry with LDurationInvoiced equal to LDuration is only
                // billable; one with zero invoiced is only non-billable.
                this.ZeiteinträgeNachAufwandVerrechenbar = this.ZeiteinträgeNachAufwand.FindAll(lZeiteintrag => lZeiteintrag.LDurationInvoiced > 0);
                // An entry whose invoiced duration exceeds its duration goes only into the
                // billable list, because neither condition counts it as non-billable.
                this.ZeiteinträgeNachAufwandNichtVerrechenbar = this.ZeiteinträgeNachAufwand.FindAll(lZeiteintrag => lZeiteintrag.LDurationInvoiced < lZeiteintrag.LDuration);

                if (ZeiteinträgeNachAufwandVerrechenbar.Count > 0) {
                    // Billable minutes use a separate helper from the total minutes below, so they
                    // are not the total minus the non-billable minutes.
                    ZeitsummeNachAufwandVerrechenbarInMinuten = BcZeiteintrag.BildeSummeDauerVerrechenbarInMinuten(ZeiteinträgeNachAufwandVerrechenbar);
                    ErtragZeitNachAufwandVerrechenbar = BcLeistungen.BildeSummeNettoErtrag(pKontext, ZeiteinträgeNachAufwandVerrechenbar.ToList<ILeistung>(), pZielwährung);
                } else {
                    ZeitsummeNachAufwandVerrechenbarInMinuten = null;
                    ErtragZeitNachAufwandVerrechenbar = null;
                }

                if (ZeiteinträgeNachAufwandNichtVerrechenbar.Count > 0) {
                    // Durations are in seconds; the summed uninvoiced seconds are divided by 60
                    // and floored once over the whole list, so partial minutes of different
                    // entries add up before rounding. Example: 90 s and 50 s give 140 s, which
                    // floors to 2 minutes rather than 1 + 0.
                    ZeitsummeNachAufwandNichtVerrechenbarInMinuten = (long)Math.Floor((double)(ZeiteinträgeNachAufwandNichtVerrechenbar.Sum(lZeiteintrag => lZeiteintrag.LDuration - lZeiteintrag.LDurationInvoiced) / 60));

                    // One converter for the target currency is created and used for every entry in
                    // the loop.
                    IWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);

                    // Starts at 0, and this branch runs only when at least one entry exists, so
                    // the non-billable revenue is a number and never null here.
                    decimal lSumme = 0m;
                    foreach (var lZeiteintrag in ZeiteinträgeNachAufwandNichtVerrechenbar) {
                        // Value of the uninvoiced part at the entry's hourly rate, still in the
                        // entry's own currency. Example: rate 120, 5400 s duration, 1800 s
                        // invoiced gives 120 * 3600 / 3600 = 120.
                        decimal lBetrag = lZeiteintrag.DecHourlyRate * (lZeiteintrag.LDuration - lZeiteintrag.LDurationInvoiced) / 3600;
                        // The rounding mode is looked up per entry, so entries in one list can
                        // round in different ways.
                        var lRundungsart = Rundungsart.Liefere(lZeiteintrag);
                        // Each entry is converted and rounded by its own rounding mode before
                        // summing, so the total can differ from converting the unrounded sum.
                        decimal lUmgerechneterBetrag = lWährungsrechner.Umrechnen(lBetrag, lZeiteintrag.Währung, lZeiteintrag.Rechnung, lRundungsart);
                        // Adds the value already converted into the target currency, so the sum
                        // holds a single currency.
                        lSumme += lUmgerechneterBetrag;
                    }

                    // Stored once; later changes to the entries or rates do not update this value.
                    ErtragZeitNachAufwandNichtVerrechenbar = lSumme;

                } else {
                    ZeitsummeNachAufwandNichtVerrechenbarInMinuten = null;
                    ErtragZeitNachAufwandNichtVerrechenbar = null;
                }

                // Total time and cost cover all time-based entries, billable or not, while revenue
                // above only counts the split parts.
                if (ZeiteinträgeNachAufwand.Count > 0) {
                    // Minutes over all time-based entries, taken before any split, so they include
                    // billable and non-billable work.
                    ZeitsummeNachAufwandInMinuten = BcZeiteintrag.BildeSummeDauerInMinuten(ZeiteinträgeNachAufwand);
                    // Cost covers every time-based entry in full, including the invoiced part of
                    // partly billed ones.
                    AufwandZeitNachAufwand = BcLeistungen.BildeSummeAufwand(pKontext, ZeiteinträgeNachAufwand.ToList<ILeistung>(), pStammwährung, pZielwährung);
                } else {
                    ZeitsummeNachAufwandInMinuten = null;
                    AufwandZeitNachAufwand = null;
                }
            }

            /// <summary>
            /// The project is derived from the activity, so an activity-level row always belongs to
            /// the activity's project.
            /// </summary>
            public Tätigkeitsdaten(IKontext pKontext, Kundendaten pKundendaten, Projektdaten pProjektdaten, TActivity pTätigkeit, List<TTimeService> pZeiteinträgePauschal, List<TTimeService> pZeiteinträgeNachAufwand, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung) : this(pKontext, pKundendaten, pProjektdaten, pTätigkeit.TProject(), pZeiteinträgePauschal, pZeiteinträgeNachAufwand, pStammwährung, pZielwährung) {
                // Tätigkeit is assigned only here; rows built through the other constructors, such
                // as project rows, leave it unset.
                this.Tätigkeit = pTätigkeit;
            }

            /// <summary>
            /// Set once in the protected constructor; the private setter keeps callers from
            /// replacing it.
            /// </summary>
            public List<TTimeService> ZeiteinträgePauschal { get; private set; }
        }
    }
}
