/*
 * A WinForms control that shows and edits one invoice (TInvoice) through mBindingSourceRechnung,
 * with three grids for VAT data, revenues and conversion factors and a Swiss QR bill preview.
 * Aktivieren prepares the grids, field limits, link-label bindings and spell-check menus.
 * SetzeDatenquelle then fills the lookup combo boxes and binds the invoice from the
 * RechnungViewModel in the first list element. Aktualisiere reloads the grids, labels and tooltip
 * from the currently selected entry. DeAktivieren saves grid layouts and detaches the data before
 * the base class deactivates. The inherited flag mEreignisseUnterdrücken is raised while these
 * methods rewrite controls, so handlers that check it can ignore those changes.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class RechnungDetail : BasisControl
  {
    private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
    /// <summary>
    /// Carries the bank-connection tooltip on mPictureBoxBankverbindung;
    /// SetzeBankverbindungAufRechnungToolTip rebuilds its text on every SetzeDatenquelle and
    /// Aktualisiere.
    /// </summary>
    private System.Windows.Forms.ToolTip mToolTipButton;
    private System.Windows.Forms.ErrorProvider mErrorProvider;
    /// <summary>
    /// Holds the bound invoice: SetzeDatenquelle assigns the TInvoice instance, and
    /// EntferneDatenquelle sets it back to the type only. Both link labels bind their Text to
    /// properties of this source.
    /// </summary>
    private System.Windows.Forms.BindingSource mBindingSourceRechnung;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextboxRechnungNr;
    private System.Windows.Forms.Label mLabelRechnungsnummer;
    private System.Windows.Forms.Label mLabelRechnungsberichtdefinition;
    private System.Windows.Forms.Label mLabelAdresse;
    private TextBoxTextvorlage mTextAdresse;
    private System.Windows.Forms.Label mLabelRechnungStatus;
    private TextBoxTextvorlage mTextBemerkungen;
    private TextBoxTextvorlage mTextProjektspezifischerRechnungstext;
    private TextBoxTextvorlage mTextRechnungsText;
    private System.Windows.Forms.Label mLabelAbrechnungsperiode;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextAbrechnungsperiode;
    private System.Windows.Forms.Label mLabelRechnungsDatum;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeRechnungsdatum;
    private ButtonLöschen mButtonLöscheRechnungsstatus;
    private ComboBoxListenObjekt mComboBoxZahlungskondition;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeAbgerechnetPer;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label mLabelWährung;
    private ComboBoxListenObjekt mComboWährung;
    private System.Windows.Forms.Label mLabelSprache;
    private ComboBoxListenObjekt mComboSprache;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelMWST;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelHonorar;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelMaterial;
    private Infragistics.Win.Misc.UltraLabel mLabelZeitleistung;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelZeit;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelAkonto;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelPauschale;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelProjekt;
    private ComboBoxListenObjekt mComboRechnungsstatus;
    private ComboBoxListenObjekt mComboRechnungsdruckDefinition;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlAllgemein;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlErweitert;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxDatenbankID;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label mLabelBeleg;
    private ComboBoxListenObjekt mComboRundungsart;
    private System.Windows.Forms.Label mLabelErsteller;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxErsteller;
    private System.Windows.Forms.Label mLabelAnzahlMahnungen;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextAnzahlMahnungen;
    private System.Windows.Forms.Label mLabelLetzteMahnung;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLetzteMahnung;
    private UmrechnungsfaktorenGrid mGridUmrechnungsfaktoren;
    private MWStDatenGrid mGridMWStDaten;
    private ErträgeGrid mGridErträge;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mZahlFeldBelegNr;
    private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxTexte;
    private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
    private Infragistics.Win.Misc.UltraTile ultraTile1;
    private Infragistics.Win.Misc.UltraTile ultraTile2;
    private Infragistics.Win.Misc.UltraTile ultraTile3;
    private Infragistics.Win.Misc.UltraGroupBox mGroupBoxBezeichnungenAufRechnung;
    private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxUntenContainer;
    private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxUntenAbstand;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeEditorBestellung;
    private TextBoxTextvorlage mTextBoxBestellnummer;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlERechnung;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeEditorERechnungEingereichtAm;
    private System.Windows.Forms.Label label3;
    private TextBoxTextvorlage mTextBoxERechnungLog;
    /// <summary>
    /// Text is bound to DokumentDateiName in Aktivieren. When that value is null, it shows
    /// Strings.KeineArchidateiVorhanden instead.
    /// </summary>
    private System.Windows.Forms.LinkLabel mLinkLabelArchivdatei;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.PictureBox mPictureBoxHilfeKeinEditieren;
    private System.Windows.Forms.Label mLabelHilfeKeinEditieren;
    private System.Windows.Forms.Label label5;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelZuAbschläge;
    private System.Windows.Forms.LinkLabel mLinkLabelERechnungAnhang;
    private System.Windows.Forms.Label mLabelAnhangTitel;
    private ButtonLöschen mButtonERechnungAnhangHinzufügen;
    private ButtonLöschen mButtonERechnungAnhangLöschen;
    private ComboBoxListenObjekt mComboBankverbindung;
    private System.Windows.Forms.Label mLabelBankverbindung;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlQRRechnung;
    private Infragistics.Win.Misc.UltraGroupBox mGroupBoxZahlbarDurch;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label12;
    private ComboBoxListenObjekt mComboBoxRechnungsstellerISOLändercode;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label10;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLabelSpesen;
    private Infragistics.Win.Misc.UltraGroupBox mGroupBoxKontoZahlbarAn;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private System.Windows.Forms.Label label15;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRKontoZahlbarAnOrt;
    private System.Windows.Forms.Label label16;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRKontoZahlbarAnPLZ;
    private System.Windows.Forms.Label label17;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRKontoZahlbarAnHausnummer;
    private System.Windows.Forms.Label label18;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRKontoZahlbarAnStrassePostfach;
    private System.Windows.Forms.Label label19;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRKontoZahlbarAnName;
    private System.Windows.Forms.Label mLabelIBAN;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxQRKontoZahlbarAnIBAN;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextQRKontoZahlbarAnLand;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorZahlbarDurchOrt;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorZahlbarDurchName;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorZahlbarDurchAdresse;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorZahlbarDurchPLZ;
    /// <summary>
    /// Resized by PasseQRRechnungBildGrösseAn to a 2:1 width-to-height ratio. Shown or hidden by
    /// ErzeugeQRRechnungVorschau depending on whether the QR data validates.
    /// </summary>
    private System.Windows.Forms.PictureBox mPictureBoxQRRechnung;
    private TextBoxTextvorlage mTextBoxQRRechnungVorschauFehler;
    private Infragistics.Win.Misc.UltraGroupBox mGroupBoxContainerQRRechnung;
    private System.Windows.Forms.Label mLabelVorschauFehlerQRRechnung;
    private Infragistics.Win.Misc.UltraPanel mUltraPanelQRRechnung;
    /// <summary>
    /// Has no image logic here; it only serves as the anchor for the bank-connection tooltip.
    /// </summary>
    private System.Windows.Forms.PictureBox mPictureBoxBankverbindung;
    private System.Windows.Forms.Label mLabelInfoERechnungsdefinition;
    private System.Windows.Forms.PictureBox mPictureBoxERechnungsdefinition;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungMWST;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungProjekt;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungZuAbschläge;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungAkonto;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungHonorare;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungPauschalen;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungMaterial;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungSpesen;
    private System.Windows.Forms.PictureBox mPictureBoxBezeichnungZeitleistungen;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextInterneBemerkungen;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxÄnderungsdatum;
    private System.Windows.Forms.Label mLabelÄnderungsdatum;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxBearbeiter;
    private System.Windows.Forms.Label mLabelBearbeiter;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxErstelldatum;
    private System.Windows.Forms.Label mLabelErstelldatum;
    private Infragistics.Win.Misc.UltraGroupBox mGroupBoxContainerErweitert;
    private Infragistics.Win.Misc.UltraGroupBox mGroupBoxContainerERechnung;
    private System.Windows.Forms.Label mLabelMahngebühren;
    private ZahlFeld mZahlFeldMahngebühren;

    /// <summary>
    /// Only calls InitializeComponent; grids, bindings, limits and spell checking are set up later
    /// in Aktivieren.
    /// </summary>
    public RechnungDetail()
    {
      InitializeComponent();
    }

    public override void Aktivieren( IKontext pKontext, IView pBesitzer )
    {
      // Raised for the whole setup and cleared again at the end of this method, so handlers that
      // check the flag can skip the control changes made below.
      mEreignisseUnterdrücken = true;

      base.Aktivieren( pKontext, pBesitzer );

      // Each grid gets the same context and owner as this control before its stored layout is
      // loaded. DeAktivieren saves the layouts again for all three grids before deactivating them.
      mGridMWStDaten.Aktivieren( pKontext, pBesitzer );
      mGridMWStDaten.LadeLayoutEinstellungen();

      mGridErträge.Aktivieren( pKontext, pBesitzer );
      mGridErträge.LadeLayoutEinstellungen();

      mGridUmrechnungsfaktoren.Aktivieren( pKontext, pBesitzer );
      mGridUmrechnungsfaktoren.LadeLayoutEinstellungen();
      // NoFocusRect is assigned as the tab control's DrawFilter.
      mUltraTabControl.DrawFilter = new NoFocusRect(); // Unterdrückt den Rahmen um das ausgewählte Element

      // The billing period allows 150 characters. The eight invoice label boxes below allow 100
      // each.
      mTextAbrechnungsperiode.MaxLength = 150;

      mTextLabelProjekt.MaxLength = 100;
      mTextLabelZeit.MaxLength = 100;
      mTextLabelSpesen.MaxLength = 100;
      mTextLabelMaterial.MaxLength = 100;
      mTextLabelPauschale.MaxLength = 100;
      mTextLabelHonorar.MaxLength = 100;
      mTextLabelAkonto.MaxLength = 100;
      mTextLabelMWST.MaxLength = 100;

      // The existing bindings are cleared first because Aktivieren can run repeatedly. Adding a
      // second Text binding to the same control makes ControlBindingsCollection.Add throw.
      mLinkLabelArchivdatei.DataBindings.Clear();
      // Formatting is enabled, and values are written back only on validation. The last argument
      // is the null value, so a missing file name shows the "no archive file" text.
      mLinkLabelArchivdatei.DataBindings.Add( new System.Windows.Forms.Binding( "Text", mBindingSourceRechnung, "DokumentDateiName", true, DataSourceUpdateMode.OnValidation, Strings.KeineArchidateiVorhanden ) );
      mLinkLabelERechnungAnhang.DataBindings.Clear();
      // Same pattern as the archive link: the e-invoice attachment name is shown, with
      // Strings.KeinERechnungAnhangVorhanden when it is null.
      mLinkLabelERechnungAnhang.DataBindings.Add( new System.Windows.Forms.Binding( "Text", mBindingSourceRechnung, "DokumentERechnungAnhangDateiName", true, DataSourceUpdateMode.OnValidation,
        Strings.KeinERechnungAnhangVorhanden ) );

      // Spell-check context menus go on thirteen text boxes. SetzeRechtschreibungSprache assigns a
      // checker to exactly the same thirteen boxes, so any box added here must be added there too.
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextRechnungsText );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextProjektspezifischerRechnungstext );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextBemerkungen );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelProjekt );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelZeit );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelSpesen );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelMaterial );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelPauschale );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelHonorar );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelAkonto );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelZuAbschläge );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextLabelMWST );
      RechtschreibungsprüferKontextMenu.Erzeuge( mTextAbrechnungsperiode );

      // Cleared only at the end, after every grid and text box has been configured.
      mEreignisseUnterdrücken = false;
    }

    /// <summary>
    /// Layouts are saved while each grid is still active, then the grid is deactivated. The data is
    /// removed before base.DeAktivieren runs.
    /// </summary>
    public override void DeAktivieren()
    {
      mEreignisseUnterdrücken = true;

      mGridMWStDaten.SpeichereLayoutEinstellungen();
      mGridMWStDaten.DeAktivieren();

      mGridErträge.SpeichereLayoutEinstellungen();
      mGridErträge.DeAktivieren();

      mGridUmrechnungsfaktoren.SpeichereLayoutEinstellungen();
      mGridUmrechnungsfaktoren.DeAktivieren();

      // EntferneDatenquelle resets mEreignisseUnterdrücken to false at its end, so the flag raised
      // above does not stay set afterwards.
      EntferneDatenquelle();

      base.DeAktivieren();
    }

    /// <summary>
    /// Detaches the invoice while keeping the binding schema. Assigning a Type to
    /// BindingSource.DataSource gives an empty list of that type, so bound controls keep their
    /// bindings but show no record.
    /// </summary>
    public override void EntferneDatenquelle()
    {
      mEreignisseUnterdrücken = true;
      base.EntferneDatenquelle();
      mBindingSourceRechnung.DataSource = typeof( TInvoice );
      mEreignisseUnterdrücken = false;
    }

    /// <summary>
    /// Wird aufgerufen wenn etwas neu eingelesen werden muss.
    /// Beim ersten einlesen gibt es ein setzesDatenquelle Command
    /// </summary>
    public override void Aktualisiere()
    {
      // The base call runs first, then the selected RechnungViewModel is read. Unlike
      // SetzeDatenquelle, this refresh does not reload the combo box lists or the e-invoice hint.
      base.Aktualisiere();

      RechnungViewModel vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();

      // The archive file name is recomputed on the bound invoice. ResetCurrentItem makes every
      // bound control, including the archive link label, read the current item again.
      vRechnungViewModel.Rechnung.DokumentDateiName = BcRechnung.LieferePdfArchivdateiName( vRechnungViewModel.Rechnung );
      mBindingSourceRechnung.ResetCurrentItem();


      // Each grid is detached before it gets the new list. SetzeDatenquelle, by contrast, sets the
      // grids without detaching them first.
      mGridMWStDaten.EntferneDatenquelle();
      mGridMWStDaten.SetzeDatenquelle( vRechnungViewModel.MWStDaten );

      mGridErträge.EntferneDatenquelle();
      mGridErträge.SetzeDatenquelle( vRechnungViewModel.MWStDatenGruppiertNachProzentsatzUndErtragskonto );

      // ToList evaluates Umrechnungsfaktoren once, so the grid and
      // ZeigeVersteckeUmrechnungsfaktoren receive the same list.
      var vUmrechnungsfaktoren = vRechnungViewModel.Rechnung.Umrechnungsfaktoren().ToList();
      mGridUmrechnungsfaktoren.EntferneDatenquelle();
      mGridUmrechnungsfaktoren.SetzeDatenquelle( vUmrechnungsfaktoren );
      ZeigeVersteckeUmrechnungsfaktoren( vUmrechnungsfaktoren );

      SetzeBezeichnungenAufRechnungÜberschreibenLabels( vRechnungViewModel.Rechnung );
      SetzeBankverbindungAufRechnungToolTip( vRechnungViewModel.Rechnung );

      // The invoice language may have changed, so the checker language is set again on every
      // refresh.
      SetzeRechtschreibungSprache( vRechnungViewModel.Rechnung.TLanguage );
    }

    /// <summary>
    /// Looks up the checker for the invoice language from Rechtschreibungsprüfer.Instanz and
    /// assigns it to each of the thirteen boxes that got a spell-check menu in Aktivieren.
    /// </summary>
    private void SetzeRechtschreibungSprache( TLanguage pSprache )
    {
      mTextRechnungsText.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextProjektspezifischerRechnungstext.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextBemerkungen.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelProjekt.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelZeit.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelSpesen.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelMaterial.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelPauschale.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelHonorar.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelAkonto.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelZuAbschläge.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextLabelMWST.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
      mTextAbrechnungsperiode.SpellChecker = Rechtschreibungsprüfer.Instanz[pSprache];
    }

    /// <summary>
    /// Focuses the invoice number field first. It then asks the owner to re-evaluate which actions
    /// are currently valid.
    /// </summary>
    public override void SetzeFokus()
    {
      UIHilfsfunktionen.FokussiereControl( mTextboxRechnungNr );

      /// Programmzustand analysieren dann möglich Aktionen und Programm Content aktualisieren
      OnAktionAngefordert( new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGültigeAktionen ) );
    }

    /// <summary>
    /// Precondition: pDaten is non-empty and its first element is a RechnungViewModel; further
    /// elements are ignored. An empty list throws at pDaten[0]. Any other element type makes the
    /// cast yield null, which fails at the first Rechnung access.
    /// </summary>
    public override void SetzeDatenquelle<T>( List<T> pDaten )
    {
      mEreignisseUnterdrücken = true;
      base.SetzeDatenquelle( pDaten );

      RechnungViewModel vRechnungViewModel = pDaten[0] as RechnungViewModel;
      Rundungsarten vRundungsarten = Rundungsarten.Instanz;
      // Unlike the other combo boxes, the rounding types come from a shared instance and not from
      // a context query.
      mComboRundungsart._Daten = vRundungsarten;
      // The invoice's current payment condition is passed in when loading. Each condition gets its
      // description in the invoice language before the list is sorted and assigned.
      var vMasterInvCondition = BcZahlungskondition.Liefere( mKontext, vRechnungViewModel.Rechnung._Zahlungskondition );
      vMasterInvCondition.ForEach( (lZahlungsvorlage) =>
      {
        lZahlungsvorlage.BezeichnungSprachabängig = lZahlungsvorlage.LiefereBezeichnung( vRechnungViewModel.Rechnung.TLanguage.Sprache );
      } );
      vMasterInvCondition = BcZahlungskondition.Sortiere( vMasterInvCondition );
      mComboBoxZahlungskondition._Daten = vMasterInvCondition;

      // Invoice statuses, print definitions, bank connections and currencies all follow the same
      // load, sort, assign order against mKontext.
      var vRechnungsstatus = BcRechnungsStatus.Liefere( mKontext );
      vRechnungsstatus = BcRechnungsStatus.Sortiere( vRechnungsstatus );
      mComboRechnungsstatus._Daten = vRechnungsstatus;

      // Unlike the other lists, the languages are loaded with the invoice's current language and a
      // true flag passed in.
      var vSprachen = BcSprache.Liefere( mKontext, vRechnungViewModel.Rechnung.TLanguage, true );
      mComboSprache._Daten = vSprachen;
      var vRechnungsstellungDefinitionen = BcRechnungsdruckDefinition.Liefere( mKontext );
      vRechnungsstellungDefinitionen = BcRechnungsdruckDefinition.Sortiere( vRechnungsstellungDefinitionen );
      mComboRechnungsdruckDefinition._Daten = vRechnungsstellungDefinitionen;


      var vBankverbindungen = BcBankverbindung.Liefere( mKontext );
      vBankverbindungen = BcBankverbindung.Sortiere( vBankverbindungen );
      mComboBankverbindung._Daten = vBankverbindungen;

      var vWährungen = BcWährung.Liefere( mKontext );
      vWährungen = BcWährung.Sortiere( vWährungen );
      mComboWährung._Daten = vWährungen;

      mComboBoxRechnungsstellerISOLändercode._Daten = ISOLändercodes.Instanz;

      // The archive file name is set before the invoice becomes the binding source, so the link
      // label shows it from the first binding on.
      vRechnungViewModel.Rechnung.DokumentDateiName = BcRechnung.LieferePdfArchivdateiName( vRechnungViewModel.Rechnung );
      // From here on, controls bound to mBindingSourceRechnung show this invoice. The combo box
      // lists above are already filled, so bound selections can match an entry.
      mBindingSourceRechnung.DataSource = vRechnungViewModel.Rechnung;

      // Listen füllen

      mGridMWStDaten.SetzeDatenquelle( vRechnungViewModel.MWStDaten );

      // Revenue rows use the VAT data grouped by rate and revenue account, not the raw VAT rows
      // given to mGridMWStDaten.
      mGridErträge.SetzeDatenquelle( vRechnungViewModel.MWStDatenGruppiertNachProzentsatzUndErtragskonto );

      var vUmrechnungsfaktoren = vRechnungViewModel.Rechnung.Umrechnungsfaktoren().ToList();
      mGridUmrechnungsfaktoren.SetzeDatenquelle( vUmrechnungsfaktoren );
      ZeigeVersteckeUmrechnungsfaktoren( vUmrechnungsfaktoren );

      SetzeBezeichnungenAufRechnungÜberschreibenLabels( vRechnungViewModel.Rechnung );
      SetzeBankverbindungAufRechnungToolTip( vRechnungViewModel.Rechnung );
      // The e-invoice recipient hint is set only here, not in Aktualisiere.
      SetzeHinweisERechnungsdefinition( vRechnungViewModel.ERechnungsempfänger );
      SetzeRechtschreibungSprache( vRechnungViewModel.Rechnung.TLanguage );

      // Cleared only after the binding, grids, labels and spell checking are all in place.
      mEreignisseUnterdrücken = false;
    }

    /// <summary>
    /// Fits the QR preview to the control height, keeping a 50-pixel bottom margin and a width of
    /// twice the height. Example: Height 600 and picture Top 150 give height 400 and width 800. The
    /// size is changed only when the result exceeds the picture's minimum height. Any exception is
    /// swallowed, which leaves the previous size.
    /// </summary>
    private void PasseQRRechnungBildGrösseAn()
    {
      try
      {
        var vHöhe = Height - mPictureBoxQRRechnung.Top - 50;
        if( vHöhe > mPictureBoxQRRechnung.MinimumSize.Height )
        {
          mPictureBoxQRRechnung.Height = vHöhe;
          mPictureBoxQRRechnung.Width = vHöhe * 2;
        }
      }
      catch( Exception )
      {
      }
    }

    /// <summary>
    /// The QR preview data flows from payment reference to QR dataset to validation, all in the
    /// invoice language. A valid dataset shows the rendered bill image; an invalid one hides the
    /// image and lists the formatted validation messages instead.
    /// </summary>
    private void ErzeugeQRRechnungVorschau()
    {
      var vRechnungViewModel = LiefereSelektiertenEintrag<RechnungViewModel>();

      Zahlungsreferenz vZahlungsreferenz = BcQRRechnungZahlung.ErzeugeZahlunsgreferenz( vRechnungViewModel.Rechnung );

      Datensatz vQRCodeDatensatz = BcQRRechnung.ErzeugeSwissQRCodeDaten( vRechnungViewModel, vZahlungsreferenz );

      var vValidierungsresultat = SwissQRBillGenerator.Validiere( vQRCodeDatensatz, vRechnungViewModel.Rechnung.TLanguage.Sprache );

      if( vValidierungsresultat.IstGültig )
      {
        // On success, the label combines the preview caption with the payment reference
        // description. The error box is hidden so only the image is visible.
        mLabelVorschauFehlerQRRechnung.Text = Strings.Vorschau + " " + vZahlungsreferenz.Beschreibung;
        mTextBoxQRRechnungVorschauFehler.Visible = false;
        mPictureBoxQRRechnung.Visible = true;
        // ErzeugeGrafik is cast to Image before assignment. It is rendered at the A6 output size
        // as PNG, using the same dataset and language that passed validation.
        mPictureBoxQRRechnung.Image = (Image)SwissQRBillGenerator.ErzeugeGrafik( vQRCodeDatensatz, vRechnungViewModel.Rechnung.TLanguage.Sprache, SwissQRBillGenerator.AusgabeGrösse.A6_105x105mm, SwissQRBillGenerator.GrafikFormat.PNG, 300 );
      }
      else
      {
        // On failure, the label names the payment reference and the validation error. The picture
        // is hidden, and the text box shows every formatted error message.
        mLabelVorschauFehlerQRRechnung.Text = $"{vZahlungsreferenz.Beschreibung}: {Strings.FehlerValidierungQRRechung}";
        mTextBoxQRRechnungVorschauFehler.Visible = true;
        mPictureBoxQRRechnung.Visible = false;
        mTextBoxQRRechnungVorschauFehler.Text = vValidierungsresultat.FehlermeldungenFormatiert;
      }
    }

    /// <summary>
    /// Builds a two-line tooltip: the field caption with a colon, then the bank text from
    /// BcRechnung. When that text is null, empty or whitespace, the second line shows
    /// Strings.KeinTextDefiniert instead.
    /// </summary>
    private void SetzeBankverbindungAufRechnungToolTip( TInvoice pRechnung )
    {
      string vToolTipText = Strings.FeldBankverbindungAufRechnung + ":";
      string vBankverbindung = BcRechnung.LiefereBankverbindungAufRechnungstext( pRechnung );

      if( string.IsNullOrWhiteSpace( vBankverbindung ) )
      {
        vToolTipText += Environment.NewLine + Strings.KeinTextDefiniert;
      }
      else
      {
        vToolTipText += Environment.NewLine + vBankverbindung;
      }

      // SetToolTip replaces any earlier text for this picture box, so repeated refreshes do not
      // pile up entries.
      mToolTipButton.SetToolTip( mPictureBoxBankverbindung, vToolTipText );
    }
  }
}
