/*
 * Checks the report path for the hours report as admin on the session thread. BcBerichte.Liefere,
 * with only the display flag set, must include a B0001_MitarbeiterPräsenzzeit. A
 * FilterDialogMitarbeiterVonBis wired to FilterControlsStandardLogik must offer a combo box for
 * the employee and date controls for the from and to dates.
 */
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Ein Bericht aus dem Menu des Hauptfensters: das Menu lädt die Berichte der Datenbank aus der Berichte-DLL
    /// neben dem Programm, und der Filterdialog des Stundenrapports bietet die Kriterien, die der Bericht liest.
    /// </summary>
    public class BerichteTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public BerichteTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
        }

        [Fact]
        public void Stundenrapport_AusDemMenu_FilterdialogBietetMitarbeiterUndZeitraum()
        {
            mDatenbank.Führe(() =>
            {
                // This first context only checks the password; the second one, opened from
                // WinUI.KontextDaten after login, supplies the signed-in user.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        Filterkriterien lAnzuzeigen = Filterkriterien.LeereListe;
                        // IstAnzuzeigen is the only criterion, so the report list is filtered by
                        // nothing else.
                        lAnzuzeigen.FügeHinzu(FilterkriteriumArt.IstAnzuzeigen, true);
                        List<IBericht> lBerichte = BcBerichte.Liefere(lKontext, lAnzuzeigen);
                        Assert.Contains(lBerichte, x => x is B0001_MitarbeiterPräsenzzeit);

                        Filterkriterien lVorgaben = Filterkriterien.LeereListe;
                        // The employee preset is the signed-in user's own ID.
                        lVorgaben.FügeHinzu(FilterkriteriumArt.MitarbeiterID, new Filterkriterium(lKontext.AngemeldeterBenutzer.ID));
                        using (FilterDialogBasis lFilterDialog = new FilterDialogMitarbeiterVonBis())
                        {
                            // The type checks come after this assignment, so they see the controls
                            // as the standard logic set them up with the presets.
                            lFilterDialog.FilterControlsLogik = new FilterControlsStandardLogik(lKontext, lFilterDialog.FilterControls, lVorgaben);
                            Assert.IsType<FilterControlComboBox>(lFilterDialog[FilterkriteriumArt.MitarbeiterID]);
                            Assert.IsType<FilterControlDatum>(lFilterDialog[FilterkriteriumArt.DatumVon]);
                            Assert.IsType<FilterControlDatum>(lFilterDialog[FilterkriteriumArt.DatumBis]);
                        }
                    }
                }
                finally
                {
                    // Logout runs even after a failed assertion, keeping the shared thread free of
                    // a session.
                    Anmeldung.Abmelden();
                }
            });
        }
    }
}
