/*
 * Exercises the report filter logic on hand-built filter controls, with no database and no report.
 * The logic is constructed directly over date, date-range and combo controls. Each test then
 * checks either the criteria the logic returns or the values it writes back into the date
 * controls. Covered are: a hidden year overriding the chosen dates, presets reaching the B1074
 * dialog's date controls, month and calendar week choices filling from and to, a stored week
 * reopening correctly, and an "all" entry passing no criterion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using GrapeCity.ActiveReports.Export.Word.Section;
using Moq;
using Xunit;

// Windows Forms controls (the filter controls) must not be created on parallel test threads under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Berichte.Tests
{
    /// <summary>
    /// The filter logic of the report dialogs: a chosen year replaces the start and end date with the
    /// whole calendar year.
    /// </summary>
    public class FilterlogikTests
    {
        [Fact]
        public void Gewaehltes_Jahr_ersetzt_Start_und_Ende_durch_das_ganze_Kalenderjahr()
        {
            // Each date control is tied to its criterion kind. The logic finds start and end by
            // these kinds, not by their order in the list.
            FilterControlDatum lVon = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.StartDatum };
            FilterControlDatum lBis = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.EndeDatum };
            lVon._Filterkriterium = new Filterkriterium(new DateTime(2024, 3, 5));
            lBis._Filterkriterium = new Filterkriterium(new DateTime(2024, 3, 9));
            // The logic is built with no first argument and no presets, so only the two controls
            // and the hidden year decide the result.
            var lLogik = new FilterControlsStandardLogik(null, new List<FilterControlBasis> { lVon, lBis }, new Filterkriterien());
            // The hidden criterion has no control. Its year 2023 wins over the 2024 dates in the
            // controls, and LiefereFilterkriterien returns the first and last day of 2023.
            lLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.Jahr, new Filterkriterium(2023));

            Filterkriterien lKriterien = lLogik.LiefereFilterkriterien();

            Assert.Equal(new DateTime(2023, 1, 1), lKriterien[FilterkriteriumArt.StartDatum].Datum);
            Assert.Equal(new DateTime(2023, 12, 31), lKriterien[FilterkriteriumArt.EndeDatum].Datum);
        }

        [Fact]
        public void Debitorenliste_zeigt_den_voreingestellten_Zeitraum_in_ihren_Datumsfeldern()
        {
            // B1074 (and B1071) preset their period under the names their dialog's date controls and the invoice query carry.
            Filterkriterien lVoreinstellungen = new Filterkriterien();
            // The presets use the DatumÄndern kinds, not the kinds the dialog's controls carry.
            lVoreinstellungen.FügeHinzu(FilterkriteriumArt.DatumÄndernVon, new Filterkriterium(new DateTime(2024, 3, 1)));
            lVoreinstellungen.FügeHinzu(FilterkriteriumArt.DatumÄndernBis, new Filterkriterium(new DateTime(2024, 3, 20)));
            using (FilterDialogBasis lDialog = new FilterDialogB1074())
            {
                // The presets go into the logic built over the dialog's own controls. LadeDaten
                // then has to pass them on into those controls.
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, lVoreinstellungen);
                lDialog.LadeDaten();

                // The start preset is read back from the control keyed Datum_Von_optional, while
                // the end preset comes back under its own kind. This proves the start preset is
                // mapped across to a different name.
                Assert.Equal(new DateTime(2024, 3, 1), lDialog[FilterkriteriumArt.Datum_Von_optional]._Filterkriterium.Datum);
                Assert.Equal(new DateTime(2024, 3, 20), lDialog[FilterkriteriumArt.DatumÄndernBis]._Filterkriterium.Datum);
            }
        }

        [Fact]
        public void Gewaehlter_Monat_setzt_Von_und_Bis_unter_den_Namen_des_Dialogs()
        {
            // The period and date controls under the names FilterDialogMitarbeiterVonBis gives them (B0001, B1036).
            FilterControlDatumsbereich lBereich = new FilterControlDatumsbereich { _FilterkriteriumArt = FilterkriteriumArt.BerichtZeitraumZeitpunktAbhängig };
            FilterControlDatum lVon = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.BerichtBezugTag };
            FilterControlDatum lBis = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.BerichtBezugTagBis };
            // The instance is not kept. The test relies on construction alone linking the range
            // control to the two date controls, because nothing else connects them.
            new FilterControlsStandardLogik(null, new List<FilterControlBasis> { lBereich, lVon, lBis }, new Filterkriterien());
            // The control starts on week 10. This way, selecting month, year and period below each
            // changes a value and triggers a recalculation.
            lBereich.SetzeZeitbereich(Zeitraum.Kalenderwoche, 2024, null, 10);

            lBereich.mComboBoxZeiteinheit.SelectedItem = Zeitraum.Monat;
            lBereich.mZahlJahr.Value = 2024;
            // After month, year 2024 and period 3 are set, from and to must cover all of month 3.
            lBereich.mZahlPeriode.Value = 3;

            Assert.Equal(new DateTime(2024, 3, 1), lVon._Filterkriterium.Datum);
            // Only the date part is compared, because the end value may carry a time of day.
            Assert.Equal(new DateTime(2024, 3, 31), lBis._Filterkriterium.Datum.Date);
        }

        [Fact]
        public void Gewaehlte_Kalenderwoche_ist_die_aktuelle_nicht_die_Zahl_des_Monats()
        {
            FilterControlDatumsbereich lBereich = new FilterControlDatumsbereich();
            // The control starts on month 3 of 2024. This checks that switching the unit does not
            // carry the 3 over as a week number.
            lBereich.SetzeZeitbereich(Zeitraum.Monat, 2024, 3, null);

            lBereich.mComboBoxZeiteinheit.SelectedItem = Zeitraum.Kalenderwoche;

            // Both expectations come from the current date, so this test tracks the clock rather
            // than a fixed week.
            Assert.Equal(Datumsfunktionen.Kalenderwoche.AktuelleKalenderwoche.Woche, (int)lBereich.mZahlPeriode.Value);
            Assert.Equal(Datumsfunktionen.Kalenderwoche.AktuelleKalenderwoche.InJahr.Jahreszahl, (int)lBereich.mZahlJahr.Value);
        }

        [Fact]
        public void Gespeicherter_letzter_Tag_der_aktuellen_Woche_ist_wieder_ihr_Sonntag()
        {
            DateTime lEnde = Datumsfunktionen.Kalenderwoche.AktuelleKalenderwoche.Ende;

            // The current week's end goes through a stored day preset and back through
            // LiefereDatum. The round trip must return the same value.
            Assert.Equal(lEnde, Datumsfunktionen.LiefereDatum(Datumsfunktionen.BestimmeTagVorgabe(lEnde, 6)));
        }

        [Fact]
        public void Wieder_geoeffnet_zeigen_Von_und_Bis_die_gespeicherte_Kalenderwoche()
        {
            FilterControlDatumsbereich lBereich = new FilterControlDatumsbereich();
            FilterControlDatum lVon = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.StartDatum };
            FilterControlDatum lBis = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.EndeDatum };
            // The range control and both date controls share one logic instance, so applying
            // settings can fill from and to.
            var lLogik = new FilterControlsStandardLogik(null, new List<FilterControlBasis> { lBereich, lVon, lBis }, new Filterkriterien());

            // As saved for a week whose dates match no relative preset.
            lLogik.ÜbernehmeFilterEinstellungen(new FilterEinstellungen { TagDatumVon = TagZeitpunktAbhängig.UNDEFINIERT, TagDatumBis = TagZeitpunktAbhängig.UNDEFINIERT,
                ZeitraumRelativ = ZeitraumZeitpunktAbhängig.UNDEFINIERT, ZeitraumAbsolut = Zeitraum.Kalenderwoche, Jahr = 2024, Kalenderwoche = 10 });

            // Week 10 of 2024 with no relative preset gives its Monday as from and its Sunday as
            // to. The end is compared by date only, because it may carry a time.
            Assert.Equal(new DateTime(2024, 3, 4), lVon._Filterkriterium.Datum);
            Assert.Equal(new DateTime(2024, 3, 10), lBis._Filterkriterium.Datum.Date);
        }

        [Fact]
        public void Ohne_Jahr_bleiben_die_gewaehlten_Daten()
        {
            FilterControlDatum lVon = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.StartDatum };
            lVon._Filterkriterium = new Filterkriterium(new DateTime(2024, 3, 5));
            // The logic has no hidden year and no presets.
            var lLogik = new FilterControlsStandardLogik(null, new List<FilterControlBasis> { lVon }, new Filterkriterien());

            Filterkriterien lKriterien = lLogik.LiefereFilterkriterien();

            // With no year, the chosen date passes through unchanged.
            Assert.Equal(new DateTime(2024, 3, 5), lKriterien[FilterkriteriumArt.StartDatum].Datum);
        }

        [Fact]
        public void Eintrag_Alle_gibt_wie_keine_Auswahl_kein_Kriterium_weiter()
        {
            FilterControlComboBox lMitarbeiter = new FilterControlComboBox { _FilterkriteriumArt = FilterkriteriumArt.Mitarbeiter };
            // The "all" entry is an employee whose ID is Konstanten.AlleID. Selecting it must be
            // treated like selecting nothing.
            TEmployee lAlle = new TEmployee("Alle", Konstanten.AlleID);
            lMitarbeiter._Datenquelle = new List<TEmployee> { lAlle, new TEmployee("Huber", 2) };
            lMitarbeiter._SelektierteInstanz = lAlle;
            var lLogik = new FilterControlsStandardLogik(null, new List<FilterControlBasis> { lMitarbeiter }, new Filterkriterien());

            // The criterion list must not contain the Mitarbeiter key at all, rather than contain
            // it with an "all" value.
            Assert.False(lLogik.LiefereFilterkriterien().ContainsKey(FilterkriteriumArt.Mitarbeiter));
        }
    }
}
