/*
 * Event handlers of the invoice detail view: each turns a user's edit into a change on the
 * selected RechnungViewModel's invoice, lets BcRechnung or BcDokument derive dependent data,
 * refreshes the binding and raises a BehandleDatenänderung request so the owner treats the view as
 * changed. The shared flag mEreignisseUnterdrücken makes the handlers return early, and handlers
 * that reset the binding themselves set it around ResetCurrentItem so the refresh does not come
 * back as a second change. Combo and text handlers also require the sending control to have focus,
 * so values set by code while loading are not taken as user edits. The helpers at the end set the
 * visibility of the currency factor grid, the tooltips with default labels and the e-invoice
 * definition hint.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class RechnungDetail
  {
    #region Ereignisbehandler

    /// <summary>
    /// Fires for every change of the bound invoice, including ResetCurrentItem calls; only the
    /// suppression flag keeps resets made inside the handlers below from being reported here.
    /// </summary>
    private void mBindingSourceRechnung_CurrentItemChanged( object sender, EventArgs e )
    {
      if( mEreignisseUnterdrücken )
        return;

      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung ) );
    }

    private void mTextAbrechnungsperiode_TextChanged( object sender, EventArgs e )
    {
      // The text is written to the invoice on validation; a typed change already counts as a
      // data change so that saving becomes possible.
      if( mEreignisseUnterdrücken || !((Control)sender).Focused )
        return;

      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung ) );
    }

    private void mComboBoxRechnungStatus_ValueChanged( object sender, EventArgs e )
    {
      if( mEreignisseUnterdrücken || !((Control)sender).Focused )
        return;

      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      // The `as` cast yields null when the selection is not a TMasterInvoiceState, so the invoice
      // then loses its status.
      vRechnungViewModel.Rechnung.TMasterInvoiceState = mComboRechnungsstatus._SelektierteInstanz as TMasterInvoiceState;
      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung ) );
    }

    /// <summary>
    /// Entfernt den Rechnungsstatus der Rechnung.
    /// </summary>
    private void mButtonLöscheRechnungsstatus_Click( object sender, EventArgs e )
    {
      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      if( vRechnungViewModel == null || vRechnungViewModel.Rechnung.TMasterInvoiceState == null )
        return;

      vRechnungViewModel.Rechnung.TMasterInvoiceState = null;
      // The reset runs without suppression, so CurrentItemChanged fires and reports the data
      // change; that is why no OnAktionAngefordert call follows here.
      mBindingSourceRechnung.ResetCurrentItem();
    }

    /// <summary>
    /// Eine neue Rechnung übernimmt die Texte der gewählten Rechnungsdruck-Definition
    /// (<see cref="BcRechnung.ÄndereRechnungsdruckDefinition"/>); eine bestehende behält ihre Texte.
    /// </summary>
    private void mComboRechnungBerichtDefinition_ValueChanged( object sender, EventArgs e )
    {
      if( mEreignisseUnterdrücken || !((Control)sender).Focused )
        return;

      TInvoiceRptDefinition vDefinition = mComboRechnungsdruckDefinition._SelektierteInstanz as TInvoiceRptDefinition;
      if( vDefinition == null )
        return;

      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      // The definition is set on the invoice before the call, which takes the view model by ref
      // and may replace the instance the following lines use.
      vRechnungViewModel.Rechnung.TInvoiceRptDefinition = vDefinition;
      BcRechnung.ÄndereRechnungsdruckDefinition( mKontext, ref vRechnungViewModel, vDefinition );

      // Suppressed so the refresh does not raise a change request of its own; the change is
      // reported once at the end instead.
      mEreignisseUnterdrücken = true;
      mBindingSourceRechnung.ResetCurrentItem();
      mEreignisseUnterdrücken = false;
      // The default labels may differ after the definition change, so the tooltips are rebuilt
      // from the refreshed invoice.
      SetzeBezeichnungenAufRechnungÜberschreibenLabels( vRechnungViewModel.Rechnung );
      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung ) );
    }

    /// <summary>
    /// Mit der Sprache ändern die Monatsnamen der noch nicht verrechneten Honorare, der Text der
    /// Zahlungskondition, die Standard-Bezeichnungen und die Rechtschreibprüfung.
    /// </summary>
    private void mComboSprache_ValueChanged( object sender, EventArgs e )
    {
      if( mEreignisseUnterdrücken || !((Control)sender).Focused )
        return;

      TLanguage vSprache = mComboSprache._SelektierteInstanz as TLanguage;
      if( vSprache == null )
        return;

      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      // The language is set first because the fee translation and the payment condition text below
      // are derived from the invoice language.
      vRechnungViewModel.Rechnung.TLanguage = vSprache;
      BcRechnung.ÜbersetzeHonorare( ref vRechnungViewModel );
      BcRechnung.AktualisiereZahlungskondition( ref vRechnungViewModel );

      mEreignisseUnterdrücken = true;
      mBindingSourceRechnung.ResetCurrentItem();
      mEreignisseUnterdrücken = false;
      SetzeBezeichnungenAufRechnungÜberschreibenLabels( vRechnungViewModel.Rechnung );
      SetzeRechtschreibungSprache( vSprache );
      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung ) );
    }

    /// <summary>
    /// Mit der Währung ändern die Umrechnungsfaktoren der Rechnung.
    /// </summary>
    private void mComboWährung_ValueChanged( object sender, EventArgs e )
    {
      if( mEreignisseUnterdrücken || !((Control)sender).Focused )
        return;

      TMasterCurrency vWährung = mComboWährung._SelektierteInstanz as TMasterCurrency;
      if( vWährung == null )
        return;

      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      vRechnungViewModel.Rechnung.TMasterCurrency = vWährung;

      // The factors are copied into a List because the grid and ZeigeVersteckeUmrechnungsfaktoren
      // take one; the grid is detached before it is rebound.
      var vUmrechnungsfaktoren = new List<TInvCurFactor>( vRechnungViewModel.Rechnung.Umrechnungsfaktoren() );
      mGridUmrechnungsfaktoren.EntferneDatenquelle();
      mGridUmrechnungsfaktoren.SetzeDatenquelle( vUmrechnungsfaktoren );
      ZeigeVersteckeUmrechnungsfaktoren( vUmrechnungsfaktoren );
      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung ) );
    }

    /// <summary>
    /// Öffnet die PDF-Archivdatei der Rechnung, sofern eine vorhanden ist.
    /// </summary>
    private void mLinkLabelArchivdatei_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
    {
      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      // A missing view model and a missing archive file both lead to the same info message.
      if( vRechnungViewModel == null || !BcRechnung.ExistiertPdfArchivdatei( mKontext, vRechnungViewModel.Rechnung ) )
      {
        Meldungen.ZeigeInfoMeldung( this, Strings.KeineArchidateiVorhanden );
        return;
      }

      // The finally block restores the cursor even when the export or the program start throws.
      Cursor = Cursors.WaitCursor;
      try
      {
        // The archive is exported first and the returned value is handed to StarteProgrammZuDatei
        // to open it.
        HilfsFunktionen.StarteProgrammZuDatei( BcRechnung.ExportierePdfArchivdatei( mKontext, vRechnungViewModel.Rechnung ), null );
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Öffnet den Anhang der E-Rechnung, sofern einer vorhanden ist.
    /// </summary>
    private void mLinkLabelERechnungAnhang_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
    {
      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      if( vRechnungViewModel == null || vRechnungViewModel.Rechnung.DokumentERechnungAnhang == null )
      {
        Meldungen.ZeigeInfoMeldung( this, Strings.KeinERechnungAnhangVorhanden );
        return;
      }

      BcDokument.ZeigeAn( vRechnungViewModel.Rechnung.DokumentERechnungAnhang );
    }

    /// <summary>
    /// Fügt der Rechnung eine Datei als Anhang der E-Rechnung hinzu (ersetzt einen vorhandenen
    /// nach Rückfrage). Eine bereits eingereichte E-Rechnung erhält keinen Anhang mehr.
    /// </summary>
    private void mButtonERechnungAnhangHinzufügen_Click( object sender, EventArgs e )
    {
      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      if( vRechnungViewModel == null )
        return;

      TInvoice vRechnung = vRechnungViewModel.Rechnung;
      // Checked before the replace question, so a submitted e-invoice never prompts.
      if( BcRechnung.WurdeAlsERechnungEingereicht( vRechnung ) )
      {
        Meldungen.ZeigeInfoMeldung( this, Strings.ERechnungAnhangHinzufügenERechnungEingereicht );
        return;
      }

      // Only an existing attachment asks for confirmation; any answer other than Ja stops before
      // the file dialog opens.
      if( vRechnung.DokumentERechnungAnhang != null
          && Meldungen.ZeigeJaNeinMeldung( this, Strings.ERechnungAnhangErsetzenBereitsVorhanden ) != MsgBoxJaNeinAntwort.Ja )
        return;

      using( OpenFileDialog vDialog = new OpenFileDialog() )
      {
        if( vDialog.ShowDialog( this ) != DialogResult.OK )
          return;

        // The file name is read while the dialog is still in scope; the using block disposes the
        // dialog right after the attachment is created with ZIP compression.
        BcDokument.ErzeugeERechnungAnhang( mKontext, vRechnung, vDialog.FileName, DokumentKomprimierung.Option.ZIP );
      }

      // Reset without suppression, so CurrentItemChanged reports a change in addition to the
      // explicit request below.
      mBindingSourceRechnung.ResetCurrentItem();
      Meldungen.ZeigeInfoMeldung( this, Strings.ERechnungAnhangErfolgreichHinzugefügt );
      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung ) );
    }

    /// <summary>
    /// Löscht den Anhang der E-Rechnung nach Rückfrage; bei einer bereits eingereichten
    /// E-Rechnung bleibt er.
    /// </summary>
    private void mButtonERechnungAnhangLöschen_Click( object sender, EventArgs e )
    {
      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();
      // Without an attachment the button does nothing and shows no message, unlike the link
      // handler.
      if( vRechnungViewModel == null || vRechnungViewModel.Rechnung.DokumentERechnungAnhang == null )
        return;

      TInvoice vRechnung = vRechnungViewModel.Rechnung;
      if( BcRechnung.WurdeAlsERechnungEingereicht( vRechnung ) )
      {
        Meldungen.ZeigeInfoMeldung( this, Strings.ERechnungAnhangLöschenERechnungEingereicht );
        return;
      }

      if( Meldungen.ZeigeJaNeinMeldung( this, Strings.ERechnungAnhangLöschen ) != MsgBoxJaNeinAntwort.Ja )
        return;

      BcDokument.LöscheERechnungAnhang( mKontext, vRechnung.DokumentERechnungAnhang );
      mBindingSourceRechnung.ResetCurrentItem();
      Meldungen.ZeigeInfoMeldung( this, Strings.ERechnungAnhangErfolgreichGelöscht );
      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung ) );
    }

    /// <summary>
    /// Die Vorschau der QR-Rechnung wird erst beim Wechsel auf deren Tab erzeugt.
    /// </summary>
    private void mUltraTabControl_SelectedTabChanged( object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e )
    {
      // e.Tab is null when no tab is selected; every tab other than the QR tab is ignored.
      if( mEreignisseUnterdrücken || e.Tab == null || e.Tab.Key != TabKeys.QRRechnung )
        return;

      if( LiefereSelektiertenEintrag<RechnungViewModel>() == null )
        return;

      Cursor = Cursors.WaitCursor;
      try
      {
        // The preview is built before the image is sized; the same sizing also runs on every
        // resize of the control.
        ErzeugeQRRechnungVorschau();
        PasseQRRechnungBildGrösseAn();
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    private void RechnungDetail_Resize( object sender, EventArgs e )
    {
      PasseQRRechnungBildGrösseAn();
    }

    #endregion Ereignisbehandler

    /// <summary>
    /// Die Umrechnungsfaktoren werden nur angezeigt, wenn die Rechnung welche hat.
    /// </summary>
    private void ZeigeVersteckeUmrechnungsfaktoren( List<TInvCurFactor> pUmrechnungsfaktoren )
    {
      // A null or empty list hides the grid, e.g. a currency with zero factors gives Count 0 and
      // the grid disappears.
      mGridUmrechnungsfaktoren.Visible = pUmrechnungsfaktoren != null && pUmrechnungsfaktoren.Count > 0;
    }

    /// <summary>
    /// Jedes Info-Symbol neben einer Bezeichnung auf der Rechnung zeigt als Tooltip die
    /// Standard-Bezeichnung in der Rechnungssprache, welche gilt, wenn das Feld leer bleibt.
    /// </summary>
    private void SetzeBezeichnungenAufRechnungÜberschreibenLabels( TInvoice pRechnung )
    {
      // Each tooltip shows the invoice's default text for that label, so it follows the invoice's
      // current language and print definition.
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungProjekt, pRechnung.BezeichnungProjektDefault );
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungZeitleistungen, pRechnung.BezeichnungZeitleistungenDefault );
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungSpesen, pRechnung.BezeichnungSpesenDefault );
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungMaterial, pRechnung.BezeichnungMaterialDefault );
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungPauschalen, pRechnung.BezeichnungPauschalenDefault );
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungHonorare, pRechnung.BezeichnungHonorareDefault );
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungAkonto, pRechnung.BezeichnungAkontoDefault );
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungZuAbschläge, pRechnung.BezeichnungZuAbschlägeDefault );
      mToolTipButton.SetToolTip( mPictureBoxBezeichnungMWST, pRechnung.BezeichnungMWSTDefault );
    }

    /// <summary>
    /// Zeigt an, über welche E-Rechnungsdefinition die Rechnung an den Empfänger geht; ohne
    /// Definition bleibt der Hinweis verborgen.
    /// </summary>
    private void SetzeHinweisERechnungsdefinition( ERechnungsempfänger pERechnungsempfänger )
    {
      // A null recipient is treated like a recipient without a definition, so the hint stays
      // hidden.
      ERechnungsdefinition vDefinition = pERechnungsempfänger == null ? null : pERechnungsempfänger.ERechnungsdefinition;
      bool vSichtbar = vDefinition != null;
      mLabelInfoERechnungsdefinition.Visible = vSichtbar;
      mPictureBoxERechnungsdefinition.Visible = vSichtbar;
      if( vSichtbar )
      {
        // The label reads the localized caption, a colon and the definition name, and the icon's
        // tooltip repeats exactly that text.
        mLabelInfoERechnungsdefinition.Text = Strings.ERechnungsdefinition + ": " + vDefinition.Bezeichnung;
        mToolTipButton.SetToolTip( mPictureBoxERechnungsdefinition, mLabelInfoERechnungsdefinition.Text );
      }
    }
  }
}
