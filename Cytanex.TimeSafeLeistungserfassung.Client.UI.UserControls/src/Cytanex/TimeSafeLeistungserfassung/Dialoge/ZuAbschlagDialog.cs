/*
 * Edits one surcharge or discount entry in a dialog that hosts that entry's detail control and two
 * linked number fields for percentage and net total. Typed input in either field is turned into an
 * amount, rounded by Rundungsart for the selected entry, written into the entry and shown by the
 * detail control. Edits made in the detail control flow back to the fields through its
 * FordertAktionAn event. OK asks the owner to save and close, while Cancel discards the store's
 * changes and closes.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Dialoge
{
/// <summary>
/// Single-entry dialog for a surcharge or discount. Percentage, resulting net total and the detail
/// control's amount are kept in step. Each one is recalculated from whichever the user edited.
/// </summary>
public class ZuAbschlagDialog : BasisDialog, ITextvorlagenSelektion
{
/// <summary>
/// Invoice total excluding VAT, set only by SetzeDatenquelle and the base of every percentage and
/// net total calculation here. It stays 0 until then, which leaves the percentage field null.
/// </summary>
private decimal mRechnungsTotalExklMWST;

private IContainer components;

private global::Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;

private PauschaleDetail mPauschaleDetail;

private global::Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxUnten;

private global::Infragistics.Win.Misc.UltraButton mButtonAbbrechen;

private global::Infragistics.Win.Misc.UltraButton mButtonOK;

private ZahlFeld mZahlFeldZuAbschlagProzent;

private ZahlFeld mZahlfeldNettobetrag;

private global::Infragistics.Win.Misc.UltraLabel mLabelPauschale;

private HorizontaleLinie mHorizontaleLinie;

private ZahlFeld mZahlFeldRechnungstotalOhneZuAbschlag;

private PictureBox pictureBox1;

private global::Infragistics.Win.Misc.UltraLabel ultraLabel4;

private global::Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxOben;

private global::Infragistics.Win.Misc.UltraLabel ultraLabel5;

private Label label3;

private Label label1;

private Label label2;

private global::Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxLabelPauschale;

private global::Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxLinie;

private global::Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxLinieAbstandOben;

private global::Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxLabelPauschaleAbstandLinks;

private global::Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxLabelPauschaleAbstandRechts;

public PauschaleDetail PauschaleDetailControl => mPauschaleDetail;

public EntitätsCode EntitätsCodeTextvorlage => EntitätsCode.Pauschale;

/// <summary>
/// Null when the dialog's own selection yields no entry, through the null-conditional operator.
/// </summary>
public TProject Projekt => LiefereSelektiertenEintrag<TLumpSum>()?.TProject;

public ZuAbschlagDialog() => InitializeComponent();

public override void Aktivieren(IKontext pKontext, IView pBesitzer)
{
KeyPreview = true;
mPauschaleDetail.Aktivieren(pKontext, this);
// This is the subscription that SetzeZuAbschlagInDetailControl removes and restores around its own
// write.
mPauschaleDetail.FordertAktionAn += mPauschaleDetail_FordertAktionAn;
base.Aktivieren(pKontext, pBesitzer);
}

/// <summary>
/// The net total field shows the invoice total plus the entry's current amount. The percentage
/// field starts at the given default and is not derived from that amount.
/// </summary>
public void SetzeDatenquelle(TLumpSum pZuAbschlag, decimal pRechnungsTotalExklMWST, decimal pVorgabeProzentsatz)
{
// Wrapping the entry in one list lets the dialog and the detail control share the same list and
// the same entry object.
List<TLumpSum> list = new List<TLumpSum> { pZuAbschlag };
SetzeDatenquelle(list);
mPauschaleDetail.Aktivieren(mKontext, this);
mPauschaleDetail.SetzeDatenquelle(list);
mRechnungsTotalExklMWST = pRechnungsTotalExklMWST;
mZahlFeldRechnungstotalOhneZuAbschlag.Value = pRechnungsTotalExklMWST;
// Example: a total of 1000 and an entry amount of -50 show 950.
mZahlfeldNettobetrag.Value = pRechnungsTotalExklMWST + pZuAbschlag.NettoBetrag;
mZahlFeldZuAbschlagProzent.Value = pVorgabeProzentsatz;
}

private void mButtonOK_Click(object sender, EventArgs e)
{
// Saving and closing are not done here but requested from the owner through the action event.
OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen));
}

private void mButtonAbbrechen_Click(object sender, EventArgs e)
{
// Pending changes in the shared store are thrown away before closing, so Cancel leaves nothing
// behind.
mKontext.Speicher.VerwerfeÄnderungen();
Close();
}

public override void BeendeBearbeiten()
{
// The detail control ends its editing before the base class does.
mPauschaleDetail.BeendeBearbeiten();
base.BeendeBearbeiten();
}

public override void DeAktivieren()
{
mPauschaleDetail.DeAktivieren();
base.DeAktivieren();
}

public override void AktualisiereTitel(string pTitel)
{
// Example: the title "A" gives "A - " followed by the ZuAbschlag string, and an empty title gives
// that string alone.
if (string.IsNullOrEmpty(pTitel))
{
Text = Strings.ZuAbschlag;
}
else
{
Text = string.Format("{0} - {1}", pTitel, Strings.ZuAbschlag);
}
}

/// <summary>
/// ValueChanged is attached only while the field has focus. Values written to it from code
/// therefore never run its handler, and the two fields cannot keep updating each other.
/// </summary>
private void mZahlfeldNettobetrag_Enter(object sender, EventArgs e)
{
// No handler is attached while the form is being disposed.
if (!base.Disposing)
{
mZahlfeldNettobetrag.ValueChanged += mZahlfeldNettobetrag_ValueChanged;
}
}

private void mZahlfeldNettobetrag_Leave(object sender, EventArgs e)
{
mZahlfeldNettobetrag.ValueChanged -= mZahlfeldNettobetrag_ValueChanged;
}

private void mZahlfeldNettobetrag_ValueChanged(object sender, EventArgs e)
{
// An empty field counts as 0, which makes the amount minus the invoice total and the percentage
// -100 %.
decimal nettobetrag = mZahlfeldNettobetrag.ZahlDezimal ?? 0m;
// The amount is the difference to the invoice total, rounded by the entry's rule; the percentage
// below is computed from the unrounded net total.
decimal damit = Rundungsart.Runde(mPauschaleDetail.LiefereSelektiertenEintrag<TLumpSum>(), nettobetrag - mRechnungsTotalExklMWST);
// A zero invoice total would divide by zero, so the percentage is cleared instead.
if (mRechnungsTotalExklMWST.Equals(0.0m))
{
mZahlFeldZuAbschlagProzent.Value = null;
}
else
{
// Example: total 200, net 220 gives 100 / 200 * 220 = 110, so 100 - 110 = -10, which becomes +10
// %. A net of 180 gives -10 %.
mZahlFeldZuAbschlagProzent.Value = -1m * (100m - 100m / mRechnungsTotalExklMWST * nettobetrag);
}
SetzeZuAbschlagInDetailControl(damit);
}

private void mZahlFeldZuAbschlagProzent_Enter(object sender, EventArgs e)
{
if (!base.Disposing)
{
mZahlFeldZuAbschlagProzent.ValueChanged += mZahlFeldZuAbschlagProzent_ValueChanged;
}
}

private void mZahlFeldZuAbschlagProzent_Leave(object sender, EventArgs e)
{
mZahlFeldZuAbschlagProzent.ValueChanged -= mZahlFeldZuAbschlagProzent_ValueChanged;
}

private void mZahlFeldZuAbschlagProzent_ValueChanged(object sender, EventArgs e)
{
// An empty field counts as 0 %, which sets the amount to 0 and the net total back to the invoice
// total.
decimal prozent = mZahlFeldZuAbschlagProzent.ZahlDezimal ?? 0m;
// Example: total 200 at 10 % gives 20 before rounding, so the net total becomes 220.
decimal damit = Rundungsart.Runde(mPauschaleDetail.LiefereSelektiertenEintrag<TLumpSum>(), mRechnungsTotalExklMWST / 100m * prozent);
// The net total is built from the rounded amount, so net total minus invoice total equals the
// amount written into the entry.
mZahlfeldNettobetrag.Value = mRechnungsTotalExklMWST + damit;
SetzeZuAbschlagInDetailControl(damit);
}

private void SetzeZuAbschlagInDetailControl(decimal pZuAbschlagBetrag)
{
// Detaching avoids handling the detail control's own change notification for the amount set here,
// which would write the fields again.
mPauschaleDetail.FordertAktionAn -= mPauschaleDetail_FordertAktionAn;
// The amount goes into the selected entry object itself, and only then is Aktualisiere called on
// the detail control.
mPauschaleDetail.LiefereSelektiertenEintrag<TLumpSum>().NettoBetrag = pZuAbschlagBetrag;
mPauschaleDetail.Aktualisiere();
mPauschaleDetail.FordertAktionAn += mPauschaleDetail_FordertAktionAn;
}

private void mPauschaleDetail_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
{
// Only data changes in the detail control are mirrored into the two fields. Other requests are
// ignored.
if (pParameter.Aktion != ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung)
{
return;
}
TLumpSum zuAbschlag = mPauschaleDetail.LiefereSelektiertenEintrag<TLumpSum>();
// The amount is rounded again by the same rule for display only; the entry keeps the value it
// already holds.
decimal betrag = Rundungsart.Runde(zuAbschlag, zuAbschlag.NettoBetrag);
decimal nettobetrag = mRechnungsTotalExklMWST + betrag;
mZahlfeldNettobetrag.Value = nettobetrag;
if (mRechnungsTotalExklMWST.Equals(0.0m))
{
mZahlFeldZuAbschlagProzent.Value = null;
return;
}
// Same formula as the net total handler: a total of 200 and an amount of -20 give a net total of
// 180 and -10 %.
decimal prozent = -1m * (100m - 100m / mRechnungsTotalExklMWST * nettobetrag);
mZahlFeldZuAbschlagProzent.Value = prozent;
}

public void SetzeTextAusTextvorlage(TMasterTextTemplate pTextvorlage)
{
(mPauschaleDetail as ITextvorlagenSelektion)?.SetzeTextAusTextvorlage(pTextvorlage);
}

protected override void Dispose(bool disposing)
{
if (disposing && components != null)
{
components.Dispose();
}
base.Dispose(disposing);
}

/// <summary>
/// The three number fields use the Double numeric type with two decimals. Only the net total and
/// percentage fields get Enter and Leave handlers, which attach their ValueChanged handlers. The
/// invoice total field is read-only and outside the tab order, and Cancel also sets
/// DialogResult.Cancel.
/// </summary>
private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Dialoge.ZuAbschlagDialog));
Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
this.mUltraGroupBoxLabelPauschale = new Infragistics.Win.Misc.UltraGroupBox();
this.mUltraGroupBoxLinie = new Infragistics.Win.Misc.UltraGroupBox();
this.mHorizontaleLinie = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
this.mUltraGroupBoxLinieAbstandOben = new Infragistics.Win.Misc.UltraGroupBox();
this.mLabelPauschale = new Infragistics.Win.Misc.UltraLabel();
this.mUltraGroupBoxLabelPauschaleAbstandLinks = new Infragistics.Win.Misc.UltraGroupBox();
this.mUltraGroupBoxLabelPauschaleAbstandRechts = new Infragistics.Win.Misc.UltraGroupBox();
this.label3 = new System.Windows.Forms.Label();
this.label1 = new System.Windows.Forms.Label();
this.label2 = new System.Windows.Forms.Label();
this.mZahlFeldRechnungstotalOhneZuAbschlag = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
this.mZahlFeldZuAbschlagProzent = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
this.mZahlfeldNettobetrag = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
this.mPauschaleDetail = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.PauschaleDetail();
this.mUltraGroupBoxUnten = new Infragistics.Win.Misc.UltraGroupBox();
this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
this.pictureBox1 = new System.Windows.Forms.PictureBox();
this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
this.mUltraGroupBoxOben = new Infragistics.Win.Misc.UltraGroupBox();
this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
this.mUltraGroupBox.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLabelPauschale)).BeginInit();
this.mUltraGroupBoxLabelPauschale.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLinie)).BeginInit();
this.mUltraGroupBoxLinie.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLinieAbstandOben)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLabelPauschaleAbstandLinks)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLabelPauschaleAbstandRechts)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.mZahlFeldRechnungstotalOhneZuAbschlag)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.mZahlFeldZuAbschlagProzent)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.mZahlfeldNettobetrag)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUnten)).BeginInit();
this.mUltraGroupBoxUnten.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOben)).BeginInit();
this.mUltraGroupBoxOben.SuspendLayout();
this.SuspendLayout();
this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxLabelPauschale);
this.mUltraGroupBox.Controls.Add(this.label3);
this.mUltraGroupBox.Controls.Add(this.label1);
this.mUltraGroupBox.Controls.Add(this.label2);
this.mUltraGroupBox.Controls.Add(this.mZahlFeldRechnungstotalOhneZuAbschlag);
this.mUltraGroupBox.Controls.Add(this.mZahlFeldZuAbschlagProzent);
this.mUltraGroupBox.Controls.Add(this.mZahlfeldNettobetrag);
resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
this.mUltraGroupBox.Name = "mUltraGroupBox";
this.mUltraGroupBoxLabelPauschale.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
this.mUltraGroupBoxLabelPauschale.Controls.Add(this.mUltraGroupBoxLinie);
this.mUltraGroupBoxLabelPauschale.Controls.Add(this.mLabelPauschale);
this.mUltraGroupBoxLabelPauschale.Controls.Add(this.mUltraGroupBoxLabelPauschaleAbstandLinks);
this.mUltraGroupBoxLabelPauschale.Controls.Add(this.mUltraGroupBoxLabelPauschaleAbstandRechts);
resources.ApplyResources(this.mUltraGroupBoxLabelPauschale, "mUltraGroupBoxLabelPauschale");
this.mUltraGroupBoxLabelPauschale.Name = "mUltraGroupBoxLabelPauschale";
this.mUltraGroupBoxLinie.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
this.mUltraGroupBoxLinie.Controls.Add(this.mHorizontaleLinie);
this.mUltraGroupBoxLinie.Controls.Add(this.mUltraGroupBoxLinieAbstandOben);
resources.ApplyResources(this.mUltraGroupBoxLinie, "mUltraGroupBoxLinie");
this.mUltraGroupBoxLinie.Name = "mUltraGroupBoxLinie";
this.mHorizontaleLinie.BackColor = System.Drawing.Color.CornflowerBlue;
this.mHorizontaleLinie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
resources.ApplyResources(this.mHorizontaleLinie, "mHorizontaleLinie");
this.mHorizontaleLinie.ForeColor = System.Drawing.Color.CornflowerBlue;
this.mHorizontaleLinie.Name = "mHorizontaleLinie";
this.mUltraGroupBoxLinieAbstandOben.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
resources.ApplyResources(this.mUltraGroupBoxLinieAbstandOben, "mUltraGroupBoxLinieAbstandOben");
this.mUltraGroupBoxLinieAbstandOben.Name = "mUltraGroupBoxLinieAbstandOben";
appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
appearance.ForeColor = System.Drawing.Color.CornflowerBlue;
this.mLabelPauschale.Appearance = appearance;
resources.ApplyResources(this.mLabelPauschale, "mLabelPauschale");
this.mLabelPauschale.Name = "mLabelPauschale";
this.mUltraGroupBoxLabelPauschaleAbstandLinks.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
resources.ApplyResources(this.mUltraGroupBoxLabelPauschaleAbstandLinks, "mUltraGroupBoxLabelPauschaleAbstandLinks");
this.mUltraGroupBoxLabelPauschaleAbstandLinks.Name = "mUltraGroupBoxLabelPauschaleAbstandLinks";
this.mUltraGroupBoxLabelPauschaleAbstandRechts.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
resources.ApplyResources(this.mUltraGroupBoxLabelPauschaleAbstandRechts, "mUltraGroupBoxLabelPauschaleAbstandRechts");
this.mUltraGroupBoxLabelPauschaleAbstandRechts.Name = "mUltraGroupBoxLabelPauschaleAbstandRechts";
resources.ApplyResources(this.label3, "label3");
this.label3.BackColor = System.Drawing.Color.Transparent;
this.label3.Name = "label3";
resources.ApplyResources(this.label1, "label1");
this.label1.BackColor = System.Drawing.Color.Transparent;
this.label1.Name = "label1";
resources.ApplyResources(this.label2, "label2");
this.label2.BackColor = System.Drawing.Color.Transparent;
this.label2.Name = "label2";
this.mZahlFeldRechnungstotalOhneZuAbschlag.AnzahlStellen = 0;
this.mZahlFeldRechnungstotalOhneZuAbschlag.FormatString = "#,###,##0.00";
resources.ApplyResources(this.mZahlFeldRechnungstotalOhneZuAbschlag, "mZahlFeldRechnungstotalOhneZuAbschlag");
this.mZahlFeldRechnungstotalOhneZuAbschlag.MaskInput = "{LOC}-n,nnn,nnn.nn";
this.mZahlFeldRechnungstotalOhneZuAbschlag.Name = "mZahlFeldRechnungstotalOhneZuAbschlag";
this.mZahlFeldRechnungstotalOhneZuAbschlag.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
this.mZahlFeldRechnungstotalOhneZuAbschlag.PromptChar = ' ';
this.mZahlFeldRechnungstotalOhneZuAbschlag.ReadOnly = true;
this.mZahlFeldRechnungstotalOhneZuAbschlag.TabStop = false;
this.mZahlFeldRechnungstotalOhneZuAbschlag.Zahl = 0.0;
this.mZahlFeldZuAbschlagProzent.AnzahlStellen = 0;
this.mZahlFeldZuAbschlagProzent.FormatString = "#,###,##0.00";
resources.ApplyResources(this.mZahlFeldZuAbschlagProzent, "mZahlFeldZuAbschlagProzent");
this.mZahlFeldZuAbschlagProzent.MaskInput = "{LOC}-n,nnn,nnn.nn";
this.mZahlFeldZuAbschlagProzent.Name = "mZahlFeldZuAbschlagProzent";
this.mZahlFeldZuAbschlagProzent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
this.mZahlFeldZuAbschlagProzent.PromptChar = ' ';
this.mZahlFeldZuAbschlagProzent.Zahl = 0.0;
this.mZahlFeldZuAbschlagProzent.Enter += new System.EventHandler(mZahlFeldZuAbschlagProzent_Enter);
this.mZahlFeldZuAbschlagProzent.Leave += new System.EventHandler(mZahlFeldZuAbschlagProzent_Leave);
this.mZahlfeldNettobetrag.AnzahlStellen = 0;
this.mZahlfeldNettobetrag.FormatString = "#,###,##0.00";
resources.ApplyResources(this.mZahlfeldNettobetrag, "mZahlfeldNettobetrag");
this.mZahlfeldNettobetrag.MaskInput = "{LOC}-n,nnn,nnn.nn";
this.mZahlfeldNettobetrag.Name = "mZahlfeldNettobetrag";
this.mZahlfeldNettobetrag.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
this.mZahlfeldNettobetrag.PromptChar = ' ';
this.mZahlfeldNettobetrag.Zahl = 0.0;
this.mZahlfeldNettobetrag.Enter += new System.EventHandler(mZahlfeldNettobetrag_Enter);
this.mZahlfeldNettobetrag.Leave += new System.EventHandler(mZahlfeldNettobetrag_Leave);
this.mPauschaleDetail.AktiveDetailView = null;
this.mPauschaleDetail.Cursor = System.Windows.Forms.Cursors.Default;
resources.ApplyResources(this.mPauschaleDetail, "mPauschaleDetail");
this.mPauschaleDetail.Kontext = null;
this.mPauschaleDetail.Mauszeiger = System.Windows.Forms.Cursors.Default;
this.mPauschaleDetail.Name = "mPauschaleDetail";
this.mPauschaleDetail.OriginalObjekt = null;
this.mPauschaleDetail.WurdeSkaliert = false;
this.mUltraGroupBoxUnten.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
this.mUltraGroupBoxUnten.Controls.Add(this.mButtonAbbrechen);
this.mUltraGroupBoxUnten.Controls.Add(this.mButtonOK);
resources.ApplyResources(this.mUltraGroupBoxUnten, "mUltraGroupBoxUnten");
this.mUltraGroupBoxUnten.Name = "mUltraGroupBoxUnten";
resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.mButtonAbbrechen.Name = "mButtonAbbrechen";
this.mButtonAbbrechen.Click += new System.EventHandler(mButtonAbbrechen_Click);
resources.ApplyResources(this.mButtonOK, "mButtonOK");
this.mButtonOK.Name = "mButtonOK";
this.mButtonOK.Click += new System.EventHandler(mButtonOK_Click);
this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
this.pictureBox1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
resources.ApplyResources(this.pictureBox1, "pictureBox1");
this.pictureBox1.Name = "pictureBox1";
this.pictureBox1.TabStop = false;
resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
this.ultraLabel4.Appearance = appearance2;
this.ultraLabel4.Name = "ultraLabel4";
appearance3.BackColor = System.Drawing.Color.White;
this.mUltraGroupBoxOben.Appearance = appearance3;
this.mUltraGroupBoxOben.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.BottomOnly;
this.mUltraGroupBoxOben.Controls.Add(this.ultraLabel5);
this.mUltraGroupBoxOben.Controls.Add(this.pictureBox1);
this.mUltraGroupBoxOben.Controls.Add(this.ultraLabel4);
resources.ApplyResources(this.mUltraGroupBoxOben, "mUltraGroupBoxOben");
this.mUltraGroupBoxOben.Name = "mUltraGroupBoxOben";
this.mUltraGroupBoxOben.UseAppStyling = false;
resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
this.ultraLabel5.Appearance = appearance4;
this.ultraLabel5.Name = "ultraLabel5";
resources.ApplyResources(this, "$this");
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.mPauschaleDetail);
this.Controls.Add(this.mUltraGroupBoxUnten);
this.Controls.Add(this.mUltraGroupBox);
this.Controls.Add(this.mUltraGroupBoxOben);
this.Name = "ZuAbschlagDialog";
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
this.mUltraGroupBox.ResumeLayout(false);
this.mUltraGroupBox.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLabelPauschale)).EndInit();
this.mUltraGroupBoxLabelPauschale.ResumeLayout(false);
this.mUltraGroupBoxLabelPauschale.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLinie)).EndInit();
this.mUltraGroupBoxLinie.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLinieAbstandOben)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLabelPauschaleAbstandLinks)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxLabelPauschaleAbstandRechts)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.mZahlFeldRechnungstotalOhneZuAbschlag)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.mZahlFeldZuAbschlagProzent)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.mZahlfeldNettobetrag)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUnten)).EndInit();
this.mUltraGroupBoxUnten.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOben)).EndInit();
this.mUltraGroupBoxOben.ResumeLayout(false);
this.ResumeLayout(false);
}
}
}
