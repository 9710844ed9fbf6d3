/*
 * Drives the B1103 filter dialog's standard logic with hand-filled multi-select lists and a start
 * date, then checks the criteria it builds. The marked employee becomes an ID list, an activity
 * list with nothing marked adds no activity key, and the start date is found under the time-entry
 * start key. No database and no report run are involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1103 Detailanalyse: its dialog's multi-selects and dates reach the keys its data part reads.
    /// </summary>
    public class DetailanalyseFilterTests
    {
        private static FilterControlComboBoxMehrfachAuswahl Fülle(FilterControlsStandardLogik pLogik, FilterkriteriumArt pArt, params object[] pEinträge)
        {
            // The cast fails if the dialog uses another control type for this criterion.
            var lControl = (FilterControlComboBoxMehrfachAuswahl)pLogik.LiefereFilterControl(pArt);
            ValueList lListe = new ValueList();
            foreach (object lEintrag in pEinträge)
            {
                // Each entry is both value and display text, shown through ToString.
                lListe.ValueListItems.Add(lEintrag, lEintrag.ToString());
            }
            ((UltraComboEditor)lControl.DropDownControl).ValueList = lListe;
            return lControl;
        }

        [Fact]
        public void Markierte_Mitarbeiter_werden_zur_ID_Liste_und_keine_markierte_Taetigkeit_filtert_nicht()
        {
            using (FilterDialogB1103 lDialog = new FilterDialogB1103())
            {
                // The logic gets null, the dialog's controls and an empty criteria set.
                var lLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, new Filterkriterien());
                Fülle(lLogik, FilterkriteriumArt.Mitarbeiter, new TEmployee("Muster", 11), new TEmployee("Probst", 13))
                    .DropDownControl._MarkierteEinträge = new List<object> { new TEmployee("Probst", 13) };
                // As the report opens its dialog: activities listed, none marked.
                Fülle(lLogik, FilterkriteriumArt.Stammtätigkeiten, new TMasterActivity { ID = 1 }, new TMasterActivity { ID = 2 })
                    .DropDownControl._MarkierteEinträge = new List<object>();
                // DatumVon set on its control is expected back under ZeiterfassungsdatumVon.
                lLogik.LiefereFilterControl(FilterkriteriumArt.DatumVon)._Filterkriterium = new Filterkriterium(new DateTime(2026, 12, 1));

                Filterkriterien lKriterien = lLogik.LiefereFilterkriterien();

                Assert.Equal(new[] { 13 }, lKriterien[FilterkriteriumArt.MitarbeiterIDListe].LiefereInt32Werte().ToArray());
                // An empty marking leaves the TätigkeitIDs key out instead of adding an empty
                // list.
                Assert.False(lKriterien.ContainsKey(FilterkriteriumArt.TätigkeitIDs));
                Assert.Equal(new DateTime(2026, 12, 1), lKriterien.LiefereWert<DateTime?>(FilterkriteriumArt.ZeiterfassungsdatumVon));
            }
        }
    }
}
