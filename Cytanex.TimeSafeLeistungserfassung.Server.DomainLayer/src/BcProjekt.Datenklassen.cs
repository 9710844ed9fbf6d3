/*
 * Orders project structure nodes and holds per-structure time-control values. The comparer sorts
 * nodes first by project designation, then by tree level, then by sort index and designation among
 * siblings. When two nodes share a level but have different parents, it compares the parents
 * instead, so each node falls in its parent's position. ZeitkontrolleObjekt is a plain holder of
 * settable budget values, except for its hourly rate, which has no setter.
 */
using System;
using System.Web;
using System.Collections;
using System.DirectoryServices;
using System.Windows;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class BcProjekt : IBcKomponente, IZugriffsControllerProjekte, IZugriffsController, IZugriffsControllerErweiterteDaten, IZugriffsControllerFreieFelder
    {

        #region DataClases
        public class DefaultStructureComparer : IComparer<TStructure>
        {
            public int Compare(TStructure x, TStructure y)
            {
                // A null on either side yields 0, so such pairs count as equal.
                if ((object)x == null || (object)y == null) { return 0; }

                // Nodes of different projects are ordered only by the project designation,
                // whatever their level.
                if (x.Projektid != y.Projektid)
                {
                    return x.Projekt.StrDesignation.CompareTo(y.Projekt.StrDesignation);
                }
                // Within one project, nodes are ordered by level before anything else.
                int isub = x.Ebene.CompareTo(y.Ebene);
                if (isub != 0) { return isub; }
                if (x.LParentID == y.LParentID)
                {
                    // The sort index result is weighted by 10 so it outweighs the designation,
                    // which only breaks ties. For example, a sort index result of -1 and a
                    // designation result of +1 give -9.
                    int index = 10 * x._LSortIndex.CompareTo(y._LSortIndex) +
                        x.StrDesignation.CompareTo(y.StrDesignation);
                    return index;
                }
                else
                {
                    // Same level, different parents: recursing on the parents orders each node by
                    // its parent's place.
                    return Compare(x.TStructureParent, y.TStructureParent);
                }
            }
        }
        #endregion

        #region Projektzeitkontrolle

        /// <summary>
        /// Interpretiert Soll/Ist-Plan als Budget
        /// </summary>
        public class ZeitkontrolleObjekt : IZeitkontrolleObjekt
        {

            /// <summary>
            /// Zeitbudget für diese Struktur in Minuten
            /// </summary>
            public int? LTimeBudget
            {
                get;
                set;
            }

            /// <summary>
            /// erwarteter vorgabemässiger Zeitunterschied für den aktuellen Zeitpunkt.
            /// </summary>
            public int? LExpectedTimeDifference
            {
                get;
                set;
            }

            /// <summary>
            /// Bezeichnung der Struktur
            /// </summary>
            public string StrDesignation
            {
                get;
                set;
            }

            /// <summary>
            /// Position der Struktur im Kontrollbaum.
            /// </summary>
            public int _LSortIndex
            {
                get;
                set;
            }

            /// <summary>
            /// Projektstruktur ist nicht archiviert.
            /// </summary>
            public bool BActive
            {
                get;
                set;
            }

            /// <summary>
            /// Has no setter and always returns null.
            /// </summary>
            public decimal? Stundensatz
            {
                get
                {
                    return default(Nullable<decimal>);
                }
            }

            /// <summary>
            /// Kick-Off-Projektplan (geplante Zeit)
            /// x Stundensatz
            /// </summary>
            public decimal? ZeitbudgetXStundensatz
            {
                get;
                set;
            }
        }
        #endregion
    }
}
