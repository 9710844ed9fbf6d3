/*
 * Shows one TAccPayment entry for editing and passes user actions to its owner as
 * ViewAktionAngefordertEventArgs through OnAktionAngefordert. SetzeDatenquelle loads the revenue
 * accounts, tax keys and currencies from the business logic, then binds the entry. The
 * mEreignisseUnterdrücken flag is used by that loading path and by several handlers, so binding
 * events raised while data is loaded are not reported as user changes. The user setting
 * AkontoNettobetrag decides whether the net or the gross amount is the main input; it drives tab
 * order, initial focus and error focus, and it is rewritten whenever the user types into either
 * amount.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class AkontoeintragDetail : BasisControl, ITextvorlagenSelektion
  {
    public AkontoeintragDetail()
    {
      // Builds every control and binding; any code that touches the fields depends on this having
      // run.
      InitializeComponent();
    }

    #region Überschriebene Basisklassenmethoden

    /// <summary>
    /// Aktiviert die Ansicht
    /// </summary>
    /// <param name="pKontext"></param>
    /// <param name="pBesitzer"></param>
    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      // Spell-check context menus are attached to both text boxes before base activation runs; the
      // tab order is then taken from the user setting as it stands at activation.
      RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxText);
      RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxInternerText);
      base.Aktivieren(pKontext, pBesitzer);
      SetzeTabReihenfolge(WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AkontoNettobetrag);
    }

    /// <summary>
    /// Setzt die Tab-Reihenfolge
    /// </summary>
    /// <param name="pEingabeNettobetrag"></param>
    private void SetzeTabReihenfolge(bool pEingabeNettobetrag)
    {
      // Example: with the net preference set, net gets 0 and gross gets 7, so tabbing starts at
      // the net amount and reaches gross after the internal text (6) and before the currency (8).
      if (pEingabeNettobetrag)
      {
        mNettobetrag.TabIndex = 0;
        mBruttobetrag.TabIndex = 7;
      }
      else
      {
        mBruttobetrag.TabIndex = 0;
        mNettobetrag.TabIndex = 7;
      }
      mUltraDateTimeEditorFälligAm.TabIndex = 1;
      mSortierung.TabIndex = 2;
      mComboErtragskonto.TabIndex = 3;
      mComboMWSTSchlüssel.TabIndex = 4;
      mTextBoxText.TabIndex = 5;
      mTextBoxInternerText.TabIndex = 6;
      mComboBoxWährung.TabIndex = 8;
      mLinkLabelText.TabIndex = 9;
      mLinkLabelInternerText.TabIndex = 10;
    }

    /// <summary>
    /// Setzt die Datenquelle für die Ansicht
    /// </summary>
    /// <param name="pDaten"></param>
    public override void SetzeDatenquelle<T>(List<T> pDaten)
    {
      // Replacing the data sources raises binding events such as CurrentItemChanged; while the
      // flag is set, those handlers return instead of reporting data changes.
      mEreignisseUnterdrücken = true;
      base.SetzeDatenquelle(pDaten);

      // Daten des Akontoeintrages ermitteln
      TAccPayment lAkontoeintrag = LiefereSelektiertenEintrag<TAccPayment>();

      // Ertragskonten
      List<TMasterAccount> lErtragskonten = Server.DomainLayer.Geschäftslogik.BcKonto.Liefere(mKontext, Kontotyp.Konstanten.Ertrag, true, lAkontoeintrag.TMasterAccount);
      // The entry's current account is passed to Liefere together with the account type and flag,
      // and the result is sorted before it becomes the combo's list; the tax keys and currencies
      // follow the same load-then-sort pattern.
      lErtragskonten = Server.DomainLayer.Geschäftslogik.BcKonto.Sortiere(lErtragskonten);
      mBindingSourceErtragskonten.DataSource = lErtragskonten;

      // MWST-Schlüssel
      List<TMasterTaxKey> lMWSTSchlüssel = Server.DomainLayer.Geschäftslogik.BcMWSTSchlüssel.Liefere(mKontext, StammdatenStatus.Aktiv, lAkontoeintrag.TMasterTaxKey);
      lMWSTSchlüssel = Server.DomainLayer.Geschäftslogik.BcMWSTSchlüssel.Sortiere(lMWSTSchlüssel);
      mBindungSourceMWSTSchlüssel.DataSource = lMWSTSchlüssel;

      // Währungen
      List<TMasterCurrency> lWährungen = Server.DomainLayer.Geschäftslogik.BcWährung.Liefere(mKontext);
      lWährungen = Server.DomainLayer.Geschäftslogik.BcWährung.Sortiere(lWährungen);
      mBindingSourceWährungen.DataSource = lWährungen;

      // The entry is bound only after all three lookup lists are set. pDaten must contain at least
      // one element.
      mBindingSourceAkontoeintrag.DataSource = pDaten[0];

      TLanguage lSpracheRechtschreibung = Server.DomainLayer.Geschäftslogik.BcLeistungen.LiefereSpracheFürRechtschreibung(lAkontoeintrag);
      // Both text boxes get the spell checker that Rechtschreibungsprüfer.Instanz returns for the
      // language derived from the entry.
      mTextBoxText.SpellChecker = Rechtschreibungsprüfer.Instanz[lSpracheRechtschreibung.Sprache];
      mTextBoxInternerText.SpellChecker = Rechtschreibungsprüfer.Instanz[lSpracheRechtschreibung.Sprache];
      mEreignisseUnterdrücken = false;
    }

    /// <summary>
    /// Setzt die gültigen Aktionen
    /// </summary>
    /// <param name="pQuelle"></param>
    /// <param name="pGültigeAktionen"></param>
    public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
    {
      Boolean lArbeitsbasicEditierbar = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
      // The whole group box follows the Editieren action; the lines below then override single
      // controls, so they must stay after this call.
      UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, lArbeitsbasicEditierbar, true);
      mLinkLabelText.Enabled = lArbeitsbasicEditierbar;
      mButtonLöscheMWSTSchlüssel.Enabled = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel);

      if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.EditierenInterneDaten))
      {
        mTextBoxInternerText.ReadOnly = false;
        mLinkLabelInternerText.Enabled = true;
      }
      else
      {
        mTextBoxInternerText.ReadOnly = true;
        mLinkLabelInternerText.Enabled = false;
      }

      // This only clears ReadOnly. Without the action, the combo keeps whatever state the
      // group-box call left it in.
      if (pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.EditierenErtragskonto))
      {
        mComboErtragskonto.ReadOnly = false;
      }

      // Both invoice-number fields end up read-only whatever actions are allowed.
      mTextEditorGutgeschriebenAufRechnung.ReadOnly = mTextEditorBelastetAufRechnung.ReadOnly = true;
    }

    /// <summary>
    /// Behandelt eine Änderung der Einträge
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void mBindingSourceAkontoeintrag_CurrentItemChanged(object sender, EventArgs e)
    {
      if (mEreignisseUnterdrücken)
        return;

      // Each committed change to the bound entry, outside of loading, asks the owner to handle a
      // data change.
      OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
    }

    /// <summary>
    /// Selektiert den Text
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void UltraDateTimeEditor_Enter(object sender, EventArgs e)
    {
      // Focus events can still arrive during teardown, so nothing is done then.
      if (Disposing)
        return;

      var lEditor = sender as Infragistics.Win.UltraWinEditors.UltraDateTimeEditor;
      // Text is selected only when the editor accepts input, so a locked field keeps its caret.
      if (lEditor != null && lEditor.Enabled && !lEditor.ReadOnly)
        lEditor.SelectAll();
    }

    /// <summary>
    /// Markiert den Text im Control
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void UltraNumericEditor_Enter(object sender, EventArgs e)
    {
      if (Disposing)
        return;

      var lEditor = sender as Infragistics.Win.UltraWinEditors.UltraNumericEditor;
      if (lEditor != null && lEditor.Enabled && !lEditor.ReadOnly)
        lEditor.SelectAll();
    }

    /// <summary>
    /// Löscht die Zuordnung eines MWST-Schlüssels
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void mButtonLöscheMWSTSchlüssel_Click(object sender, EventArgs e)
    {
      OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel));
    }

    /// <summary>
    /// Setzt den Fokus auf das erste Eingabefeld der Akontoeintragsdetailansicht.
    /// </summary>
    public override void SetzeFokus()
    {
      // The first focused field is the same amount field that comes first in the tab order.
      if (WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AkontoNettobetrag)
        UIHilfsfunktionen.FokussiereControl(mNettobetrag);
      else
        UIHilfsfunktionen.FokussiereControl(mBruttobetrag);
    }

    /// <summary>
    /// Aktualisiert die Daten
    /// </summary>
    public override void Aktualisiere()
    {
      base.Aktualisiere();

      // After the base refresh, the bound controls re-read every property of the current entry.
      mBindingSourceAkontoeintrag.ResetCurrentItem();
    }

    public override void BeendeBearbeiten()
    {
      // Error markers set by ZeigeFehlermeldung are cleared, then pending control edits are
      // committed to the entry.
      mErrorProvider.Clear();
      mBindingSourceAkontoeintrag.EndEdit();
    }

    /// <summary>
    /// Abfangen von ProjektExceptions. Setzten des Fokus auf die fehlerhafte Eingabekomponente.
    /// </summary>
    /// <param name="pException"></param>
    public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
    {
      // Any exception that is not a ProjektException gets the generic display and no field is
      // marked.
      if (!(pException is ProjektException lException))
      {
        ExceptionBehandlung.Anzeigen(pException);
        return;
      }

      // Each known detail marks the control the user must correct; BruttoNettoEingabeInkorrekt
      // only moves focus to the preferred amount field and shows no message here.
      switch (lException.Detail)
      {
        case ProjektException.ExDetail.KeineMehrwertsteueraufteilung:
          Meldungen.ZeigeBusExceptionMeldung(this, lException, mTextBoxText, mErrorProvider);
          break;

        case ProjektException.ExDetail.KeineWährung:
          Meldungen.ZeigeBusExceptionMeldung(this, lException, mComboBoxWährung, mErrorProvider);
          break;

        case ProjektException.ExDetail.KeinErtragskonto:
          Meldungen.ZeigeBusExceptionMeldung(this, lException, mComboErtragskonto, mErrorProvider);
          break;

        case ProjektException.ExDetail.BruttoNettoEingabeInkorrekt:
          if (WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AkontoNettobetrag)
          {
            UIHilfsfunktionen.FokussiereControl(mNettobetrag);
          }
          else
          {
            UIHilfsfunktionen.FokussiereControl(mBruttobetrag);
          }
          break;

        default:
          Meldungen.ZeigeBusExceptionMeldung(this, lException);
          break;
      }
    }

    /// <summary>
    /// Öffnet die Textvorlagenselektion
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LinkLabel_Click(object sender, LinkLabelLinkClickedEventArgs e)
    {
      LinkLabelTextbox lLinkLabel = sender as LinkLabelTextbox;
      // The request is raised before the sender check, so the owner receives it even when the
      // sender is not a LinkLabelTextbox.
      OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeTextvorlagenSelektion));

      if (lLinkLabel?._TextBox == null)
        return;

      // A read-only text box is not focused.
      if (lLinkLabel._TextBox.ReadOnly)
        return;

      UIHilfsfunktionen.FokussiereControl(lLinkLabel._TextBox);
    }

    public void SetzeTextAusTextvorlage(TMasterTextTemplate pTextvorlage)
    {
      // Example: if the active control is mLinkLabelInternerText, the internal text box is used;
      // for any other active control, the main text box mTextBoxText is used.
      TextBoxTextvorlage lTextBoxTextvorlage = ErmittleTextBoxTextvorlage(ActiveControl);

      if (lTextBoxTextvorlage == null || lTextBoxTextvorlage.ReadOnly)
        return;

      TLanguage.SprachenDB lSprache = Server.DomainLayer.Geschäftslogik.BcTextvorlage.ErmittleSprache(mKontext.AngemeldeterBenutzer, Projekt);
      // The template text replaces the box's whole content; nothing is inserted. The language
      // comes from the logged-in user and the project.
      lTextBoxTextvorlage.Text = Server.DomainLayer.Geschäftslogik.BcTextvorlage.LiefereText(pTextvorlage, lSprache);

      // The new text is committed to the entry right away, which raises CurrentItemChanged and so
      // a data-change request.
      mBindingSourceAkontoeintrag.EndEdit();
      UIHilfsfunktionen.FokussiereControl(lTextBoxTextvorlage);

      lTextBoxTextvorlage.SelectionLength = 0;
      // The caret is placed after the last character with nothing selected.
      lTextBoxTextvorlage.SelectionStart = lTextBoxTextvorlage.Text.Length;
    }

    /// <summary>
    /// Ermittelt die Textbox für die Textvorlage
    /// </summary>
    /// <param name="pAktivesControl"></param>
    /// <returns></returns>
    private TextBoxTextvorlage ErmittleTextBoxTextvorlage(Control pAktivesControl)
    {
      LinkLabelTextbox linkLabelTextbox = pAktivesControl as LinkLabelTextbox;
      if (linkLabelTextbox != null)
      {
        return linkLabelTextbox._TextBox;
      }

      return mLinkLabelText._TextBox;
    }

    public EntitätsCode EntitätsCodeTextvorlage
    {
      get { return EntitätsCode.Akonto; }
    }

    public TProject Projekt
    {
      get
      {
        // Returns null when no entry is selected.
        var akonto = LiefereSelektiertenEintrag<TAccPayment>();
        return akonto?.TProject;
      }
    }

    #endregion Überschriebene Basisklassenmethoden

    #region Ereignisbehandler

    private void mBruttobetrag_ValueChanged(object sender, EventArgs e)
    {
      // The preference changes only while the user is in this field; changes made by binding while
      // another control is active leave it alone. Example: typing a gross amount sets it to false,
      // so the next activation starts the tab order at gross.
      if (ActiveControl == mBruttobetrag)
        WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AkontoNettobetrag = false;
    }

    private void mNettobetrag_ValueChanged(object sender, EventArgs e)
    {
      // Mirror of the gross handler: typing in the net field makes net the preferred input.
      if (ActiveControl == mNettobetrag)
        WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AkontoNettobetrag = true;
    }

    #endregion Ereignisbehandler

    private void mComboMehrwertsteuerSchlüssel_Validated(object sender, EventArgs e)
    {
      if (Disposing)
        return;

      // Validated fires each time the combo is left after validation, even if the value did not
      // change, so the owner may receive this request repeatedly.
      OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.MWStSchlüsselÄndert));
    }

    private void mComboBoxWährung_ValueChanged(object sender, EventArgs e)
    {
      if (mEreignisseUnterdrücken)
        return;

      // Only changes made while the combo has focus count; changes caused by binding resets are
      // ignored.
      if (!((Control)sender).Focused)
        return;

      // SelectedItem is passed as null if it is not a TMasterCurrency; afterwards the bound fields
      // are re-read to show any values the currency change produced.
      UIHilfsfunktionen.BehandleWährungsÄnderung(mKontext, LiefereSelektiertenEintrag<TAccPayment>(), mComboBoxWährung.SelectedItem as TMasterCurrency);

      mBindingSourceAkontoeintrag.ResetCurrentItem();
    }

    private void mBetragValidated(object sender, EventArgs e)
    {
      // Both amount fields share this handler, and during loading it does nothing.
      if (mEreignisseUnterdrücken)
        return;

      // Rebinding after either amount is validated shows the amount derived from the one just
      // entered (ResetBindings, not ResetCurrentItem: under Mono ResetCurrentItem does not push the new values into the fields).
      mBindingSourceAkontoeintrag.ResetBindings(false);
    }

    private void mPictureboxInfoKBArtikel_Click(object sender, EventArgs e)
    {
      // Builds a knowledge-base URL from a fixed article number and starts it with no further
      // argument.
      HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel(362), null);
    }
  }
}
