/*
 * Saves two new free fields for projects through the list's controller, checks the rule for
 * duplicate labels, and reads the fields back through the real list view. The rule check runs per
 * field before each save. The same label is rejected in the same class but accepted in another
 * class. Afterwards the main window's navigation opens the list, and all its entries are selected
 * and compared by German label.
 */
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Stammdaten › Freie Felder: neue freie Felder werden über den Controller der Liste gespeichert, solange ihre
    /// Bezeichnung in ihrer Klasse eindeutig ist, und die Liste zeigt sie alle.
    /// </summary>
    public class FreieFelderTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public FreieFelderTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
        }

        [Fact]
        public void NeuesFreiesFeld_EindeutigInSeinerKlasse_WirdGespeichertUndGelistet()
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
                    using (IGuiController lController = GuiControllerFactory.LiefereGuiController<Attribut>(lKontext))
                    {
                        // Each label is checked and saved before the next one, so at every check
                        // the label is still unique in the project class.
                        foreach (string lBezeichnung in new[] { "Standort", "Team" })
                        {
                            Attribut lAttribut = Neu(lController, lBezeichnung, AttributKlasse.Entität.Projekte);
                            lController.PrüfeRegelnSpeichern(lAttribut);
                            // Saving before the next check lets the duplicate rule see the fields
                            // already stored.
                            lKontext.Speicher.Speichere(false);
                        }
                        // A third "Standort" in the project class must fail with the BEZ_MEHRFACH
                        // detail.
                        ZusätzlichesAttributException lFehler = Assert.Throws<ZusätzlichesAttributException>(() => lController.PrüfeRegelnSpeichern(Neu(lController, "Standort", AttributKlasse.Entität.Projekte)));
                        Assert.Equal(ZusätzlichesAttributException.ExDetail.BEZ_MEHRFACH, lFehler.Detail);
                        // The same label in the employee class passes, since uniqueness is per
                        // class; this field is only checked and not saved.
                        lController.PrüfeRegelnSpeichern(Neu(lController, "Standort", AttributKlasse.Entität.Mitarbeiter));
                    }

                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    {
                        Navigation lNavigation = lHauptfenster.Navigation;
                        lNavigation.Aktivieren(null);
                        // First throws if no navigation entry has this title.
                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Freie Felder"));
                        StammdatenZusätzlicheAttributeGrid lListe = lNavigation.AktiveView.Control.Controls.OfType<StammdatenZusätzlicheAttributeGrid>().Single();
                        lListe.SelektiereAlleEinträge();
                        // Sorting makes the comparison independent of the grid's order; only the
                        // two saved project fields may appear.
                        Assert.Equal(new[] { "Standort", "Team" }, lListe.LiefereSelektierteEinträge<Attribut>().Select(x => x.Bezeichnung_de).OrderBy(x => x));
                        lNavigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        /// <summary>
        /// The entry comes from the controller's ErzeugeEintrag and is then given label, group,
        /// class and data type; class and type are stored as the int values of their enums.
        /// </summary>
        private static Attribut Neu(IGuiController pController, string pBezeichnung, AttributKlasse.Entität pKlasse)
        {
            Attribut lAttribut = (Attribut)pController.ErzeugeEintrag();
            lAttribut.Bezeichnung_de = pBezeichnung;
            lAttribut.Gruppe_de = "Frei";
            lAttribut.KlasseID = (int)pKlasse;
            lAttribut.Datentyp = (int)AttributDatentyp.Datentyp.AuswahlWertEinfach;
            return lAttribut;
        }
    }
}
