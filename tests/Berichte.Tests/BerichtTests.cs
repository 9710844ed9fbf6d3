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

namespace Berichte.Tests
{
    /// <summary>
    /// Runs reports of 012 through their own code as the program does (ErzeugeDecorator, Initialisiere,
    /// SetzeDatenquelle, Run) and checks what lands on the pages.
    /// </summary>
    public class BerichtLaufTests
    {
        private static IKontext ErzeugeKontext()
        {
            Mock<IKontext> lKontext = new Mock<IKontext>();
            lKontext.SetupProperty(k => k.SystemEinstellungen);
            lKontext.Object.SystemEinstellungen = new SystemEinstellungen(lKontext.Object, null);
            return lKontext.Object;
        }

        private static string LiefereSeitentext(GrapeCity.ActiveReports.SectionReport pBericht)
        {
            using (MemoryStream lStream = new MemoryStream())
            {
                new RtfExport().Export(pBericht.Document, lStream);
                return Encoding.UTF8.GetString(lStream.ToArray());
            }
        }

        private static TEmployee Mitarbeiter(string pNachname, string pVorname, int pNr)
        {
            TEmployee lMitarbeiter = new TEmployee(pNachname, pNr);
            lMitarbeiter.StrFirstName = pVorname;
            lMitarbeiter.LPersonalNo = pNr;
            lMitarbeiter.StrLogin = pVorname.ToLowerInvariant();
            return lMitarbeiter;
        }

        [Fact]
        public void Mitarbeiterliste_druckt_jede_Zeile_der_Datenquelle_auf_die_Seiten()
        {
            B0003_MitarbeiterListe lBericht = new B0003_MitarbeiterListe();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            lBericht.SetzeDatenquelle<TEmployee>(new List<TEmployee>
            {
                Mitarbeiter("Muster", "Anna", 11),
                Mitarbeiter("Beispiel", "Beat", 12),
                Mitarbeiter("Probst", "Carla", 13)
            });

            lBericht.Run();

            Assert.NotEmpty(lBericht.Document.Pages);
            string lText = LiefereSeitentext(lBericht);
            Assert.Contains("Muster Anna", lText);
            Assert.Contains("Beispiel Beat", lText);
            Assert.Contains("Probst Carla", lText);
            Assert.Contains("beat", lText);
        }

        [Fact]
        public void Mitarbeiterliste_ohne_Daten_bricht_ab_und_druckt_keine_Seite()
        {
            B0003_MitarbeiterListe lBericht = new B0003_MitarbeiterListe();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            lBericht.SetzeDatenquelle<TEmployee>(new List<TEmployee>());

            lBericht.Run();

            Assert.Empty(lBericht.Document.Pages);
        }
    }

    /// <summary>
    /// Sums of the project cost overview (B1012): expected total and deviation from the budget.
    /// </summary>
    public class ProjektkostenSummenTests
    {
        [Fact]
        public void Erwartetes_Total_ist_verwendet_plus_Restaufwand_und_Abweichung_bezieht_sich_auf_die_Vorgabe()
        {
            B1012_01_Leistungen.BerichtsDaten lZeile = new B1012_01_Leistungen.BerichtsDaten("Analyse", 36000, 1000m, 18000, 600m, 7200, 200m);

            lZeile.BerechneErwartetesTotalUndAbweichung();

            Assert.Equal(25200, lZeile.ErwTotalZeit);
            Assert.Equal(800m, lZeile.ErwTotalBetrag);
            Assert.Equal(10800, lZeile.AbweichungZeit);
            Assert.Equal(200m, lZeile.AbweichungBetrag);
            Assert.Equal(25, lZeile.AbweichungProzent);
        }

        [Fact]
        public void Negativer_Restaufwand_zaehlt_als_null()
        {
            B1012_01_Leistungen.BerichtsDaten lZeile = new B1012_01_Leistungen.BerichtsDaten("Analyse", 3600, 100m, 7200, 300m, -3600, -50m);

            lZeile.BerechneErwartetesTotalUndAbweichung();

            Assert.Equal(7200, lZeile.ErwTotalZeit);
            Assert.Equal(300m, lZeile.ErwTotalBetrag);
            Assert.Equal(-200m, lZeile.AbweichungBetrag);
        }

        [Theory]
        [InlineData(1000, 800, 25)]
        [InlineData(1000, 0, 0)]
        [InlineData(500, 1000, -50)]
        public void Abweichung_in_Prozent(int pVorgabe, int pErwartet, long pProzent)
        {
            Assert.Equal(pProzent, B1012_01_Leistungen.BerichtsDaten.BerechneAbweichungInProzent(pVorgabe, pErwartet));
        }

        [Fact]
        public void Zeilen_addieren_alle_Werte()
        {
            var lSumme = new B1012_01_Leistungen.BerichtsDaten("A", 3600, 100m, 1800, 50m, 600, 10m)
                       + new B1012_01_Leistungen.BerichtsDaten("B", 7200, 200m, 3600, 80m, 1200, 20m);

            Assert.Equal(10800, lSumme.VorgabeZeit);
            Assert.Equal(300m, lSumme.VorgabeBetrag);
            Assert.Equal(5400, lSumme.VerwendetZeit);
            Assert.Equal(130m, lSumme.VerwendetBetrag);
        }
    }

    /// <summary>
    /// The filter logic of the report dialogs: a chosen year replaces the start and end date with the
    /// whole calendar year.
    /// </summary>
    public class FilterlogikTests
    {
        [Fact]
        public void Gewaehltes_Jahr_ersetzt_Start_und_Ende_durch_das_ganze_Kalenderjahr()
        {
            FilterControlDatum lVon = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.StartDatum };
            FilterControlDatum lBis = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.EndeDatum };
            lVon._Filterkriterium = new Filterkriterium(new DateTime(2024, 3, 5));
            lBis._Filterkriterium = new Filterkriterium(new DateTime(2024, 3, 9));
            var lLogik = new FilterControlsStandardLogik(null, new List<FilterControlBasis> { lVon, lBis }, new Filterkriterien());
            lLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.Jahr, new Filterkriterium(2023));

            Filterkriterien lKriterien = lLogik.LiefereFilterkriterien();

            Assert.Equal(new DateTime(2023, 1, 1), lKriterien[FilterkriteriumArt.StartDatum].Datum);
            Assert.Equal(new DateTime(2023, 12, 31), lKriterien[FilterkriteriumArt.EndeDatum].Datum);
        }

        [Fact]
        public void Ohne_Jahr_bleiben_die_gewaehlten_Daten()
        {
            FilterControlDatum lVon = new FilterControlDatum { _FilterkriteriumArt = FilterkriteriumArt.StartDatum };
            lVon._Filterkriterium = new Filterkriterium(new DateTime(2024, 3, 5));
            var lLogik = new FilterControlsStandardLogik(null, new List<FilterControlBasis> { lVon }, new Filterkriterien());

            Filterkriterien lKriterien = lLogik.LiefereFilterkriterien();

            Assert.Equal(new DateTime(2024, 3, 5), lKriterien[FilterkriteriumArt.StartDatum].Datum);
        }
    }
}
