/*
 * Loads the demo data plus one on-account payment and one lump sum on project 1. It then calls
 * BcLeistungen.LiefereLeistungen directly, with a project filter and three service kinds but no
 * billing status. It expects exactly those two rows back, identified by their external text. The
 * call is wrapped in an admin login, with logout in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Die Projektleistungen der Leistungserfassung (Pauschalen, Honoraraufträge, Akonto): ihr Filter setzt keinen
    /// Verrechnungsstatus; ohne ihn werden alle geliefert, auch die Akontoeinträge.
    /// </summary>
    public class ProjektleistungenOhneVerrechnungsstatusTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public ProjektleistungenOhneVerrechnungsstatusTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Demo data is loaded here on every construction, with no emptiness check, followed by
            // the two project-1 rows the test looks for.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + @"
INSERT INTO tAccPayments (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, strText) VALUES (1, 1, 1, 1000, '2026-03-02', 'Akonto')
INSERT INTO tLumpSums (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, strText, zuabschlag, automatischgeneriert) VALUES (1, 1, 1, 500, '2026-03-02', 'Pauschale', 0, 0)");
        }

        [Fact]
        public void Ohne_Verrechnungsstatus_kommen_Pauschale_und_Akonto()
        {
            List<string> lTexte = null;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        // The filter carries only the project ID. No Verrechnungsstatus is set,
                        // which is the case under test.
                        lTexte = BcLeistungen.LiefereLeistungen(lKontext, new Filterkriterien(FilterkriteriumArt.Projekt, 1),
                            new List<Leistungsart> { Leistungsart.Pauschale, Leistungsart.Honorarauftrag, Leistungsart.Akonto })
                            .Select(x => x.ExternerText).OrderBy(x => x).ToList();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            // Sorting the texts makes the comparison independent of order. Any further lump sum,
            // fee-order or on-account row on project 1 would add a third text and fail the test.
            Assert.Equal(new[] { "Akonto", "Pauschale" }, lTexte);
        }
    }
}
