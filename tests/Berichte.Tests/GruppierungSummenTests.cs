/*
 * Builds ActiveReports section reports from in-memory rows and a mocked context, then checks group
 * sums and totals, either in the RTF export of a run report or in a footer control's text after
 * Run. Other tests only construct a report and compare the Left, Top and OutputFormat of its
 * designer controls, so that values, headings and sums line up in columns. One test calls the
 * grouping routine for project groups directly. Every test here that runs a report calls
 * ErzeugeDecorator, Initialisiere, SetzeDatenquelle and Run in that order.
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
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Moq;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Time entries grouped by employee (B0004_02, the sub report of the project time reports) and expense
    /// entries (B0011_01, the sub report of Spesenabrechnung): each employee's group ends with the sum of its
    /// entries, the report with the grand total.
    /// </summary>
    public class GruppierungSummenTests
    {
        /// <summary>
        /// The currency converter returns every amount unchanged, so an amount in a report follows
        /// from the input alone. SetupProperty makes SystemEinstellungen keep the value assigned
        /// below, which is built with the mock itself.
        /// </summary>
        private static IKontext ErzeugeKontext()
        {
            Mock<IWährungsrechner> lRechner = new Mock<IWährungsrechner>();
            lRechner.Setup(r => r.Umrechnen(It.IsAny<decimal>(), It.IsAny<TMasterCurrency>(), It.IsAny<TInvoice>(), It.IsAny<Rundungsart>()))
                    .Returns((decimal pBetrag, TMasterCurrency pWährung, TInvoice pRechnung, Rundungsart pRundung) => pBetrag);
            Mock<IKontext> lKontext = new Mock<IKontext>();
            lKontext.SetupProperty(k => k.SystemEinstellungen);
            lKontext.Object.SystemEinstellungen = new SystemEinstellungen(lKontext.Object, null);
            lKontext.SetupGet(k => k.Währungsrechner).Returns(lRechner.Object);
            return lKontext.Object;
        }

        /// <summary>
        /// The recorded and the invoiced duration are the same number of seconds at a rate of 120,
        /// so 3600 s stand for 1:00 and 120.00. pTag only picks the day of the month.
        /// </summary>
        private static TTimeService Zeiteintrag(TEmployee pMitarbeiter, int pTag, int pSekunden)
        {
            return new TTimeService
            {
                TEmployee = pMitarbeiter,
                LEmployeeID = pMitarbeiter.LEmployeeID,
                VonDB = new DateTime(2024, 5, pTag, 8, 0, 0),
                LDuration = pSekunden,
                LDurationInvoiced = pSekunden,
                StundensatzDB = 120m
            };
        }

        private static string Betrag(decimal pBetrag)
        {
            // Formats with group separators and two decimals in the current culture, e.g. 420m
            // becomes 420.00 where the culture uses a decimal point.
            return pBetrag.ToString("#,##0.00");
        }

        [Fact]
        public void Jede_Mitarbeitergruppe_endet_mit_ihrer_Summe_und_der_Bericht_mit_dem_Total()
        {
            TEmployee lAnna = new TEmployee("Muster", 1) { StrFirstName = "Anna", LEmployeeID = 1 };
            TEmployee lBeat = new TEmployee("Beispiel", 2) { StrFirstName = "Beat", LEmployeeID = 2 };
            B0004_02_ZeitleistungenGruppiertNachMitarbeiter lBericht = new B0004_02_ZeitleistungenGruppiertNachMitarbeiter();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            lBericht.SetzeDatenquelle<TTimeService>(new List<TTimeService>
            {
                Zeiteintrag(lAnna, 2, 3600),
                Zeiteintrag(lAnna, 3, 1800),
                Zeiteintrag(lBeat, 2, 7200)
            });

            lBericht.Run();

            string lText;
            using (MemoryStream lStream = new MemoryStream())
            {
                // The RTF bytes are decoded as UTF-8 and searched as plain text. Only ASCII
                // strings are searched, because RTF writes other characters as escapes.
                new RtfExport().Export(lBericht.Document, lStream);
                lText = Encoding.UTF8.GetString(lStream.ToArray());
            }
            // Each group: its name, its rows, then its sum (Anna 1:00 + 0:30, 120.00 + 60.00); then the total.
            int lPosAnna = lText.IndexOf("Muster Anna", StringComparison.Ordinal);
            int lPosBeat = lText.IndexOf("Beispiel Beat", StringComparison.Ordinal);
            Assert.True(lPosAnna >= 0 && lPosBeat >= 0);
            // The first employee's sum is searched from that employee's heading on: 3600 + 1800 s
            // = 5400 s = 1:30. It must lie before the second heading whenever that group follows.
            int lSummeAnna = lText.IndexOf("1:30", lPosAnna, StringComparison.Ordinal);
            Assert.True(lSummeAnna > lPosAnna && (lPosBeat < lPosAnna || lSummeAnna < lPosBeat), "Annas Summe fehlt in ihrer Gruppe");
            Assert.Contains(Betrag(180m), lText.Substring(lPosAnna));
            // The total 3600 + 1800 + 7200 = 12600 s = 3:30 is searched after the later of the two
            // headings, and its amount 3.5 h × 120 = 420.00 must follow it.
            int lTotal = lText.IndexOf("3:30", Math.Max(lPosAnna, lPosBeat), StringComparison.Ordinal);
            Assert.True(lTotal > 0, "Total fehlt nach der letzten Gruppe");
            Assert.Contains(Betrag(420m), lText.Substring(lTotal));
        }

        [Fact]
        public void Leistungen_nach_Projektgruppe_summieren_die_Zeiten_jeder_Gruppe()
        {
            TEmployee lAnna = new TEmployee("Muster", 1) { StrFirstName = "Anna", LEmployeeID = 1, InterneStundensätze = new HashSet<TIntHourlyRate>() };
            TStructure lProjekt = new TStructure { StrDesignation = "Website" };
            // A structure that is its own parent marks the project root, like the root rows seeded
            // in the other test files. Planung and Bau hang below it as groups.
            lProjekt.TStructureParent = lProjekt;
            TStructure lPlanung = new TStructure { StrDesignation = "Planung", TStructureParent = lProjekt };
            TStructure lBau = new TStructure { StrDesignation = "Bau", TStructureParent = lProjekt };
            // Each entry gets a new activity whose only structure entry sits under pGruppe, so the
            // activity is the entry's only link to its group.
            Func<TStructure, string, int, TTimeService> lEintrag = (pGruppe, pTätigkeit, pSekunden) =>
            {
                TActivity lTätigkeit = new TActivity();
                lTätigkeit.ProjektstrukturEintraege.Add(new TStructure { StrDesignation = pTätigkeit, TStructureParent = pGruppe, TActivity = lTätigkeit });
                TTimeService lZeit = Zeiteintrag(lAnna, 2, pSekunden);
                lZeit.Tätigkeit = lTätigkeit;
                return lZeit;
            };

            // The converter passed here comes from a second mocked context, which also returns
            // amounts unchanged.
            IList<LeistungGruppiert> lGruppen = Leistungen.GruppiereUndSummiere(ErzeugeKontext(), new List<ILeistung>
            {
                lEintrag(lPlanung, "Entwurf", 3600), lEintrag(lPlanung, "Skizze", 1800), lEintrag(lBau, "Montage", 7200)
            }, LeistungGruppiert.GruppiertUndSummiertNach.Projektgruppe, null, ErzeugeKontext().Währungsrechner);

            // Planung sums 3600 + 1800 = 5400 s and Bau has 7200 s. The expected order is that of
            // the groups' first entries, and Menge holds seconds, formatted without decimals.
            Assert.Equal(new[] { "Planung: 5400", "Bau: 7200" }, lGruppen.Select(g => g.GruppenBezeichnung + ": " + g.Menge.ToString("0")));
        }

        [Fact]
        public void Zeitleistungen_nach_Mitarbeiter_zeigen_beim_zweiten_Lauf_dasselbe_Total()
        {
            // Preview, then print: the filter dialog runs the same report instance again.
            TEmployee lAnna = new TEmployee("Muster", 1) { StrFirstName = "Anna", LEmployeeID = 1 };
            B0004_02_ZeitleistungenGruppiertNachMitarbeiter lBericht = new B0004_02_ZeitleistungenGruppiertNachMitarbeiter();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            // The same instance runs twice, each time with Initialisiere and a new data source.
            for (int i = 0; i < 2; i++)
            {
                lBericht.Initialisiere();
                lBericht.SetzeDatenquelle<TTimeService>(new List<TTimeService> { Zeiteintrag(lAnna, 2, 3600), Zeiteintrag(lAnna, 3, 1800) });
                lBericht.Run();
            }

            // After the second run the total must still be 5400 s = 1:30 and 180.00. Sums carried
            // over from the first run would give 3:00 and 360.00.
            Assert.Equal("1:30", lBericht.Decorator.LiefereControlText("GruppenFussSpaltenüberschriften", "mTextBoxDauerSummeTotal"));
            Assert.Equal(Betrag(180m), lBericht.Decorator.LiefereControlText("GruppenFussSpaltenüberschriften", "mTextBoxBetragSummeTotal"));
        }

        [Fact]
        public void Zeitleistungen_pro_Tag_zaehlen_eine_Zeile_ohne_verrechenbare_Menge_als_null()
        {
            B0004_04_ZeitleistungenSummiertProTag lBericht = new B0004_04_ZeitleistungenSummiertProTag();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            // The second row's third constructor argument is null. The expected total 1:00 is the
            // first row's 3600 s alone, so null counts as zero, and the 1800 in the second
            // argument is not added.
            lBericht.SetzeDatenquelle<LeistungGruppiert>(new List<LeistungGruppiert>
            {
                new LeistungGruppiert(new DateTime(2024, 5, 2), 3600, 3600, null, null, null, 120m, Leistungsart.Zeit),
                new LeistungGruppiert(new DateTime(2024, 5, 3), 1800, null, null, null, null, null, Leistungsart.Zeit)
            });

            lBericht.Run();

            Assert.Equal("1:00", lBericht.Decorator.LiefereControlText("GruppenFussSpaltenüberschriften", "mTextBoxLeistungTotal"));
        }

        [Fact]
        public void Verrechnung_Projektleistungen_zeigt_die_Dauer_in_Stunden_und_das_Total_der_Betraege()
        {
            B1007_01_Projektleistungen lBericht = new B1007_01_Projektleistungen();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            lBericht.SetzeDatenquelle<B1007_Verrechnung_Areale_und_Technik.Projektleistung>(new List<B1007_Verrechnung_Areale_und_Technik.Projektleistung>
            {
                new B1007_Verrechnung_Areale_und_Technik.Projektleistung(new TProject { StrProjectName = "Website" }, 9000, 300m),
                new B1007_Verrechnung_Areale_und_Technik.Projektleistung(new TProject { StrProjectName = "Umbau" }, 14400, 480m)
            });

            // After Run the Detail control holds the text of the last row, so it shows the second
            // project's 14400 s.
            lBericht.Run();

            // 9000 s = 2:30, 14400 s = 4:00; the footer sums the amounts 300 + 480.
            Assert.Equal("4:00", lBericht.Decorator.LiefereControlText("Detail", "mTextBoxLeistung"));
            Assert.Equal("780.00", lBericht.Decorator.LiefereControlText("GruppenFussSpaltenüberschriften", "mTextBoxBetragSummeTotal"));
        }

        [Fact]
        public void Querverrechnung_zeigt_die_Summen_jeder_Gruppe_in_denselben_Spalten()
        {
            // The cost unit, project, unit, employee and activity headers each sum amount and durations: each field in one
            // column (they stood in other columns in each header, the employee's name ran into the next value).
            B1019_Querverrechnung lBericht = new B1019_Querverrechnung();
            // The report is only constructed, not run. For each field, the Left of every
            // group-header text box bound to it is collected, and Distinct must leave exactly one
            // value; Assert.Single also fails when no header binds the field at all.
            foreach (string lFeld in new[] { "Betrag", "DauerInSekunden", "DauerVerrInSekunden" })
                Assert.Single(lBericht.Sections.OfType<GroupHeader>().SelectMany(s => s.Controls.OfType<TextBox>())
                                      .Where(t => t.DataField == lFeld).Select(t => t.Left).Distinct());
        }

        [Fact]
        public void Debitorenliste_zeigt_die_Kundensummen_unter_ihren_Spalten()
        {
            // Each sum of a customer (textBox1 sums TotalBetragExklMWST) stands under the detail value of its field.
            B1074_Debitorenliste lBericht = new B1074_Debitorenliste();
            // Single needs exactly one Detail text box with the same DataField for every text box
            // in the customer footer. A footer box with no such field, or with two, fails before
            // Left is compared.
            foreach (TextBox lSumme in lBericht.Sections["GruppenFussKunde"].Controls.OfType<TextBox>())
                Assert.Equal(lBericht.Sections["Detail"].Controls.OfType<TextBox>().Single(t => t.DataField == lSumme.DataField).Left, lSumme.Left);
        }

        [Fact]
        public void Rechnungsliste_zeigt_Ueberschriften_und_Summen_ueber_und_unter_ihren_Spalten()
        {
            // Its designer adds the controls one by one (Controls.Add): each value has a column of its own, its heading over
            // it and its sum (per currency) under it.
            B1071_Rechnungsliste lBericht = new B1071_Rechnungsliste();
            List<TextBox> lWerte = lBericht.Sections["Detail"].Controls.OfType<TextBox>().ToList();
            // Equal counts of text boxes and of distinct Left values mean that no two detail
            // values share a column.
            Assert.Equal(lWerte.Count, lWerte.Select(t => t.Left).Distinct().Count());
            foreach (TextBox lWert in lWerte)
                Assert.Equal(lWert.Left, lBericht.Sections["GruppenKopfSpaltenüberschriften"].Controls[lWert.Name.Replace("mTextBox", "mLabelSpaltenüberschrift")].Left);
            // Only text boxes whose SummaryType is not None count as sums. Each must stand at the
            // Left of the single detail value with its DataField.
            foreach (TextBox lSumme in lBericht.Sections["GruppenFussWährung"].Controls.OfType<TextBox>().Where(t => t.SummaryType != SummaryType.None))
                Assert.Equal(lWerte.Single(t => t.DataField == lSumme.DataField).Left, lSumme.Left);
        }

        [Fact]
        public void Debitorenliste_zeigt_die_Faelligkeit_ohne_Zeit()
        {
            // The output format holds day, month and year only, with no time part.
            Assert.Equal("dd.MM.yyyy", ((TextBox)new B1074_Debitorenliste().Sections["Detail"].Controls["mTextBoxFälligkeit"]).OutputFormat);
        }

        [Fact]
        public void Debitorenliste_zeigt_Total_unter_der_Linie_und_die_offenen_Betraege_formatiert()
        {
            Section lFuss = new B1074_Debitorenliste().Sections["GruppenFussKunde"];
            // The total label must start at or below the Y1 of the footer line, and the open total
            // uses the same group-separator format as Betrag.
            Assert.True(lFuss.Controls["mLabelTotal"].Top >= ((Line)lFuss.Controls["mLinieGruppenFuss"]).Y1);
            Assert.Equal("#,##0.00", ((TextBox)lFuss.Controls["mTextBoxOffenTotal"]).OutputFormat);
        }

        [Fact]
        public void Spesenabrechnung_zeigt_die_Werte_unter_ihren_Spalten_und_summiert_Menge_und_Betrag()
        {
            TEmployee lAnna = new TEmployee("Muster", 1) { StrFirstName = "Anna", LEmployeeID = 1 };
            TEmployee lBeat = new TEmployee("Beispiel", 2) { StrFirstName = "Beat", LEmployeeID = 2 };
            B0011_01_Spesenabrechnung lBericht = new B0011_01_Spesenabrechnung();
            lBericht.ErzeugeDecorator(ErzeugeKontext(), null);
            lBericht.Initialisiere();
            lBericht.SetzeDatenquelle<TExpenseService>(new List<TExpenseService>
            {
                new TExpenseService { TEmployee = lAnna, DtDate = new DateTime(2024, 5, 2), DecQuantity = 2, DecInternallyCosts = 7.25m, BetragVerrechenbarDB = 30m },
                new TExpenseService { TEmployee = lAnna, DtDate = new DateTime(2024, 5, 3), DecQuantity = 1, BetragVerrechenbarDB = 12.5m },
                new TExpenseService { TEmployee = lBeat, DtDate = new DateTime(2024, 5, 2), DecQuantity = 3, BetragVerrechenbarDB = 45m }
            });

            // Each value stands under the column heading of its name.
            foreach (string lSpalte in new[] { "Datum", "Art", "Menge", "Kunde", "Projekt", "AbgerechnetPer", "Betrag" })
                Assert.Equal(lBericht.Sections["GruppenKopfSpaltenüberschriften"].Controls["mLabelSpaltenüberschrift" + lSpalte].Left,
                             lBericht.Sections["Detail"].Controls["mTextBox" + lSpalte].Left);

            // The column check above reads the designer layout before Run. Only the totals and the
            // export below depend on the rows.
            lBericht.Run();

            string lText;
            using (MemoryStream lStream = new MemoryStream())
            {
                new RtfExport().Export(lBericht.Document, lStream);
                lText = Encoding.UTF8.GetString(lStream.ToArray());
            }
            // Anna: 3 units, 30.00 + 12.50 with 7.25 internal costs; Beat: 3 units, 45.00; total 6 units, 87.50.
            int lPosAnna = lText.IndexOf("Muster Anna", StringComparison.Ordinal);
            int lPosBeat = lText.IndexOf("Beispiel Beat", StringComparison.Ordinal);
            Assert.Contains("7.25", lText);
            // The first employee's sum 30 + 12.5 = 42.5 must appear between the two headings; the
            // search string also matches 42.50. InRange fails if the second heading comes first.
            Assert.InRange(lText.IndexOf("42.5", lPosAnna, StringComparison.Ordinal), lPosAnna, lPosBeat);
            // The footer totals are read as control texts, and the expected strings carry no
            // trailing zeros.
            Assert.Equal("6", lBericht.Decorator.LiefereControlText("GruppenFussSpaltenüberschriften", "mTextBoxMengeTotal"));
            Assert.Equal("87.5", lBericht.Decorator.LiefereControlText("GruppenFussSpaltenüberschriften", "mTextBoxBetragTotal"));
        }
    }
}
