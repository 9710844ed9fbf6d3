/*
 * Checks that a plug-in started from the main window's menu receives the billing view's selection.
 * As admin on the session thread, the test opens the Rechnungserstellung entry and calls the
 * non-public static LiefereFilterkriterien of BerichtAnzeige through reflection with the active
 * view. It compares the criteria before and after the grid's only project is selected. The user's
 * stored last navigation entry is read first and written back at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Ein Plug-in aus dem Menu des Hauptfensters erhält die Selektion der Rechnungserstellung: die Projekte (als
    /// Datenobjekte und als ID) und das Per-Datum unter den Namen, welche die Plug-ins lesen.
    /// </summary>
    public class BerichtAnzeigeSelektionTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public BerichtAnzeigeSelektionTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Appends the master data of RechnungserstellungTests to the demo script and runs both
            // as one batch, with no check for existing data.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
        }

        [Fact]
        public void Rechnungserstellung_SelektiertesProjekt_WirdDenPluginsMitPerDatumÜbergeben()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                // Der zuletzt gezeigte Eintrag gilt für die folgenden Tests nicht (sie öffnen das Hauptfenster mit ihren Daten).
                int lLetzterEintrag = WinUI.KontextDaten.BenutzerabhängigeEinstellungen.LetzterNavigationseintrag;
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    {
                        Navigation lNavigation = lHauptfenster.Navigation;
                        // The window is never shown here, so navigation is activated by hand
                        // before an entry is displayed.
                        lNavigation.Aktivieren(null);
                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Rechnungserstellung"));
                        IView lView = lNavigation.AktiveView;
                        // Reflection looks up the type and method by name; if either is renamed, a
                        // lookup returns null and the next call throws a NullReferenceException.
                        MethodInfo lLiefere = typeof(Hauptfenster).Assembly.GetType("Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows.BerichtAnzeige")
                            .GetMethod("LiefereFilterkriterien", BindingFlags.Static | BindingFlags.NonPublic);
                        // Before any selection, the plug-in criterion must be absent.
                        Assert.False(((Filterkriterien)lLiefere.Invoke(null, new object[] { lView })).ContainsKey(FilterkriteriumArt.PluginRechnungswesen));

                        RechnungserstellungGrid lGrid = (RechnungserstellungGrid)lView.Control.Controls.Find("mGrid", true).Single();
                        // Single requires the seeded data to produce exactly one billing row.
                        TProject lProjekt = lGrid.LiefereEinträge<RechnungViewModel>().Single().Projekt;
                        lGrid.SelektiereEintrag(lProjekt);
                        // The criteria are read again, because the first result was taken before
                        // the selection.
                        Filterkriterien lKriterien = (Filterkriterien)lLiefere.Invoke(null, new object[] { lView });

                        // The same project ID must appear three times: as a data object, as a
                        // numeric ID and as the plug-in entry.
                        Assert.Equal(lProjekt.ID, lKriterien.LiefereDatenObjekte(FilterkriteriumArt.Projekt).Single().ID);
                        Assert.Equal(lProjekt.ID, lKriterien[FilterkriteriumArt.ProjektID].Zahl);
                        Assert.Equal(lProjekt.ID, lKriterien.LiefereDatenObjekte(FilterkriteriumArt.PluginRechnungswesen).Single().ID);
                        // Both date criteria are expected to equal DateTime.Today.
                        Assert.Equal(DateTime.Today, lKriterien[FilterkriteriumArt.ExakteProjektphasenDate].Datum);
                        Assert.Equal(DateTime.Today, lKriterien[FilterkriteriumArt.AbrechnenPerDatum].Datum);
                        lNavigation.DeAktivieren();
                    }
                }
                finally
                {
                    // Written back and saved in finally, so a failed assertion still leaves the
                    // stored setting as it was.
                    WinUI.KontextDaten.BenutzerabhängigeEinstellungen.LetzterNavigationseintrag = lLetzterEintrag;
                    WinUI.KontextDaten.BenutzerabhängigeEinstellungen.Speichern();
                    Anmeldung.Abmelden();
                }
            });
        }
    }
}
