/*
 * Shows the Outlook categories in a single-band grid and reports which one the user clicks.
 * LadeDaten builds the list, puts a "delete all" entry in front of it, binds the list through the
 * base grid and then clears any selection. mGridKategorien_InitializeRow colours each row's colour
 * cell, or gives it a delete icon. A click raises EintragSelektiert with the selected category.
 * LiefereHöhe and AutoSizeGrid add up the header and row heights, using GetRowHeight and
 * GetBandHeight, which call each other for expanded child bands.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class OutlookKategorienGrid :
    BasisGrid
  {
    #region Konstruktor

    public OutlookKategorienGrid()
      : base()
    {
      InitializeComponent();

      // Hands the designer-created grid and binding source to the base class, so the base members
      // work on this control's grid.
      this.Grid = this.mGridKategorien;
      this.BindingSource = this.mBindingSourceKategorien;
    }

    #endregion

    #region Methoden

    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      base.Aktivieren(pKontext, pBesitzer);

      // Die Zeilen Sizing nicht von ViewSetting ?bernehmen
      this.mGridKategorien.DisplayLayout.Override.RowSizing =
        Infragistics.Win.UltraWinGrid.RowSizing.Free;
    }


    public void LadeDaten()
    {
      this.mGridKategorien.DataBind();

      List<OutlookKategorie> vKategorien = new List<OutlookKategorie>();

      // If Outlook is not installed, the list stays empty and the grid shows only the "delete all"
      // entry.
      if (OutlookApplikation.IstInstalliert)
      {
        vKategorien = OutlookApplikation.Neu.Kategorien;
      }

      // Inserted at index 0 so the pseudo entry is always the first row, ahead of the real
      // categories.
      vKategorien.Insert(0,
        new OutlookKategorie(
        Strings.OutlookAlleKategorienLöschen,
        OutlookKategorie.EintragsArt.AlleLöschen));

      this.SetzeDatenquelle(vKategorien);

      this.AktualisiereDarstellung(false);

      // Clears the selection and the active row after binding, so no category starts out as
      // picked.
      this.mGridKategorien.Selected.Rows.Clear();
      ((UltraGridBase)this.mGridKategorien).ActiveRow = null;
    }
    #endregion

    private void mGridKategorien_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      this.InitializeRow(sender, e);

      // Rows whose list object is not an OutlookKategorie, and hidden rows, keep their default
      // look.
      var vKategorie = e.Row.ListObject as OutlookKategorie;
      if (vKategorie != null &&
          !e.Row.Hidden)
      {
        // Gets the column key from the property expression, so it matches the bound Farbe column
        // without a literal string.
        var vSpalte = MembersOf<OutlookKategorie>.GetName(x => x.Farbe);

        switch (vKategorie.Typ)
        {
            case OutlookKategorie.EintragsArt.Normal:
            {
              // The colour is set for the normal, selected and active appearances, so the swatch
              // keeps its colour when the row is selected or active.
              e.Row.Cells[vSpalte].Appearance.BackColor = vKategorie.Farbe;
              e.Row.Cells[vSpalte].Appearance.BackColor2 = vKategorie.Farbe;
              e.Row.Cells[vSpalte].Appearance.BackColorDisabled = vKategorie.Farbe;

              e.Row.Cells[vSpalte].SelectedAppearance.BackColor = vKategorie.Farbe;
              e.Row.Cells[vSpalte].SelectedAppearance.BackColor2 = vKategorie.Farbe;

              e.Row.Cells[vSpalte].ActiveAppearance.BackColor = vKategorie.Farbe;
              break;
            }

            case OutlookKategorie.EintragsArt.AlleLöschen:
            {
              // The delete-all entry has no category colour, so its colour cell shows the delete
              // icon in every appearance instead.
              e.Row.Cells[vSpalte].Appearance.ImageBackground = Resources.löschen_16;

              e.Row.Cells[vSpalte].SelectedAppearance.ImageBackground = Resources.löschen_16;

              e.Row.Cells[vSpalte].ActiveAppearance.ImageBackground = Resources.löschen_16;
              break;
            }
        }
      }
    }

    /// <summary>
    /// Left empty on purpose, so double-clicking a row has no effect in this grid.
    /// </summary>
    protected override void mGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {

    }

    #region EintragSelektiert

    public class EintragSelektiertEventArgs : EventArgs
    {
      public OutlookKategorie Kategorie
      {
        get;
        internal set;
      }
    }

    protected virtual void OnEintragSelektiert(OutlookKategorie pKategorie)
    {
      if (EintragSelektiert != null)
      {
        var vArgs = new EintragSelektiertEventArgs();

        vArgs.Kategorie = pKategorie;

        EintragSelektiert(this, vArgs);
      }
    }
    #endregion

    private void mGridKategorien_Click(object sender, EventArgs e)
    {
      // Nothing is raised when no entry is selected, for example when the click lands outside any
      // row.
      var vKategorie = this.LiefereSelektiertenEintrag<OutlookKategorie>();

      if (vKategorie != null)
      {
        OnEintragSelektiert(vKategorie);
      }
    }

    /// <summary>
    /// Adds the band header, the tallest column header and every row's height. Example: a 20-pixel
    /// band header and three visible rows of 18 pixels each give 20 + 54 = 74. Column headers are
    /// hidden in the designer, so they normally add nothing.
    /// </summary>
    public int LiefereHöhe()
    {
      int vHöhe = 0;

      // This also changes the group-by box style as a side effect, although the box's height is
      // not added to the sum.
      if (!this.mGridKategorien.DisplayLayout.GroupByBox.Hidden)
      {
        this.mGridKategorien.DisplayLayout.GroupByBox.Style = GroupByBoxStyle.Compact;
      }

      UltraGridBand vBand = this.mGridKategorien.DisplayLayout.Bands[0];

      if (vBand.HeaderVisible)
      {
        vHöhe = vHöhe + this.mGridKategorien.DisplayLayout.Bands[0].Header.Height;
      }

      if (vBand.ColHeadersVisible)
      {
        int vMaxColHeaderHöhe = GetLargestColumnHeight(vBand);

        vHöhe = vHöhe + vMaxColHeaderHöhe;
      }

      foreach (UltraGridRow vZeile in this.mGridKategorien.Rows)
      {
        vHöhe = vHöhe + GetRowHeight(vZeile);
      }

      return vHöhe;
    }

    public void AutoSizeGrid()
    {
      // Uses the same sum as LiefereHöhe, but adds each part straight onto the grid's Height,
      // which starts at 0.
      this.mGridKategorien.Height = 0;

      if (!this.mGridKategorien.DisplayLayout.GroupByBox.Hidden)
      {
        this.mGridKategorien.DisplayLayout.GroupByBox.Style = GroupByBoxStyle.Compact;
      }

      UltraGridBand vBand = this.mGridKategorien.DisplayLayout.Bands[0];

      if (vBand.HeaderVisible)
      {
        this.mGridKategorien.Height = this.mGridKategorien.Height + this.mGridKategorien.DisplayLayout.Bands[0].Header.Height;
      }

      if (vBand.ColHeadersVisible)
      {
        int vMaxColHeaderHöhe = GetLargestColumnHeight(vBand);

        this.mGridKategorien.Height = this.mGridKategorien.Height + vMaxColHeaderHöhe;
      }

      foreach (UltraGridRow vZeile in this.mGridKategorien.Rows)
      {
        this.mGridKategorien.Height = this.mGridKategorien.Height + GetRowHeight(vZeile);
      }
    }

    private int GetLargestColumnHeight(UltraGridBand band)
    {
      int vHighestHeight = 0;

      // Column headers can differ in height, so the header row is counted at the height of its
      // tallest header.
      foreach (UltraGridColumn vColumn in band.Columns)
      {
        if (vColumn.Header.SizeResolved.Height > vHighestHeight)
        {
          vHighestHeight = vColumn.Header.SizeResolved.Height;
        }
      }

      return vHighestHeight;
    }

    private int GetRowHeight(UltraGridRow row)
    {
      int vBandHeight = 0;

      // Set the height for the row.
      if (!row.Hidden &&
          row.VisibleIndex != -1)
      {
        vBandHeight = vBandHeight + row.Height;
      }

      // If the row has expanded child bands, set those band heights as well.
      if (row.ChildBands != null &&
          row.ChildBands.HasChildRows &&
          row.IsExpanded)
      {
        foreach (UltraGridChildBand vChildBand in row.ChildBands)
        {
          vBandHeight = vBandHeight + GetBandHeight(vChildBand);

          // If the row is not a group by row then that means the columns row is showing as well, so
          // add that height.
          if (!row.IsGroupByRow)
          {
            int vColumnHeadersHeight = GetLargestColumnHeight(row.Band);

            vBandHeight = vBandHeight + vColumnHeadersHeight;
          }
        }
      }

      return vBandHeight;
    }

    /// <summary>
    /// Counts spacing and headers only for bands that have rows, and it relies on GetRowHeight to
    /// skip rows that are not visible.
    /// </summary>
    private int GetBandHeight(UltraGridChildBand band)
    {
      // This method gets the height of the child band. It adds the height of the band header
      // and the column headers if they are visible, then adds the height of every row
      // in that band via GetRowHeight.
      int vBandHeight = 0;

      // Only add the band height if it contains any rows
      if (band.Rows.All.Length > 0)
      {
        // Add some space between different bands/levels by adding the IBS value.
        vBandHeight = vBandHeight + this.mGridKategorien.DisplayLayout.Bands.Layout.InterBandSpacing;

        // If the header is visible, set the height.
        if (band.Band.HeaderVisible)
        {
          vBandHeight = vBandHeight + band.Band.Header.Height;
        }

        // If the column headers shows set their height as well.
        if (band.Band.ColHeadersVisible)
        {
          int vColumnHeadersHeight = GetLargestColumnHeight(band.Band);

          vBandHeight = vBandHeight + vColumnHeadersHeight;
        }
      }

      // Loop through all of the rows looking for visible rows.
      foreach (UltraGridRow vRow in band.Rows.All)
      {
        vBandHeight = vBandHeight + GetRowHeight(vRow);
      }

      return vBandHeight;
    }

    /// <summary>
    /// The sender parameter is typed as OutlookKategorienGrid, so handlers get the grid without a
    /// cast.
    /// </summary>
    public delegate void EintragSelektiertEventHandler(OutlookKategorienGrid pQuelle, EintragSelektiertEventArgs pArgumente);

    public event EintragSelektiertEventHandler EintragSelektiert;

    private void OutlookKategorienGrid_Load(object sender, EventArgs e)
    {

    }
  }
}
