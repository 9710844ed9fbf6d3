/*
 * Groups the detail analysis report's per-activity time sums into summary rows, and sorts dated
 * time and holiday entries by month. VMSummierung keeps four lists of
 * BerichtsDatenTätigkeitsSummen: all, billed, not billed and absences. From them it derives each
 * month's not-billable seconds and shares, the billed amount, and the employee, time type and
 * project type that its entries have in common. LiefereEintrag finds or creates the summary row
 * for a given set of keys in a shared list, using IstZugehörigeSummierung to match at one of three
 * levels. BerichtsDatenTätigkeitsSummen holds one employee's time entries for a year, split into
 * monthly lists, and caches the total of their durations.
 */
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Summierungsklasse

        public partial class VMSummierung : List<VMSummierung>
            {
            #region Variablen
                /// <summary>
                /// Entries of every kind. Zeitart, ProjekttypID and MitarbeiterID are read from
                /// this list, so the keys a row reports change as entries are added to it.
                /// </summary>
                private List<BerichtsDatenTätigkeitsSummen> mDatenProTätigkeitAlle = new List<BerichtsDatenTätigkeitsSummen>();
                /// <summary>
                /// Only billed entries; BetragTotal sums their amounts.
                /// </summary>
                private List<BerichtsDatenTätigkeitsSummen> mDatenProTätigkeitVerrechnet = new List<BerichtsDatenTätigkeitsSummen>();
                /// <summary>
                /// Not-billed entries, the source of the SekundenNichtVerrechenbar properties.
                /// </summary>
                private List<BerichtsDatenTätigkeitsSummen> mDatenProTätigkeitNichtVerrechnet = new List<BerichtsDatenTätigkeitsSummen>();
                private List<BerichtsDatenTätigkeitsSummen> mDatenProTätigkeitAbsenzen = new List<BerichtsDatenTätigkeitsSummen>();
                
                //ZeitFerienInfo Listen
                public List<ZeitFerienInfos> ZeitFerienInfosTSZ = new List<ZeitFerienInfos>();
                /// <summary>
                /// One list per calendar month. Each entry added through FügeZeitFerienInfoHinzu
                /// sits in ZeitFerienInfosTSZ and in the list of its month.
                /// </summary>
                public List<ZeitFerienInfos> ZeitFerienInfosTSZJanuar = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZFebruar = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZMärz = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZApril = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZMai = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZJuni = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZJuli = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZAugust = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZSeptember = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZOktober = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZNovember = new List<ZeitFerienInfos>();
                public List<ZeitFerienInfos> ZeitFerienInfosTSZDezember = new List<ZeitFerienInfos>();
            #endregion
            #region Neue berechnete Eigenschaften

                /// <summary>
                /// Returns null rather than 0 when no not-billed entry has an October value, so an
                /// empty month can be told apart from a month with zero seconds. Otherwise Sum
                /// skips nulls: entries with 3600, null and 900 give 4500.
                /// </summary>
                public int? SekundenNichtVerrechenbarOktober => mDatenProTätigkeitNichtVerrechnet.Any(o => o.OktoberSekunden.HasValue) == false ? null : (mDatenProTätigkeitNichtVerrechnet.Sum(o => o.OktoberSekunden));
                /// <summary>
                /// Share of October's not-billed seconds in the October total, computed by
                /// BerechneAnteil; a null from the line above is passed through to it.
                /// </summary>
                public decimal AnteilNichtVerrechenbarOktober => BerechneAnteil(SekundenTotalOktober, SekundenNichtVerrechenbarOktober);

                /// <summary>
                /// Same rule as October: null when no not-billed entry has a November value,
                /// otherwise the sum of the values present.
                /// </summary>
                public int? SekundenNichtVerrechenbarNovember => mDatenProTätigkeitNichtVerrechnet.Any(o => o.NovemberSekunden.HasValue) == false ? null : (mDatenProTätigkeitNichtVerrechnet.Sum(o => o.NovemberSekunden));
                public decimal AnteilNichtVerrechenbarNovember => BerechneAnteil(SekundenTotalNovember, SekundenNichtVerrechenbarNovember);

                /// <summary>
                /// Same rule again for December.
                /// </summary>
                public int? SekundenNichtVerrechenbarDezember => mDatenProTätigkeitNichtVerrechnet.Any(o => o.DezemberSekunden.HasValue) == false ? null : (mDatenProTätigkeitNichtVerrechnet.Sum(o => o.DezemberSekunden));
                public decimal AnteilNichtVerrechenbarDezember => BerechneAnteil(SekundenTotalDezember, SekundenNichtVerrechenbarDezember);
            #region ZeitFerienInfos
            /// <summary>
            /// Adds the entry to the overall list and to the list for the month of its Datum. A
            /// month outside 1 to 12 would match no case, leaving the entry only in the overall
            /// list. Duplicates are not checked, so adding the same entry twice counts it twice in
            /// both lists.
            /// </summary>
            public void FügeZeitFerienInfoHinzu(ZeitFerienInfos pZeitFerienInfo)
                {
                    ZeitFerienInfosTSZ.Add(pZeitFerienInfo);
                    switch (pZeitFerienInfo.Datum.Month)
                    {
                        case 1:
                            ZeitFerienInfosTSZJanuar.Add(pZeitFerienInfo);
                            break;
                        case 2:
                            ZeitFerienInfosTSZFebruar.Add(pZeitFerienInfo);
                            break;
                        case 3:
                            ZeitFerienInfosTSZMärz.Add(pZeitFerienInfo);
                            break;
                        case 4:
                            ZeitFerienInfosTSZApril.Add(pZeitFerienInfo);
                            break;
                        case 5:
                            ZeitFerienInfosTSZMai.Add(pZeitFerienInfo);
                            break;
                        case 6:
                            ZeitFerienInfosTSZJuni.Add(pZeitFerienInfo);
                            break;
                        case 7:
                            ZeitFerienInfosTSZJuli.Add(pZeitFerienInfo);
                            break;
                        case 8:
                            ZeitFerienInfosTSZAugust.Add(pZeitFerienInfo);
                            break;
                        case 9:
                            ZeitFerienInfosTSZSeptember.Add(pZeitFerienInfo);
                            break;
                        case 10:
                            ZeitFerienInfosTSZOktober.Add(pZeitFerienInfo);
                            break;
                        case 11:
                            ZeitFerienInfosTSZNovember.Add(pZeitFerienInfo);
                            break;
                        case 12:
                            ZeitFerienInfosTSZDezember.Add(pZeitFerienInfo);
                            break;
                    }
                }
                #endregion
                #endregion

                #region Wrapper

                /// <summary>
                /// Sums the amounts of billed entries only. Enumerable.Sum over decimal? skips
                /// nulls and yields 0, not null, for an empty list.
                /// </summary>
                public decimal? BetragTotal => mDatenProTätigkeitVerrechnet.Sum(o => o.Betrag);
                /// <summary>
                /// Set only when every entry shares one time type. Two entries of the same type
                /// return that type; adding an entry of another type turns it into null, and an
                /// empty list (Count 0) gives null too.
                /// </summary>
                public BerichtsDatenTätigkeitsSummen.ZeitartWert? Zeitart => mDatenProTätigkeitAlle.Select(o => o.ZeitartSortierungEnum).Distinct().Count() == 1 ? mDatenProTätigkeitAlle.FirstOrDefault()?.ZeitartSortierungEnum : null;
                /// <summary>
                /// Same single-value rule for the project type ID.
                /// </summary>
                public int? ProjekttypID => mDatenProTätigkeitAlle.Select(o => o.ProjektTypID).Distinct().Count() == 1 ? mDatenProTätigkeitAlle.FirstOrDefault()?.ProjektTypID : null;
                /// <summary>
                /// Same rule for the employee. Rows with entries from several employees report
                /// null, and IstZugehörigeSummierung compares that null like any other value.
                /// </summary>
                public int? MitarbeiterID => mDatenProTätigkeitAlle.Select(o => o.MitarbeiterID).Distinct().Count() == 1 ? mDatenProTätigkeitAlle.FirstOrDefault()?.MitarbeiterID : null;
                #endregion

                /// <summary>
                /// Find-or-create over the shared list: the first matching row is returned,
                /// otherwise a new empty row is appended to pSummierungsListe and returned, so the
                /// caller's list grows as a side effect. A new row reads null for all three keys
                /// until entries are added. A later lookup therefore finds it only once it holds
                /// matching entries, or when every key asked for is null.
                /// </summary>
                public static VMSummierung LiefereEintrag(List<VMSummierung> pSummierungsListe, int? pMitarbeiterID, BerichtsDatenTätigkeitsSummen.ZeitartWert? pZeitart, int? pProjekttypID) 
                {
                    // The predicate runs twice, first through Any and then through FirstOrDefault,
                    // each time passing the candidate row as pSummierung.
                    if (pSummierungsListe.Any(o => o.IstZugehörigeSummierung(o, pMitarbeiterID, pZeitart, pProjekttypID))) 
                    {
                        return pSummierungsListe.FirstOrDefault(o => o.IstZugehörigeSummierung(o, pMitarbeiterID, pZeitart, pProjekttypID));
                    }
                    var summierung = new VMSummierung();
                    pSummierungsListe.Add(summierung);
                    return summierung;
                }

                /// <summary>
                /// The match reads only pSummierung, never the instance it is called on. Null
                /// pZeitart and pProjekttypID ask for the employee-level row, a null pProjekttypID
                /// alone asks for the time-type row, and three values ask for the project-type row.
                /// C# lifted equality treats null == null as true.
                /// </summary>
                public bool IstZugehörigeSummierung(VMSummierung pSummierung, int? pMitarbeiterID, BerichtsDatenTätigkeitsSummen.ZeitartWert? pZeitart, int? pProjekttypID) 
                {
                    // Employee level: pMitarbeiterID 7 with both other keys null matches any row
                    // whose entries all belong to employee 7, whatever their time types or project
                    // types.
                    if (pMitarbeiterID == pSummierung.MitarbeiterID && pZeitart == null && pProjekttypID == null) 
                    {
                        return true;
                    }
                    if (pMitarbeiterID == pSummierung.MitarbeiterID && pZeitart == pSummierung.Zeitart && pProjekttypID == null) 
                    {
                        return true;
                    }
                    // Also reached when pZeitart is null but pProjekttypID is set. It then needs a
                    // row whose Zeitart is null, meaning its entries are empty or have mixed time
                    // types.
                    if (pMitarbeiterID == pSummierung.MitarbeiterID && pSummierung.Zeitart == pZeitart && pProjekttypID == pSummierung.ProjekttypID) 
                    {
                        return true;
                    }
                    
                    return false;
                }
            }

        #endregion

        #region Private Klassen

        public partial class BerichtsDatenTätigkeitsSummen
            {
                /// <summary>
                /// Static, so one value is shared by every instance in the process; setting it for
                /// one report changes it for all.
                /// </summary>
                public static string Zeitraum { get; set; }

                public int Jahr;

                /// <summary>
                /// May be null; MitarbeiterID then reads null and MitarbeiterGanzerName reads
                /// "Alle".
                /// </summary>
                public readonly TEmployee Mitarbeiter;
                
                /// <summary>
                /// Rounding rule built from the round-up-to-full-value constant, fixed for the
                /// lifetime of the instance.
                /// </summary>
                private readonly Rundungsart mRundungsart = new Rundungsart(Rundungsart.Konstanten.Rundungsart_NachObenAufVollenWertRunden);

                /// <summary>
                /// Source for TotalSekunden; the constructor creates it empty.
                /// </summary>
                private List<TTimeService> mZeitleistungen; //speichert die Zeiteinträge zwischen

                /// <summary>
                /// Monthly subsets of time entries, each initialized empty.
                /// </summary>
                private List<TTimeService> mLeistungenJanuar { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenFebruar { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenMärz { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenApril { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenMai { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenJuni { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenJuli { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenAugust { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenSeptember { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenOktober { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenNovember { get; set; } = new List<TTimeService>();
                private List<TTimeService> mLeistungenDezember { get; set; } = new List<TTimeService>();

                /// <summary>
                /// Shared by both public constructors. An empty or null project type name and a
                /// null project type ID are replaced by the ProjektTypNichtDefiniert defaults, so
                /// those two properties always hold a value. The activity name is kept as given,
                /// including null.
                /// </summary>
                private BerichtsDatenTätigkeitsSummen(TEmployee pMitarbeiter, int pJahr, ZeitartWert pZeitart, string pProjekttypBezeichnung, int? pProjekttypID, string pTätigkeitsBezeichnung, IWährungsrechner pWährungsrechner)
                {
                    Mitarbeiter = pMitarbeiter;
                    mZeitleistungen = new List<TTimeService>();
                    Jahr = pJahr;
                    mWährungsrechner = pWährungsrechner;
                    ProjektTypBezeichnung = string.IsNullOrEmpty(pProjekttypBezeichnung) ? ProjektTypNichtDefiniertBezeichnung : pProjekttypBezeichnung;
                    ProjektTypID = pProjekttypID != null ? pProjekttypID : ProjektTypNichtDefiniertID;
                    TätigkeitsBezeichnung = pTätigkeitsBezeichnung;
                    ZeitartSortierungEnum = pZeitart;
                }

                /// <summary>
                /// Always uses the not-defined project type defaults and a null activity name.
                /// </summary>
                public BerichtsDatenTätigkeitsSummen(TEmployee pMitarbeiter, int pJahr, ZeitartWert pZeitart, IWährungsrechner pWährungsrechner)
                    : this(pMitarbeiter, pJahr, pZeitart, null, null, null, pWährungsrechner) { }

                /// <summary>
                /// Project type and activity come from the time entry. pZeiteintrag and its project
                /// members must not be null, or a NullReferenceException is thrown before the
                /// private constructor runs. The entry itself is not added to mZeitleistungen.
                /// </summary>
                public BerichtsDatenTätigkeitsSummen(TEmployee pMitarbeiter, TTimeService pZeiteintrag, int pJahr, ZeitartWert pZeitart, IWährungsrechner pWährungsrechner)
                    : this(pMitarbeiter, pJahr, pZeitart, pZeiteintrag.TProject._Projekttyp, pZeiteintrag.Projekt.LProjectTypeID, pZeiteintrag.TätigkeitName, pWährungsrechner) { } //BerichtsDatenTätigkeitsSummen für TaetigkeitsBezeichnung anvisieren

                public BerichtsDatenTätigkeitsSummen Instanz => this;

                public int? MitarbeiterID => Mitarbeiter?.ID; //ID des Mitarbeiters DB
                public string MitarbeiterGanzerName => Mitarbeiter != null ? Mitarbeiter.GanzerName : "Alle";

                /// <summary>
                /// Internal references from this sum to VMSummierung rows, named after the three
                /// grouping levels of IstZugehörigeSummierung.
                /// </summary>
                internal VMSummierung MitarbeiterSummierung;
                internal VMSummierung ZeitartSummierung;
                internal VMSummierung ProjekttypSummierung;

                private IWährungsrechner mWährungsrechner { get; set; }

                /// <summary>
                /// Wert wird im ersten Zugriff berechnet, der zweite Zugriff liefert das Ergebnis des ersten Zugriffs.
                /// </summary>
                public int? TotalSekunden
                {
                    get
                    {
                        // Once a value is cached, entries added to mZeitleistungen later are not
                        // reflected.
                        if (mTotalSekunden.HasValue) return mTotalSekunden.Value;
                        // An empty list returns null without caching, so entries added afterwards
                        // are still counted on the next read.
                        if (mZeitleistungen.Any() == false) return null;

                        // Durations of 3600 and 1800 cache 5400.
                        mTotalSekunden = mZeitleistungen.Sum(o => o.LDuration);
                        return mTotalSekunden.Value;
                    }
                }

                private int? mTotalSekunden;
                /// <summary>
                /// Per-month counterparts of mTotalSekunden.
                /// </summary>
                private int? mJanuarSekunden;
                private int? mFebruarSekunden;
                private int? mMärzSekunden;
                private int? mAprilSekunden;
                private int? mMaiSekunden;
                private int? mJuniSekunden;
                private int? mJuliSekunden;
                private int? mAugustSekunden;
                private int? mSeptemberSekunden;
                private int? mOktoberSekunden;
                private int? mNovemberSekunden;
                private int? mDezemberSekunden;

                public ZeitartWert ZeitartSortierungEnumAlt;
            }

        #endregion
    }
}
