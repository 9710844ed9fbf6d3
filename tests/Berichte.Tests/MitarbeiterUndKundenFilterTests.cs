using System;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1054 und B1078: ihre Filterdialoge bieten die Schlüssel, die die Berichte lesen (vorher endete B1054 vor
    /// dem Dialog, B1078 verlangte nach der Wahl eines Kunden weiter einen Kunden).
    /// </summary>
    public class MitarbeiterUndKundenFilterTests
    {
        [Theory]
        [InlineData(typeof(FilterDialogB1054), FilterkriteriumArt.NurVerrechenbareLeistungen)]
        [InlineData(typeof(FilterDialogB1078), FilterkriteriumArt.Kunde)]
        [InlineData(typeof(FilterDialogB1078), FilterkriteriumArt.Stichtag)]
        public void Filterdialog_bietet_den_Schluessel_den_sein_Bericht_liest(Type pDialog, FilterkriteriumArt pArt)
        {
            using (FilterDialogBasis lDialog = (FilterDialogBasis)Activator.CreateInstance(pDialog))
            {
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, Filterkriterien.LeereListe);
                Assert.NotNull(lDialog[pArt]);
            }
        }
    }
}
