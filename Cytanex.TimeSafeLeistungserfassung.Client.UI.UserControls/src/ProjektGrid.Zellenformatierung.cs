/*
 * Colours grid cells by sign through three shared appearance fields of the class. Decimal cells
 * below zero and positive time-control deviations get the negative appearance, other values the
 * positive one, and missing values the normal one. Dispose releases the designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class ProjektGrid : BasisGridMitZusätzlichenAttributen
  {
    private void FormatiereZelleMitDezimalwert(UltraGridCell pZelle)
    {
      if (pZelle == null)
      {
        return;
      }
      // bei Nothing die NChtDerfault Darstellung ausführen
      if (pZelle.Value == null)
      {
        pZelle.Appearance = mZellenDarstellungNormal;
        return;
      }

      // Wenn die de Zellwert in einem negativen Wert beinhaltet.
      if (((Nullable<decimal>)pZelle.Value).GetValueOrDefault(0m) < 0)
      {
        pZelle.Appearance = mZellenDarstellungNormalNegativ;
      }
      else
      {
        pZelle.Appearance = mZellenDarstellungNormalPositiv;
      }
    }

    private void FormatiereZelleMitZeitkontrolleAbweichung(UltraGridCell pZelle, Nullable<System.Int64> pAbweichungInMinuten)
    {
      if (pZelle == null)
      {
        return;
      }
      if (pAbweichungInMinuten.HasValue)
      {
        // A deviation of 15 minutes gives the negative appearance, while 0 or -10 gives the
        // positive one.
        if (pAbweichungInMinuten > 0)
        {
          pZelle.Appearance = mZellenDarstellungNormalNegativ;
        }
        else
        {
          pZelle.Appearance = mZellenDarstellungNormalPositiv;
        }
      }
      else
      {
        pZelle.Appearance = mZellenDarstellungNormal;
      }
    }
    
    #region DISPOSE
    #region Methods
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Components are released only on explicit disposal, but the base class is always called.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion
    #endregion
  }
}
