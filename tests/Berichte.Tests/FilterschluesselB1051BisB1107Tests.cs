/*
 * Checks that the filter dialogs of B1051 to B1107 each offer a control for a key their report
 * reads. It also checks that the B1080 dialog hands its logic's criteria to the report without
 * running it, and that a single-line text free field and a text free field resolve to the same
 * attribute ID. The Control helper attaches a standard logic with no presets before the indexer
 * lookup, because the lookup needs a logic attached first.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Moq;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Berichte B1051 bis B1107: die Filterdialoge bieten die Schlüssel, die ihre Berichte lesen; Dialoge
    /// von Berichten, die eine Datei schreiben, reichen die Filterkriterien an den Bericht weiter.
    /// </summary>
    public class FilterschluesselB1051BisB1107Tests
    {
        /// <summary>
        /// The logic is attached first and only then is the dialog indexed by criterion kind.
        /// </summary>
        private static FilterControlBasis Control(FilterDialogBasis pDialog, FilterkriteriumArt pArt)
        {
            pDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, pDialog.FilterControls, Filterkriterien.LeereListe);
            return pDialog[pArt];
        }

        [Theory]
        [InlineData(typeof(FilterDialogB1051), FilterkriteriumArt.ProjektErstelljahr)]
        [InlineData(typeof(FilterDialogB1052), FilterkriteriumArt.Status)]
        [InlineData(typeof(FilterDialogB1057), FilterkriteriumArt.FilterMitarbeiterRolle)]
        [InlineData(typeof(FilterDialogB1058), FilterkriteriumArt.InternerAbrechnungsStatus)]
        [InlineData(typeof(FilterDialogB1063), FilterkriteriumArt.BerichtJahr)]
        [InlineData(typeof(FilterDialogB1079), FilterkriteriumArt.LesenMitarbeiterID)]
        [InlineData(typeof(FilterDialogB1079), FilterkriteriumArt.B1079_InternerStundensatz)]
        [InlineData(typeof(FilterDialogB1099), FilterkriteriumArt.ZeitraumVon)]
        [InlineData(typeof(FilterDialogB1106), FilterkriteriumArt.ZeitleistungenAnzeigen)]
        [InlineData(typeof(FilterDialogB1107), FilterkriteriumArt.IstPauschaleNichtGesetzt)]
        public void Filterdialog_bietet_den_Schluessel_den_sein_Bericht_liest(Type pDialog, FilterkriteriumArt pArt)
        {
            // Activator needs a public parameterless constructor on each listed dialog type. The
            // using block disposes the dialog even when the assertion fails.
            using (FilterDialogBasis lDialog = (FilterDialogBasis)Activator.CreateInstance(pDialog))
            {
                Assert.NotNull(Control(lDialog, pArt));
            }
        }

        [Fact]
        public void Dialog_eines_Dateiberichts_reicht_die_Filterkriterien_an_den_Bericht()
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 12, 1)));
            Mock<IFilterControlsLogik> lLogik = new Mock<IFilterControlsLogik>();
            // The mocked logic returns this exact list. The report mock accepts only that same
            // list, so the test proves the dialog passes through what the logic produced.
            lLogik.Setup(l => l.LiefereFilterkriterien()).Returns(lFilter);
            Mock<IBericht> lBericht = new Mock<IBericht>();
            lBericht.Setup(b => b.PrüfeFilterkriterien(lFilter)).Returns(true);
            using (FilterDialogBasis lDialog = new FilterDialogB1080())
            {
                lDialog.FilterControlsLogik = lLogik.Object;
                lDialog.Bericht = lBericht.Object;
                // Printing to the preview window is the path under test. The mocks record what the
                // dialog calls on the report.
                lDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
            lBericht.Verify(b => b.SetzeDatenquelle(lFilter), Times.Once());
            // The list must reach SetzeDatenquelle exactly once, and the dialog must not call Run.
            lBericht.Verify(b => b.Run(), Times.Never());
        }

        [Fact]
        public void Freies_Textfeld_des_Projekts_wird_auch_als_Text_gefunden()
        {
            // Free field 1 must resolve to one attribute ID whether it is asked for as
            // TextEinzeilig or as Text.
            Assert.Equal(TProject.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.TextEinzeilig),
                         TProject.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Text));
        }
    }
}
