/*
 * Nested helpers for the project grid: a parameter object that carries the project list and two
 * flags into an asynchronous grid fill, a delegate type that takes one project, and three cell
 * comparers. Each comparer implements the non-generic IComparer by casting both arguments to grid
 * cells and passing a pair of strings to the Vergleiche method inherited from its base class.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class ProjektGrid : BasisGridMitZusätzlichenAttributen
    {
        public class BefülleProjektGridAsynchronParameter : BefülleGridAsynchronParameter
        {
            /// <summary>
            /// Context and UI context go to the base constructor. The list and flags are stored as
            /// given, and their setters are private, so they stay fixed after construction.
            /// </summary>
            public BefülleProjektGridAsynchronParameter(IKontextParameter pKontextParameter, SynchronizationContext pUIKontext, List<VMProjekt> pProjekte, bool pFühreNachkalulationDurch, bool pFühreZeitcontrollingDurch)
                : base(pKontextParameter, pUIKontext)
            {
                Projekte = pProjekte;
                FühreNachkalulationDurch = pFühreNachkalulationDurch;
                FühreZeitcontrollingDurch = pFühreZeitcontrollingDurch;
            }
            public List<VMProjekt> Projekte { get; private set; }
            public bool FühreNachkalulationDurch { get; private set; }
            public bool FühreZeitcontrollingDurch { get; private set; }
        }

        private delegate void DAktualisiere(VMProjekt pVMProjekt);

        private class StundenMinutenSortierer : StundenMinutenComparer, IComparer
        {
            /// <summary>
            /// Compares the cells' own values, so a value that is not a string reaches Vergleiche
            /// as null.
            /// </summary>
            public int Compare(object x, object y)
            {
                UltraGridCell lX = (UltraGridCell)x;
                UltraGridCell lY = (UltraGridCell)y;
                return Vergleiche(lX.Value as string, lY.Value as string);
            }
        }

        private class ProjektNrComparer : StringNrComparer, IComparer
        {
            public int Compare(object x, object y)
            {
                UltraGridCell lX = (UltraGridCell)x;
                UltraGridCell lY = (UltraGridCell)y;
                // Sorts by the bound project's StrProjectNo rather than the cell's value, so each
                // row's list object must be a VMProjekt.
                var lZeile1 = lX.Row.ListObject as VMProjekt;
                var lZeile2 = lY.Row.ListObject as VMProjekt;
                return Vergleiche(lZeile1.StrProjectNo, lZeile2.StrProjectNo);
            }
        }

        private class KundenNrComparer : StringNrComparer, IComparer
        {
            public int Compare(object x, object y)
            {
                UltraGridCell lX = (UltraGridCell)x;
                UltraGridCell lY = (UltraGridCell)y;
                // Follows ProjektNrComparer but compares the bound project's _KundenNr.
                var lZeile1 = lX.Row.ListObject as VMProjekt;
                var lZeile2 = lY.Row.ListObject as VMProjekt;
                return Vergleiche(lZeile1._KundenNr, lZeile2._KundenNr);
            }
        }
    }
}
