/*
 * A modal dialog loads one invoice by its id and shows its read-only figures and a suggested
 * dunning fee. The user sets the dunning date, decides whether to charge the fee, and chooses
 * print preview and sending. Initialisiere reads everything inside one context and stores the
 * suggestion in mVorschlagFürMahngebühr. The "no fee" radio button handler later reads that field
 * again. On OK, a yes/no/cancel question decides the DialogResult, and only a yes writes both
 * checkbox states back to the user's settings. Callers read the outcome through the four public
 * properties.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using Infragistics.Win.Misc;
using System.Windows.Forms;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
  public class MahngebührenDialog : BasisDialog
  {
    /// <summary>
    /// Suggested fee from the business layer. Null selects "no fee" at start, and this is also the
    /// value restored when the user switches back to charging.
    /// </summary>
    private decimal? mVorschlagFürMahngebühr;
    private System.ComponentModel.IContainer components;
    private UltraButton mButtonAbbrechen;
    private UltraGroupBox ultraGroupBox1;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox mUltraPictureBox;
    private UltraLabel mLabelTitel;
    private UltraButton mButtonOK;
    private UltraGroupBox ultraGroupBox2;
    private UltraGroupBox mUltraGroupBoxBottom;
    private UltraGroupBox mUltraGroupBoxTop;
    private RadioButton mRadiobuttonMahngebührenVerrechnen;
    private RadioButton mRadiobuttonKeineMahngebühren;
    private ZahlFeld mZahlFeldMahngebühren;
    private Label mLabelMahndatum;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeMahndatum;
    private UltraGroupBox mGroupBoxMahngebühren;
    private PictureBox mPictureBoxInfoLetzteMahngebühr;
    private Label mLabelWährungssymbol1;
    private UltraGroupBox mUltraGroupBoxRechnung;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorFälligAm;
    private Label mLabelFälligAm;
    private ToolTip mToolTip;
    private ZahlFeld mZahlFeldRechnungsbetragTotal;
    private Label mLabelRechnungTotalInklMWSt;
    private Label mLabelWährungssymbol2;
    private Label mLabelWährungssymbol3;
    private ZahlFeld mZahlFeldRechnungsbetragOffen;
    private Label mLabelRechnungOffen;
    private PictureBox mPictureBoxInfoDatumLetzteMahnung;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorRechnungsdatum;
    private Label mLabelRechnungsdatum;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorZahlbarBis;
    private Label label1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxMahnungVersenden;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxDruckvorschauAnzeigen;

    private MahngebührenDialog()
    {
      // The date that InitializeComponent puts into the date editor is always replaced with today
      // in Initialisiere.
      InitializeComponent();
    }

    /// <summary>
    /// The constructor is private so that every instance is loaded with an invoice before it is
    /// shown.
    /// </summary>
    public static MahngebührenDialog Neu(int pRechnungsID)
    {
      MahngebührenDialog dlg = new MahngebührenDialog();
      // If loading the invoice throws, the exception leaves Neu and no dialog is returned.
      dlg.Initialisiere(pRechnungsID);
      return dlg;
    }

    private void Initialisiere(int pRechnungsID)
    {
      // All invoice data is read while the context is open, and nothing from it is kept afterwards
      // except the suggested fee.
      using (IKontext kontext = KontextFactory.Neu(WinUI.KontextDaten))
      {
        // The title below reads TProject and its Kunde, so they must be reachable while the
        // context is still open.
        TInvoice rechnung = BcRechnung.Liefere(kontext, pRechnungsID);

        // Initialisiere den Titel im Dialog
        this.Text = Strings.Mahngebühren + " - " + Strings.Projekt + ": " +
                    rechnung.TProject.NameMitOptProjektNummer +
                    ", " + Strings.Kunde + ": " + rechnung.TProject.Kunde.KundenNameInklKundenNrOhneZeilenumbruch;
        // The same dunning level appears in both the title label and the fee group box.
        int mahnstufeNächsteMahnung = BcRechnung.BestimmeMahnstufeNächsteMahnung(rechnung);

        // The invoice number and the next dunning level are passed as the two format arguments.
        this.mLabelTitel.Text = string.Format(Strings.MahngebührenFürRechnungFürMahnung,
          rechnung.LInvoiceNo, mahnstufeNächsteMahnung);

        this.mGroupBoxMahngebühren.Text = string.Format(Strings.MahngebührenFürMahnung, mahnstufeNächsteMahnung);

        // Initialisiere das Mahndatum mit dem aktuellen Datum
        mDateTimeMahndatum.Value = System.DateTime.Today;

        // The user's saved preferences override the checkbox states set in the designer.
        this.mCheckBoxDruckvorschauAnzeigen.Checked = WinUI.KontextDaten.BenutzerabhängigeEinstellungen.DruckvorschauMahnungNachAuslösung;
        this.mCheckBoxMahnungVersenden.Checked = WinUI.KontextDaten.BenutzerabhängigeEinstellungen.VersendeMahnungNachAuslösung;

        // Initialisiere den Vorschlagswert für die Mahngebühr
        mVorschlagFürMahngebühr = BcRechnung.LiefereVorschlagMahngebühr(kontext, rechnung);
        // The field gets the suggestion even when it is null, so with no suggestion the field
        // starts empty.
        this.mZahlFeldMahngebühren.Value = mVorschlagFürMahngebühr;

        // Example: dunned once, last fee 20, suggestion 30 makes the icon visible; last fee 20 and
        // suggestion 20 hides it.
        this.mPictureBoxInfoLetzteMahngebühr.Visible = IstInfoLetzteMahngebührSichtbar(rechnung, mVorschlagFürMahngebühr);
        SetzeTooltipLetzteMahngebührZuRechnung(rechnung);

        this.mPictureBoxInfoDatumLetzteMahnung.Visible = IstInfoDatumLetzteMahnungSichtbar(rechnung);
        SetzeTooltipDatumLetzteMahnung(rechnung);

        // This must run after the suggestion is stored, because checking "no fee" fires the
        // handler that reads mVorschlagFürMahngebühr. With a suggestion, the field keeps the value
        // set above and stays editable.
        SetzeRadioButtons(mVorschlagFürMahngebühr);

        // The chained assignment gives all three currency labels the invoice's symbol.
        string währungssymbol = (mLabelWährungssymbol2.Text = this.mLabelWährungssymbol3.Text = rechnung.Währungssymbol);
        mLabelWährungssymbol1.Text = währungssymbol;

        // These values are display only; the designer makes both amount fields and the date
        // editors below read-only and skips them when tabbing.
        mZahlFeldRechnungsbetragTotal.Value = rechnung.DecAmount;
        mZahlFeldRechnungsbetragOffen.Value = rechnung._Offen;

        // Both dates are shown in the current culture's short date format.
        mTextEditorRechnungsdatum.Text = rechnung.DtInvoiceDate.ToShortDateString();
        mTextEditorFälligAm.Text = rechnung._FälligAm.ToShortDateString();
      }
    }

    public System.DateTime Mahndatum
    {
      get
      {
        // No check against the invoice or due date happens here; the caller gets whatever the
        // editor holds.
        return mDateTimeMahndatum.DateTime;
      }
    }

    /// <summary>
    /// Null when no fee is to be charged.
    /// </summary>
    public decimal? Mahngebühren
    {
      get
      {
        // The value is read from the field as it stands, so with charging selected it may differ
        // from the suggestion if the user typed another amount.
        return this.mZahlFeldMahngebühren.ZahlDezimal;
      }
    }

    public bool SollDruckvorschauAngezeigtWerden
    {
      get
      {
        // On Yes this same state is also saved as the user's default for the next dunning.
        return this.mCheckBoxDruckvorschauAnzeigen.Checked;
      }
    }

    public bool SollMahnungVersendetWerden
    {
      get
      {
        return this.mCheckBoxMahnungVersenden.Checked;
      }
    }

    private bool IstInfoLetzteMahngebührSichtbar(TInvoice pRechnung, decimal? pVorschlagFürMahngebühr)
    {
      // The icon appears only once the invoice has been dunned and its last fee differs from the
      // suggestion. Two null fees count as equal here, so the icon stays hidden.
      if (!pRechnung.LNoOfDunnings.HasValue)
      {
        return false;
      }

      // Lifted nullable comparison: with one dunning, last fee null and suggestion 15, the values
      // differ and the icon shows, and its tooltip then reports that there was no last fee.
      if (pRechnung.Mahngebühren == pVorschlagFürMahngebühr)
      {
        return false;
      }

      return true;
    }

    private void SetzeTooltipLetzteMahngebührZuRechnung(TInvoice pRechnung)
    {
      if (!pRechnung.Mahngebühren.HasValue)
      {
        mToolTip.SetToolTip(mPictureBoxInfoLetzteMahngebühr, Strings.MahngebührenLetzteKeine);
        return;
      }

      // The last fee is formatted with the invoice's own currency symbol, so it matches the labels
      // next to the fee field.
      string mahngebühr = KonvertierFunktionen.FormatiereDezimalWert(pRechnung.Mahngebühren, false, pRechnung.Währungssymbol);
      mToolTip.SetToolTip(mPictureBoxInfoLetzteMahngebühr, string.Format(Strings.MahngebührenLetzteAndereGebühr, mahngebühr));
    }

    private void SetzeTooltipDatumLetzteMahnung(TInvoice pRechnung)
    {
      // Without a last dunning date the tooltip from the resources stays, but the icon is hidden
      // anyway.
      if (!pRechnung.DtLastDunning.HasValue)
      {
        return;
      }

      // A last dunning date with no stored count is shown as one dunning.
      int anzahlMahnungen = pRechnung.LNoOfDunnings ?? 1;
      // Example: two stored dunnings with a last dunning date give the count 2 and that date in
      // short format as the two format arguments.
      mToolTip.SetToolTip(mPictureBoxInfoDatumLetzteMahnung, string.Format(Strings.MahngebührenInfoLetzteMahnung,
        anzahlMahnungen, pRechnung.DtLastDunning.Value.ToShortDateString()));
    }

    private bool IstInfoDatumLetzteMahnungSichtbar(TInvoice pRechnung)
    {
      // The icon is shown exactly when a last dunning date exists, which is also the only case
      // where its tooltip text is replaced.
      return pRechnung.DtLastDunning.HasValue;
    }

    private void SetzeRadioButtons(decimal? pVorschlagMahngebühr)
    {
      if (!pVorschlagMahngebühr.HasValue)
      {
        // The designer leaves this button unchecked, so setting it fires the handler: the partner
        // is unchecked, the field becomes read-only, and the already null value is set again.
        mRadiobuttonKeineMahngebühren.Checked = true;
        return;
      }
      else
      {
        mRadiobuttonMahngebührenVerrechnen.Checked = true;
      }
    }

    private void mRadiobuttonKeineMahngebühren_CheckedChanged(object sender, EventArgs e)
    {
      // Only this radio button has a CheckedChanged handler, so it also drives its partner.
      // Waiving makes the fee field read-only and clears it, so Mahngebühren returns null.
      // Switching back restores the suggested fee and drops any value typed before.
      mRadiobuttonMahngebührenVerrechnen.Checked = !mRadiobuttonKeineMahngebühren.Checked;
      // The partner is updated first. The ReadOnly flag then serves as the waive state for the
      // branch below.
      this.mZahlFeldMahngebühren.ReadOnly = mRadiobuttonKeineMahngebühren.Checked;
      if (this.mZahlFeldMahngebühren.ReadOnly)
      {
        this.mZahlFeldMahngebühren.Value = null;
      }
      else
      {
        // Any amount the user typed before waiving is lost here.
        this.mZahlFeldMahngebühren.Value = mVorschlagFürMahngebühr;
      }
    }

    private void mButtonOK_Click(object sender, EventArgs e)
    { 
      // The text depends on both checkboxes at the moment OK is clicked.
      string text = LiefereMeldungMahnungErzeugen();
      // Only Yes closes with OK and saves both checkbox choices as the user's defaults. No closes
      // with Cancel. Any other answer leaves the dialog open and unchanged.
      switch (Meldungen.ZeigeJaNeinAbbrechenMeldung(this, text))
      {
        case MsgBoxJaNeinAbbrechenAntwort.Ja:
          // Defaults are saved only in this branch, so answering No or closing otherwise keeps the
          // earlier defaults even if the boxes were toggled.
          this.DialogResult = DialogResult.OK;
          WinUI.KontextDaten.BenutzerabhängigeEinstellungen.DruckvorschauMahnungNachAuslösung = 
            this.mCheckBoxDruckvorschauAnzeigen.Checked;
          WinUI.KontextDaten.BenutzerabhängigeEinstellungen.VersendeMahnungNachAuslösung =
            this.mCheckBoxMahnungVersenden.Checked;
          this.Close();
          break;
        case MsgBoxJaNeinAbbrechenAntwort.Nein:
          // The Abbrechen button also has Cancel as its DialogResult, so the caller cannot tell a
          // No from a plain cancel.
          this.DialogResult = DialogResult.Cancel;
          this.Close();
          break;
        // The dialog stays open, so the user can change the inputs and press OK again.
        default:
          break;
      }
    }

    private string LiefereMeldungMahnungErzeugen()
    {
      // Each of the four checkbox combinations has its own confirmation text.
      if (this.mCheckBoxDruckvorschauAnzeigen.Checked && this.mCheckBoxMahnungVersenden.Checked)
      {
        return Strings.MahnungErzeugenUndDruckenVersenden;
      }
      else if (this.mCheckBoxDruckvorschauAnzeigen.Checked)
      {
        // Example: print preview checked and sending unchecked returns the create-and-print text.
        return Strings.MahnungErzeugenUndDrucken;
      }
      else if (this.mCheckBoxMahnungVersenden.Checked)
      {
        return Strings.MahnungErzeugenUndVersenden;
      }

      return Strings.MahnungErzeugenWederDruckenNochVersenden;
    }

    private void mDateTimeMahndatum_ValueChanged(object sender, EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
      // The components container holds the tooltip created in InitializeComponent, so the tooltip
      // is disposed together with the form.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(MahngebührenDialog));
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.mCheckBoxDruckvorschauAnzeigen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.mCheckBoxMahnungVersenden = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.mTextEditorZahlbarBis = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.label1 = new System.Windows.Forms.Label();
      this.mPictureBoxInfoDatumLetzteMahnung = new System.Windows.Forms.PictureBox();
      this.mUltraGroupBoxRechnung = new Infragistics.Win.Misc.UltraGroupBox();
      this.mTextEditorRechnungsdatum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.mLabelRechnungsdatum = new System.Windows.Forms.Label();
      this.mLabelWährungssymbol2 = new System.Windows.Forms.Label();
      this.mLabelWährungssymbol3 = new System.Windows.Forms.Label();
      this.mZahlFeldRechnungsbetragOffen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
      this.mLabelRechnungOffen = new System.Windows.Forms.Label();
      this.mZahlFeldRechnungsbetragTotal = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
      this.mLabelRechnungTotalInklMWSt = new System.Windows.Forms.Label();
      this.mTextEditorFälligAm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.mLabelFälligAm = new System.Windows.Forms.Label();
      this.mGroupBoxMahngebühren = new Infragistics.Win.Misc.UltraGroupBox();
      this.mLabelWährungssymbol1 = new System.Windows.Forms.Label();
      this.mPictureBoxInfoLetzteMahngebühr = new System.Windows.Forms.PictureBox();
      this.mZahlFeldMahngebühren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
      this.mRadiobuttonKeineMahngebühren = new System.Windows.Forms.RadioButton();
      this.mRadiobuttonMahngebührenVerrechnen = new System.Windows.Forms.RadioButton();
      this.mLabelMahndatum = new System.Windows.Forms.Label();
      this.mDateTimeMahndatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.mUltraGroupBoxBottom = new Infragistics.Win.Misc.UltraGroupBox();
      this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
      this.mUltraGroupBoxTop = new Infragistics.Win.Misc.UltraGroupBox();
      this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
      this.mUltraPictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
      this.ultraGroupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxDruckvorschauAnzeigen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxMahnungVersenden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarBis)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoDatumLetzteMahnung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxRechnung)).BeginInit();
      this.mUltraGroupBoxRechnung.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mTextEditorRechnungsdatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldRechnungsbetragOffen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldRechnungsbetragTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextEditorFälligAm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxMahngebühren)).BeginInit();
      this.mGroupBoxMahngebühren.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoLetzteMahngebühr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldMahngebühren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDateTimeMahndatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBottom)).BeginInit();
      this.mUltraGroupBoxBottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxTop)).BeginInit();
      this.mUltraGroupBoxTop.SuspendLayout();
      this.SuspendLayout();
      // 
      // mButtonAbbrechen
      // 
      resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
      this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.mButtonAbbrechen.Name = "mButtonAbbrechen";
      this.mToolTip.SetToolTip(this.mButtonAbbrechen, resources.GetString("mButtonAbbrechen.ToolTip"));
      // 
      // ultraGroupBox1
      // 
      resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
      this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Alternate;
      this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
      this.ultraGroupBox1.Controls.Add(this.mUltraGroupBoxBottom);
      this.ultraGroupBox1.Controls.Add(this.mUltraGroupBoxTop);
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.mToolTip.SetToolTip(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.ToolTip"));
      // 
      // ultraGroupBox2
      // 
      resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
      appearance4.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(appearance4, "appearance4");
      this.ultraGroupBox2.Appearance = appearance4;
      this.ultraGroupBox2.Controls.Add(this.mCheckBoxDruckvorschauAnzeigen);
      this.ultraGroupBox2.Controls.Add(this.mCheckBoxMahnungVersenden);
      this.ultraGroupBox2.Controls.Add(this.mTextEditorZahlbarBis);
      this.ultraGroupBox2.Controls.Add(this.label1);
      this.ultraGroupBox2.Controls.Add(this.mPictureBoxInfoDatumLetzteMahnung);
      this.ultraGroupBox2.Controls.Add(this.mUltraGroupBoxRechnung);
      this.ultraGroupBox2.Controls.Add(this.mGroupBoxMahngebühren);
      this.ultraGroupBox2.Controls.Add(this.mLabelMahndatum);
      this.ultraGroupBox2.Controls.Add(this.mDateTimeMahndatum);
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.mToolTip.SetToolTip(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.ToolTip"));
      // 
      // mCheckBoxDruckvorschauAnzeigen
      // 
      resources.ApplyResources(this.mCheckBoxDruckvorschauAnzeigen, "mCheckBoxDruckvorschauAnzeigen");
      this.mCheckBoxDruckvorschauAnzeigen.BackColor = System.Drawing.Color.Transparent;
      this.mCheckBoxDruckvorschauAnzeigen.BackColorInternal = System.Drawing.Color.Transparent;
      this.mCheckBoxDruckvorschauAnzeigen.Checked = true;
      this.mCheckBoxDruckvorschauAnzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
      this.mCheckBoxDruckvorschauAnzeigen.Name = "mCheckBoxDruckvorschauAnzeigen";
      this.mToolTip.SetToolTip(this.mCheckBoxDruckvorschauAnzeigen, resources.GetString("mCheckBoxDruckvorschauAnzeigen.ToolTip"));
      // 
      // mCheckBoxMahnungVersenden
      // 
      resources.ApplyResources(this.mCheckBoxMahnungVersenden, "mCheckBoxMahnungVersenden");
      this.mCheckBoxMahnungVersenden.BackColor = System.Drawing.Color.Transparent;
      this.mCheckBoxMahnungVersenden.BackColorInternal = System.Drawing.Color.Transparent;
      this.mCheckBoxMahnungVersenden.Name = "mCheckBoxMahnungVersenden";
      this.mToolTip.SetToolTip(this.mCheckBoxMahnungVersenden, resources.GetString("mCheckBoxMahnungVersenden.ToolTip"));
      // 
      // mTextEditorZahlbarBis
      // 
      resources.ApplyResources(this.mTextEditorZahlbarBis, "mTextEditorZahlbarBis");
      this.mTextEditorZahlbarBis.Name = "mTextEditorZahlbarBis";
      this.mTextEditorZahlbarBis.ReadOnly = true;
      this.mTextEditorZahlbarBis.TabStop = false;
      this.mToolTip.SetToolTip(this.mTextEditorZahlbarBis, resources.GetString("mTextEditorZahlbarBis.ToolTip"));
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Name = "label1";
      this.mToolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
      // 
      // mPictureBoxInfoDatumLetzteMahnung
      // 
      resources.ApplyResources(this.mPictureBoxInfoDatumLetzteMahnung, "mPictureBoxInfoDatumLetzteMahnung");
      this.mPictureBoxInfoDatumLetzteMahnung.BackColor = System.Drawing.Color.Transparent;
      this.mPictureBoxInfoDatumLetzteMahnung.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
      this.mPictureBoxInfoDatumLetzteMahnung.Name = "mPictureBoxInfoDatumLetzteMahnung";
      this.mPictureBoxInfoDatumLetzteMahnung.TabStop = false;
      this.mToolTip.SetToolTip(this.mPictureBoxInfoDatumLetzteMahnung, resources.GetString("mPictureBoxInfoDatumLetzteMahnung.ToolTip"));
      // 
      // mUltraGroupBoxRechnung
      // 
      resources.ApplyResources(this.mUltraGroupBoxRechnung, "mUltraGroupBoxRechnung");
      this.mUltraGroupBoxRechnung.Controls.Add(this.mTextEditorRechnungsdatum);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mLabelRechnungsdatum);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mLabelWährungssymbol2);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mLabelWährungssymbol3);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mZahlFeldRechnungsbetragOffen);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mLabelRechnungOffen);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mZahlFeldRechnungsbetragTotal);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mLabelRechnungTotalInklMWSt);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mTextEditorFälligAm);
      this.mUltraGroupBoxRechnung.Controls.Add(this.mLabelFälligAm);
      this.mUltraGroupBoxRechnung.Name = "mUltraGroupBoxRechnung";
      this.mToolTip.SetToolTip(this.mUltraGroupBoxRechnung, resources.GetString("mUltraGroupBoxRechnung.ToolTip"));
      // 
      // mTextEditorRechnungsdatum
      // 
      resources.ApplyResources(this.mTextEditorRechnungsdatum, "mTextEditorRechnungsdatum");
      this.mTextEditorRechnungsdatum.Name = "mTextEditorRechnungsdatum";
      this.mTextEditorRechnungsdatum.ReadOnly = true;
      this.mTextEditorRechnungsdatum.TabStop = false;
      this.mToolTip.SetToolTip(this.mTextEditorRechnungsdatum, resources.GetString("mTextEditorRechnungsdatum.ToolTip"));
      // 
      // mLabelRechnungsdatum
      // 
      resources.ApplyResources(this.mLabelRechnungsdatum, "mLabelRechnungsdatum");
      this.mLabelRechnungsdatum.BackColor = System.Drawing.Color.Transparent;
      this.mLabelRechnungsdatum.Name = "mLabelRechnungsdatum";
      this.mToolTip.SetToolTip(this.mLabelRechnungsdatum, resources.GetString("mLabelRechnungsdatum.ToolTip"));
      // 
      // mLabelWährungssymbol2
      // 
      resources.ApplyResources(this.mLabelWährungssymbol2, "mLabelWährungssymbol2");
      this.mLabelWährungssymbol2.BackColor = System.Drawing.Color.Transparent;
      this.mLabelWährungssymbol2.Name = "mLabelWährungssymbol2";
      this.mToolTip.SetToolTip(this.mLabelWährungssymbol2, resources.GetString("mLabelWährungssymbol2.ToolTip"));
      // 
      // mLabelWährungssymbol3
      // 
      resources.ApplyResources(this.mLabelWährungssymbol3, "mLabelWährungssymbol3");
      this.mLabelWährungssymbol3.BackColor = System.Drawing.Color.Transparent;
      this.mLabelWährungssymbol3.Name = "mLabelWährungssymbol3";
      this.mToolTip.SetToolTip(this.mLabelWährungssymbol3, resources.GetString("mLabelWährungssymbol3.ToolTip"));
      // 
      // mZahlFeldRechnungsbetragOffen
      // 
      resources.ApplyResources(this.mZahlFeldRechnungsbetragOffen, "mZahlFeldRechnungsbetragOffen");
      this.mZahlFeldRechnungsbetragOffen.AnzahlStellen = 0;
      this.mZahlFeldRechnungsbetragOffen.FormatString = "#,###,##0.00";
      this.mZahlFeldRechnungsbetragOffen.MaskInput = "{LOC}-n,nnn,nnn.nn";
      this.mZahlFeldRechnungsbetragOffen.Name = "mZahlFeldRechnungsbetragOffen";
      this.mZahlFeldRechnungsbetragOffen.Nullable = true;
      this.mZahlFeldRechnungsbetragOffen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.mZahlFeldRechnungsbetragOffen.PromptChar = ' ';
      this.mZahlFeldRechnungsbetragOffen.ReadOnly = true;
      this.mZahlFeldRechnungsbetragOffen.TabStop = false;
      this.mToolTip.SetToolTip(this.mZahlFeldRechnungsbetragOffen, resources.GetString("mZahlFeldRechnungsbetragOffen.ToolTip"));
      this.mZahlFeldRechnungsbetragOffen.Zahl = 0D;
      // 
      // mLabelRechnungOffen
      // 
      resources.ApplyResources(this.mLabelRechnungOffen, "mLabelRechnungOffen");
      this.mLabelRechnungOffen.BackColor = System.Drawing.Color.Transparent;
      this.mLabelRechnungOffen.Name = "mLabelRechnungOffen";
      this.mToolTip.SetToolTip(this.mLabelRechnungOffen, resources.GetString("mLabelRechnungOffen.ToolTip"));
      // 
      // mZahlFeldRechnungsbetragTotal
      // 
      resources.ApplyResources(this.mZahlFeldRechnungsbetragTotal, "mZahlFeldRechnungsbetragTotal");
      this.mZahlFeldRechnungsbetragTotal.AnzahlStellen = 0;
      this.mZahlFeldRechnungsbetragTotal.FormatString = "#,###,##0.00";
      this.mZahlFeldRechnungsbetragTotal.MaskInput = "{LOC}-n,nnn,nnn.nn";
      this.mZahlFeldRechnungsbetragTotal.Name = "mZahlFeldRechnungsbetragTotal";
      this.mZahlFeldRechnungsbetragTotal.Nullable = true;
      this.mZahlFeldRechnungsbetragTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.mZahlFeldRechnungsbetragTotal.PromptChar = ' ';
      this.mZahlFeldRechnungsbetragTotal.ReadOnly = true;
      this.mZahlFeldRechnungsbetragTotal.TabStop = false;
      this.mToolTip.SetToolTip(this.mZahlFeldRechnungsbetragTotal, resources.GetString("mZahlFeldRechnungsbetragTotal.ToolTip"));
      this.mZahlFeldRechnungsbetragTotal.Zahl = 0D;
      // 
      // mLabelRechnungTotalInklMWSt
      // 
      resources.ApplyResources(this.mLabelRechnungTotalInklMWSt, "mLabelRechnungTotalInklMWSt");
      this.mLabelRechnungTotalInklMWSt.BackColor = System.Drawing.Color.Transparent;
      this.mLabelRechnungTotalInklMWSt.Name = "mLabelRechnungTotalInklMWSt";
      this.mToolTip.SetToolTip(this.mLabelRechnungTotalInklMWSt, resources.GetString("mLabelRechnungTotalInklMWSt.ToolTip"));
      // 
      // mTextEditorFälligAm
      // 
      resources.ApplyResources(this.mTextEditorFälligAm, "mTextEditorFälligAm");
      this.mTextEditorFälligAm.Name = "mTextEditorFälligAm";
      this.mTextEditorFälligAm.ReadOnly = true;
      this.mTextEditorFälligAm.TabStop = false;
      this.mToolTip.SetToolTip(this.mTextEditorFälligAm, resources.GetString("mTextEditorFälligAm.ToolTip"));
      // 
      // mLabelFälligAm
      // 
      resources.ApplyResources(this.mLabelFälligAm, "mLabelFälligAm");
      this.mLabelFälligAm.BackColor = System.Drawing.Color.Transparent;
      this.mLabelFälligAm.Name = "mLabelFälligAm";
      this.mToolTip.SetToolTip(this.mLabelFälligAm, resources.GetString("mLabelFälligAm.ToolTip"));
      // 
      // mGroupBoxMahngebühren
      // 
      resources.ApplyResources(this.mGroupBoxMahngebühren, "mGroupBoxMahngebühren");
      appearance5.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(appearance5, "appearance5");
      this.mGroupBoxMahngebühren.Appearance = appearance5;
      this.mGroupBoxMahngebühren.Controls.Add(this.mLabelWährungssymbol1);
      this.mGroupBoxMahngebühren.Controls.Add(this.mPictureBoxInfoLetzteMahngebühr);
      this.mGroupBoxMahngebühren.Controls.Add(this.mZahlFeldMahngebühren);
      this.mGroupBoxMahngebühren.Controls.Add(this.mRadiobuttonKeineMahngebühren);
      this.mGroupBoxMahngebühren.Controls.Add(this.mRadiobuttonMahngebührenVerrechnen);
      this.mGroupBoxMahngebühren.Name = "mGroupBoxMahngebühren";
      this.mToolTip.SetToolTip(this.mGroupBoxMahngebühren, resources.GetString("mGroupBoxMahngebühren.ToolTip"));
      // 
      // mLabelWährungssymbol1
      // 
      resources.ApplyResources(this.mLabelWährungssymbol1, "mLabelWährungssymbol1");
      this.mLabelWährungssymbol1.BackColor = System.Drawing.Color.Transparent;
      this.mLabelWährungssymbol1.Name = "mLabelWährungssymbol1";
      this.mToolTip.SetToolTip(this.mLabelWährungssymbol1, resources.GetString("mLabelWährungssymbol1.ToolTip"));
      // 
      // mPictureBoxInfoLetzteMahngebühr
      // 
      resources.ApplyResources(this.mPictureBoxInfoLetzteMahngebühr, "mPictureBoxInfoLetzteMahngebühr");
      this.mPictureBoxInfoLetzteMahngebühr.BackColor = System.Drawing.Color.Transparent;
      this.mPictureBoxInfoLetzteMahngebühr.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
      this.mPictureBoxInfoLetzteMahngebühr.Name = "mPictureBoxInfoLetzteMahngebühr";
      this.mPictureBoxInfoLetzteMahngebühr.TabStop = false;
      this.mToolTip.SetToolTip(this.mPictureBoxInfoLetzteMahngebühr, resources.GetString("mPictureBoxInfoLetzteMahngebühr.ToolTip"));
      // 
      // mZahlFeldMahngebühren
      // 
      resources.ApplyResources(this.mZahlFeldMahngebühren, "mZahlFeldMahngebühren");
      this.mZahlFeldMahngebühren.AnzahlStellen = 0;
      this.mZahlFeldMahngebühren.FormatString = "#,###,##0.00";
      this.mZahlFeldMahngebühren.MaskInput = "{LOC}-n,nnn,nnn.nn";
      this.mZahlFeldMahngebühren.Name = "mZahlFeldMahngebühren";
      this.mZahlFeldMahngebühren.Nullable = true;
      this.mZahlFeldMahngebühren.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.mZahlFeldMahngebühren.PromptChar = ' ';
      this.mToolTip.SetToolTip(this.mZahlFeldMahngebühren, resources.GetString("mZahlFeldMahngebühren.ToolTip"));
      this.mZahlFeldMahngebühren.Zahl = 0D;
      // 
      // mRadiobuttonKeineMahngebühren
      // 
      resources.ApplyResources(this.mRadiobuttonKeineMahngebühren, "mRadiobuttonKeineMahngebühren");
      this.mRadiobuttonKeineMahngebühren.BackColor = System.Drawing.Color.Transparent;
      this.mRadiobuttonKeineMahngebühren.Name = "mRadiobuttonKeineMahngebühren";
      this.mRadiobuttonKeineMahngebühren.TabStop = true;
      this.mToolTip.SetToolTip(this.mRadiobuttonKeineMahngebühren, resources.GetString("mRadiobuttonKeineMahngebühren.ToolTip"));
      this.mRadiobuttonKeineMahngebühren.UseVisualStyleBackColor = false;
      this.mRadiobuttonKeineMahngebühren.CheckedChanged += new System.EventHandler(this.mRadiobuttonKeineMahngebühren_CheckedChanged);
      // 
      // mRadiobuttonMahngebührenVerrechnen
      // 
      resources.ApplyResources(this.mRadiobuttonMahngebührenVerrechnen, "mRadiobuttonMahngebührenVerrechnen");
      this.mRadiobuttonMahngebührenVerrechnen.BackColor = System.Drawing.Color.Transparent;
      this.mRadiobuttonMahngebührenVerrechnen.Name = "mRadiobuttonMahngebührenVerrechnen";
      this.mRadiobuttonMahngebührenVerrechnen.TabStop = true;
      this.mToolTip.SetToolTip(this.mRadiobuttonMahngebührenVerrechnen, resources.GetString("mRadiobuttonMahngebührenVerrechnen.ToolTip"));
      this.mRadiobuttonMahngebührenVerrechnen.UseVisualStyleBackColor = false;
      // 
      // mLabelMahndatum
      // 
      resources.ApplyResources(this.mLabelMahndatum, "mLabelMahndatum");
      this.mLabelMahndatum.BackColor = System.Drawing.Color.Transparent;
      this.mLabelMahndatum.Name = "mLabelMahndatum";
      this.mToolTip.SetToolTip(this.mLabelMahndatum, resources.GetString("mLabelMahndatum.ToolTip"));
      // 
      // mDateTimeMahndatum
      // 
      resources.ApplyResources(this.mDateTimeMahndatum, "mDateTimeMahndatum");
      this.mDateTimeMahndatum.DateTime = new System.DateTime(2013, 9, 6, 0, 0, 0, 0);
      this.mDateTimeMahndatum.FormatString = "ddd, dd.MM.yyyy";
      this.mDateTimeMahndatum.Name = "mDateTimeMahndatum";
      this.mDateTimeMahndatum.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Left;
      this.mDateTimeMahndatum.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.AutoSelectedField;
      this.mToolTip.SetToolTip(this.mDateTimeMahndatum, resources.GetString("mDateTimeMahndatum.ToolTip"));
      this.mDateTimeMahndatum.Value = new System.DateTime(2013, 9, 6, 0, 0, 0, 0);
      this.mDateTimeMahndatum.ValueChanged += new System.EventHandler(this.mDateTimeMahndatum_ValueChanged);
      // 
      // mUltraGroupBoxBottom
      // 
      resources.ApplyResources(this.mUltraGroupBoxBottom, "mUltraGroupBoxBottom");
      this.mUltraGroupBoxBottom.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Alternate;
      this.mUltraGroupBoxBottom.Controls.Add(this.mButtonOK);
      this.mUltraGroupBoxBottom.Controls.Add(this.mButtonAbbrechen);
      this.mUltraGroupBoxBottom.Name = "mUltraGroupBoxBottom";
      this.mToolTip.SetToolTip(this.mUltraGroupBoxBottom, resources.GetString("mUltraGroupBoxBottom.ToolTip"));
      // 
      // mButtonOK
      // 
      resources.ApplyResources(this.mButtonOK, "mButtonOK");
      this.mButtonOK.Name = "mButtonOK";
      this.mToolTip.SetToolTip(this.mButtonOK, resources.GetString("mButtonOK.ToolTip"));
      this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
      // 
      // mUltraGroupBoxTop
      // 
      resources.ApplyResources(this.mUltraGroupBoxTop, "mUltraGroupBoxTop");
      this.mUltraGroupBoxTop.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Alternate;
      this.mUltraGroupBoxTop.Controls.Add(this.mLabelTitel);
      this.mUltraGroupBoxTop.Controls.Add(this.mUltraPictureBox);
      this.mUltraGroupBoxTop.Name = "mUltraGroupBoxTop";
      this.mToolTip.SetToolTip(this.mUltraGroupBoxTop, resources.GetString("mUltraGroupBoxTop.ToolTip"));
      // 
      // mLabelTitel
      // 
      resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
      resources.ApplyResources(appearance6, "appearance6");
      this.mLabelTitel.Appearance = appearance6;
      this.mLabelTitel.Name = "mLabelTitel";
      this.mToolTip.SetToolTip(this.mLabelTitel, resources.GetString("mLabelTitel.ToolTip"));
      // 
      // mUltraPictureBox
      // 
      resources.ApplyResources(this.mUltraPictureBox, "mUltraPictureBox");
      this.mUltraPictureBox.BorderShadowColor = System.Drawing.Color.Empty;
      this.mUltraPictureBox.Image = ((object)(resources.GetObject("mUltraPictureBox.Image")));
      this.mUltraPictureBox.Name = "mUltraPictureBox";
      this.mToolTip.SetToolTip(this.mUltraPictureBox, resources.GetString("mUltraPictureBox.ToolTip"));
      // 
      // MahngebührenDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.ultraGroupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MahngebührenDialog";
      this.mToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
      this.ultraGroupBox2.ResumeLayout(false);
      this.ultraGroupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxDruckvorschauAnzeigen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxMahnungVersenden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextEditorZahlbarBis)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoDatumLetzteMahnung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxRechnung)).EndInit();
      this.mUltraGroupBoxRechnung.ResumeLayout(false);
      this.mUltraGroupBoxRechnung.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mTextEditorRechnungsdatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldRechnungsbetragOffen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldRechnungsbetragTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextEditorFälligAm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxMahngebühren)).EndInit();
      this.mGroupBoxMahngebühren.ResumeLayout(false);
      this.mGroupBoxMahngebühren.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxInfoLetzteMahngebühr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldMahngebühren)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDateTimeMahndatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBottom)).EndInit();
      this.mUltraGroupBoxBottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxTop)).EndInit();
      this.mUltraGroupBoxTop.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
