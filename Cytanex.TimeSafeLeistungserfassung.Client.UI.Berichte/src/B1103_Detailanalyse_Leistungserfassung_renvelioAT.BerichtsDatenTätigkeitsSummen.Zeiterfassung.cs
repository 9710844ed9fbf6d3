/*
 * Exposes report fields for one group of time entries, keyed by employee, time type, project type
 * and activity name, and collects that group's time entries into an overall list plus one list per
 * calendar month. The target, actual and difference fields are computed on each read. Each passes
 * the matching per-month value of MitarbeiterSummierung to one of three formatting helpers, so it
 * shows that object's state at the moment the report reads it. IstGruppiertNach and
 * IstZugehörigeSummierung test whether the group has a given key. FügeZeiteintragHinzu adds an
 * entry without checking that key itself.
 */
using System;
using DomainLayer = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using GrapeCity.ActiveReports;
using BE = Cytanex.TimeSafeLeistungserfassung.Daten;
 
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT 
    {
        public partial class BerichtsDatenTätigkeitsSummen
        {
            /// <summary>
            /// Part of the group key. It can only be set inside this class, and it must not be null
            /// when IstGruppiertNach or IstZugehörigeSummierung runs, because both call Equals on
            /// it.
            /// </summary>
            public string TätigkeitsBezeichnung { get; private set; }

            #region Sollzeiten
            /// <summary>
            /// Target-time fields exist here for September to December and the total only. Each
            /// passes the same month object as the matching Ist and Diff field, only to a different
            /// formatter.
            /// </summary>
            public string ZeSollSeptember => LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZSeptember);
            public string ZeSollOktober => LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZOktober);
            public string ZeSollNovember => LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZNovember);
            public string ZeSollDezember => LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZDezember);
            public string ZeSollTotal => LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZ);
            #endregion

            #region Istzeiten
            /// <summary>
            /// Each Ist field pairs a month with its ZeitFerienInfosTSZ month property. The Total
            /// variants use the property without a month suffix.
            /// </summary>
            public string ZeIstJanuar => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZJanuar);
            public string ZeIstFebruar => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZFebruar);
            public string ZeIstMärz => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZMärz);
            public string ZeIstApril => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZApril);
            public string ZeIstMai => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZMai);
            public string ZeIstJuni => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZJuni);
            public string ZeIstJuli => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZJuli);
            public string ZeIstAugust => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZAugust);
            public string ZeIstSeptember => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZSeptember);
            public string ZeIstOktober => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZOktober);
            public string ZeIstNovember => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZNovember);
            public string ZeIstDezember => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZDezember);
            public string ZeIstTotal => LiefereFormatierteIstZeit(MitarbeiterSummierung.ZeitFerienInfosTSZ);
            #endregion

            #region Differenzen
            /// <summary>
            /// Difference fields follow the same month mapping as the Ist fields above; only the
            /// formatting helper differs.
            /// </summary>
            public string ZeDiffJanuar => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZJanuar);
            public string ZeDiffFebruar => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZFebruar);
            public string ZeDiffMärz => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZMärz);
            public string ZeDiffApril => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZApril);
            public string ZeDiffMai => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZMai);
            public string ZeDiffJuni => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZJuni);
            public string ZeDiffJuli => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZJuli);
            public string ZeDiffAugust => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZAugust);
            public string ZeDiffSeptember => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZSeptember);
            public string ZeDiffOktober => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZOktober);
            public string ZeDiffNovember => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZNovember);
            public string ZeDiffDezember => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZDezember);
            public string ZeDiffTotal => LiefereFormatierteDiffZeit(MitarbeiterSummierung.ZeitFerienInfosTSZ);
            #endregion

            /// <summary>
            /// All four key parts must match. The nullable IDs use lifted equality, so null equals
            /// null but null never equals a number. The name comparison is string.Equals, which is
            /// ordinal and case-sensitive, so "Beratung" and "beratung" form different groups, and
            /// a null argument returns false.
            /// </summary>
            internal bool IstGruppiertNach(int? pMitarbeiterID, ZeitartWert pZeitart, int? pProjekttypID, string pTätigkeitsBezeichnung)
            {
                return this.MitarbeiterID == pMitarbeiterID && this.ZeitartSortierungEnum == pZeitart && this.ProjektTypID == pProjekttypID &&
                       this.TätigkeitsBezeichnung.Equals(pTätigkeitsBezeichnung);
            }

            /// <summary>
            /// Checks exactly the same four conditions as IstGruppiertNach, so both methods give
            /// the same answer for the same arguments.
            /// </summary>
            internal bool IstZugehörigeSummierung(int? pMitarbeiterID, ZeitartWert pZeitart, int? pProjekttypID, string pTätigkeitsBezeichnung)
            {
                return this.MitarbeiterID == pMitarbeiterID && this.ZeitartSortierungEnum == pZeitart && this.ProjektTypID == pProjekttypID &&
                       this.TätigkeitsBezeichnung.Equals(pTätigkeitsBezeichnung);
            }

            /// <summary>
            /// Each entry goes into mZeitleistungen and into the list for its month. For example,
            /// an entry dated 15 March lands in mZeitleistungen and mLeistungenMärz. The method
            /// neither checks the group key nor looks for duplicates, so the caller must pass only
            /// entries that belong to this group.
            /// </summary>
            internal void FügeZeiteintragHinzu(BE.TTimeService pZeiteintrag)
            {
                mZeitleistungen.Add(pZeiteintrag);
                // A month outside 1 to 12 matches no case, so such an entry would be kept only in
                // mZeitleistungen.
                switch (pZeiteintrag.Datum.Month)
                {
                    case 1:
                        mLeistungenJanuar.Add(pZeiteintrag);
                        break;
                    case 2:
                        mLeistungenFebruar.Add(pZeiteintrag);
                        break;
                    case 3:
                        mLeistungenMärz.Add(pZeiteintrag);
                        break;
                    case 4:
                        mLeistungenApril.Add(pZeiteintrag);
                        break;
                    case 5:
                        mLeistungenMai.Add(pZeiteintrag);
                        break;
                    case 6:
                        mLeistungenJuni.Add(pZeiteintrag);
                        break;
                    case 7:
                        mLeistungenJuli.Add(pZeiteintrag);
                        break;
                    case 8:
                        mLeistungenAugust.Add(pZeiteintrag);
                        break;
                    case 9:
                        mLeistungenSeptember.Add(pZeiteintrag);
                        break;
                    case 10:
                        mLeistungenOktober.Add(pZeiteintrag);
                        break;
                    case 11:
                        mLeistungenNovember.Add(pZeiteintrag);
                        break;
                    case 12:
                        mLeistungenDezember.Add(pZeiteintrag);
                        break;
                }
            }

            /// <summary>
            /// Diese Enumeration definiert wie vorsortiert wird.
            /// </summary>
            public enum Sortierung
            {
                /// <summary>
                /// Alle Daten werden aufsummiert.
                /// </summary>
                Alle,
                /// <summary>
                /// Es werden Daten pro Mitarbeiter ausgegeben und zusammengezählt.
                /// </summary>
                DatenProMitarbeiter,
            }

            /// <summary>
            /// Time type used as one part of the group key. Without explicit values the members are
            /// numbered 0, 1 and 2 in order, so LeStundenVerrechnet is the default value.
            /// </summary>
            public enum ZeitartWert
            {
                LeStundenVerrechnet,
                LeStundenNichtVerrechnet,
                Absenzen,
            }
        }
    }
}
