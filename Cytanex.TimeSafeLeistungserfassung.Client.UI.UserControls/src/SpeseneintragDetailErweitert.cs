/*
 * Shows one expense entry as a read-only card, using the grid layout built in InitializeComponent,
 * and fills six unbound Col cells from objects linked to that entry. SetzeDatenquelle binds only
 * the first list item and then locks its row. On each row initialization, the handler copies the
 * invoice number, expense type, currency, billing mode, income account and tax key into those
 * cells. DeAktivieren and EntferneDatenquelle set mEreignisseUnterdrücken before unbinding, then
 * reset the binding source to the TExpenseService type, the same value the designer assigns.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  /// <summary>
  /// Detailstruktur einer Spesenerfassung
  /// </summary>
  public partial class SpeseneintragDetailErweitert : BasisGrid
  {
    #region Konstruktoren

    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public SpeseneintragDetailErweitert()
    {
      InitializeComponent();
    }

    #endregion Konstruktoren

    #region Methodenüberschreibungen

    /// <summary>
    /// Datenquelle zuweisen und UserControl aktivieren.
    /// </summary>
    /// <typeparam name="T">Listentyp</typeparam>
    /// <param name="pDaten">Liste</param>
    public override void SetzeDatenquelle<T>(List<T> pDaten)
    {
      // The base class receives the whole list, but only pDaten[0] is bound below, so the list
      // must hold at least one item; an empty list throws on indexing.
      base.SetzeDatenquelle(pDaten);

      mBindingSourceSpeseneintrag.DataSource = pDaten[0]; // Hinweis!!! binding.Source lässt keine interfaces zu. kann nur mit einem band eine datenquelle verhinden
      mBindingSourceSpeseneintrag.ResetBindings(false);

      // NoEdit on the single bound row adds to the layout's AllowUpdate False, so no cell of the
      // card can be edited.
      mGridSpeseneintrag.Rows[0].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
    }

    /// <summary>
    /// Deaktiviert alle Eventhandler im UserControl.
    /// </summary>
    public override void DeAktivieren()
    {
      // The flag is set before EntferneDatenquelle runs, so handlers stay quiet while the data
      // source is removed.
      mEreignisseUnterdrücken = true;

      this.EntferneDatenquelle();

      base.DeAktivieren();
    }

    /// <summary>
    /// Entfernt die Datenquelle vom UserControl
    /// </summary>
    public override void EntferneDatenquelle()
    {
      mEreignisseUnterdrücken = true;
      base.EntferneDatenquelle();

      // Binding to the type rather than an instance keeps the band's column schema with no data
      // item behind it.
      mBindingSourceSpeseneintrag.DataSource = typeof(TExpenseService);
    }

    private void mGridSpeseneintrag_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
    {
      this.InitializeRow(sender, e);

      // If the list object is not a TExpenseService, or the row is hidden, the unbound cells are
      // left unchanged.
      TExpenseService mTAdditionalService = e.Row.ListObject as TExpenseService;

      if (mTAdditionalService != null && !e.Row.Hidden)
      {
        if (mTAdditionalService.TInvoice == null)
        {
          e.Row.Cells["ColFakturaNr"].Value = null;
        }
        else
        {
          e.Row.Cells["ColFakturaNr"].Value = mTAdditionalService.TInvoice.LInvoiceNo;
        }

        if (mTAdditionalService.TMasterExpense == null)
        {
          e.Row.Cells["ColSpesenart"].Value = null;
        }
        else
        {
          e.Row.Cells["ColSpesenart"].Value = mTAdditionalService.TMasterExpense.StrDesignation;
        }

        if (mTAdditionalService.TMasterCurrency == null)
        {
          e.Row.Cells["ColWährung"].Value = null;
        }
        else
        {
          e.Row.Cells["ColWährung"].Value = mTAdditionalService.TMasterCurrency.StrCurrency;
        }

        // Unlike the other cells, the Verrechnungsart cell is never null, because BForInvoice
        // always selects one of the two texts.
        if (mTAdditionalService.BForInvoice)
        {
          e.Row.Cells["ColVerrechnungsart"].Value = Strings.VerrechnungsartNachAufwand;
        }
        else
        {
          e.Row.Cells["ColVerrechnungsart"].Value = Strings.VerrechnungsartPauschal;
        }

        if (mTAdditionalService.TMasterAccount == null)
        {
          e.Row.Cells["ColErtragskonto"].Value = null;
        }
        else
        {
          e.Row.Cells["ColErtragskonto"].Value = mTAdditionalService.TMasterAccount._KontoNrBezeichnung;
        }

        if (mTAdditionalService.TMasterTaxKey == null)
        {
          // A missing tax key shows the KeineMWStVerrechnen text instead of an empty cell.
          e.Row.Cells["ColMWSTSchlüssel"].Value = Strings.KeineMWStVerrechnen;
        }
        else
        {
          e.Row.Cells["ColMWSTSchlüssel"].Value = mTAdditionalService.TMasterTaxKey.StrDesignation;
        }
      }
    }

    #endregion Methodenüberschreibungen
  }
}
