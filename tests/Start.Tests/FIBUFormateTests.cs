/*
 * Posts one invoice through the accounting-posting dialog for each export format in the theory and
 * requires that exactly one invoice is reported as posted. The constructor starts two local
 * services from JSON resource files on free loopback ports, points two environment variables at a
 * temp folder and a JSON file, and seeds the database. Einstellungen supplies per-format property
 * values, which the test writes into the provider's default configuration by reflection. The
 * serialized configuration goes into the interface table, and an invoice is created from it. The
 * main window then opens the dialog while two UI timers answer message boxes and operate it.
 * Dispose stops the services and clears the variables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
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
    /// Rechnungswesen → FIBU verbuchen mit jedem Format, das FIBUExportAnbieterFactory anbietet: die Rechnung wird im
    /// Dialog verbucht und landet in der Datei, beim Dienst (Bexio, Topal) oder im OLE-Server (Sage 50, Sage 200).
    /// </summary>
    public class FIBUFormateTests : IClassFixture<Datenbank>, IDisposable
    {
        private readonly Datenbank mDatenbank;
        private readonly Dienste.BexioDienst mBexio;
        private readonly Dienste.TopalDienst mTopal;
        /// <summary>
        /// xUnit builds a new class instance for every theory case, so each format gets its own
        /// folder; its file list goes into the failure message.
        /// </summary>
        private readonly string mZiel = Path.Combine(Path.GetTempPath(), "fibu-formate-" + Guid.NewGuid().ToString("N"));

        public FIBUFormateTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            string lDaten = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daten");
            mBexio = new Dienste.BexioDienst(Dienste.JsonRessourcenSpeicher.LeseDatei(Path.Combine(lDaten, "bexio.json")));
            // FreierPort only finds a free port number, and the service binds it afterwards.
            mBexio.Starte(FreierPort());
            mTopal = new Dienste.TopalDienst(Dienste.JsonRessourcenSpeicher.LeseDatei(Path.Combine(lDaten, "topal.json")));
            mTopal.Starte(FreierPort());
            Directory.CreateDirectory(mZiel);
            // Environment variables are process-wide, so Dispose resets both to null to keep them
            // from reaching later tests.
            Environment.SetEnvironmentVariable("SBSXAS_ABLAGE", mZiel);
            Environment.SetEnvironmentVariable("FIBUNT_DATEN", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FibuNT.json"));
            // The constructor runs for every theory case while the fixture database is shared, so
            // the demo data is loaded only while no organization exists yet.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
            }
            // Debitorenkonto, Kundennummer, Kostenträger (Sage 200) und der FIBU-Code der Zahlungskondition (Topal: 30N, Sage 200: 30);
            // je Format eine neue Leistung, damit seine Rechnung einen Betrag hat (verbuchte Rechnungen werden nicht nochmals angeboten).
            mDatenbank.Wert(@"UPDATE tMasterCurrencies SET strDebtorAccountNo = '1100' UPDATE tOrganizations SET strClientNo = '1001'
INSERT INTO tCostUnit (strCostUnitNo, strDesignation, bActive) VALUES ('100', 'Beratung', 1) UPDATE tProjects SET lCostUnitID = (SELECT MAX(lCostUnitID) FROM tCostUnit)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 0, 1, '2026-12-10 08:00', '2026-12-10 10:00', 7200, 7200, 120, 1, 1)");
        }

        public void Dispose()
        {
            mBexio.Dispose();
            mTopal.Dispose();
            Environment.SetEnvironmentVariable("SBSXAS_ABLAGE", null);
            Environment.SetEnvironmentVariable("FIBUNT_DATEN", null);
        }

        /// <summary>
        /// Binding port 0 lets the OS choose a free loopback port; the port is read from the
        /// endpoint and the listener is stopped so the service can take it.
        /// </summary>
        private static int FreierPort()
        {
            var lListener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            lListener.Start();
            int lPort = ((System.Net.IPEndPoint)lListener.LocalEndpoint).Port;
            lListener.Stop();
            return lPort;
        }

        /// <summary>
        /// Die Einstellungen der Schnittstelle je Format (Eigenschaften ihrer Konfiguration).
        /// </summary>
        private Dictionary<string, object> Einstellungen(FIBUExportFormat.Konstanten pFormat)
        {
            // The keys must match the configuration's property names exactly, because the test
            // looks each one up with GetProperty. File formats write into the temp folder. Any
            // format not listed falls back to one file named after the enum's numeric value, for
            // example export7.txt for a value of 7.
            switch (pFormat)
            {
                case FIBUExportFormat.Konstanten.BexioFibuREST:
                    return new Dictionary<string, object> { { "RESTAPIURL", mBexio.URL }, { "RESTAPITokenEntschlüsselt", "bexio-token-lokal" } };
                case FIBUExportFormat.Konstanten.TopalREST_Fibu:
                case FIBUExportFormat.Konstanten.TopalREST_Debi:
                    // The password property receives the value already encrypted by
                    // RsaVerschlüsselung, unlike the token above.
                    return new Dictionary<string, object> { { "RESTAPIURL", mTopal.URL }, { "RESTAPIBenutzername", "topal-lokal" },
                        { "RESTAPIPasswort", RsaVerschlüsselung.Verschlüssle("topal-passwort") }, { "TopalMandantName", "Muster AG" } };
                case FIBUExportFormat.Konstanten.Sage50_Fibu_Ole:
                case FIBUExportFormat.Konstanten.Sage50_Debi_ole:
                    // CreateDirectory returns the folder, whether it was just created or already
                    // existed, so the client path exists when the posting uses it.
                    return new Dictionary<string, object> { { "PfadMandant", Directory.CreateDirectory(Path.Combine(mZiel, "MUSTER")).FullName }, { "PasswortMandant", "GEHEIM" } };
                case FIBUExportFormat.Konstanten.Sage200_Debi_ole:
                    return new Dictionary<string, object> { { "DatenbankName", "SAGE200" }, { "DatenbankPasswort", "geheim" }, { "MandantKurzzeichen", "MU" },
                        { "MandantPeriode", "2026" }, { "DefinitiveBuchungen", true } };
                case FIBUExportFormat.Konstanten.AbacusDEBIXML:
                    return new Dictionary<string, object> { { "ZielKunden", Path.Combine(mZiel, "kunden.xml") }, { "ZielBelege", Path.Combine(mZiel, "belege.xml") },
                        { "ZielZahlungen", Path.Combine(mZiel, "zahlungen.xml") } };
                case FIBUExportFormat.Konstanten.TimeSafeCSV:
                    return new Dictionary<string, object> { { "Ziel", Path.Combine(mZiel, "export.csv") }, { "DateiNachExportAnzeigen", false } };
                default:
                    return new Dictionary<string, object> { { "Ziel", Path.Combine(mZiel, "export" + (int)pFormat + ".txt") } };
            }
        }

        [Theory]
        [InlineData(FIBUExportFormat.Konstanten.AbacusXML_V2003_V2005_5531)]
        [InlineData(FIBUExportFormat.Konstanten.Sage50_Fibu_Text)]
        [InlineData(FIBUExportFormat.Konstanten.Sage50_Fibu_Ole)]
        [InlineData(FIBUExportFormat.Konstanten.Sage50_Debi_ole)]
        [InlineData(FIBUExportFormat.Konstanten.Sage200_Debi_ole)]
        [InlineData(FIBUExportFormat.Konstanten.TimeSafeCSV)]
        [InlineData(FIBUExportFormat.Konstanten.ProfitexCSV)]
        [InlineData(FIBUExportFormat.Konstanten.AbacusXML_V2012_5531)]
        [InlineData(FIBUExportFormat.Konstanten.BananaBHTXT)]
        [InlineData(FIBUExportFormat.Konstanten.TopalREST_Fibu)]
        [InlineData(FIBUExportFormat.Konstanten.TopalREST_Debi)]
        [InlineData(FIBUExportFormat.Konstanten.AbacusDEBIXML)]
        [InlineData(FIBUExportFormat.Konstanten.BexioFibuREST)]
        public void FIBUVerbuchen_JedesFormat_LiefertDateiDienstOderOLEBuchung(FIBUExportFormat.Konstanten pFormat)
        {
            // Filled from message boxes and from the posting log, and used only to explain a
            // failed assertion.
            List<string> lMeldungen = new List<string>();
            // Set inside the dialog timer; it stays 0 if the dialog never opens or a step throws
            // before the log is read.
            int lVerbucht = 0;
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
                        // The factory hands back a provider whose configuration holds defaults for
                        // the format; only the properties from Einstellungen are overwritten.
                        object lKonfiguration = FIBUExportAnbieterFactory.LiefereExportAnbieter(lKontext, FIBUExportFormate.Instanz[pFormat], string.Empty).Konfiguration;
                        foreach (var lEinstellung in Einstellungen(pFormat))
                        {
                            // GetProperty returns null for an unknown name, so a misspelled key
                            // ends in a NullReferenceException here.
                            lKonfiguration.GetType().GetProperty(lEinstellung.Key).SetValue(lKonfiguration, lEinstellung.Value);
                        }
                        string lXml = lKonfiguration.Serialisiere();
                        // Jede FIBU legt ihr eigenes Personenkonto an; die Nummer einer anderen gilt in ihr nicht.
                        mDatenbank.Wert("UPDATE FIBUSchnittstelle SET format = @p0, konfigurationxml = @p1 UPDATE tMasterInvConditions SET fibucode = @p2 UPDATE tOrganizations SET debitorenpknr = NULL", (int)pFormat, lXml,
                            pFormat == FIBUExportFormat.Konstanten.TopalREST_Debi ? "30N" : "30");
                        // The invoice is created after the configuration is stored, from today's
                        // proposal for project 1; the time service added in the constructor gives
                        // it an amount.
                        BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), DateTime.Today, false), false);
                    }
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lBediene = new Timer { Interval = 200 })
                    using (Timer lBestätige = new Timer { Interval = 200 })
                    {
                        // Rückfragen werden mit Ja beantwortet, Meldungen festgehalten.
                        lBestätige.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList()
                            .ForEach(x => { lMeldungen.Add(Convert.ToString(x.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(x))); x.DialogResult = DialogResult.Yes; });
                        // Windows Forms timers tick on the UI thread, so both timers keep firing
                        // while _ZeigeAn shows the dialog.
                        lBestätige.Start();
                        lHauptfenster.Navigation.Aktivieren(null);
                        lBediene.Tick += (s, e) =>
                        {
                            FIBUVerbuchenDialog lDialog = Application.OpenForms.OfType<FIBUVerbuchenDialog>().FirstOrDefault();
                            // Ticks before the dialog exists just return. The first tick that
                            // finds it stops the timer, so the steps below run once.
                            if (lDialog == null)
                            {
                                return;
                            }
                            lBediene.Stop();
                            try
                            {
                                Feld<BasisGrid>(lDialog, "mRechnungenGrid").SelektiereAlleEinträge();
                                Feld<Infragistics.Win.UltraWinTabControl.UltraTabControl>(lDialog, "mUltraTabControl").SelectedTab =
                                    Feld<Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(lDialog, "mUltraTabPageControlVorschau").Tab;
                                Feld<ToolStripButton>(lDialog, "mButtonVerbuchen").PerformClick();
                                // The log is read from the provider instance held by the dialog,
                                // because that is the instance that did the posting.
                                var lProtokoll = ((IVerbuchung)Feld<IFIBUExportAnbieter>(lDialog, "mFIBUExportAnbieter")).VerbuchungsProtokoll;
                                lMeldungen.AddRange(lProtokoll.Einträge.Select(x => x.Text));
                                lVerbucht = lProtokoll.AnzahlRechnungenErfolgreichVerbucht;
                            }
                            finally
                            {
                                // Every form except the main window is closed, including the
                                // dialog and any remaining message box, even when a step above
                                // threw, so _ZeigeAn can return.
                                Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster).ToList().ForEach(x => x.Close());
                            }
                        };
                        lBediene.Start();
                        FIBUVerbuchenDialog._ZeigeAn(lHauptfenster.Navigation);
                        lHauptfenster.Navigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // The message names the format, the collected texts and the files in the temp folder,
            // so a failing case shows why not exactly one invoice was posted.
            Assert.True(lVerbucht == 1, pFormat + ": " + string.Join(" | ", lMeldungen) + " Dateien: " + string.Join(", ", Directory.GetFiles(mZiel)));
        }

        /// <summary>
        /// Reads a private instance field by name and casts it; a wrong name gives a
        /// NullReferenceException, a wrong type an InvalidCastException.
        /// </summary>
        private static T Feld<T>(object pDialog, string pName)
        {
            return (T)pDialog.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pDialog);
        }
    }
}
