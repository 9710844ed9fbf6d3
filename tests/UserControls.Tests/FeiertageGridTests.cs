/*
 * Binds master data to two grid views inside shown forms and reads the results from the underlying
 * grid. One test sets the holidays grid to a year before binding a yearly holiday on a leap day,
 * then reads the date cell that is displayed. The other binds an empty holiday calendar, activates
 * its only row, and passes the business exception for a null property to see which column becomes
 * the active cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace UserControls.Tests
{
    /// <summary>
    /// Ein jedes Jahr gültiger Feiertag am 29. Februar wird in einem Jahr ohne diesen Tag am 28. Februar gezeigt.
    /// </summary>
    public class FeiertageGridTests
    {
        [Fact]
        public void JedesJahr29Februar_InJahrOhneSchalttag_Zeigt28Februar()
        {
            // The stored date lies in a leap year; BValidEveryYear tells the grid to move the
            // holiday into the year it shows.
            TMasterPubHoliday lFeiertag = new TMasterPubHoliday { StrDesignation = "Schalttag", DtDate = new DateTime(2024, 2, 29), BValidEveryYear = true, DecDuration = 1 };

            using (Form lFenster = new Form())
            using (StammdatenFeiertageGrid lGrid = new StammdatenFeiertageGrid())
            {
                lFenster.Controls.Add(lGrid);
                lFenster.Show();
                // Jahr is set before SetzeDatenquelle, so the row is built for a year that has no
                // leap day.
                lGrid.Jahr = 2025;
                lGrid.SetzeDatenquelle(new List<TMasterPubHoliday> { lFeiertag });

                // Single() fails if the grid made no row, or more than one row, from the single
                // holiday.
                UltraGridRow lZeile = lGrid.Controls.OfType<UltraGrid>().Single().Rows.Cast<UltraGridRow>().Single();
                Assert.Equal(new DateTime(2025, 2, 28), lZeile.Cells["ColDatum"].Value);
            }
        }

        [Fact]
        public void Feiertagskalender_OhneBezeichnung_AktiviertBezeichnung()
        {
            using (Form lFenster = new Form())
            using (StammdatenFeiertagskalenderGrid lGrid = new StammdatenFeiertagskalenderGrid())
            {
                lFenster.Controls.Add(lGrid);
                lFenster.Show();
                lGrid.SetzeDatenquelle(new List<Feiertagskalender> { new Feiertagskalender() });
                UltraGrid lUltraGrid = lGrid.Controls.OfType<UltraGrid>().Single();
                // A row is made active first, so that the grid has a row in which to set the
                // active cell.
                lUltraGrid.ActiveRow = lUltraGrid.Rows.Cast<UltraGridRow>().Single();

                // So meldet die Geschäftslogik eine fehlende Bezeichnung.
                lGrid.SetzeAktiveZelle(new FeiertagskalenderException(FeiertagskalenderException.ExDetail.EineEigenschaftIstNull));

                // The expected key Bezeichnung is the column that EineEigenschaftIstNull has to
                // lead to for a calendar with no designation.
                Assert.Equal("Bezeichnung", lGrid.SpaltenKeyAktiveZelle);
            }
        }
    }
}
