using System;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Berichte, die mit einer Meldung stehen blieben, obwohl im Dialog gewählt war: ihre Dialoge setzen die Schlüssel, die
    /// die Berichte lesen; die Verrechnungsstati und freien Felder, die B1012 und B1076 lesen, werden behandelt.
    /// </summary>
    public class DialogschluesselMeldungsberichteTests
    {
        [Theory]
        [InlineData(typeof(FilterDialogKundeProjektVonBisNachkalkulation), FilterkriteriumArt.ProjektId)]
        [InlineData(typeof(FilterDialogB0022), FilterkriteriumArt.StichtagOffenePosten)]
        [InlineData(typeof(FilterDialogB1004), FilterkriteriumArt.Kunde)]
        [InlineData(typeof(FilterDialogB1012), FilterkriteriumArt.WählbaresObjekt5)]
        [InlineData(typeof(FilterDialogB1017), FilterkriteriumArt.ArbeitszeitAbDatum)]
        [InlineData(typeof(FilterDialogB1021), FilterkriteriumArt.KunihrLetztenMeldungenAm)]
        [InlineData(typeof(FilterDialogB1039), FilterkriteriumArt.objProjekt)]
        [InlineData(typeof(FilterDialogB1048), FilterkriteriumArt.PerDatum)]
        [InlineData(typeof(FilterDialogB1069), FilterkriteriumArt.DruckAbgeschlossen)]
        [InlineData(typeof(FilterDialogB1073), FilterkriteriumArt.PerDatum)]
        [InlineData(typeof(FilterDialogB1076), FilterkriteriumArt.Mitarbeiter)]
        public void Dialog_setzt_den_Schluessel_den_sein_Bericht_prueft(Type pDialog, FilterkriteriumArt pArt)
        {
            using (FilterDialogBasis lDialog = (FilterDialogBasis)Activator.CreateInstance(pDialog))
            {
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, Filterkriterien.LeereListe);

                Assert.NotNull(lDialog[pArt]);
            }
        }

        [Theory]
        [InlineData(Verrechnungsstatus.Konstanten.Abgerechnet, true, false)]
        [InlineData(Verrechnungsstatus.Konstanten.AbrechnungAusstehend, false, true)]
        [InlineData(Verrechnungsstatus.Konstanten.NICHT_VERRECHENBAR, true, false)]
        public void Verrechnungsstatus_der_Berichte_unterscheidet_verrechnete_Leistungen(Verrechnungsstatus.Konstanten pStatus, bool pVerrechnet, bool pOffen)
        {
            Assert.Equal(pVerrechnet, BcLeistungen.LeistungErfülltKriterien(null, new TTimeService { Rechnung = new TInvoice() }, pStatus));
            Assert.Equal(pOffen, BcLeistungen.LeistungErfülltKriterien(null, new TTimeService(), pStatus));
        }

        [Fact]
        public void Numerisches_freies_Projektfeld_ist_das_Textfeld_seiner_Nummer()
        {
            Assert.Equal(TProject.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Text),
                TProject.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Nummer));
        }
    }
}
