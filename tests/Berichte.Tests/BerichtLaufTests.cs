/*
 * Runs the B0003 employee list against a mocked context and reads its rendered pages back by
 * exporting them to RTF and decoding the bytes as UTF-8. One test hands three employees and looks
 * for their names, a login and today's date. The other hands an empty list and expects no page at
 * all.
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
            // Only SystemEinstellungen is set up as a tracked property and is then filled with
            // settings built on the mock itself; every other member returns Moq defaults.
            Mock<IKontext> lKontext = new Mock<IKontext>();
            lKontext.SetupProperty(k => k.SystemEinstellungen);
            lKontext.Object.SystemEinstellungen = new SystemEinstellungen(lKontext.Object, null);
            return lKontext.Object;
        }

        /// <summary>
        /// The RTF is searched with plain substring checks, so assertions only find text the
        /// exporter writes without escaping.
        /// </summary>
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
            // The personal number goes both to the constructor and to LPersonalNo. The login is
            // the first name in lower case, which the first test looks for.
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
            // This lower-case login comes from Mitarbeiter, so the check shows the login column is
            // printed.
            Assert.Contains("beat", lText);
            // The page footer is built when the report starts (BerichtDecorator.BildeBerichtFussText).
            Assert.Contains(DateTime.Now.ToString("dd.MM.yyyy"), lText);
        }

        [Fact]
        public void Mitarbeiterliste_ohne_Daten_bricht_ab_und_druckt_keine_Seite()
        {
            B0003_MitarbeiterListe lBericht = new B0003_MitarbeiterListe();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            lBericht.SetzeDatenquelle<TEmployee>(new List<TEmployee>());

            lBericht.Run();

            // With an empty data source Run leaves the document with zero pages.
            Assert.Empty(lBericht.Document.Pages);
        }
    }
}
