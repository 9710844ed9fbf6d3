/*
 * Orders time, expense and material entries, and structure nodes, by implementing IComparer<T> for
 * each. Every entry comparer chains three keys in a class-specific order: day and start time,
 * position in the structure tree, and employee. Each one also offers a Vergleiche method that
 * compares only its own leading key, and the other comparers call it as a tie-breaker, so no
 * comparer calls back into another's full Compare. The structure comparison walks the tree upward.
 * Different projects are ordered by project designation, then by level, then siblings by a sort
 * index weighted over designation, and otherwise the parents are compared. All comparers are
 * stateless and are created fresh at each call.
 */
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung
{
    /// <summary>
    /// The outer static class only groups the nested comparers and holds no members or state of its
    /// own.
    /// </summary>
    public static class Sortierungsfunktionen
    {
        /// <summary>
        /// Ein Zeiteintragsvergleicher, der die Zeiteinträge gemäss Datum, Zeit und dann Struktur sortiert.
        /// </summary>
        public class ZeiteintragTagSortierer : IComparer<TTimeService>
        {
            /// <summary>
            /// Dieser Vergleicht
            /// </summary>
            /// <param name="x">Erster Eintrag</param>
            /// <param name="y">Zweiter Eintrag</param>
            /// <returns>Ergebnis des Vergleichs (0|-1|1)</returns>
            public int Compare(TTimeService x, TTimeService y)
            {
                int lResult;

                // The day comes first so that all entries of one date stay together, and DtFrom
                // then orders them within that day, for example 08:00 before 13:30.
                lResult = x.DatumOhneZeit.CompareTo(y.DatumOhneZeit);
                if (lResult != 0) return lResult;

                lResult = x.DtFrom.CompareTo(y.DtFrom);
                if (lResult != 0) return lResult;

                // Vergleiche compares the structure only, so date and time are not checked a
                // second time when two entries share a day and start time.
                ZeiteintragStrukturSortierer ZeiteintragsStrukturSortierer = new ZeiteintragStrukturSortierer();
                lResult = ZeiteintragsStrukturSortierer.Vergleiche(x, y);
                if (lResult != 0) return lResult;


                // The last tie-breaker is employee name and then employee ID, so the result is 0
                // only when every key matches.
                ZeiteintragMitarbeiterSortierer MitarbeiterVergleicher = new ZeiteintragMitarbeiterSortierer();
                return MitarbeiterVergleicher.Vergleiche(x, y);
            }

            /// <summary>
            /// Vergleicht nur gemäss Datum und Zeit. Wird von anderen Sortierern aufgerufen.
            /// </summary>
            /// <param name="pZeiteintrag1">Zeiteintrag 1</param>
            /// <param name="pZeiteintrag2">Zeiteintrag 2</param>
            /// <returns>Ergebnis des Vergleiches</returns>
            public int Vergleiche(TTimeService pZeiteintrag1, TTimeService pZeiteintrag2)
            {
                int lResult;

                lResult = pZeiteintrag1.DatumOhneZeit.CompareTo(pZeiteintrag2.DatumOhneZeit);
                if (lResult != 0) return lResult;

                return pZeiteintrag1.DtFrom.CompareTo(pZeiteintrag2.DtFrom);
            }
        }

        /// <summary>
        /// Orders time entries by the parent group of their structure node, then by day and start
        /// time, then by employee. Entries on sibling nodes under one parent compare equal at the
        /// first step, so they are mixed together and ordered by date within that parent.
        /// </summary>
        public class ZeiteintragProjektgruppenSortierer : IComparer<TTimeService>
        {
            public int Compare(TTimeService x, TTimeService y)
            {
                int lResult;

                // This resolves to the private TStructure overload below, chosen by the argument
                // types, and not to this method.
                lResult = Compare(x.TStructure, y.TStructure);
                if (lResult != 0) return lResult;

                ZeiteintragTagSortierer ZEsortierer = new ZeiteintragTagSortierer();
                lResult = ZEsortierer.Vergleiche(x, y);
                if (lResult != 0) return lResult;

                ZeiteintragMitarbeiterSortierer MitarbeiterVergleicher = new ZeiteintragMitarbeiterSortierer();
                return MitarbeiterVergleicher.Vergleiche(x, y);
            }            

            /// <summary>
            /// Compares by structure only and applies the group rule of the private overload, so
            /// other comparers can use it as a secondary key.
            /// </summary>
            public int Vergleiche(TTimeService pZeiteintrag1, TTimeService pZeiteintrag2)
            {
                return Compare(pZeiteintrag1.TStructure, pZeiteintrag2.TStructure);
            }

            /// <summary>
            /// Returns a negative, zero or positive value for two nodes by following their ancestry
            /// upward until the projects, the levels or the parents decide.
            /// </summary>
            private int Compare(TStructure x, TStructure y)
            {
                // Falls Projektebene verglichen wird
                if (x.Projekt != y.Projekt)
                    return x.Projekt.StrDesignation.CompareTo(y.Projekt.StrDesignation);

                // Vergleichen zwischen zwei Projektgruppen auf der gleichen Ebene        
                int lResult;

                // Within one project, a node with a smaller Ebene value sorts before any node with
                // a larger one, whatever branch each belongs to; for example, level 1 comes before
                // level 2.
                lResult = x.Ebene.CompareTo(y.Ebene);
                if (lResult != 0) return lResult;

                // Siblings, meaning nodes whose parents are Equal, count as equal here, so their
                // entries are grouped under the shared parent and not separated by node.
                if (x.TStructureParent.Equals(y.TStructureParent))
                {
                    return 0;
                }

                // Bestimmung gemäss SortIndex
                const int SORTIERUNGNACHBESTIMMTEMINDEX = 10;


                // The sort index is weighted by 10, so it outranks the designation whenever it
                // differs, provided the designation result stays within -9..9. Example: if the
                // index comparison yields -1, that gives -10; designations "B" vs "A" add +1,
                // giving -9, so x still sorts first.
                int lErgebnis = SORTIERUNGNACHBESTIMMTEMINDEX * x.TStructureParent._LSortIndex.CompareTo(y.TStructureParent._LSortIndex);

                // Bestimmung gemäss der Bezeichnung 

                lErgebnis += x.TStructureParent.StrDesignation.CompareTo(y.TStructureParent.StrDesignation);

                // A designation result alone decides only when the sort indexes are equal.
                if (lErgebnis != 0) return lErgebnis;

                // When the parents tie on both sort index and designation, the comparison moves
                // one level further up the tree.
                return Compare(x.TStructureParent, y.TStructureParent);
            }

        }

        /// <summary>
        /// Ein Zeiteintragsvergleicher, der die Zeiteinträge gemäss Struktur, dann Datum und Zeit sortiert.
        /// </summary>
        public class ZeiteintragStrukturSortierer : IComparer<TTimeService>
        {
            public int Compare(TTimeService x, TTimeService y)
            {
                int lResult;

                // Structure decides first through the private overload; date and employee only
                // break ties between entries on nodes that compare equal.
                lResult = Compare(x.TStructure, y.TStructure);
                if (lResult != 0) return lResult;

                ZeiteintragTagSortierer ZeiteintragsZeitSortierer = new ZeiteintragTagSortierer();
                lResult = ZeiteintragsZeitSortierer.Vergleiche(x, y);
                if (lResult != 0) return lResult;

                ZeiteintragMitarbeiterSortierer MitarbeiterVergleicher = new ZeiteintragMitarbeiterSortierer();
                return MitarbeiterVergleicher.Vergleiche(x, y);
            }

            public int Vergleiche(TTimeService pZeiteintrag1, TTimeService pZeiteintrag2)
            {
                return Compare(pZeiteintrag1.TStructure, pZeiteintrag2.TStructure);
            }

            /// <summary>
            /// Walks the tree like the overload in ZeiteintragProjektgruppenSortierer, except that
            /// siblings are ranked themselves here instead of counting as equal.
            /// </summary>
            private int Compare(TStructure x, TStructure y)
            {
                // Falls Projektebene verglichen wird.
                if (x.Projekt != y.Projekt)
                    return x.Projekt.StrDesignation.CompareTo(y.Projekt.StrDesignation);

                // Vergleichen zwischen zwei Projektgruppen auf der gleichen Ebene
                int lResult = x.Ebene.CompareTo(y.Ebene);

                if (lResult != 0) return lResult;

                if (x.TStructureParent.Equals(y.TStructureParent))
                {
                    // Example: if the index comparison yields 1 (e.g. 3 vs 1), the weighted value
                    // +10 overrides any designation result of -1, 0 or 1; with equal indexes, the
                    // designation alone decides.
                    return 10 * x._LSortIndex.CompareTo(y._LSortIndex) + x.StrDesignation.CompareTo(y.StrDesignation);
                }

                // The parents share a level too, so the recursive call skips the level step and
                // reaches either the project check, the sibling check or the next parent.
                return Compare(x.TStructureParent, y.TStructureParent);
            }

        }

        /// <summary>
        /// Orders structure nodes directly with the same rules as the private overload of
        /// ZeiteintragStrukturSortierer. ProjektgruppeSortierer and TätigkeitsEintragSortierer
        /// delegate to it.
        /// </summary>
        public class StrukturEintragSortierer : IComparer<TStructure>
        {
            public int Compare(TStructure x, TStructure y)
            {
                // Falls Projektebene verglichen wird
                if (x.Projekt != y.Projekt)
                    return x.Projekt.StrDesignation.CompareTo(y.Projekt.StrDesignation);


                int lResult = x.Ebene.CompareTo(y.Ebene);
                if (lResult != 0) return lResult;

                // Example: siblings with equal sort index and the designations "Analyse" and "Bau"
                // get a negative result, so "Analyse" comes first.
                if (x.TStructureParent.Equals(y.TStructureParent))
                {                    
                    return 10 * x._LSortIndex.CompareTo(y._LSortIndex) + x.StrDesignation.CompareTo(y.StrDesignation);
                }

                return Compare(x.TStructureParent, y.TStructureParent);
            }
        }

        /// <summary>
        /// Dient der Sortierung von Projektgruppen.
        /// </summary>
        public class ProjektgruppeSortierer : IComparer<IProjektGruppe>
        {
            public int Compare(IProjektGruppe x, IProjektGruppe y)
            {
                // Groups are compared through the structure nodes returned by Struktur(), so their
                // order follows the tree order.
                StrukturEintragSortierer StrukturVergleicher = new StrukturEintragSortierer();
                return StrukturVergleicher.Compare(x.Struktur(), y.Struktur());

            }
        }

        public class TätigkeitsEintragSortierer : IComparer<TActivity>
        {
            public int Compare(TActivity x, TActivity y)
            {
                // Activities are ranked by the position of their structure node, in the same way
                // as project groups.
                StrukturEintragSortierer StrukturVergleicher = new StrukturEintragSortierer();
                return StrukturVergleicher.Compare(x.Struktur(), y.Struktur());
            }
        }

        /// <summary>
        /// Ein Zeiteintragsvergleicher, der die Zeiteinträge gemäss Mitarbeiter, Datum, Zeit und dann Struktur sortiert.
        /// </summary>
        public class ZeiteintragMitarbeiterSortierer : IComparer<TTimeService>
        {
            /// <summary>
            /// Dieser Vergleicht
            /// </summary>
            /// <param name="x">Erster Eintrag</param>
            /// <param name="y">Zweiter Eintrag</param>
            /// <returns>Ergebnis des Vergleichs (0|-1|1)</returns>
            public int Compare(TTimeService x, TTimeService y)
            {
                int lResult;

                // Ordering by name first lists employees alphabetically.
                lResult = x.MitarbeiterName.CompareTo(y.MitarbeiterName);
                if (lResult != 0) return lResult;

                // The ID separates different employees who share a name, keeping each person's
                // entries together.
                lResult = x.MitarbeiterID.CompareTo(y.MitarbeiterID);
                if (lResult != 0) return lResult;

                ZeiteintragTagSortierer ZeitsortierenVergleicher = new ZeiteintragTagSortierer();
                lResult = ZeitsortierenVergleicher.Vergleiche(x, y);
                if (lResult != 0) return lResult;

                // Entries of one employee that share a day and start time are finally ordered by
                // structure only.
                ZeiteintragStrukturSortierer StrukturVergleicher = new ZeiteintragStrukturSortierer();

                return StrukturVergleicher.Vergleiche(x, y);
            }

            /// <summary>
            /// Vergleicht nur gemäss Mitarbeiter
            /// </summary>
            /// <param name="pZeiteintrag1">Zeiteintrag 1</param>
            /// <param name="pZeiteintrag2">Zeiteintrag 2</param>
            /// <returns>Ergebnis des Vergleiches</returns>
            public int Vergleiche(TTimeService pZeiteintrag1, TTimeService pZeiteintrag2)
            {
                int lResult;

                lResult = pZeiteintrag1.MitarbeiterName.CompareTo(pZeiteintrag2.MitarbeiterName);
                if (lResult != 0) return lResult;

                return pZeiteintrag1.MitarbeiterID.CompareTo(pZeiteintrag2.MitarbeiterID);
            }
        }

        /// <summary>
        /// Expense entries are compared by Datum alone, with no start-time key, then by structure,
        /// then by employee.
        /// </summary>
        public class SpesenTagSortierer : IComparer<TExpenseService>
        {
            public int Compare(TExpenseService x, TExpenseService y)
            {
                int lResult = x.Datum.CompareTo(y.Datum);
                if (lResult != 0) return lResult;

                SpesenStrukturSortierer SpesenStrukturVergleicher = new SpesenStrukturSortierer();
                lResult = SpesenStrukturVergleicher.Vergleiche(x, y);
                if (lResult != 0) return lResult;


                SpesenMitarbeiterSortierer SpesenMitarbeiterVergleicher = new SpesenMitarbeiterSortierer();
                return SpesenMitarbeiterVergleicher.Vergleiche(x, y);
            }

            /// <summary>
            /// Compares by Datum only, and the other expense comparers use it as their date
            /// tie-breaker.
            /// </summary>
            public int Vergleiche(TExpenseService pEintrag1, TExpenseService pEintrag2)
            {
               return pEintrag1.Datum.CompareTo(pEintrag2.Datum);                
            }
        }

        /// <summary>
        /// Orders by employee name and ID, then by Datum, then by structure.
        /// </summary>
        public class SpesenMitarbeiterSortierer : IComparer<TExpenseService>
        {
            public int Compare(TExpenseService x, TExpenseService y)
            {
                int lResult;

                lResult = x.MitarbeiterName.CompareTo(y.MitarbeiterName);
                if (lResult != 0) return lResult;

                lResult = x.MitarbeiterID.CompareTo(y.MitarbeiterID);
                if (lResult != 0) return lResult;

                SpesenTagSortierer SpesenTagVergleicher = new SpesenTagSortierer();
                lResult = SpesenTagVergleicher.Vergleiche(x, y);
                if (lResult != 0) return lResult;

                SpesenStrukturSortierer SpesenStrukturVergleicher = new SpesenStrukturSortierer();
                return SpesenStrukturVergleicher.Vergleiche(x, y);
            }

            public int Vergleiche(TExpenseService pEintrag1, TExpenseService pEintrag2)
            {
                int lResult = pEintrag1.MitarbeiterName.CompareTo(pEintrag2.MitarbeiterName);
                if (lResult != 0) return lResult;

                return pEintrag1.MitarbeiterID.CompareTo(pEintrag2.MitarbeiterID);
            }
        }

        /// <summary>
        /// Orders by structure, then by Datum, then by employee. The private overload repeats the
        /// sibling rule of ZeiteintragStrukturSortierer for expense entries.
        /// </summary>
        public class SpesenStrukturSortierer : IComparer<TExpenseService>
        {
            public int Compare(TExpenseService x, TExpenseService y)
            {
                int lResult;

                lResult = Compare(x.TStructure, y.TStructure);
                if (lResult != 0) return lResult;

                SpesenTagSortierer SpesenTagVergleicher = new SpesenTagSortierer();
                lResult = SpesenTagVergleicher.Vergleiche(x, y);
                if (lResult != 0) return lResult;

                SpesenMitarbeiterSortierer SpesenMitarbeiterVergleicher = new SpesenMitarbeiterSortierer();
                return SpesenMitarbeiterVergleicher.Vergleiche(x, y);
            }

            public int Vergleiche(TExpenseService pEintrag1, TExpenseService pEintrag2)
            {
                return Compare(pEintrag1.TStructure, pEintrag2.TStructure);
            }

            private int Compare(TStructure x, TStructure y)
            {
                // Falls Projektebene verglichen wird.
                if (x.Projekt != y.Projekt)
                    return x.Projekt.StrDesignation.CompareTo(y.Projekt.StrDesignation);

                // Vergleichen zwischen zwei Projektgruppen auf der gleichen Ebene
                int lResult = x.Ebene.CompareTo(y.Ebene);

                if (lResult != 0) return lResult;

                if (x.TStructureParent.Equals(y.TStructureParent))
                {
                    return 10 * x._LSortIndex.CompareTo(y._LSortIndex) + x.StrDesignation.CompareTo(y.StrDesignation);
                }

                return Compare(x.TStructureParent, y.TStructureParent);
            }
        }

        /// <summary>
        /// Sortierer für Materialeinträge, Datum zuerst
        /// </summary>
        public class MaterialTagSortierer : IComparer<TMaterialService>
        {
            /// <summary>
            /// Follows the same key chain as SpesenTagSortierer for material entries: Datum, then
            /// structure, then employee.
            /// </summary>
            public int Compare(TMaterialService x, TMaterialService y)
            {
                int lResult = x.Datum.CompareTo(y.Datum);
                if (lResult != 0) return lResult;

                MaterialStrukturSortierer MaterialStrukturVergleicher = new MaterialStrukturSortierer();
                lResult = MaterialStrukturVergleicher.Vergleiche(x, y);
                if (lResult != 0) return lResult;


                MaterialMitarbeiterSortierer MaterialMitarbeiterVergleicher = new MaterialMitarbeiterSortierer();
                return MaterialMitarbeiterVergleicher.Vergleiche(x, y);
            }

            public int Vergleiche(TMaterialService pEintrag1, TMaterialService pEintrag2)
            {
                return pEintrag1.Datum.CompareTo(pEintrag2.Datum);
            }
        }

        /// <summary>
        /// Orders by employee name and ID, then by Datum, then by structure.
        /// </summary>
        public class MaterialMitarbeiterSortierer : IComparer<TMaterialService>
        {
            public int Compare(TMaterialService x, TMaterialService y)
            {
                int lResult;

                lResult = x.MitarbeiterName.CompareTo(y.MitarbeiterName);
                if (lResult != 0) return lResult;

                lResult = x.MitarbeiterID.CompareTo(y.MitarbeiterID);
                if (lResult != 0) return lResult;

                MaterialTagSortierer MaterialTagVergleicher = new MaterialTagSortierer();
                lResult = MaterialTagVergleicher.Vergleiche(x, y);
                if (lResult != 0) return lResult;

                MaterialStrukturSortierer MaterialStrukturVergleicher = new MaterialStrukturSortierer();
                return MaterialStrukturVergleicher.Vergleiche(x, y);
            }

            public int Vergleiche(TMaterialService pEintrag1, TMaterialService pEintrag2)
            {
                int lResult = pEintrag1.MitarbeiterName.CompareTo(pEintrag2.MitarbeiterName);
                if (lResult != 0) return lResult;

                return pEintrag1.MitarbeiterID.CompareTo(pEintrag2.MitarbeiterID);
            }
        }

        /// <summary>
        /// Orders by structure, then by Datum, then by employee.
        /// </summary>
        public class MaterialStrukturSortierer : IComparer<TMaterialService>
        {
            public int Compare(TMaterialService x, TMaterialService y)
            {
                int lResult;

                lResult = Compare(x.TStructure, y.TStructure);
                if (lResult != 0) return lResult;

                MaterialTagSortierer MaterialTagVergleicher = new MaterialTagSortierer();
                lResult = MaterialTagVergleicher.Vergleiche(x, y);
                if (lResult != 0) return lResult;

                MaterialMitarbeiterSortierer MaterialMitarbeiterVergleicher = new MaterialMitarbeiterSortierer();
                return MaterialMitarbeiterVergleicher.Vergleiche(x, y);
            }

            public int Vergleiche(TMaterialService pEintrag1, TMaterialService pEintrag2)
            {
                return Compare(pEintrag1.TStructure, pEintrag2.TStructure);
            }

            /// <summary>
            /// Matches the structure walk of the other private overloads and
            /// StrukturEintragSortierer, so any change to the tree ordering has to be made in each
            /// of them to keep all sort orders consistent.
            /// </summary>
            private int Compare(TStructure x, TStructure y)
            {
                // Falls Projektebene verglichen wird.
                if (x.Projekt != y.Projekt)
                    return x.Projekt.StrDesignation.CompareTo(y.Projekt.StrDesignation);

                // Vergleichen zwischen zwei Projektgruppen auf der gleichen Ebene
                int lResult = x.Ebene.CompareTo(y.Ebene);

                if (lResult != 0) return lResult;

                if (x.TStructureParent.Equals(y.TStructureParent))
                {
                    return 10 * x._LSortIndex.CompareTo(y._LSortIndex) + x.StrDesignation.CompareTo(y.StrDesignation);
                }

                return Compare(x.TStructureParent, y.TStructureParent);
            }
        }
    }
}
