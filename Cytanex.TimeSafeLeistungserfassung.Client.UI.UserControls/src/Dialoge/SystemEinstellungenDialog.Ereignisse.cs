/*
 * Loads the system settings from the context into the dialog, lets the user edit them, and handles
 * the dialog's control events. Aktivieren fills the selection lists, binds
 * mBindingSourceSystemeinstellungen directly to mKontext.SystemEinstellungen and builds
 * mMandanteinstellungen, so it must run before any handler here. Controls then write into that
 * same object, and some handlers commit immediately with EndEdit. OK saves everything through
 * mKontext.Speicher. Any other close only cancels the binding source's pending edit.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex4.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Laden und Speichern der Systemeinstellungen (<see cref="SystemEinstellungen"/> des Kontexts) und die
    /// Ereignisbehandler der Steuerelemente des Dialogs.
    /// </summary>
    public partial class SystemEinstellungenDialog
    {
        /// <summary>
        /// Die Mandanteinstellungen, welche die Liste zeigt (auch neu erzeugte, noch nicht gespeicherte).
        /// </summary>
        private List<MandantEinstellung> mMandanteinstellungen;

        #region Laden und Speichern

        /// <summary>
        /// Bindet die Systemeinstellungen des Kontexts, füllt die Auswahllisten und die Liste der
        /// Mandanteinstellungen. Ohne Recht zum Ändern bleibt alles schreibgeschützt.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The base call comes before every use of mKontext below.
            base.Aktivieren(pKontext, pBesitzer);

            // All lists are filled before the binding source gets its object, so each combo
            // already holds its items when the bound values arrive.
            mComboSprachen._Daten = BcSprache.Liefere(mKontext);
            mComboWährungen._Daten = BcWährung.Sortiere(BcWährung.Liefere(mKontext));
            mComboTätigkeiten._Daten = BcTätigkeitStammdaten.Liefere(mKontext);
            mComboMWST._Daten = BcMWSTSchlüssel.Liefere(mKontext);
            mComboRechnungStatus._Daten = BcRechnungsStatus.Sortiere(BcRechnungsStatus.Liefere(mKontext));
            mComboZahlungskonditionen._Daten = BcZahlungskondition.Sortiere(BcZahlungskondition.Liefere(mKontext));
            mComboRechnungsdruckDefinitionen._Daten = BcRechnungsdruckDefinition.Sortiere(BcRechnungsdruckDefinition.Liefere(mKontext));
            mComboRundungsart._Daten = Rundungsarten.Instanz;
            mComboRechnungsdatum._Daten = RechnungsdatumVorschläge.Instanz.Values.ToList();
            // Builds one wrapper per enum member, in the order Enum.GetValues returns them (by
            // underlying value). An enum with three members gives three entries.
            mComboZeiteintragRundungart._Daten = Enum.GetValues(typeof(ZeiteintragRundungsart.Art)).Cast<ZeiteintragRundungsart.Art>()
                .Select(x => new ZeiteintragRundungsart(x)).ToList();
            mComboDarstellungProjektbaum._Daten = Enum.GetValues(typeof(ProjektbaumDarstellung.Option)).Cast<ProjektbaumDarstellung.Option>()
                .Select(x => new ProjektbaumDarstellung(x)).ToList();

            // Binding the context's own object means edits land in the instance that
            // Speicher.Speichere later writes. No copy is made.
            SystemEinstellungen lEinstellungen = mKontext.SystemEinstellungen;
            mBindingSourceSystemeinstellungen.DataSource = lEinstellungen;

            // The list is kept in a field so the new and delete handlers can change it and rebind
            // the grid.
            mGridMandanteinstellungen.Aktivieren(mKontext, this);
            mMandanteinstellungen = BcMandanteinstellung.Sortiere(BcMandanteinstellung.Liefere(mKontext));
            mGridMandanteinstellungen.SetzeDatenquelle(mMandanteinstellungen);

            // These boxes are not bound but derived from the bound values. Setting Checked here
            // also fires their CheckedChanged handlers. Those handlers stop before changing data
            // because the box is not focused, so this does not clear the logo. A null interval
            // counts as 0: Value null gives a checked box and a disabled field, while Value 7
            // gives an unchecked box and an enabled field.
            mCheckBoxKeinLogo.Checked = lEinstellungen.BerichtsLogo == null;
            mCheckBoxKeineÜberprüfung.Checked = Convert.ToDecimal(mTextIntervallFürPendenzenüberprüfung.Value ?? 0m) == 0m;
            mCheckBoxKeineErinnerungFürDBSicherung.Checked = Convert.ToDecimal(mTextDBSicherungsErinnerung.Value ?? 0m) == 0m;
            mTextIntervallFürPendenzenüberprüfung.Enabled = !mCheckBoxKeineÜberprüfung.Checked;
            mTextDBSicherungsErinnerung.Enabled = !mCheckBoxKeineErinnerungFürDBSicherung.Checked;

            // Without the change right only the OK button is disabled here. The picture-box
            // handlers check the right themselves.
            bool lDarfÄndern = mKontext.AngemeldeterBenutzer.ZugriffSystemeinstellungen.Ändern;
            mButtonOK.Enabled = lDarfÄndern;
            AktiviereDeaktivierePdfArchivVerzeichnis(lDarfÄndern, lEinstellungen.PdfArchivDateisystemAktiv);
            SetzeAuthIdentitätsanbieterControlEigenschaften(lEinstellungen.AuthProviderMicrosoftEntraIDAktiv);
        }

        public override void DeAktivieren()
        {
            // The grid is released before the base dialog.
            mGridMandanteinstellungen.DeAktivieren();
            base.DeAktivieren();
        }

        /// <summary>
        /// Übernimmt die Eingaben, speichert die Systemeinstellungen und die Mandanteinstellungen und
        /// schliesst den Dialog. Verletzt eine Eingabe eine Regel, bleibt der Dialog offen.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Commits a value still pending in the focused control into the settings object.
            // Without this, the last edit would be missing from the save.
            mBindingSourceSystemeinstellungen.EndEdit();
            try
            {
                Cursor = Cursors.WaitCursor;
                // An empty secret field leaves the stored key untouched. Only non-empty input
                // replaces it.
                if (!string.IsNullOrEmpty(mTextFeldEntraIDGeheimerClientschlüssel.Text))
                {
                    BcSystemeinstellungen.ÄndereGeheimenSchlüsselEntraID(mKontext.SystemEinstellungen, mTextFeldEntraIDGeheimerClientschlüssel.Text);
                }
                // The dialog closes only after a successful save. Only ExceptionBasis is caught,
                // shown as a message, and the dialog stays open for correction.
                mKontext.Speicher.Speichere(true);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (ExceptionBasis exc)
            {
                Meldungen.ZeigeBusExceptionMeldung(this, exc);
            }
            finally
            {
                // Resets the cursor on every path, including exceptions that are not caught here.
                Cursor = Cursors.Default;
            }
        }

        private void ButtonAbbrechen_Click(object sender, EventArgs e)
        {
            // Setting Cancel makes the closing handler discard the pending edit.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Ohne OK werden angefangene Eingaben verworfen; die Änderungen im Kontext werden nicht gespeichert.
        /// </summary>
        private void SystemEinstellungenDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close other than OK takes this path, including the window's close button.
            // CancelEdit only reverts the uncommitted edit. Values already pushed by EndEdit in
            // the handlers, and direct assignments such as BerichtsLogo, stay in the context
            // object.
            if (DialogResult != DialogResult.OK)
            {
                mBindingSourceSystemeinstellungen.CancelEdit();
            }
        }

        #endregion

        #region Ereignisbehandler

        private void ButtonAusführen_Click(object sender, EventArgs e)
        {
            FühreSQLBefehlAus();
        }

        private void ComboRundungsart_ValueChanged(object sender, EventArgs e)
        {
            // Only user selections commit at once. Changes set by binding happen while the combo
            // is not focused and are ignored.
            if (!(sender as Control).Focused) return;

            mBindingSourceSystemeinstellungen.EndEdit();
        }

        /// <summary>
        /// Öffnet die Stilvorlage der Berichte im Berichtsdesigner und übernimmt sie, wenn sie geändert wurde.
        /// </summary>
        private void ButtonStilvorlageBearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                GrapeCity.ActiveReports.SectionReport lStilVorlage = (GrapeCity.ActiveReports.SectionReport)(BcBerichte.LiefereStilVorlage(mKontext) as object);
                // The designer edits the report object in place. It is saved only when the
                // designer returns OK and the report is dirty, so opening and closing without
                // changes writes nothing.
                if (BerichtDesignerDialog._ZeigeAn(mKontext, this, lStilVorlage, "Stilvorlage") == DialogResult.OK && lStilVorlage.IsDirty)
                {
                    BcBerichte.SpeichereStilVorlage(lStilVorlage, mKontext);
                }
            }
            catch (ExceptionBasis exc)
            {
                Meldungen.ZeigeBusExceptionMeldung(this, exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Setzt die Stilvorlage der Berichte auf das eingebaute Layout zurück.
        /// </summary>
        private void ButtonStilvorlageZurücksetzen_Click(object sender, EventArgs e)
        {
            try
            {
                // The info message appears only if the reset raised no ExceptionBasis.
                BcBerichte.SetzeStilVorlageAufOriginalwert(mKontext);
                Meldungen.ZeigeInfoMeldung(this, Strings.MeldungStilvorlageZurückgesetzt);
            }
            catch (ExceptionBasis exc)
            {
                Meldungen.ZeigeBusExceptionMeldung(this, exc);
            }
        }

        /// <summary>
        /// Wählt eine Bilddatei als Logo der Berichte.
        /// </summary>
        private void ButtonLogo_Click(object sender, EventArgs e)
        {
            // The filter limits choosable files to the listed image extensions.
            using (OpenFileDialog lDialog = new OpenFileDialog { Filter = "Bilder (*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp" })
            {
                // Cancelling the file dialog leaves the logo and the checkbox unchanged.
                if (lDialog.ShowDialog(this) != DialogResult.OK) return;

                using (Image lBild = Image.FromFile(lDialog.FileName))
                {
                    mKontext.SystemEinstellungen.BerichtsLogo = lBild;
                }
            }
            // Unchecking from code removes nothing, because that handler acts only on a focused,
            // checked box.
            mCheckBoxKeinLogo.Checked = false;
            // ReadValue, not ResetCurrentItem: under Mono ResetCurrentItem does not push the new logo into the field.
            mPictureBoxLogo.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// "Kein Logo" entfernt das Logo der Berichte.
        /// </summary>
        private void CheckBoxKeinLogo_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box does nothing. A new logo comes only through the logo button.
            if (!(sender as Control).Focused || !mCheckBoxKeinLogo.Checked) return;

            mKontext.SystemEinstellungen.BerichtsLogo = null;
            // ReadValue, not ResetCurrentItem: under Mono ResetCurrentItem does not push the new logo into the field.
            mPictureBoxLogo.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// "Keine Überprüfung" setzt das Intervall der Pendenzenüberprüfung auf 0.
        /// </summary>
        private void CheckBoxKeineÜberprüfung_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled state follows every change, including those set in Aktivieren, but the
            // value is reset only on a user click. Unchecking later does not restore the old
            // interval: it stays 0 until edited.
            mTextIntervallFürPendenzenüberprüfung.Enabled = !mCheckBoxKeineÜberprüfung.Checked;
            if (!(sender as Control).Focused || !mCheckBoxKeineÜberprüfung.Checked) return;

            // 0 is the value Aktivieren reads back as "no check". EndEdit writes it to the
            // settings object at once.
            mTextIntervallFürPendenzenüberprüfung.Value = 0;
            mBindingSourceSystemeinstellungen.EndEdit();
        }

        /// <summary>
        /// "Keine Erinnerung" setzt das Intervall der Erinnerung an die Datenbanksicherung auf 0.
        /// </summary>
        private void CheckBoxKeineErinnerungFürDBSicherung_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the task-check interval: the enabled state always follows, and the
            // reset to 0 happens only on a user check.
            mTextDBSicherungsErinnerung.Enabled = !mCheckBoxKeineErinnerungFürDBSicherung.Checked;
            if (!(sender as Control).Focused || !mCheckBoxKeineErinnerungFürDBSicherung.Checked) return;

            mTextDBSicherungsErinnerung.Value = 0;
            mBindingSourceSystemeinstellungen.EndEdit();
        }

        /// <summary>
        /// Ordnerselektion für die Projektordner und -dokumente öffnen.
        /// </summary>
        private void ButtonPfadFürProjektdokumente_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only path starts the selection in the user's personal
            // documents folder.
            String lPfad = String.IsNullOrWhiteSpace(mTextPfadFürProjektdokumente.Text) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : mTextPfadFürProjektdokumente.Text;

            String lNeuerPfad = WindowsOrdnerAuswahlDialog.ZeigeAn(this, Strings.ProjektOrdnerSelektionHinweis, lPfad);
            // null means the selection was cancelled, so the path stays as it was.
            if (lNeuerPfad == null) return;

            // Text set from code reaches the bound settings only through the following EndEdit.
            mTextPfadFürProjektdokumente.Text = lNeuerPfad;
            mBindingSourceSystemeinstellungen.EndEdit();
        }

        /// <summary>
        /// Erzeugt eine neue Mandanteinstellung und zeigt sie in der Liste an.
        /// </summary>
        private void PictureBoxMandanteinstellungNeu_Click(object sender, EventArgs e)
        {
            // This check is repeated here because Aktivieren does not disable these picture boxes.
            if (!mKontext.AngemeldeterBenutzer.ZugriffSystemeinstellungen.Ändern) return;

            MandantEinstellung lNeu = BcMandanteinstellung.Erzeuge(mKontext);
            // A List gives the grid no change notification. Removing and setting the data source
            // again is what makes the new row appear.
            mMandanteinstellungen.Add(lNeu);
            mGridMandanteinstellungen.EntferneDatenquelle();
            mGridMandanteinstellungen.SetzeDatenquelle(mMandanteinstellungen);
        }

        /// <summary>
        /// Löscht die gewählte Mandanteinstellung nach Rückfrage.
        /// </summary>
        private void PictureBoxMandanteinstellungLöschen_Click(object sender, EventArgs e)
        {
            if (!mKontext.AngemeldeterBenutzer.ZugriffSystemeinstellungen.Ändern) return;

            MandantEinstellung lEinstellung = mGridMandanteinstellungen.LiefereSelektiertenEintrag<MandantEinstellung>();
            // Nothing selected means nothing to delete.
            if (lEinstellung == null) return;

            // Any answer other than Ja cancels the deletion.
            if (Meldungen.ZeigeJaNeinMeldung(this, Strings.MandanteinstellungLöschen) != MsgBoxJaNeinAntwort.Ja) return;

            try
            {
                BcMandanteinstellung.Lösche(mKontext, lEinstellung);
                // The entry leaves the list and grid only after Lösche succeeded. On an exception
                // both stay unchanged.
                mMandanteinstellungen.Remove(lEinstellung);
                mGridMandanteinstellungen.EntferneDatenquelle();
                mGridMandanteinstellungen.SetzeDatenquelle(mMandanteinstellungen);
            }
            catch (ExceptionBasis exc)
            {
                Meldungen.ZeigeBusExceptionMeldung(this, exc);
            }
        }

        private void PictureboxInfoTSZ_Click(object sender, EventArgs e)
        {
            // Builds the article link from the given key and hands it to the system to open, with
            // null as the second argument.
            HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel("TSZ"), null);
        }

        private void PictureboxInfoSollarbeitszeit_Click(object sender, EventArgs e)
        {
            HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel("Sollarbeitszeit"), null);
        }

        #endregion

        /// <summary>
        /// Die Angaben zur Anmeldung über Microsoft Entra ID sind nur bei eingeschaltetem Anbieter
        /// und mit Recht zum Ändern bearbeitbar.
        /// </summary>
        private void SetzeAuthIdentitätsanbieterControlEigenschaften(bool pEntraIDAktiv)
        {
            // Both conditions must hold. With the provider enabled but without the change right,
            // the four fields stay disabled. Aktivieren passes the stored provider flag.
            bool lBearbeitbar = pEntraIDAktiv && mKontext.AngemeldeterBenutzer.ZugriffSystemeinstellungen.Ändern;
            mTextFeldEntraIDAnwendungsID.Enabled = lBearbeitbar;
            mTextFeldEntraIDVerzeichnisID.Enabled = lBearbeitbar;
            mTextFeldEntraIDGeheimerClientschlüssel.Enabled = lBearbeitbar;
            mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen.Enabled = lBearbeitbar;
        }
    }
}
