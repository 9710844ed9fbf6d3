/*
 * Checks which invoices BcBuchhaltung.LiefereRechnungen offers when the export configuration asks
 * only for data without a document number. A new invoice with an amount must appear exactly once.
 * Once it gets a document number and is saved, it must no longer appear. The queries go straight
 * to the business layer with the default configuration of one XML format, without any dialog.
 */
using System;
using System.IO;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// FIBU verbuchen mit "nur Daten ohne Belegnummer": eine verbuchte Rechnung (mit Belegnummer) wird nicht nochmals angeboten;
    /// eine Rechnung mit Betrag wird einmal angeboten (die Rechnungen mit Betrag 0 kommen aus einer zweiten Abfrage, die nur sie liefert).
    /// </summary>
    public class FIBUVerbuchteRechnungenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public FIBUVerbuchteRechnungenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Demo data is loaded only when no organization exists yet, so a database that already
            // holds it is not seeded twice.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
            }
        }

        [Fact]
        public void LiefereRechnungen_NurDatenOhneBelegNr_VerbuchteRechnungFehlt()
        {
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
                        TInvoice lRechnung = BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), DateTime.Today, false), false);
                        lKontext.Speicher.Speichere(true);
                        var lKonfiguration = FIBUExportAnbieterFactory.LiefereExportAnbieter(lKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.AbacusXML_V2012_5531], string.Empty).Konfiguration;
                        // The test relies on this format's default configuration asking only for
                        // data without a document number; otherwise the filter under test would
                        // not run.
                        Assert.True(lKonfiguration.NurDatenOhneBelegNr);
                        // A nonzero amount keeps the invoice out of the zero-amount query, so it
                        // can arrive from only one of the two queries.
                        Assert.NotEqual(0m, lRechnung.DecAmount);
                        // Single checks the invoice is offered exactly once, not duplicated across
                        // the two queries.
                        Assert.Single(BcBuchhaltung.LiefereRechnungen(lKontext, lKonfiguration, Filterkriterien.LeereListe).Where(x => x.ID == lRechnung.ID));
                        Assert.Contains(BcBuchhaltung.LiefereRechnungen(lKontext, lKonfiguration, Filterkriterien.LeereListe), x => x.ID == lRechnung.ID);
                        // A document number counts as posted for this filter; after saving, the
                        // same query must drop the invoice.
                        lRechnung.LDocumentNo = 1000;
                        lKontext.Speicher.Speichere(true);
                        Assert.DoesNotContain(BcBuchhaltung.LiefereRechnungen(lKontext, lKonfiguration, Filterkriterien.LeereListe), x => x.ID == lRechnung.ID);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }
    }
}
