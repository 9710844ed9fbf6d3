/*
 * Provides one row of an activity-sum report, holding per-month, billable and amount totals for a
 * time type and, optionally, an employee. Each month property sums LDuration over that month's
 * entries on first read and caches the result. Each matching formatted property passes that value
 * through FormatiereSekundenWert. The billable seconds and the amount are recomputed over
 * mZeitleistungen on every read. The amount converts each entry's currency through
 * mWährungsrechner. The sort IDs and labels come from Mitarbeiter and ZeitartSortierungEnum. The
 * employee totals read MitarbeiterSummierung rather than this row's own entries.
 */
using GrapeCity.ActiveReports;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    #region Auswertungsdefinition

    public partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT : SectionReport, IBericht, Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.IBerichtEreignisse
    {
        public partial class BerichtsDatenTätigkeitsSummen
        {
            #region Eigenschaften - Total

            /// <summary>
            /// Formats TotalSekunden with the same formatter as the month values, so totals and
            /// month columns render alike.
            /// </summary>
            public string TotalWertFormatiert
            {
                get { return FormatiereSekundenWert(TotalSekunden); }
            }

            #endregion Eigenschaften - Total

            #region Eigenschaften - Monat

            /// <summary>
            /// Lazily computed January total. The null check on mJanuarSekunden serves as the cache
            /// test. The value is null both before the first read and when the month has no
            /// entries, so an empty month re-runs Any() on every read. After the first non-null
            /// result, later changes to mLeistungenJanuar are not reflected.
            /// </summary>
            public int? JanuarSekunden
            {
                get
                {
                    if (mJanuarSekunden != null)
                    {
                        return mJanuarSekunden;
                    }

                    // Guarding with Any() keeps the value null instead of 0, because Sum over an
                    // empty sequence returns 0. This keeps an empty month apart from a month whose
                    // durations add up to 0.
                    if (mLeistungenJanuar.Any())
                    {
                        // Example: durations 3600 and 1800 give 5400, which is cached.
                        // Enumerable.Sum over int values uses checked arithmetic, so a total
                        // beyond int.MaxValue throws OverflowException.
                        mJanuarSekunden = mLeistungenJanuar.Sum(o => o.LDuration);
                    }

                    return mJanuarSekunden;
                }
            }

            /// <summary>
            /// Passes null on to the formatter when January has no entries.
            /// </summary>
            public string JanuarWertFormatiert
            {
                get { return FormatiereSekundenWert(JanuarSekunden); }
            }

            /// <summary>
            /// Same lazy, cached pattern as January, over mLeistungenFebruar.
            /// </summary>
            public int? FebruarSekunden
            {
                get
                {
                    if (mFebruarSekunden != null)
                    {
                        return mFebruarSekunden;
                    }

                    if (mLeistungenFebruar.Any())
                    {
                        mFebruarSekunden = mLeistungenFebruar.Sum(o => o.LDuration);
                    }

                    return mFebruarSekunden;
                }
            }

            public string FebruarWertFormatiert
            {
                get { return FormatiereSekundenWert(FebruarSekunden); }
            }

            /// <summary>
            /// Same lazy, cached pattern as January, over mLeistungenMärz.
            /// </summary>
            public int? MärzSekunden
            {
                get
                {
                    if (mMärzSekunden != null)
                    {
                        return mMärzSekunden;
                    }

                    if (mLeistungenMärz.Any())
                    {
                        mMärzSekunden = mLeistungenMärz.Sum(o => o.LDuration);
                    }

                    return mMärzSekunden;
                }
            }

            public string MärzWertFormatiert
            {
                get { return FormatiereSekundenWert(MärzSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenApril. The value stays null when the list is empty.
            /// </summary>
            public int? AprilSekunden
            {
                get
                {
                    if (mAprilSekunden != null)
                    {
                        return mAprilSekunden;
                    }

                    if (mLeistungenApril.Any())
                    {
                        mAprilSekunden = mLeistungenApril.Sum(o => o.LDuration);
                    }

                    return mAprilSekunden;
                }
            }

            public string AprilWertFormatiert
            {
                get { return FormatiereSekundenWert(AprilSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenMai.
            /// </summary>
            public int? MaiSekunden
            {
                get
                {
                    if (mMaiSekunden != null)
                    {
                        return mMaiSekunden;
                    }

                    if (mLeistungenMai.Any())
                    {
                        mMaiSekunden = mLeistungenMai.Sum(o => o.LDuration);
                    }

                    return mMaiSekunden;
                }
            }

            public string MaiWertFormatiert
            {
                get { return FormatiereSekundenWert(MaiSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenJuni.
            /// </summary>
            public int? JuniSekunden
            {
                get
                {
                    if (mJuniSekunden != null)
                    {
                        return mJuniSekunden;
                    }

                    if (mLeistungenJuni.Any())
                    {
                        mJuniSekunden = mLeistungenJuni.Sum(o => o.LDuration);
                    }

                    return mJuniSekunden;
                }
            }

            public string JuniWertFormatiert
            {
                get { return FormatiereSekundenWert(JuniSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenJuli.
            /// </summary>
            public int? JuliSekunden
            {
                get
                {
                    if (mJuliSekunden != null)
                    {
                        return mJuliSekunden;
                    }

                    if (mLeistungenJuli.Any())
                    {
                        mJuliSekunden = mLeistungenJuli.Sum(o => o.LDuration);
                    }

                    return mJuliSekunden;
                }
            }

            public string JuliWertFormatiert
            {
                get { return FormatiereSekundenWert(JuliSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenAugust.
            /// </summary>
            public int? AugustSekunden
            {
                get
                {
                    if (mAugustSekunden != null)
                    {
                        return mAugustSekunden;
                    }

                    if (mLeistungenAugust.Any())
                    {
                        mAugustSekunden = mLeistungenAugust.Sum(o => o.LDuration);
                    }

                    return mAugustSekunden;
                }
            }

            public string AugustWertFormatiert
            {
                get { return FormatiereSekundenWert(AugustSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenSeptember.
            /// </summary>
            public int? SeptemberSekunden
            {
                get
                {
                    if (mSeptemberSekunden != null)
                    {
                        return mSeptemberSekunden;
                    }

                    if (mLeistungenSeptember.Any())
                    {
                        mSeptemberSekunden = mLeistungenSeptember.Sum(o => o.LDuration);
                    }

                    return mSeptemberSekunden;
                }
            }

            public string SeptemberWertFormatiert
            {
                get { return FormatiereSekundenWert(SeptemberSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenOktober.
            /// </summary>
            public int? OktoberSekunden
            {
                get
                {
                    if (mOktoberSekunden != null)
                    {
                        return mOktoberSekunden;
                    }

                    if (mLeistungenOktober.Any())
                    {
                        mOktoberSekunden = mLeistungenOktober.Sum(o => o.LDuration);
                    }

                    return mOktoberSekunden;
                }
            }

            public string OktoberWertFormatiert
            {
                get { return FormatiereSekundenWert(OktoberSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenNovember.
            /// </summary>
            public int? NovemberSekunden
            {
                get
                {
                    if (mNovemberSekunden != null)
                    {
                        return mNovemberSekunden;
                    }

                    if (mLeistungenNovember.Any())
                    {
                        mNovemberSekunden = mLeistungenNovember.Sum(o => o.LDuration);
                    }

                    return mNovemberSekunden;
                }
            }

            public string NovemberWertFormatiert
            {
                get { return FormatiereSekundenWert(NovemberSekunden); }
            }

            /// <summary>
            /// Same pattern over mLeistungenDezember. Like the other months, it is cached only once
            /// non-null.
            /// </summary>
            public int? DezemberSekunden
            {
                get
                {
                    if (mDezemberSekunden != null)
                    {
                        return mDezemberSekunden;
                    }

                    if (mLeistungenDezember.Any())
                    {
                        mDezemberSekunden = mLeistungenDezember.Sum(o => o.LDuration);
                    }

                    return mDezemberSekunden;
                }
            }

            public string DezemberWertFormatiert
            {
                get { return FormatiereSekundenWert(DezemberSekunden); }
            }

            #endregion Eigenschaften - Monat

            /// <summary>
            /// Billable seconds are not cached. They are summed over all mZeitleistungen on each
            /// read, and the result is 0 when there are no entries, unlike the month values, which
            /// are null.
            /// </summary>
            public int TotalVerrechenbareSekunden
            {
                get
                {
                    return mZeitleistungen.Sum(o => o.LDurationInvoiced);
                }
            }

            /// <summary>
            /// Each entry's NettoBetrag is converted from its own currency, taking its invoice and
            /// the row's rounding mode into account, before summing. Enumerable.Sum never returns
            /// null, so this yields 0 for an empty list despite the nullable type. Every read
            /// repeats all the conversions.
            /// </summary>
            public decimal? Betrag
            {
                get
                {
                    return mZeitleistungen.Sum(o => mWährungsrechner.Umrechnen(o.NettoBetrag, o.Währung, o.Rechnung, mRundungsart));
                }
            }

            /// <summary>
            /// The time type is passed along so the formatter can treat amounts differently per
            /// time type. Reading this also triggers a full recomputation of Betrag.
            /// </summary>
            public string BetragFormatiert
            {
                get { return FormatiereBetrag(ZeitartSortierungEnum, Betrag); }
            }

            /// <summary>
            /// First grouping key: rows without a Mitarbeiter fall under Alle, and rows with one
            /// fall under DatenProMitarbeiter.
            /// </summary>
            public Sortierung ErsteSortierung
            {
                get { return Mitarbeiter == null ? Sortierung.Alle : Sortierung.DatenProMitarbeiter; }
            }

            /// <summary>
            /// Numeric form of ErsteSortierung, so rows can be ordered or grouped by the enum's
            /// underlying value.
            /// </summary>
            public int ErsteSortierungID
            {
                get { return ((int) ErsteSortierung); }
            }

            /// <summary>
            /// Set only from inside this class. It drives the sort order, the label and the amount
            /// formatting.
            /// </summary>
            public ZeitartWert ZeitartSortierungEnum
            {
                get;
                private set;
            }

            /// <summary>
            /// Sorting uses the enum's numeric values, so reordering the ZeitartWert members
            /// changes the row order.
            /// </summary>
            public int ZeitartSortierung
            {
                get { return (int) ZeitartSortierungEnum; }
            }

            /// <summary>
            /// Fixed display text per time type. Any ZeitartWert not listed falls through to the
            /// placeholder text, so a newly added time type needs a case here.
            /// </summary>
            public string ZeitartBezeichnung
            {
                get
                {
                    switch (ZeitartSortierungEnum)
                    {
                        case ZeitartWert.LeStundenVerrechnet:
                            return "LE Std. verrechnet";

                        case ZeitartWert.LeStundenNichtVerrechnet:
                            return "LE Std. nicht verrechnet (CHF 0.00/inkl. Umlagen)";

                        case ZeitartWert.Absenzen:
                            return "LE Absenzen";

                        default:
                            return "<unbekannte Zeitart>";
                    }
                }
            }

            /// <summary>
            /// Nullable, so a row can exist without a project type. It is assigned only within the
            /// class.
            /// </summary>
            public int? ProjektTypID
            {
                get;
                private set;
            }


            /// <summary>
            /// Display name for the project type, assigned only within the class.
            /// </summary>
            public string ProjektTypBezeichnung
            {
                get;
                private set;
            }



            /// <summary>
            /// Employee-level total taken from MitarbeiterSummierung, which is shared across rows,
            /// rather than from this row's entries. It is formatted like the row values.
            /// </summary>
            public string MitarbeiterTotal => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotal);

            /// <summary>
            /// Employee month totals for January to April, each formatted through
            /// FormatiereSekundenWert from the matching MitarbeiterSummierung value.
            /// </summary>
            public string MitarbeiterTotalJanuar => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalJanuar);
            public string MitarbeiterTotalFebruar => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalFebruar);
            public string MitarbeiterTotalMärz => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalMärz);
            public string MitarbeiterTotalApril => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalApril);
        }


        #endregion Auswertungsdefinition

    }

}
