/*
 * Holds the figures for one activity in a project report: the activity, its project and customer,
 * and nullable minute sums and money amounts. These amounts are split into flat-rate and
 * by-effort, and by-effort is further split into billable and non-billable. All setters are
 * private, so only members of this class assign them, and the entry lists and sums are read
 * afterwards through the getters. Formatted properties pass the minute sums to
 * KonvertierFunktionen.MinutenToString. By-effort revenue and cost fall back to zero when entries
 * exist, and the contribution margin is derived from those two. Attribute lookups are delegated to
 * the project.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1002_Projektreporting_Valviren.
    /// </summary>
    public partial class B1002_Projektreporting_Valviren : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        public partial class Tätigkeitsdaten : IZusätzlicheAttribute
        {
            public List<TTimeService> ZeiteinträgeNachAufwand { get; private set; }
            public List<TTimeService> ZeiteinträgeNachAufwandVerrechenbar { get; private set; }
            public List<TTimeService> ZeiteinträgeNachAufwandNichtVerrechenbar { get; private set; }

            /// <summary>
            /// Returns this same object rather than a new one.
            /// </summary>
            public Tätigkeitsdaten Instanz
            {
                get { return this; }
            }

            public TActivity Tätigkeit { get; private set; }

            public string TätigkeitName
            {
                get
                {
                    // With no activity an empty name is returned; otherwise the label comes from
                    // the activity's structure, groups included.
                    if (Tätigkeit == null)
                    {
                        return String.Empty;
                    }

                    return Tätigkeit.Struktur().BezeichnungMitGruppen;
                }
            }

            public Kundendaten Kundendaten { get; private set; }

            /// <summary>
            /// KundeName and KundeID read through Projekt and Kunde with no null check, so both
            /// must be set before these are read.
            /// </summary>
            public string KundeName
            {
                get { return this.Projekt.Kunde.KundenName; }
            }

            public int KundeID
            {
                get { return this.Projekt.Kunde.KundenID; }
            }

            public Projektdaten Projektdaten { get; private set; }

            public TProject Projekt { get; private set; }

            public string ProjektName
            {
                get { return this.Projekt.StrDesignation; }
            }

            public int ProjektID
            {
                get { return this.Projekt.ID; }
            }

            public virtual long? ZeitsummePauschalInMinuten { get; private set; }

            public virtual string ZeitsummePauschalFormatiert
            {
                get { return KonvertierFunktionen.MinutenToString(ZeitsummePauschalInMinuten); }
            }

            public Decimal? AufwandZeitPauschal { get; private set; }

            public virtual long? ZeitsummeNachAufwandInMinuten { get; private set; }

            public virtual String ZeitsummeNachAufwandFormatiert
            {
                get { return KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandInMinuten); }
            }

            public virtual long? ZeitsummeNachAufwandVerrechenbarInMinuten { get; private set; }

            public virtual String ZeitsummeNachAufwandVerrechenbarFormatiert
            {
                get
                {
                    // A zero billable sum is blanked only while the non-billable sum is positive.
                    // For example, 0 billable and 45 non-billable minutes give " ", while 0 and 0
                    // still go through MinutenToString. A null sum skips both checks.
                    if (ZeitsummeNachAufwandVerrechenbarInMinuten.HasValue && ZeitsummeNachAufwandVerrechenbarInMinuten.Value == 0)
                    {
                        if (ZeitsummeNachAufwandNichtVerrechenbarInMinuten.HasValue && ZeitsummeNachAufwandNichtVerrechenbarInMinuten.Value > 0)
                        {
                            return " ";
                        }
                    }

                    return KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandVerrechenbarInMinuten);
                }
            }

            public virtual long? ZeitsummeNachAufwandNichtVerrechenbarInMinuten { get; private set; }

            public virtual String ZeitsummeNachAufwandNichtVerrechenbarFormatiert
            {
                get { return KonvertierFunktionen.MinutenToString(ZeitsummeNachAufwandNichtVerrechenbarInMinuten); }
            }

            public virtual Decimal? ErtragZeitNachAufwandVerrechenbar { get; private set; }

            public virtual Decimal? AufwandZeitNachAufwand { get; private set; }

            public virtual Decimal? ErtragZeitNachAufwandNichtVerrechenbar { get; private set; }

            public virtual Decimal? ErtragNachAufwand
            {
                get
                {
                    // With at least one by-effort entry but no revenue value, zero is returned
                    // instead of null. With no entries, the stored value, possibly null, passes
                    // through. The list must be non-null here, or Count throws.
                    if (ZeiteinträgeNachAufwand.Count > 0 && !this.ErtragZeitNachAufwandVerrechenbar.HasValue)
                    {
                        return Decimal.Zero;
                    }

                    return this.ErtragZeitNachAufwandVerrechenbar;
                }
            }

            public virtual Decimal? AufwandNachAufwand
            {
                get
                {
                    // Same rule as ErtragNachAufwand: null cost becomes zero only when by-effort
                    // entries exist.
                    if (ZeiteinträgeNachAufwand.Count > 0 && !this.AufwandZeitNachAufwand.HasValue)
                    {
                        return Decimal.Zero;
                    }

                    return this.AufwandZeitNachAufwand;
                }
            }

            /// <summary>
            /// Uses the zero-substituted revenue and cost, so an activity with by-effort entries
            /// never hands Subtrahiere a null operand.
            /// </summary>
            public virtual Decimal? DeckungsbeitragNachAufwand => ErtragNachAufwand.Subtrahiere(AufwandNachAufwand);

            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Without a project a KeinAttributWert is returned rather than null, which lets
                // LiefereAttributWertFormatiert read WertFormatiert without its own check.
                if (Projekt == null)
                {
                    return new KeinAttributWert();
                }

                return Projekt.LiefereAttributWert(pAttributID);
            }

            public String LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }
        }
    }
}
