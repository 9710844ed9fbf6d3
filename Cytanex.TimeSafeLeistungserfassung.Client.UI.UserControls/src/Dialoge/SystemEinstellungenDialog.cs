/*
 * Backs a system settings dialog whose controls are bound through
 * mBindingSourceSystemeinstellungen. On load it fits the window into the screen's working area.
 * Its handlers run an SQL command with a password, open folders and help pages, and enable the PDF
 * archive folder only when the user may edit and the file-system option is checked. They also
 * insert placeholders from combo boxes at the caret of template text fields, choosing the e-mail
 * fields by the selected tab, and mask or show the client secret. After changing bound values,
 * handlers call EndEdit so the binding source takes the control values.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public partial class SystemEinstellungenDialog : BasisDialog
    {
        public SystemEinstellungenDialog()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so this value replaces whatever that call set.
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Wie die Detail-Dialoge öffnet der Dialog zentriert und ganz im Arbeitsbereich des Bildschirms, höchstens so gross
        /// wie dieser (die Seiten rollen), auch mit einem gespeicherten Layout.
        /// </summary>
        protected override void BasisDialog_Load(object sender, EventArgs e)
        {
            // The base load runs first, so the clamping below works on the size and position it
            // leaves behind, including a stored layout.
            base.BasisDialog_Load(sender, e);
            System.Drawing.Rectangle lBildschirm = Screen.FromControl(this).WorkingArea;
            // Size is clamped before the location, because the next line uses the already clamped
            // Width and Height. Example: working area 1920x1040 and dialog 1000x1200 give
            // 1000x1040.
            Size = new System.Drawing.Size(Math.Min(Width, lBildschirm.Width), Math.Min(Height, lBildschirm.Height));
            // Each axis takes the smaller of the current edge and the farthest edge that still
            // fits, then at least the area's start. Example: Left 1500, area 0..1920, Width 1000
            // gives min(1500, 920) = 920, then max(0, 920) = 920. Since the size already fits, the
            // whole window ends up inside.
            Location = new System.Drawing.Point(Math.Max(lBildschirm.Left, Math.Min(Left, lBildschirm.Right - Width)), Math.Max(lBildschirm.Top, Math.Min(Top, lBildschirm.Bottom - Height)));
        }

        #region Methoden

        /// <summary>
        /// Führt den im Textfeld eingegebenen SQL-Befehl aus.
        /// </summary>
        private void FühreSQLBefehlAus()
        {
            try
            {
                // The wait cursor is reset in the finally block on every path, including a
                // rethrown exception.
                Cursor = Cursors.WaitCursor;
                // The command text and the password go to the business layer unchanged. A
                // rejection arrives as a DatenbankException.
                BcSpeicher.FühreSQLBefehlAus(WinUI.KontextDaten, mTextBoxSQLBefehl.Text, mTextBoxSQLPasswort.Text);
                Meldungen.ZeigeInfoMeldung(this, Properties.Strings.SQLBefehlErfolgreichAusgeführt);
            }
            catch (DatenbankException exc)
            {
                // The detail decides which control the message refers to: a wrong system password
                // points to the password box, an empty command to the command box, and any other
                // detail to no control.
                switch (exc.Detail)
                {
                    case DatenbankException.ExDetail.SystemkennworFalsch:
                        Meldungen.ZeigeBusExceptionMeldung(this, exc, mTextBoxSQLPasswort);
                        break;
                    case DatenbankException.ExDetail.LeeresBefehlsargument:
                        Meldungen.ZeigeBusExceptionMeldung(this, exc, mTextBoxSQLBefehl);
                        break;
                    default:
                        Meldungen.ZeigeBusExceptionMeldung(this, exc);
                        break;
                }
            }
            catch (Exception)
            {
                // Any other exception propagates with its original stack trace, after the finally
                // block has restored the cursor.
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Ordner der zuletzt verwendeten Datenbankverbindungsdatei anzeigen.
        /// </summary>
        /// <param name="sender">Der auslösende Button.</param>
        /// <param name="e">Die Ereignisargumente</param>
        private void ButtonAktuelleDBVerbindung_Click(object sender, System.EventArgs e)
        {
            // FileInfo only serves to get DirectoryName. The folder of the last used connection
            // file is opened, not the file itself.
            System.IO.FileInfo Datei = new System.IO.FileInfo(WinUI.KontextDaten.BenutzerabhängigeEinstellungen.ZuletztVerwendeteDatenbankverbindungsdatei);

            HilfsFunktionen.StarteProgrammZuDatei(Datei.DirectoryName, null);
        }

        /// <summary>
        /// Ordner der Datei mit den benutzerabhängigen Einstellungen anzeigen.
        /// </summary>
        /// <param name="sender">Der auslösende Button.</param>
        /// <param name="e">Die Ereignisargumente</param>
        private void ButtonLetzteDBVerbindung_Click(object sender, System.EventArgs e)
        {
            // Here the folder of the user settings file itself is opened, taken from its
            // Dateiname.
            System.IO.FileInfo Datei = new System.IO.FileInfo(WinUI.KontextDaten.BenutzerabhängigeEinstellungen.Dateiname);

            HilfsFunktionen.StarteProgrammZuDatei(Datei.DirectoryName, null);
        }

        /// <summary>
        /// Ordner für benutzerabhängige Einstellungen anzeigen.
        /// </summary>
        private void ButtonPersönlicheEinstellungen_Click(object sender, EventArgs e)
        {
            // Ordner für persönliche Einstellungen anzeigen.
            Cytanex.TimeSafeLeistungserfassung.Common.HilfsFunktionen.StarteProgrammZuDatei(Konstanten.DateipfadPersönlicheEinstellungen, null);
        }

        /// <summary>
        /// URL des SearchCH-API-Schlüssels aufrufen.
        /// </summary>
        private void PictureBoxSearchCH_API_Schlüssel_Click(object sender, EventArgs e)
        {
            // The URL comes from the system settings held in mKontext.
            HilfsFunktionen.StarteProgrammZuDatei(mKontext.SystemEinstellungen.SearchCH_API_Schlüssel_Url, null);
        }

        /// <summary>
        /// Ordnerselektion zur PDF-Ablage öffnen.
        /// </summary>
        private void ButtonPdfArchivVerzeichnis_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only field starts the selection in the user's personal
            // documents folder. Otherwise it starts in the folder already entered.
            String DateiPfadProjektOrdner = String.IsNullOrWhiteSpace(mTextPdfArchivVerzeichnis.Text) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : mTextPdfArchivVerzeichnis.Text;

            String NeuerDateiPfadProjektOrdner = WindowsOrdnerAuswahlDialog.ZeigeAn(this, Properties.Strings.ProjektOrdnerSelektionHinweis, DateiPfadProjektOrdner);
            // Null means the selection was cancelled, and the current text stays.
            if (NeuerDateiPfadProjektOrdner == null) return;

            mTextPdfArchivVerzeichnis.Text = NeuerDateiPfadProjektOrdner;
        }

        /// <summary>
        /// Aktiviert bzw. deaktiviert PDF-Archiv-Verzeichnis.
        /// </summary>
        /// <param name="pDarfEditieren">Nur dann True, wenn der Benutzer Editierrechte für Systemeinstellungen besitzt.</param>
        /// <param name="pPdfArchivDateiSystemAktiv">Parameter für das PDF-Archiv-Dateisystem.</param>
        private void AktiviereDeaktivierePdfArchivVerzeichnis(bool pDarfEditieren, bool pPdfArchivDateiSystemAktiv)
        {
            // Both controls are enabled only when both flags are true. Edit rights with the check
            // box cleared still disable them.
            mTextPdfArchivVerzeichnis.Enabled = mButtonPdfArchivVerzeichnis.Enabled = pDarfEditieren && pPdfArchivDateiSystemAktiv;
            // TabStop follows Enabled, so keyboard navigation skips the disabled pair.
            mTextPdfArchivVerzeichnis.TabStop = mButtonPdfArchivVerzeichnis.TabStop = mTextPdfArchivVerzeichnis.Enabled;
        }

        /// <summary>
        /// Wird der Eintrag 'PDF-Archiv im Dateisystem ablegen' angekreuzt, soll das Verzeichnis im Dateisystem ebenfalls bearbeitbar sein.
        /// </summary>
        private void CheckEditorPdfArchivDateisystem_CheckedChanged(object sender, EventArgs e)
        {
            // Changes arriving while the check box lacks focus, such as values set by code, are
            // ignored. Only a change on the focused box goes on.
            if (!(sender as Control).Focused) return;

            // Committing first puts the new check box value into the bound data. The text box
            // binding is then reread from that data before the controls are enabled or disabled.
            mBindingSourceSystemeinstellungen.EndEdit();
            mTextPdfArchivVerzeichnis.DataBindings[0].ReadValue();

            // Edit rights come from the logged-in user's Ändern flag for system settings.
            AktiviereDeaktivierePdfArchivVerzeichnis(mKontext.AngemeldeterBenutzer.ZugriffSystemeinstellungen.Ändern, mCheckEditorPdfArchivDateisystem.Checked);
        }

        /// <summary>
        /// Übernehmen den ausgewählten Platzhalter in "E-Rechnung Anhänge".
        /// </summary>
        private void mComboPlatzhalterDateinamenvorlageERechnung_ValueChanged(object sender, EventArgs e)
        {
            ÜbernehmePlatzhalter(mComboPlatzhalterDateinamenvorlageERechnung, mTextDateinamenvorlageERechnungAnhänge);
        }

        /// <summary>
        /// Übernehmen den ausgewählten Platzhalter in "Dateinamenvorlage PDF Archivdateien".
        /// </summary>
        private void mComboPlatzhalterDateinamenvorlagePdfArchivdatei_ValueChanged(object sender, EventArgs e)
        {
            ÜbernehmePlatzhalter(mComboPlatzhalterDateinamenvorlagePdfArchivdatei, mTextDateinamenvorlagePdfArchivdateien);
        }

        /// <summary>
        /// Übernehmen den ausgewählten Platzhalter in das "Betreff-Feld" der E-Mail-Benachrichtigungen.
        /// </summary>
        private void mComboPlatzhalterEMailBetreff_ValueChanged(object sender, System.EventArgs e)
        {
            // The target field depends on the selected tab, so this one combo box serves both
            // subject fields.
            TextFeld TextFeldMailvorlageBetreff = LiefereTextFeldEMailvorlageBetreff();
            ÜbernehmePlatzhalter(mComboPlatzhalterEMailBetreff, TextFeldMailvorlageBetreff);
        }

        /// <summary>
        /// Übernehmen den ausgewählten Platzhalter in das "Mailtext-Feld" der E-Mail-Benachrichtigungen.
        /// </summary>
        private void mComboPlatzhalterMailEMailtext_ValueChanged(object sender, EventArgs e)
        {
            // As for the subject, the selected tab picks which mail text field receives the
            // placeholder.
            TextFeld TextFeldEMailvorlageMailtext = LiefereTextFeldEMailvorlageMailtext();
            ÜbernehmePlatzhalter(mComboPlatzhalterEMailText, TextFeldEMailvorlageMailtext);
        }

        /// <summary>
        /// Übernehmen des hinterlegt Platzhalters in das angegebene <see cref="TextFeld"/>.
        /// </summary>
        private void ÜbernehmePlatzhalter(ComboBoxDynamischeDropDownBreite pComboBox, TextFeld pTextFeld)
        {
            // Without a selected entry nothing is inserted.
            if (pComboBox.SelectedIndex < 0) return;

            string Platzhalter = pComboBox.Value.ToString();
            // An entry whose value is empty or whitespace is ignored.
            if (String.IsNullOrWhiteSpace(Platzhalter)) return;

            // The placeholder goes in at the caret. Example: "Hallo Welt" with caret 6 and
            // placeholder "{Name}" gives "Hallo {Name}Welt". The caret then moves to the end of
            // the whole text, not to just after the placeholder.
            int Cursorposition = pTextFeld.SelectionStart;
            pTextFeld.Text = pTextFeld.Text.Insert(Cursorposition, Platzhalter);
            pTextFeld.SelectionStart = pTextFeld.Text.Length;

            // Commits the changed text into the bound settings.
            mBindingSourceSystemeinstellungen.EndEdit();
        }

        /// <summary>
        /// Liefert das entsprechende Betreff-Textfeld, abhängig vom ausgewählten Tab.
        /// </summary>
        private TextFeld LiefereTextFeldEMailvorlageBetreff()
        {
            // Only the two tab keys below are mapped. Any other selected tab throws
            // NotSupportedException.
            switch (mUltraTabControlMailBenachrichtigungAktivitäten.SelectedTab.Key)
            {
                case "MailvorlageZuständigkeit":
                    return mTextFeldMailvorlageZuständigkeitBetreff;
                case "MailvorlageErledigung":
                    return mTextFeldMailvorlageErledigungBetreff;
                default: throw new NotSupportedException($"Zum Tab '{mUltraTabControlMailBenachrichtigungAktivitäten.SelectedTab.Key}' gibt es kein Betreff-Feld für die Mailvorlagen!");
            }
        }

        /// <summary>
        /// Liefert das entsprechende Mailtext-Textfeld, abhängig vom ausgewählten Tab.
        /// </summary>
        private TextFeld LiefereTextFeldEMailvorlageMailtext()
        {
            switch (mUltraTabControlMailBenachrichtigungAktivitäten.SelectedTab.Key)
            {
                case "MailvorlageZuständigkeit":
                    return mTextFeldEMailvorlageZuständigkeitMailtext;
                case "MailvorlageErledigung":
                    return mTextFeldEMailvorlageErledigungMailtext;
                default: throw new NotSupportedException($"Zum Tab '{mUltraTabControlMailBenachrichtigungAktivitäten.SelectedTab.Key}' gibt es kein Betreff-Feld für die Mailvorlagen!");
            }
        }

        /// <summary>
        /// Aufruf der externen InfoHelp-Seite, welche mit E-Mail-Benachrichtigungen verbunden sind.
        /// </summary>
        private void mPictureboxInfoEMailBenachrichtigung_Click(object sender, EventArgs e)
        {
            // The help page URL is built from a knowledge-base article number and opened.
            HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel(617), null);
        }

        private void mUltraCheckEditorAuthProviderEntraID_CheckedChanged(object sender, EventArgs e)
        {
            // Same focus guard as the PDF check box: only a change made on the focused control
            // updates the identity provider controls.
            if (!(sender as Control).Focused) return;

            // Passes whether Entra ID is checked to the method that sets the identity provider
            // controls.
            SetzeAuthIdentitätsanbieterControlEigenschaften(mUltraCheckEditorAuthProviderEntraID.Checked);
        }

        private void mPictureboxInfoAuthentifizierung_Click(object sender, EventArgs e)
        {
            // Opens the knowledge-base article on authentication, built from its article number.
            HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel(634), null);
        }

        private void mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen_CheckedValueChanged(object sender, EventArgs e)
        {
            if (mUltraCheckEditorGeheimerClientschlüsselZeichenAnzeigen.Checked)
            {
                // A PasswordChar of '\0' turns masking off, so the secret is shown in plain text.
                mTextFeldEntraIDGeheimerClientschlüssel.PasswordChar = '\0';
                return;
            }

            // Unchecked, every character of the secret is masked with '*'.
            mTextFeldEntraIDGeheimerClientschlüssel.PasswordChar = '*';
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal and only when it
            // exists. The base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
