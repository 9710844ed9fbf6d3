using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Berichte, die ihre Konfiguration (XML der Berichtsdefinition, freie Felder) brauchen: ihre Filterdialoge bieten die
    /// Schlüssel, die die Berichte lesen (B1087, B1089, B1100); B1097 zeigt eine Phase ohne Projektgruppe als leere Zeile.
    /// </summary>
    public class KonfigurierteBerichteTests
    {
        [Theory]
        [InlineData(typeof(FilterDialogB1087), FilterkriteriumArt.MandantEinstellung)]
        [InlineData(typeof(FilterDialogB1100), FilterkriteriumArt.Freies_Feld_Auswahl)]
        [InlineData(typeof(FilterDialogB1100), FilterkriteriumArt.KundeBeim)]
        [InlineData(typeof(FilterDialogB1100), FilterkriteriumArt.Mandant)]
        [InlineData(typeof(FilterDialogB1100), FilterkriteriumArt.Jahr)]
        [InlineData(typeof(FilterDialogB1089), FilterkriteriumArt.MitarbeiterID)]
        [InlineData(typeof(FilterDialogB1089), FilterkriteriumArt.AuchNichtAktiveMitarbeiter)]
        public void Filterdialog_bietet_den_Schluessel_den_sein_Bericht_liest(Type pDialog, FilterkriteriumArt pArt)
        {
            using (FilterDialogBasis lDialog = (FilterDialogBasis)Activator.CreateInstance(pDialog))
            {
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, Filterkriterien.LeereListe);

                Assert.NotNull(lDialog[pArt]);
            }
        }

        [Fact]
        public void Projektauswertung_zeigt_eine_Phase_ohne_Projektgruppe_leer()
        {
            TProject lProjekt = new TProject { TinRundungsart = 1 };
            B1097_Projektauswertung_RALRAREX_Architekten.ProjektauswertungDaten.SetzeStatischeDaten(null, lProjekt, new List<TTimeService>(), 0m, 0m);

            B1097_Projektauswertung_RALRAREX_Architekten.ProjektauswertungDaten lPhase = new B1097_Projektauswertung_RALRAREX_Architekten.ProjektauswertungDaten();

            Assert.Null(lPhase.BudgetGeleistet);
        }

        [Fact]
        public void Projektauswertung_zaehlt_als_verrechnet_die_Leistungen_mit_Rechnung()
        {
            // B1097 summiert die verrechneten Leistungen seiner Rechnungen mit dem Status Schlusssatz.
            Assert.True(BcLeistungen.LeistungErfülltKriterien(null, new TMaterialService { Rechnung = new TInvoice() }, Verrechnungsstatus.Konstanten.Schlusssatz));
            Assert.False(BcLeistungen.LeistungErfülltKriterien(null, new TMaterialService(), Verrechnungsstatus.Konstanten.Schlusssatz));
        }
    }
}
