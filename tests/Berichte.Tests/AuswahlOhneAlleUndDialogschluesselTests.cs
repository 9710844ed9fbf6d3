/*
 * Checks two report filter rules with xUnit: a combo box without the "Alle" option preselects its
 * first entry, and four filter dialogs each expose a control for the criterion key their report
 * reads.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Eine Auswahl ohne Eintrag "Alle" hat immer einen gewählten Eintrag (B1001, B1007, B1041, B1038); die
    /// Filterdialoge von B1007, B1038, B1041 und B1063 bieten die Schlüssel, die ihre Berichte lesen.
    /// </summary>
    public class AuswahlOhneAlleUndDialogschluesselTests
    {
        [Theory]
        [InlineData(false, 1000)]
        [InlineData(true, null)]
        public void Auswahl_ohne_Alle_waehlt_den_ersten_Eintrag(bool pOptionAlle, int? pErwartet)
        {
            // _OptionAlle is set in the initializer, before _Datenquelle is assigned on the next
            // line.
            using (FilterControlComboBox lSortierung = new FilterControlComboBox { _OptionAlle = pOptionAlle })
            {
                lSortierung._Datenquelle = new List<BerichtSortierung> { new BerichtSortierung("Kunde", 1000), new BerichtSortierung("Gewinn", 1002) };

                // With the option off, the first entry (number 1000) is chosen. With it on,
                // nothing is chosen, _Filterkriterium is null and ?. yields null.
                Assert.Equal(pErwartet, lSortierung._Filterkriterium?.Zahl);
            }
        }

        [Theory]
        [InlineData(typeof(FilterDialogB1007), FilterkriteriumArt.DienstleistungVon)]
        [InlineData(typeof(FilterDialogB1038), FilterkriteriumArt.Mitarbeiter)]
        [InlineData(typeof(FilterDialogB1041), FilterkriteriumArt.DatumVon)]
        [InlineData(typeof(FilterDialogB1063), FilterkriteriumArt.DatumBis)]
        public void Filterdialog_bietet_den_Schluessel_den_sein_Bericht_liest(Type pDialog, FilterkriteriumArt pArt)
        {
            // CreateInstance needs a public parameterless constructor on each dialog type.
            using (FilterDialogBasis lDialog = (FilterDialogBasis)Activator.CreateInstance(pDialog))
            {
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, Filterkriterien.LeereListe);

                // A null from the indexer means the dialog has no control for that key.
                Assert.NotNull(lDialog[pArt]);
            }
        }
    }
}
