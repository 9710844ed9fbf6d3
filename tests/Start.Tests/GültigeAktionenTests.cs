/*
 * Chains a notes view, a team list and a lump-sum controller as observers and sends one
 * valid-actions update from the view. The test passes when SetzeGültigeAktionen returns, because
 * it has no assertion. An update that kept passing around the chain would end in a stack overflow
 * and bring down the run. The controller gets no project, since only the passing on of actions is
 * exercised.
 */
using System.Collections.Generic;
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
    /// Die gültigen Aktionen, die ein Controller einer View setzt, gehen an deren Listen und deren Controller weiter
    /// (ProjektLeistungen mit der Liste der Pauschalen), ohne im Kreis zu laufen.
    /// </summary>
    public class GültigeAktionenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public GültigeAktionenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
        }

        [Fact]
        public void GültigeAktionen_ViewMitListeUndDerenController_KehrenNichtEndlosZurück()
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
                    using (GuiControllerPauschalen lController = new GuiControllerPauschalen(lKontext, (TProject)null))
                    using (ProjektNotizen lView = new ProjektNotizen())
                    using (ProjektTeam lListe = new ProjektTeam())
                    {
                        // Order of the chain: view to list, list to controller; the update starts
                        // at the view.
                        lView.FügeObservableHinzu(lListe);
                        lListe.FügeObservableHinzu(lController);

                        // Ohne Ende liefe dies bis zum Überlauf des Stapels.
                        lView.SetzeGültigeAktionen(lView, new List<ViewAktionAngefordertEventArgs.AktionWert> { ViewAktionAngefordertEventArgs.AktionWert.Neu });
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
