/*
 * Lets the user select invoices by period, preview the booking entries built from them and export
 * these as a fixed-width text file, with an optional semicolon-separated journal and optional
 * archive PDFs. ZeigeAnMitFilter, called after ErzeugeDecorator, builds the nested provider from
 * the XML in the report definition, binds its configuration to the property grid, loads the
 * invoices and shows the dialog modally. The preview tab turns the grid's invoices into entries
 * through BcBuchhaltung, and the export button passes exactly those entries with the provider to
 * BcBuchhaltung.Verbuchen. Provider and configuration are shared state, and SpeichereKonfiguration
 * writes edits and export-changed values such as BelegNr back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{

    /// <summary>
    /// Ist für die Verwaltung der SAP-Schnittstellen zuständig.
    /// </summary>
    public class P5008_XpertLine_Schnittstelle : UserControls.BasisDialog, Common.Interfaces.IBericht
    {
        #region Felder
        /// <summary>
        /// Null until ZeigeAnMitFilter creates it, so every handler below assumes the dialog was
        /// opened that way. Its Konfiguration is the very object the property grid edits, the one
        /// SpeichereKonfiguration serialises and the one the export changes. A fresh instance is
        /// built on each ZeigeAnMitFilter call, so a new dialog session starts from the stored XML,
        /// not from unsaved grid edits of an earlier session.
        /// </summary>
        private FIBUExportAnbieterXpertLine mFIBUExportAnbieter;
        /// <summary>
        /// Assigned in ZeigeAnMitFilter from the protocol grid and the provider. That has to happen
        /// after the provider exists, otherwise the controller would receive null.
        /// </summary>
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IGuiController mGuiControllerLogEinträge;
        /// <summary>
        /// Set only by ErzeugeDecorator. It supplies the Kontext for all data access and the
        /// Berichtsdefinition whose XMLKonfiguration holds the stored settings. Initialisiere
        /// throws while it is null, and HatBenutzerGenügendRechte dereferences it without a check.
        /// </summary>
        private BerichtDecorator mDecorator;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlSelektion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlKonfiguration;
        private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
        private System.Windows.Forms.BindingSource mBindingSourceProtokoll;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.BindingSource mBindingSourceRechnungen;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlVorschau;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FIBUFilter mFilter;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton mUltraButtonExportieren;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FIBURechnungenGrid mGridRechnungen;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FIBUBuchungssätzeGrid mGridBuchungssätze;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlLogEinträge;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FIBULogEinträgGrid mLogEinträgeGrid;
        private System.Windows.Forms.Button mButtonExcelExport;

        /// <summary>
        /// Reacts only to Aktualisieren. Any other action the filter raises is ignored. The handler
        /// is attached in ZeigeAnMitFilter after the default period is set and detached once the
        /// dialog closes, so at most one subscription exists per open dialog.
        /// </summary>
        private void mFilter_FordertAktionAn(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView pQuelle, Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs pParameter)
        {
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.Aktualisieren)
            {
                AktualisiereRechnungen();
            }
        }

        /// <summary>
        /// Reloads the invoice list for the filter's current criteria. The provider's configuration
        /// object is passed along as it is at that moment, edits included that have not been saved
        /// yet. Only the invoice grid is replaced. The preview grid keeps its old entries until the
        /// preview tab is visited again, and after an export it still holds the entries that were
        /// just exported.
        /// </summary>
        private void AktualisiereRechnungen()
        {
            var lFilterkriterien = mFilter.LiefereFilterKriterien();
            var lRechnungen = BcBuchhaltung.LiefereRechnungen(mDecorator.Kontext, mFIBUExportAnbieter.Konfiguration, lFilterkriterien);
            mGridRechnungen.SetzeDatenquelle<TInvoice>(lRechnungen);
            mGridRechnungen.AktualisiereDarstellung(false);
        }

        /// <summary>
        /// When the user goes from the configuration tab straight to the preview tab, saving runs
        /// first and the preview is built afterwards. A failed save rethrows out of this handler,
        /// so the preview is then not rebuilt.
        /// </summary>
        private void mUltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Returns unless the tab control itself is the active control. Tab changes while focus
            // is elsewhere neither save the configuration nor rebuild the preview.
            if (ActiveControl == null || !ReferenceEquals(ActiveControl, mUltraTabControl))
            {
                return;
            }

            // Leaving the configuration tab saves it. SpeichereKonfiguration rethrows after its
            // message.
            if (e.PreviousSelectedTab.Equals(mUltraTabPageControlKonfiguration.Tab))
            {
                SpeichereKonfiguration();
            }

            // The preview is rebuilt on every visit from the invoices the grid currently holds.
            if (e.Tab.Equals(mUltraTabPageControlVorschau.Tab))
            {
                Cursor = Cursors.WaitCursor;
                ZeigeBuchungssätze();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Serialises the configuration object that the property grid edits into the report
        /// definition, then stores it. Errors are shown and rethrown.
        /// </summary>
        private void SpeichereKonfiguration()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The serialised object is the instance that both the property grid and the export
                // modify. The stored XML therefore contains the user's edits as well as the
                // BelegNr and AnzahlStapel values that BeendeExport has changed.
                string lKonfiguration = mFIBUExportAnbieter.Konfiguration.Serialisiere();
                mDecorator.Berichtsdefinition.XMLKonfiguration = lKonfiguration;
                // The text only reaches storage through this call. Until then it exists only on
                // the Berichtsdefinition object held by the decorator.
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch (Exception Exp)
            {
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, Exp.Message));
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the preview from whatever LiefereEinträge returns for the invoice grid. The
        /// result replaces the preview grid's data source, and Exportiere later reads these same
        /// entries back. Export therefore acts on the state of the last preview visit, not on later
        /// changes to the invoice list.
        /// </summary>
        private void ZeigeBuchungssätze()
        {
            var lRechnungen = mGridRechnungen.LiefereEinträge<TInvoice>();
            // The payment list is empty, so only invoice entries are built.
            var lZahlungen = new List<TPayment>();

            var lBuchungssätze = BcBuchhaltung.BildeBuchungssätze(mDecorator.Kontext, mFIBUExportAnbieter, lRechnungen, lZahlungen);
            mGridBuchungssätze.SetzeDatenquelle<FIBUBuchungssatz>(lBuchungssätze);
            mGridBuchungssätze.AktualisiereDarstellung(false);
        }

        /// <summary>
        /// Runs its steps in a fixed order: stamp the file names, confirm, check for same-day
        /// files, then book. The protocol tab is only enabled once the user has got past both
        /// dialogs. Cancelling in either dialog leaves the stamped names on the provider, but they
        /// are replaced on the next click, because each run builds new ones.
        /// </summary>
        private void Exportiere()
        {
            // Exports the entries last built for the preview tab, not the current selection in the
            // invoice grid.
            var lBuchungssätze = mGridBuchungssätze.LiefereEinträge<FIBUBuchungssatz>();
            // The cast holds because Lesen returns this type and the provider's Konfiguration
            // setter already casts to it. Any other configuration type would throw
            // InvalidCastException here.
            var lKonfiguration = (FIBUExportKonfigurationXpertLine)mFIBUExportAnbieter.Konfiguration;

            // One timestamp for both file names, so the export file and the journal of one run
            // match.
            var lExportStart = DateTime.Now;
            // The names are built before the confirmation, so the message shows the exact files.
            mFIBUExportAnbieter.DateinameExportDatei = ErgänzeDateinameMitZeitstempel(lKonfiguration.Ziel, lExportStart);
            // A blank journal setting comes back unchanged. DateinameBuchungsjournal then stays
            // blank, and Verbuche writes no journal.
            mFIBUExportAnbieter.DateinameBuchungsjournal = ErgänzeDateinameMitZeitstempel(lKonfiguration.DateinameBuchungsjournal, lExportStart);

            // Each item that is added takes the current number and then raises it, so the
            // numbering has no gaps. Example: with a journal, a BelegNr and a change value set and
            // archiving switched off, the items are numbered 1 to 4.
            var lAnzahlMeldungen = 1;
            var lMeldung = "Wenn Sie weiterfahren werden folgende Aktionen ausgeführt:" + Environment.NewLine + Environment.NewLine;
            lMeldung += $"{lAnzahlMeldungen}. Die Buchungssätze werden für die Schnittstelle «SAP» nach «{mFIBUExportAnbieter.DateinameExportDatei}» exportiert";
            lAnzahlMeldungen++;
            // This checks the configured name rather than the stamped one. That gives the same
            // result, because ErgänzeDateinameMitZeitstempel returns blank names unchanged.
            if (!string.IsNullOrWhiteSpace(lKonfiguration.DateinameBuchungsjournal))
            {
                lMeldung += $"{Environment.NewLine}{lAnzahlMeldungen}. Das Buchungsjournal wird in «{mFIBUExportAnbieter.DateinameBuchungsjournal}» erstellt";
                lAnzahlMeldungen++;
            }

            // Mirrors the provider: without a BelegNr, SetzeBelegNr returns early and the header
            // record gets zeros in the document number field.
            if (!lKonfiguration.BelegNr.HasValue)
            {
                lMeldung += $"{Environment.NewLine}{lAnzahlMeldungen}. Die Rechnungen werden in TimeSafe nicht als exportiert markiert, da keine Beleg-Nr für die exportierten Daten in den Einstellungen definiert ist";
                lAnzahlMeldungen++;
            }
            else
            {
                lMeldung += $"{Environment.NewLine}{lAnzahlMeldungen}. Die Rechnungen werden in TimeSafe mit der Beleg-Nr «{lKonfiguration.BelegNr}» markiert";
                lAnzahlMeldungen++;
                
                // Only mentioned when BelegNr is set, which matches BeendeExport, where the number
                // changes only when both values are present.
                if (lKonfiguration.BelegNrVerändernUm.HasValue)
                {
                    lMeldung += $"{Environment.NewLine}{lAnzahlMeldungen}. Die Beleg-Nr in der Konfiguration wird nach dem Export um «{lKonfiguration.BelegNrVerändernUm}» verändert";
                    lAnzahlMeldungen++;
                }
            }

            // Only the folder is named here. The PDFs are called "A" plus the barcode, one per
            // exported invoice, and carry no timestamp.
            if (lKonfiguration.DateienFürArchivErstellen)
            {
                lMeldung += $"{Environment.NewLine}{lAnzahlMeldungen}. Es werden Archivdateien im Verzeichnis «{lKonfiguration.ArchivVerzeichnis}» erstellt";
                lAnzahlMeldungen++;
            }

            lMeldung += Environment.NewLine + Environment.NewLine + "Wollen Sie wirklich weiterfahren?";

            // Answering no stops before any file or invoice is touched.
            if (Meldungen.ZeigeJaNeinMeldung(this, lMeldung) == MsgBoxJaNeinAntwort.Nein)
            {
                return;
            }

            // Runs after the confirmation. A failed delete throws before the try block below, so
            // the catches there do not handle it.
            if (!PrüfeBestehendeSAPDateien(mFIBUExportAnbieter.DateinameExportDatei))
            {
                return;
            }

            try
            {
                Mauszeiger = Cursors.WaitCursor;
                // The protocol tab is disabled until an export starts.
                mUltraTabPageControlLogEinträge.Enabled = true;
                // The selection change raises mUltraTabControl_SelectedTabChanged. Unless the tab
                // control itself has focus, that handler returns early, so this switch neither
                // saves nor rebuilds the preview.
                mUltraTabControl.SelectedTab = mUltraTabPageControlLogEinträge.Tab;

                Mauszeiger = Cursors.WaitCursor;
                // The entries passed are the ones read from the preview grid at the start of this
                // method. Whatever the provider writes to its VerbuchungsProtokoll during the run
                // is what the catch below inspects.
                BcBuchhaltung.Verbuchen(mDecorator.Kontext, mFIBUExportAnbieter, lBuchungssätze, null);
                // Stores the configuration, including any values the export changed in it. This
                // line is skipped when Verbuchen throws.
                SpeichereKonfiguration();
            }
            catch (BuchhaltungException)
            {
                if (mFIBUExportAnbieter.VerbuchungsProtokoll.HatFehlereinträge)
                {
                    string lInfoText = "Der Export wurde aufgrund eines Fehlers abgebrochen! " + Environment.NewLine + "Es wurden weder Veränderungen vorgenommen, noch Export-Dateien erzeugt!";
                    mFIBUExportAnbieter.VerbuchungsProtokoll.FügeEintragHinzu(lInfoText, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    Meldungen.ZeigeInfoMeldung(lInfoText + Environment.NewLine + Environment.NewLine + "Fehlerdetails: Siehe Protokoll.");
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs after success and failure alike, so the invoice list shows the current
                // state, including newly assigned Beleg-Nr.
                SystemEinstellungen.mAktualisiereWerte = true;
                Cursor = Cursors.WaitCursor;
                AktualisiereRechnungen();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The last 6 characters of the stamped name are removed, which leaves the date part.
        /// Example: "LTTS" plus a 14-digit stamp gives "LTTS" plus the 8-digit date plus "*",
        /// matching every file of that day. A missing folder makes Directory.GetFiles throw.
        /// </summary>
        private string[] LiefereSAPDateienMitIdentischemDatumsstempel(string pSAPDateiMitZeitstempel)
        {
            // FileInfo is used only to split the path, and the file does not need to exist.
            // DirectoryName is the full folder path, so a relative name is resolved against the
            // current directory.
            var lZusatzinformationen = new FileInfo(pSAPDateiMitZeitstempel);
            var lDateiMitZeitstempelOhneErweiterung = Path.GetFileNameWithoutExtension(lZusatzinformationen.FullName);
            // The extension is dropped before the stamp, and the pattern ends in "*". Files of
            // that day with any extension therefore match. The current run's file has not been
            // written yet, so only earlier runs are found.
            var lSearchPattern = EntferneZeitstempel(lDateiMitZeitstempelOhneErweiterung) + "*";

            return Directory.GetFiles(lZusatzinformationen.DirectoryName, lSearchPattern);
        }

        /// <summary>
        /// Null comes back as null, and a name of 6 characters or fewer comes back unchanged.
        /// Otherwise the last 6 characters are removed.
        /// </summary>
        private string EntferneZeitstempel(string pDateiNameMitZeitstempelOhneErweiterung)
        {
            if (pDateiNameMitZeitstempelOhneErweiterung == null)
            {
                return pDateiNameMitZeitstempelOhneErweiterung;
            }

            // The format text serves only as a length. Its 6 characters equal the HHmmss part of
            // the 14-digit stamp that ErgänzeDateinameMitZeitstempel appends.
            const string lZeitstempel = "HHmmss";

            if (pDateiNameMitZeitstempelOhneErweiterung.Length <= lZeitstempel.Length)
            {
                return pDateiNameMitZeitstempelOhneErweiterung;
            }

            return pDateiNameMitZeitstempelOhneErweiterung.Substring(0, pDateiNameMitZeitstempelOhneErweiterung.Length - lZeitstempel.Length);
        }

        /// <summary>
        /// Inserts yyyyMMddHHmmss before the extension. Example: "Journal.CSV" becomes "Journal"
        /// plus 14 digits plus ".CSV" in the same folder.
        /// </summary>
        private string ErgänzeDateinameMitZeitstempel(string pDateiname, DateTime pZeitstempel)
        {
            // A blank journal setting must stay blank, because Exportiere and Verbuche take a
            // blank name to mean no journal.
            if (string.IsNullOrWhiteSpace(pDateiname))
            {
                return pDateiname;
            }

            // FileInfo yields an absolute DirectoryName, so a relative "Journal.CSV" ends up in
            // the current directory. Example: "LTTS.TXT" becomes "LTTS", then the 14 stamp digits,
            // then ".TXT".
            var lDateinameInfo = new System.IO.FileInfo(pDateiname);
            return System.IO.Path.Combine(lDateinameInfo.DirectoryName, System.IO.Path.GetFileNameWithoutExtension(pDateiname) + pZeitstempel.ToString("yyyyMMddHHmmss") + lDateinameInfo.Extension);
        }

        /// <summary>
        /// A null array does nothing.
        /// </summary>
        private static void LöscheDateien(string[] pDateien, bool pIgnoriereFehler)
        {
            if (pDateien == null)
            {
                return;
            }

            // Files are deleted in array order. When pIgnoriereFehler is false, the first failure
            // stops the loop, and later files stay in place.
            foreach (string lDatei in pDateien)
            {
                LöscheDatei(lDatei, pIgnoriereFehler);
            }
        }

        /// <summary>
        /// A missing file does nothing. With pIgnoriereFehler any delete error is swallowed,
        /// otherwise it is rethrown.
        /// </summary>
        private static void LöscheDatei(string pDatei, bool pIgnoriereFehler)
        {
            try
            {
                // The existence check sits inside the try. File.Exists returns false for a null or
                // empty path, so Verbuche's cleanup can pass a blank journal name safely.
                if (!File.Exists(pDatei))
                {
                    return;
                }

                File.Delete(pDatei);
            }
            catch (Exception)
            {
                if (!pIgnoriereFehler)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns false only for Abbrechen (or an unknown answer). Ja deletes the matching files
        /// and throws on a failed delete. Nein keeps them and continues.
        /// </summary>
        private bool PrüfeBestehendeSAPDateien(string pSAPDateiMitZeitstempel)
        {
            var lDateien = LiefereSAPDateienMitIdentischemDatumsstempel(pSAPDateiMitZeitstempel);

            if (!lDateien.Any())
            {
                return true;
            }

            var lMeldung = "Für den aktuellen Tag wurden bereits SAP-Dateien erstellt." + Environment.NewLine + "Sollen diese Dateien ersetzt werden?";
            var lAntwort = Meldungen.ZeigeJaNeinAbbrechenMeldung(this, lMeldung);

            switch (lAntwort)
            {
                case MsgBoxJaNeinAbbrechenAntwort.Ja:
                    // With Ja every file matched by the day pattern is deleted, whatever its
                    // extension, before any booking starts. Since pIgnoriereFehler is false, one
                    // failed delete stops Exportiere with an exception.
                    LöscheDateien(lDateien, false);
                    return true;
                case MsgBoxJaNeinAbbrechenAntwort.Nein:
                    // With Nein the earlier files stay. The new file has a different HHmmss part,
                    // so both then sit side by side in the folder.
                    return true;
                case MsgBoxJaNeinAbbrechenAntwort.Abbrechen:
                default:
                    return false;
            }
        }

        private void mUltraButtonExportieren_Click(object sender, EventArgs e)
        {
            Exportiere();
        }

        /// <summary>
        /// This is separate from ExcelExportIstMöglich, which belongs to the IBericht interface.
        /// The button exports the invoice grid directly to the user's documents folder, with the
        /// base name first passed through HilfsFunktionen.BildeFreienDateinamen.
        /// </summary>
        private void mButtonExcelExport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string lVerzeichnis = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string lDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(lVerzeichnis, "lRechnungen.xls"));
            mGridRechnungen.Exportiere(lVerzeichnis, lDateiname, null);
            Cursor = Cursors.Default;
        }

        #endregion // Felder

        #region Konstruktoren

        /// <summary>
        /// Erzeugt die neue Instanz.
        /// </summary>
        public P5008_XpertLine_Schnittstelle()
        {
            InitializeComponent();
        }

        #endregion // Konstruktoren

        #region Vom Designer generierter Code

        /// <summary>
        /// components holds only what was created with it, namely the two binding sources and the
        /// tooltip. The grids and tabs are released through the control tree in base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The tabs are added in the order selection, preview, protocol, configuration. The
        /// UltraTab objects created here are what mUltraTabControl_SelectedTabChanged compares with
        /// through each page's Tab property. The protocol page is enabled here and only disabled
        /// later, in ZeigeAnMitFilter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5008_XpertLine_Schnittstelle));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlSelektion = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mButtonExcelExport = new System.Windows.Forms.Button();
            this.mGridRechnungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FIBURechnungenGrid();
            this.mFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FIBUFilter();
            this.mUltraTabPageControlVorschau = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGridBuchungssätze = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FIBUBuchungssätzeGrid();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraButtonExportieren = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraTabPageControlLogEinträge = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mLogEinträgeGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FIBULogEinträgGrid();
            this.mUltraTabPageControlKonfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPropertyGridKonfiguration = new System.Windows.Forms.PropertyGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mBindingSourceRechnungen = new System.Windows.Forms.BindingSource(this.components);
            this.mBindingSourceProtokoll = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.mUltraTabPageControlSelektion.SuspendLayout();
            this.mUltraTabPageControlVorschau.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.mUltraTabPageControlLogEinträge.SuspendLayout();
            this.mUltraTabPageControlKonfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProtokoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlSelektion
            // 
            this.mUltraTabPageControlSelektion.Controls.Add(this.mButtonExcelExport);
            this.mUltraTabPageControlSelektion.Controls.Add(this.mGridRechnungen);
            this.mUltraTabPageControlSelektion.Controls.Add(this.mFilter);
            this.mUltraTabPageControlSelektion.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlSelektion.Name = "mUltraTabPageControlSelektion";
            this.mUltraTabPageControlSelektion.Size = new System.Drawing.Size(992, 514);
            // 
            // mButtonExcelExport
            // 
            this.mButtonExcelExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mButtonExcelExport.Image = ((System.Drawing.Image)(resources.GetObject("mButtonExcelExport.Image")));
            this.mButtonExcelExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mButtonExcelExport.Location = new System.Drawing.Point(849, 73);
            this.mButtonExcelExport.Name = "mButtonExcelExport";
            this.mButtonExcelExport.Size = new System.Drawing.Size(115, 25);
            this.mButtonExcelExport.TabIndex = 3;
            this.mButtonExcelExport.Text = "Export";
            this.toolTip1.SetToolTip(this.mButtonExcelExport, "Rechnungen nach Excel exportieren");
            this.mButtonExcelExport.UseVisualStyleBackColor = true;
            this.mButtonExcelExport.Click += new System.EventHandler(this.mButtonExcelExport_Click);
            // 
            // mGridRechnungen
            // 
            this.mGridRechnungen._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridRechnungen._ZeigeDebitorenPersonenkontoNrSpalte = true;
            this.mGridRechnungen._ZeigeKostenträgerNrSpalte = true;
            this.mGridRechnungen.AktiveDetailView = null;
            this.mGridRechnungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridRechnungen.DetailDialog = this;
            this.mGridRechnungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridRechnungen.FilterIstPersistent = true;
            this.mGridRechnungen.Kontext = null;
            this.mGridRechnungen.LayoutIstPersistent = true;
            this.mGridRechnungen.Location = new System.Drawing.Point(0, 111);
            this.mGridRechnungen.Margin = new System.Windows.Forms.Padding(0);
            this.mGridRechnungen.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridRechnungen.Name = "mGridRechnungen";
            this.mGridRechnungen.OriginalObjekt = null;
            this.mGridRechnungen.Size = new System.Drawing.Size(992, 403);
            this.mGridRechnungen.TabIndex = 2;
            this.mGridRechnungen.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridRechnungen.WurdeSkaliert = false;
            this.mGridRechnungen.ZeigeColumnChooser = false;
            this.mGridRechnungen.ZeigeFilter = false;
            // 
            // mFilter
            // 
            this.mFilter.AktiveDetailView = null;
            this.mFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.mFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.mFilter.Kontext = null;
            this.mFilter.Location = new System.Drawing.Point(0, 0);
            this.mFilter.Margin = new System.Windows.Forms.Padding(0);
            this.mFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mFilter.Name = "mFilter";
            this.mFilter.OriginalObjekt = null;
            this.mFilter.Size = new System.Drawing.Size(992, 111);
            this.mFilter.TabIndex = 0;
            this.mFilter.WurdeSkaliert = false;
            // 
            // mUltraTabPageControlVorschau
            // 
            this.mUltraTabPageControlVorschau.Controls.Add(this.ultraGroupBox3);
            this.mUltraTabPageControlVorschau.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlVorschau.Name = "mUltraTabPageControlVorschau";
            this.mUltraTabPageControlVorschau.Size = new System.Drawing.Size(992, 514);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox3.Controls.Add(this.mGridBuchungssätze);
            this.ultraGroupBox3.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(992, 514);
            this.ultraGroupBox3.TabIndex = 7;
            // 
            // mGridBuchungssätze
            // 
            this.mGridBuchungssätze._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridBuchungssätze._ZeigeDebitorenPersonenkontoNrSpalte = true;
            this.mGridBuchungssätze._ZeigeKostenträgerNrSpalte = true;
            this.mGridBuchungssätze.AktiveDetailView = null;
            this.mGridBuchungssätze.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridBuchungssätze.DetailDialog = this;
            this.mGridBuchungssätze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridBuchungssätze.FilterIstPersistent = true;
            this.mGridBuchungssätze.Kontext = null;
            this.mGridBuchungssätze.LayoutIstPersistent = true;
            this.mGridBuchungssätze.Location = new System.Drawing.Point(0, 102);
            this.mGridBuchungssätze.Margin = new System.Windows.Forms.Padding(0);
            this.mGridBuchungssätze.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridBuchungssätze.Name = "mGridBuchungssätze";
            this.mGridBuchungssätze.OriginalObjekt = null;
            this.mGridBuchungssätze.Size = new System.Drawing.Size(992, 412);
            this.mGridBuchungssätze.TabIndex = 132;
            this.mGridBuchungssätze.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridBuchungssätze.WurdeSkaliert = false;
            this.mGridBuchungssätze.ZeigeColumnChooser = false;
            this.mGridBuchungssätze.ZeigeFilter = false;
            // 
            // ultraGroupBox4
            // 
            appearance1.TextHAlignAsString = "Left";
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.mUltraButtonExportieren);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(992, 102);
            this.ultraGroupBox4.TabIndex = 131;
            this.ultraGroupBox4.Text = "Hinweise";
            // 
            // mUltraButtonExportieren
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.mUltraButtonExportieren.Appearance = appearance2;
            this.mUltraButtonExportieren.Location = new System.Drawing.Point(424, 47);
            this.mUltraButtonExportieren.Name = "mUltraButtonExportieren";
            this.mUltraButtonExportieren.Size = new System.Drawing.Size(107, 32);
            this.mUltraButtonExportieren.TabIndex = 3;
            this.mUltraButtonExportieren.Text = "Exportieren";
            this.mUltraButtonExportieren.Click += new System.EventHandler(this.mUltraButtonExportieren_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 60);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(380, 27);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Ändern Sie allenfalls die Einstellungen im Register 'Konfiguration'";
            this.ultraLabel2.UseMnemonic = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 27);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(380, 27);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Wählen Sie den Befehl \"Exportieren\", um den Export zu starten";
            this.ultraLabel3.UseMnemonic = false;
            // 
            // mUltraTabPageControlLogEinträge
            // 
            this.mUltraTabPageControlLogEinträge.Controls.Add(this.mLogEinträgeGrid);
            this.mUltraTabPageControlLogEinträge.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlLogEinträge.Name = "mUltraTabPageControlLogEinträge";
            this.mUltraTabPageControlLogEinträge.Size = new System.Drawing.Size(992, 514);
            // 
            // mLogEinträgeGrid
            // 
            this.mLogEinträgeGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mLogEinträgeGrid._SpalteWeitereInformationenSichtbar = true;
            this.mLogEinträgeGrid.AktiveDetailView = null;
            this.mLogEinträgeGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mLogEinträgeGrid.DetailDialog = this;
            this.mLogEinträgeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLogEinträgeGrid.FilterIstPersistent = true;
            this.mLogEinträgeGrid.Kontext = null;
            this.mLogEinträgeGrid.LayoutIstPersistent = true;
            this.mLogEinträgeGrid.Location = new System.Drawing.Point(0, 0);
            this.mLogEinträgeGrid.Margin = new System.Windows.Forms.Padding(0);
            this.mLogEinträgeGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mLogEinträgeGrid.Name = "mLogEinträgeGrid";
            this.mLogEinträgeGrid.OriginalObjekt = null;
            this.mLogEinträgeGrid.Size = new System.Drawing.Size(992, 514);
            this.mLogEinträgeGrid.TabIndex = 0;
            this.mLogEinträgeGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mLogEinträgeGrid.WurdeSkaliert = false;
            this.mLogEinträgeGrid.ZeigeColumnChooser = false;
            this.mLogEinträgeGrid.ZeigeFilter = false;
            // 
            // mUltraTabPageControlKonfiguration
            // 
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.mPropertyGridKonfiguration);
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.ultraGroupBox1);
            this.mUltraTabPageControlKonfiguration.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlKonfiguration.Name = "mUltraTabPageControlKonfiguration";
            this.mUltraTabPageControlKonfiguration.Size = new System.Drawing.Size(992, 514);
            // 
            // mPropertyGridKonfiguration
            // 
            this.mPropertyGridKonfiguration.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsVisibleIfAvailable = false;
            this.mPropertyGridKonfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPropertyGridKonfiguration.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mPropertyGridKonfiguration.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.Location = new System.Drawing.Point(0, 74);
            this.mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            this.mPropertyGridKonfiguration.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(992, 440);
            this.mPropertyGridKonfiguration.TabIndex = 5;
            this.mPropertyGridKonfiguration.ToolbarVisible = false;
            this.mPropertyGridKonfiguration.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.pictureBox2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(992, 74);
            this.ultraGroupBox1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.Location = new System.Drawing.Point(42, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(930, 40);
            this.label2.TabIndex = 6;
            this.label2.Text = "Definieren Sie die Parameter für den Export ins SAP LINE-Format";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(20, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // mBindingSourceRechnungen
            // 
            this.mBindingSourceRechnungen.DataSource = typeof(TInvoice);
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlSelektion);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlKonfiguration);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlVorschau);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlLogEinträge);
            this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControl.Location = new System.Drawing.Point(0, 125);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControl.Size = new System.Drawing.Size(996, 540);
            this.mUltraTabControl.TabIndex = 0;
            appearance5.Image = resources.GetObject("appearance5.Image");
            ultraTab1.Appearance = appearance5;
            ultraTab1.TabPage = this.mUltraTabPageControlSelektion;
            ultraTab1.Text = "Daten selektieren";
            appearance6.Image = resources.GetObject("appearance6.Image");
            ultraTab2.Appearance = appearance6;
            ultraTab2.TabPage = this.mUltraTabPageControlVorschau;
            ultraTab2.Text = "Vorschau der Buchungssätze";
            appearance7.Image = resources.GetObject("appearance7.Image");
            ultraTab3.Appearance = appearance7;
            ultraTab3.TabPage = this.mUltraTabPageControlLogEinträge;
            ultraTab3.Text = "Protokoll";
            appearance8.Image = resources.GetObject("appearance8.Image");
            ultraTab4.Appearance = appearance8;
            ultraTab4.TabPage = this.mUltraTabPageControlKonfiguration;
            ultraTab4.Text = "Konfiguration";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(992, 514);
            // 
            // ultraGroupBox2
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance9;
            this.ultraGroupBox2.Controls.Add(this.pictureBox4);
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.pictureBox3);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(996, 125);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(35, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(143, 106);
            this.pictureBox4.TabIndex = 3;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(789, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 51);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(229, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(466, 106);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "FIBU Export in SAP LINE txt-Format";
            this.ultraLabel1.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(789, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(187, 26);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // P5008_XpertLine_Schnittstelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(996, 665);
            this.Controls.Add(this.mUltraTabControl);
            this.Controls.Add(this.ultraGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5008_XpertLine_Schnittstelle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAP-Schnittstelle";
            this.mUltraTabPageControlSelektion.ResumeLayout(false);
            this.mUltraTabPageControlVorschau.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.mUltraTabPageControlLogEinträge.ResumeLayout(false);
            this.mUltraTabPageControlKonfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProtokoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion // Vom Designer generierter Code

        #region Interface IBericht
        #region Properties

        public IList DatenQuelle
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Null until ErzeugeDecorator runs.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        public bool ExcelExportIstMöglich { get { return false; } }

        /// <summary>
        /// Only administrators may open this export.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator; }
        }

        #endregion // Properties

        #region Methoden

        /// <summary>
        /// Each call replaces the previous decorator. It must run before Initialisiere and
        /// ZeigeAnMitFilter, which both use mDecorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ErzeugeDecorator must be called before this method.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        public bool IstHauptbericht { get { return true; } }

        public bool IstIndividuell { get { return true; } }

        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        public bool LayoutImportExportMöglich { get { return false; } }

        public System.Type DatenquelleTyp { get { return typeof(object); } }

        public System.Type DatenquelleTypBasis { get { return DatenquelleTyp; } }

        /// <summary>
        /// Always true. The dialog applies its own filter control and does not evaluate the
        /// criteria passed in.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.plugins_32; }
        }

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.plugins_16; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.PluginFibuExportLine); }
        }

        /// <summary>
        /// The steps depend on each other in order: the provider first, because the property grid,
        /// the controller and AktualisiereRechnungen all read it; then the filter defaults; then
        /// the handler; then the initial load. The lines after ShowDialog undo the activations once
        /// the dialog closes.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The provider is created anew from the stored XML each time the dialog opens.
            mFIBUExportAnbieter = new FIBUExportAnbieterXpertLine(mDecorator.Kontext, mDecorator.Berichtsdefinition.XMLKonfiguration);
            // The property grid edits this same object, so changes take effect in the export
            // immediately. They are persisted only by SpeichereKonfiguration.
            mPropertyGridKonfiguration.SelectedObject = mFIBUExportAnbieter.Konfiguration;

            // The filter is activated without a second argument, unlike the grids below, which
            // receive this dialog.
            mFilter.Aktivieren(mDecorator.Kontext, null);
            var lStartdatum = DateTime.Today.AddMonths(-1).ErsterTagDesMonats();
            // The default period ends today. Its start is derived from the month before.
            mFilter.SetzeFilterkriterium(FilterkriteriumArt.Von, new Filterkriterium(lStartdatum));
            mFilter.SetzeFilterkriterium(FilterkriteriumArt.Bis, new Filterkriterium(DateTime.Today));
            // The handler is attached only after the defaults are set, so requests raised while
            // they are set are not handled here. The call below loads the first list.
            mFilter.FordertAktionAn += mFilter_FordertAktionAn;

            // The grid gets the dialog's context and this dialog before AktualisiereRechnungen
            // fills it a few lines further down.
            mGridRechnungen.Aktivieren(mDecorator.Kontext, this);

            mLogEinträgeGrid.Aktivieren(mDecorator.Kontext, this);
            mGuiControllerLogEinträge = new GuiControllerFIBULogEinträge(mDecorator.Kontext, mLogEinträgeGrid, mFIBUExportAnbieter);

            AktualisiereRechnungen();
            // Disabled after the initial load. Exportiere enables the page again only once the
            // user has confirmed and the same-day check has passed.
            mUltraTabPageControlLogEinträge.Enabled = false;

            // Modal. Everything after this line runs once the dialog is closed.
            ShowDialog();

            mGridRechnungen.DeAktivieren();
            mFilter.DeAktivieren();
            // Detaching matters because each call attaches the handler again. Without this line, a
            // second ZeigeAnMitFilter on the same instance would reload the invoices twice per
            // request.
            mFilter.FordertAktionAn -= mFilter_FordertAktionAn;
            mLogEinträgeGrid.DeAktivieren();
        }

        /// <summary>
        /// Passes a new, empty Filterkriterien to the main overload.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        #endregion // Methoden

        /// <summary>
        /// Klasse zur Verwaltung der notwendigen funktionen für den FIBU Export.
        /// Sie muss von <see cref="IFIBUExportAnbieter"/> abgeleitet sein, und von der
        /// Klasse <see cref="BcBuchhaltung"/> zur Verfügung gestellt werden.
        /// </summary>
        public class FIBUExportAnbieterXpertLine : IFIBUExportAnbieter, IVerbuchung
        {
            /// <summary>
            /// Used only to read Parameter, from which ErstelleArchivDatei creates a separate
            /// context for each archive PDF.
            /// </summary>
            private IKontext mKontext;
            /// <summary>
            /// The instance that Konfiguration returns and the property grid edits. BeendeExport
            /// changes BelegNr and AnzahlStapel on it directly.
            /// </summary>
            private FIBUExportKonfigurationXpertLine mKonfiguration;
            /// <summary>
            /// These values go into fixed fields of the export file. The exchange number and the
            /// archive prefix also build the archive file names, and ExtrahiereRechnungsNr relies
            /// on both.
            /// </summary>
            private const string mAustauschnummer = "1000";
            private const string mPräfixArchivdatei = "A";
            private const string mItemOwner = "RWSCHNITT";

            /// <summary>
            /// Created once per provider, so entries from every export in one dialog session build
            /// up in this same protocol.
            /// </summary>
            private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

            #region public-Methoden
            public FIBUExportAnbieterXpertLine(IKontext pKontext, string pXMLKonfiguration)
            {
                this.mKontext = pKontext;
                this.mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
                // Lesen returns the defaults for blank XML. Otherwise the stored settings are
                // deserialised into a new object.
                this.mKonfiguration = FIBUExportKonfigurationXpertLine.Lesen(pXMLKonfiguration);
            }

            /// <summary>
            /// Set by Exportiere to the stamped names before Verbuchen. Verbuche writes the journal
            /// only when this name is not blank and deletes both files again when anything fails.
            /// </summary>
            public string DateinameBuchungsjournal { get; set; }
            public string DateinameExportDatei { get; set; }
            public void Initialisiere()
            {
            }

            /// <summary>
            /// Example: with a range of 1000 to 1999, one entry with RechnungsNr 2000 stops the
            /// whole export, even if every other entry is inside the range. With both bounds null
            /// the range spans all int values, so nothing is rejected.
            /// </summary>
            public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
            {
                // A missing bound leaves that side open. Both bounds are inclusive.
                int lNummernkreisStart = mKonfiguration.StartNummernkreisRechnungsNr ?? int.MinValue;
                int lNummernkreisEnde = mKonfiguration.EndeNummernkreisRechnungsNr ?? int.MaxValue;

                // A single invoice number out of range stops the export: an error goes to the
                // protocol and Code1020 is thrown. Exportiere catches that and shows the protocol
                // hint.
                if (pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.RechnungsNr < lNummernkreisStart || lBuchungssatz.RechnungsNr > lNummernkreisEnde).Count() != 0)
                {
                    string lMeldung;
                    lMeldung = lMeldung = "Die Buchungssätze können nicht exportiert werden." + "\r\n" +
                                          "In Buchungssätzen gibt es Rechnungen, die ausserhalb des definierten Nummernkreises liegen! Sie können den Nummernkreis in der Konfiguration ändern." + "\r\n\r\n";
                    // An open side is shown as its int limit. With only a start of 1000 the text
                    // reads "zwischen 1000 und 2147483647".
                    lMeldung += string.Format("Die Rechnungsnummern müssen zwischen {0} und {1} liegen!", mKonfiguration.StartNummernkreisRechnungsNr ?? int.MinValue, mKonfiguration.EndeNummernkreisRechnungsNr ?? int.MaxValue);
                    mVerbuchungsProtokoll.FügeEintragHinzu(lMeldung, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    throw new BuchhaltungException(BuchhaltungException.ExDetail.Code1020, (Exception)null);
                }
            }

            /// <summary>
            /// Leaves the list unchanged.
            /// </summary>
            public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
            {
            }

            /// <summary>
            /// BelegNr changes only when both BelegNr and BelegNrVerändernUm are set. Example: 500
            /// with a change of 1 gives 501. AnzahlStapel always grows by 1 per call.
            /// </summary>
            public void BeendeExport()
            {
                if (mKonfiguration.BelegNrVerändernUm != null && mKonfiguration.BelegNr != null)
                {
                    mKonfiguration.BelegNr = mKonfiguration.BelegNr + mKonfiguration.BelegNrVerändernUm;
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBUExportNeueBelegNr, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }

                mKonfiguration.AnzahlStapel = mKonfiguration.AnzahlStapel + 1;
            }

            public FIBUExportFormat.Konstanten Format { get { return FIBUExportFormat.Konstanten.SAPLineTXT; } }

            /// <summary>
            /// Assigning a configuration of any other type throws InvalidCastException.
            /// </summary>
            public IFIBUExportKonfiguration Konfiguration { get { return mKonfiguration; } set { mKonfiguration = (FIBUExportKonfigurationXpertLine)value; } }

            public string MeldungVorExport { get { return string.Empty; } }

            /// <summary>
            /// Returns null without looking at the entries, so no warning is produced before the
            /// export.
            /// </summary>
            public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
            {
                return null;
            }

            /// <summary>
            /// Example: an empty prefix gives "&lt;KundenName&gt;, Re 4711". Payments use "Z Re"
            /// instead.
            /// </summary>
            public string BildeBuchungstext(TInvoice pRechnung)
            {
                // pRechnung.Kunde must be set, otherwise this throws NullReferenceException.
                // BuchungstextPräfix comes from the configuration's base class and is placed
                // directly in front of the customer name, with no separator added.
                return $"{Konfiguration.BuchungstextPräfix}{pRechnung.Kunde.KundenName}, Re {pRechnung.LInvoiceNo}";
            }

            public string BildeBuchungstext(TPayment pZahlung)
            {
                return $"{Konfiguration.BuchungstextPräfix}{pZahlung.TInvoice.Kunde.KundenName}, Z Re {pZahlung.TInvoice.LInvoiceNo}";
            }

            /// <summary>
            /// Builds two texts in memory. The journal gets one line per exported invoice plus a
            /// total. The export file gets, per exported invoice, one IIH03 header record followed
            /// by IID04 lines, and at the very top an ITS01 record built last. Archive PDFs are
            /// kept in memory until the loop ends, the files are written only afterwards, and on
            /// any failure the catch deletes this run's output before rethrowing.
            /// </summary>
            public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
            {
                // The same 50-character field is written into every IID04 line.
                string ProfitCenter = "Muster Finanz".PadRight(50);

                StringBuilder lDebitoren = new StringBuilder();
                // Every journal line has six semicolons (seven columns), and the filler lines keep
                // that count. "RWSCHNITT" has 9 characters and gets one trailing blank.
                lDebitoren.AppendLine("Item Owner;" + mItemOwner.PadRight(10, ' ') + ";;;;;");

                // Without a BelegNr the StackID column stays empty.
                if (mKonfiguration.BelegNr == null)
                {
                    lDebitoren.AppendLine("StackID;;;;;;");
                }
                else
                {
                    lDebitoren.AppendLine("StackID;" + mKonfiguration.BelegNr.ToString() + ";;;;;");
                }

                // The date comes from a separate DateTime.Now, not from the file-name stamp.
                // Around midnight the journal date and the name can therefore show different days.
                lDebitoren.AppendLine("Erstelldatum;" + DateTime.Now.ToString("dd.MM.yy") + ";;;;;");
                lDebitoren.AppendLine(";;;;;;");
                lDebitoren.AppendLine(";;;;;;");
                lDebitoren.AppendLine("Fak-Nr;Debitor;Fak-Datum;Netto;MWSt;Faktura-Tot.;");

                // Signed running totals over the exported invoices only. Skipped invoices add
                // nothing.
                decimal lTotalNetto = 0;
                decimal lTotalMWSt = 0;
                decimal lNettoBetrag;
                decimal lMWStBetrag;

                // Invoices are taken in ascending RechnungsNr order, and an invoice with several
                // entries appears once.
                List<TInvoice> lRechnungen = pBuchungssätze.OrderBy(lBuchungssatz => lBuchungssatz.RechnungsNr).Select(lBuchungssatz => lBuchungssatz.Rechnung).Distinct().ToList();

                int lAnzahlRechnungen = 0;
                int lAnzahlBuchungssätze = 0;
                // Never reset inside the loop, so it counts every IID04 line of the file. The
                // ITS01 record reports this count.
                int lAnzahlBuchungssätzeProRechnung = 0;
                StringBuilder lStringBuilderGLs = new StringBuilder();

                // Ergänzung für die Archiv-Datei für den Export ins Archiv der Fibu.
                var lArchivDateinamen = new List<KeyValuePair<string, MemoryStream>>();
                // Everything that creates files lies inside this try, so the catch can remove what
                // this run produced.
                try
                {
                    foreach (TInvoice lRechnung in lRechnungen)
                    {
                        // Invoices without _Exportieren get no lines in the export file, no
                        // journal line and no archive PDF.
                        if (!lRechnung._Exportieren)
                        {
                            continue;
                        }

                        lAnzahlRechnungen++;
                        lAnzahlBuchungssätze++;

                        // GLName1
                        StringBuilder lGeneralLedgerEntryFileName1 = new StringBuilder();
                        // Invoice header record. Every Append is a fixed-width field and the
                        // receiver reads the line by position, so each width must stay as it is.
                        // PadLeft and PadRight never cut a longer value: one that is too long
                        // widens the line and shifts every later field.
                        lGeneralLedgerEntryFileName1.Append("IIH03");
                        // These two fixed fields open every IIH03 record, and the same "00001"
                        // also follows the record type in the IID04 and ITS01 records.
                        lGeneralLedgerEntryFileName1.Append("00001");
                        // A negative amount selects DEBGE. Zero and positive amounts select DEBFE.
                        if ((lRechnung.DecAmount) < 0)
                        {
                            lGeneralLedgerEntryFileName1.Append("DEBGE");
                        }
                        else
                        {
                            lGeneralLedgerEntryFileName1.Append("DEBFE");
                        }

                        lGeneralLedgerEntryFileName1.Append("          ");
                        // Example: invoice 4711 gives "4711" followed by 11 blanks, 15 characters
                        // in all.
                        lGeneralLedgerEntryFileName1.Append(lRechnung.LInvoiceNo.ToString().PadRight(15, ' '));
                        lGeneralLedgerEntryFileName1.Append("                              ");
                        // The invoice date fills two consecutive 8-character fields with the same
                        // value.
                        lGeneralLedgerEntryFileName1.Append(lRechnung.DtInvoiceDate.ToString("yyyyMMdd"));
                        lGeneralLedgerEntryFileName1.Append(lRechnung.DtInvoiceDate.ToString("yyyyMMdd"));
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 8));
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 2));
                        lGeneralLedgerEntryFileName1.Append("00000000000");

                        // Stays empty when the customer has no KundenNr. The export file then gets
                        // 11 zeros, and the journal gets an empty Debitor column.
                        string DebitorenNummer = string.Empty;
                        // Kunde must be set here as well. A null customer throws
                        // NullReferenceException before any file is written.
                        if (string.IsNullOrWhiteSpace(lRechnung.Kunde.KundenNr))
                        {
                            lGeneralLedgerEntryFileName1.Append("00000000000");
                        }
                        else
                        {
                            DebitorenNummer = lRechnung.Kunde.KundenNr;
                            // Example: "4711" becomes "00000004711".
                            lGeneralLedgerEntryFileName1.Append(DebitorenNummer.PadLeft(11, '0'));
                        }

                        lGeneralLedgerEntryFileName1.Append("                    ");
                        // Example: 30 gives "030  " and 1000 gives "1000 ".
                        lGeneralLedgerEntryFileName1.Append(lRechnung.LTermOfPayment.ToString("000").PadRight(5, ' '));
                        lGeneralLedgerEntryFileName1.Append(new string('0', 8));
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append("          ");
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 6));
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 9));
                        lGeneralLedgerEntryFileName1.Append(new string('0', 3));
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append("          ");
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append("          ");
                        lGeneralLedgerEntryFileName1.Append("          ");
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append("          ");
                        lGeneralLedgerEntryFileName1.Append("          ");
                        lGeneralLedgerEntryFileName1.Append("                              ");
                        lGeneralLedgerEntryFileName1.Append("                              ");
                        // Callcenter / Sektor
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 27));
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 2));
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(new string('0', 8));
                        lGeneralLedgerEntryFileName1.Append(new string('0', 8));
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 3));
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 3));
                        lGeneralLedgerEntryFileName1.Append(new string('0', 3));
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");

                        // zusätzliche Angaben
                        lGeneralLedgerEntryFileName1.Append(mPräfixArchivdatei + BildeBarcode(lRechnung, mAustauschnummer).PadRight(30, ' '));

                        // The archive reference field just before this line is "A" plus the
                        // barcode padded to 30, 31 characters in all. It matches the archive PDF
                        // name without ".pdf".
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(new string('0', 8));
                        lGeneralLedgerEntryFileName1.Append("                    ");
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append("          ");
                        lGeneralLedgerEntryFileName1.Append(new string('0', 4));
                        // This is the same number that SetzeBelegNr assigns to the invoices.
                        // Without a BelegNr the field is all zeros.
                        if (mKonfiguration.BelegNr == null)
                        {
                            lGeneralLedgerEntryFileName1.Append("00000000000");
                        }
                        else
                        {
                            // Example: BelegNr 500 gives "00000000500".
                            lGeneralLedgerEntryFileName1.Append(mKonfiguration.BelegNr.ToString().PadLeft(11, '0'));
                        }

                        lGeneralLedgerEntryFileName1.Append("00000000000000000");
                        lGeneralLedgerEntryFileName1.Append(new string('0', 8));

                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append("00000000000000000");
                        lGeneralLedgerEntryFileName1.Append("00000000000000000");
                        lGeneralLedgerEntryFileName1.Append("00000000000000000");
                        lGeneralLedgerEntryFileName1.Append("               ");
                        lGeneralLedgerEntryFileName1.Append("               ");
                        lGeneralLedgerEntryFileName1.Append("               ");

                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 5));
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 4));
                        lGeneralLedgerEntryFileName1.Append(new string(' ', 50));
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append("00000000000");
                        lGeneralLedgerEntryFileName1.Append("          ");
                        lGeneralLedgerEntryFileName1.Append("                    ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");
                        lGeneralLedgerEntryFileName1.Append(" ");

                        lStringBuilderGLs.AppendLine(lGeneralLedgerEntryFileName1.ToString());
                        lGeneralLedgerEntryFileName1 = null;

                        // GLName2
                        List<FIBUBuchungssatz> lBuchungssätzeRechnung = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Rechnung.Equals(lRechnung)).ToList();

                        // i starts at -1 so the first line per invoice carries the invoice total
                        // (lBuchungssatz stays null). The lines after it carry the entries in list
                        // order.
                        for (int i = -1; i < lBuchungssätzeRechnung.Count; i++)
                        {
                            FIBUBuchungssatz lBuchungssatz = null;
                            if (i >= 0)
                            {
                                lBuchungssatz = lBuchungssätzeRechnung[i];
                            }

                            lAnzahlBuchungssätze++;
                            lAnzahlBuchungssätzeProRechnung++;
                            StringBuilder lGeneralLedgerEntryFileName2 = new StringBuilder();
                            lGeneralLedgerEntryFileName2.Append("IID04");
                            lGeneralLedgerEntryFileName2.Append("00001");
                            lGeneralLedgerEntryFileName2.Append("00000000000"); // Kostenstelle

                            // The total line gets booking number 1 and the entries 2, 3, and so
                            // on. Example: with three entries the numbers are 00001 to 00004.
                            lGeneralLedgerEntryFileName2.Append(BildeZahlSAPFormat(i + 2, 5)); // Buchungsnummer
                            if (lBuchungssatz == null)
                            {
                                lGeneralLedgerEntryFileName2.Append("               ");
                            }
                            else
                            {
                                // The entry's credit account is padded to 15 characters. The total
                                // line leaves this field blank.
                                lGeneralLedgerEntryFileName2.Append(lBuchungssatz.KontonummerHaben.PadRight(15, ' '));
                            }

                            lGeneralLedgerEntryFileName2.Append("                    "); // DebitorenNr Gegenkonto
                            // Appended as it is, without padding, so the length of this text
                            // decides where every later field on the line starts.
                            lGeneralLedgerEntryFileName2.Append(lRechnung._Währung); // Währung
                            if (lBuchungssatz == null)
                            {
                                // Only the magnitude goes here. The sign is written to its own
                                // one-character field further down.
                                lGeneralLedgerEntryFileName2.Append(BildeZahlSAPFormat(Math.Abs(lRechnung.DecAmount), 17, 2));
                            }
                            else
                            {
                                lGeneralLedgerEntryFileName2.Append(BildeZahlSAPFormat(Math.Abs(lBuchungssatz.Betrag), 17, 2));
                            }

                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            // Total line: '-' for a negative invoice amount, otherwise '+'. Entry
                            // lines use the opposite: '+' for a negative Betrag, otherwise '-'. A
                            // positive invoice therefore gives one '+' total line and '-' entry
                            // lines.
                            if (lBuchungssatz == null)
                            {
                                if (lRechnung.DecAmount < 0)
                                {
                                    lGeneralLedgerEntryFileName2.Append('-');
                                }
                                else
                                {
                                    lGeneralLedgerEntryFileName2.Append('+');
                                }
                            }
                            else if (lBuchungssatz.Betrag < 0)
                            {
                                lGeneralLedgerEntryFileName2.Append('+');
                            }
                            else
                            {
                                lGeneralLedgerEntryFileName2.Append('-');
                            }

                            lGeneralLedgerEntryFileName2.Append(new string('0', 12));
                            lGeneralLedgerEntryFileName2.Append(new string('0', 12));
                            lGeneralLedgerEntryFileName2.Append(new string(' ', 50));
                            lGeneralLedgerEntryFileName2.Append("00000000000"); // Sachkonto
                            lGeneralLedgerEntryFileName2.Append("00000000000"); // Personenkonto «Debitorennummer»
                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append(ProfitCenter); // ProfitCenter
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            // Commas are removed before padding. Example: "5,100" becomes "5100
                            // ". Without a cost unit the field is 10 blanks.
                            if (lRechnung.TProject.TCostUnit == null)
                            {
                                lGeneralLedgerEntryFileName2.Append("          ");
                            }
                            else
                            {
                                // TProject must be set, because the condition above already reads
                                // it. StrCostUnitNo must not be null, otherwise Replace throws.
                                string lCostumerNr = lRechnung.TProject.TCostUnit.StrCostUnitNo; // Start 7 für Bilanzkonten, Start 5 für GuV-Konten
                                lCostumerNr = lCostumerNr.Replace(",", "");
                                lGeneralLedgerEntryFileName2.Append(lCostumerNr.PadRight(10, ' '));
                            }

                            lGeneralLedgerEntryFileName2.Append("00000000000"); // Rechnungsnr
                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append("00000000000"); //R3_DOC_TYPE
                            lGeneralLedgerEntryFileName2.Append("00000000000"); // REF_PROCESS
                            lGeneralLedgerEntryFileName2.Append(new string(' ', 12));
                            lGeneralLedgerEntryFileName2.Append(new string(' ', 12));
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append("                    ");
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append(new string('0', 15));
                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append("          ");

                            // Only entry lines carry "10". The total line has two blanks here.
                            if (lBuchungssatz == null)
                            {
                                lGeneralLedgerEntryFileName2.Append(new string(' ', 2));
                            }
                            else
                            {
                                lGeneralLedgerEntryFileName2.Append("10"); // Konditionstyp
                            }

                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append("00000000000"); // Steuerbetrag
                            if (lBuchungssatz == null)
                            {
                                lGeneralLedgerEntryFileName2.Append(new string(' ', 5));
                            }
                            else
                            {
                                // Always 5 characters, the same width as the blanks on the total
                                // line, so both kinds of line keep their later fields at the same
                                // positions.
                                string MwStCode = BildeMwStCode(lBuchungssatz);
                                lGeneralLedgerEntryFileName2.Append(MwStCode);
                            }

                            lGeneralLedgerEntryFileName2.Append(new string(' ', 14));
                            lGeneralLedgerEntryFileName2.Append(new string('0', 7));
                            lGeneralLedgerEntryFileName2.Append(new string('0', 8));
                            // The total line and entries without a VAT amount get 17 zeros.
                            // Otherwise the magnitude is written with 2 decimals.
                            if (lBuchungssatz == null)
                            {
                                lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            }
                            else
                            {
                                if (lBuchungssatz.MWSTBetrag == null)
                                {
                                    lGeneralLedgerEntryFileName2.Append("00000000000000000");
                                }
                                else
                                {
                                    // Example: a MWSTBetrag of -7.70 is written as
                                    // "00000000000000770".
                                    lGeneralLedgerEntryFileName2.Append(BildeZahlSAPFormat(Math.Abs(lBuchungssatz.MWSTBetrag.Value), 17, 2));
                                }
                            }

                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append(new string('0', 7));
                            lGeneralLedgerEntryFileName2.Append("               ");
                            lGeneralLedgerEntryFileName2.Append(new string(' ', 14));
                            lGeneralLedgerEntryFileName2.Append("                              ");
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append("                    ");
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append("                    ");
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append("00000000000");
                            lGeneralLedgerEntryFileName2.Append(new string('0', 5));
                            lGeneralLedgerEntryFileName2.Append("               ");
                            lGeneralLedgerEntryFileName2.Append(new string('0', 8));

                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append("                    ");
                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append("                    ");
                            lGeneralLedgerEntryFileName2.Append("          ");
                            lGeneralLedgerEntryFileName2.Append("                    ");
                            lGeneralLedgerEntryFileName2.Append("                    ");

                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");

                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append("00000000000000000");
                            lGeneralLedgerEntryFileName2.Append("               ");
                            lGeneralLedgerEntryFileName2.Append("               ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");
                            lGeneralLedgerEntryFileName2.Append(" ");

                            // Each IID04 record is finished with a line break and follows its
                            // invoice's header record and the lines before it.
                            lStringBuilderGLs.AppendLine(lGeneralLedgerEntryFileName2.ToString());
                            lGeneralLedgerEntryFileName2 = null;
                        }

                        // These sums are signed, unlike the absolute amounts in the export file.
                        BerechneSummen(lBuchungssätzeRechnung, out lNettoBetrag, out lMWStBetrag);
                        // The totals add the signed sums of this invoice, so credit notes reduce
                        // the journal totals.
                        lTotalNetto = lTotalNetto + lNettoBetrag;
                        lTotalMWSt = lTotalMWSt + lMWStBetrag;

                        // Journal line with 7 columns, like every journal line. The invoice number
                        // is padded to 10 digits, e.g. 4711 becomes "0000004711". "#,#.00" follows
                        // the current culture and drops a zero before the decimal point, so 0
                        // prints as ".00".
                        lDebitoren.AppendLine(lRechnung.LInvoiceNo.ToString().PadLeft(10, '0')
                                              + ";" + DebitorenNummer
                                              + ";" + lRechnung.DtInvoiceDate.ToString("dd.MM.yy")
                                              + ";" + lNettoBetrag.ToString("#,#.00")
                                              + ";" + lMWStBetrag.ToString("#,#.00")
                                              + ";" + (lNettoBetrag + lMWStBetrag).ToString("#,#.00")
                                              + ";");

                        // The PDF is only rendered into memory here. It is written to disk after
                        // the loop.
                        if (mKonfiguration.DateienFürArchivErstellen)
                        {
                            // Only the archives created so far are in the list. When this call
                            // throws, the catch deletes just those and logs them.
                            lArchivDateinamen.Add(ErstelleArchivDatei(lRechnung));
                        }
                    }

                    lDebitoren.AppendLine(";;;;;;");
                    // Example: net sums of 1000 and 234.50 give a net total that, in a culture
                    // with comma grouping and a decimal point, reads "1,234.50". Other cultures
                    // use their own separators.
                    lDebitoren.AppendLine("Total;;;" + lTotalNetto.ToString("#,#.00")
                                                     + ";" + lTotalMWSt.ToString("#,#.00")
                                                     + ";" + (lTotalNetto + lTotalMWSt).ToString("#,#.00")
                                                     + ";");

                    // Erste Zeile: GLName0
                    StringBuilder lGeneralLedgerEntryFileName0 = new StringBuilder();

                    lGeneralLedgerEntryFileName0.Append("ITS01");
                    lGeneralLedgerEntryFileName0.Append("00001");
                    // AnzahlStapel is padded to fill 20 characters together with "E1800". Example:
                    // AnzahlStapel 7 gives "E1800" followed by "000000000000007".
                    string lLieferant = "E1800" + mKonfiguration.AnzahlStapel.ToString().PadLeft(20 - "E1800".Length, '0');
                    lGeneralLedgerEntryFileName0.Append(lLieferant);
                    // "E1800" padded with blanks to 20 characters follows the 20-character
                    // supplier field.
                    lGeneralLedgerEntryFileName0.Append("E1800".PadRight(20));
                    lGeneralLedgerEntryFileName0.Append(string.Empty.PadRight(64));
                    string lSystemDatum = DateTime.Now.ToString("yyyyMMdd");
                    lGeneralLedgerEntryFileName0.Append(lSystemDatum);
                    string lSystemZeit = DateTime.Now.ToString("hhmmss");
                    lGeneralLedgerEntryFileName0.Append(lSystemZeit);
                    // The counter is incremented once for the total line and once per entry of
                    // every exported invoice. Example: two invoices with three and one entries
                    // give 00006.
                    lGeneralLedgerEntryFileName0.Append(lAnzahlBuchungssätzeProRechnung.ToString().PadLeft(5, '0'));
                    // Counts only invoices with _Exportieren set.
                    lGeneralLedgerEntryFileName0.Append(lAnzahlRechnungen.ToString().PadLeft(5, '0'));
                    lGeneralLedgerEntryFileName0.Append(string.Empty.PadRight(17, '0'));
                    lGeneralLedgerEntryFileName0.Append(string.Empty.PadRight(17, '0'));
                    lGeneralLedgerEntryFileName0.Append(string.Empty.PadRight(1));
                    // This header is built last because it needs the counts that are known only
                    // after the loop. Inserting it at position 0 makes it the first line of the
                    // file.
                    lStringBuilderGLs.Insert(0, lGeneralLedgerEntryFileName0.ToString() + Environment.NewLine);

                    // Archive PDFs are written first, then the journal, then the export file. The
                    // export file is written only when everything before it succeeded.
                    SpeichereArchivdateien(lArchivDateinamen);

                    if (!string.IsNullOrWhiteSpace(DateinameBuchungsjournal))
                    {
                        // The journal is written before the export file, so a failure here means
                        // no export file exists. The catch then removes any archives and the
                        // journal.
                        SpeichereDatei(lDebitoren, DateinameBuchungsjournal);
                        mVerbuchungsProtokoll.FügeEintragHinzu("Das Buchungsjournal '" + DateinameBuchungsjournal + "' wurde erfolgreich erstellt!", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                    }

                    // Written last. When this write fails, the journal and the archives are
                    // deleted again by the catch.
                    SpeichereDatei(lStringBuilderGLs, DateinameExportDatei);
                    mVerbuchungsProtokoll.FügeEintragHinzu("Die Export-Datei für SAP '" + DateinameExportDatei + "' wurde erfolgreich erstellt!", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

                    lStringBuilderGLs?.Clear();
                    lDebitoren?.Clear();
                    // Adds one to the protocol's invoice counter for each invoice in lRechnungen,
                    // including those skipped because _Exportieren was not set.
                    lRechnungen.ForEach(lRechnung => mVerbuchungsProtokoll.ErhöheRechnungenZähler());
                }
                catch (Exception)
                {
                    // Löschen der generierten Dateien!
                    foreach (var lArchivDatei in lArchivDateinamen)
                    {
                        // Archive PDFs are written only after the loop, so a failure inside the
                        // loop leaves none on disk. LöscheDatei skips missing files and ignores
                        // delete errors here, so the original exception still reaches the throw
                        // below.
                        LöscheDatei(lArchivDatei.Key, true);

                        // A name that cannot be parsed must not replace the exception that is
                        // rethrown below, so any error while logging is swallowed.
                        try
                        {
                            string lDateiname = new System.IO.FileInfo(lArchivDatei.Key).Name;
                            string lRechnungsNr = ExtrahiereRechnungsNr(lDateiname);
                            mVerbuchungsProtokoll.FügeEintragHinzu("Die Archivdatei '" + lDateiname + "' für die Rechnung '" + lRechnungsNr + "' wurde wieder gelöscht!", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                        }
                        catch
                        {
                        }
                    }

                    // Both names carry this run's timestamp, so only this run's output is removed.
                    // A file that was never written is skipped.
                    LöscheDatei(DateinameBuchungsjournal, true);
                    LöscheDatei(DateinameExportDatei, true);

                    throw;
                }
            }

            public bool IstDebitorenschnittstelle
            {
                get { return false; }
            }

            public bool WerdenAdressenAbgeglichen
            {
                get { return false; }
            }

            /// <summary>
            /// The net total is the sum of Betrag. The VAT total adds only entries whose MWSTBetrag
            /// is set.
            /// </summary>
            private void BerechneSummen(List<FIBUBuchungssatz> pBuchungssätze, out decimal pBetragNetto, out decimal pBetragMWSt)
            {
                // Both results start at 0, so an empty list gives 0 and 0.
                pBetragNetto = 0;
                pBetragMWSt = 0;

                foreach (var lBuchungssatz in pBuchungssätze)
                {
                    pBetragNetto = pBetragNetto + lBuchungssatz.Betrag;

                    if (lBuchungssatz.MWSTBetrag != null)
                    {
                        pBetragMWSt = pBetragMWSt + lBuchungssatz.MWSTBetrag.Value;
                    }
                }
            }

            /// <summary>
            /// Without a VAT key the code is 5 blanks. Otherwise MWSTFibuCode is cut to 3
            /// characters and padded to 5, e.g. "ABCD" becomes "ABC  ".
            /// </summary>
            private string BildeMwStCode(FIBUBuchungssatz pBuchungssatz)
            {
                string lMWSTCode;
                if (pBuchungssatz.MWSTSchlüssel == null)
                {
                    lMWSTCode = string.Empty;
                }
                else
                {
                    // MWSTFibuCode must be set when a key exists, otherwise reading Length throws
                    // NullReferenceException.
                    if (pBuchungssatz.MWSTFibuCode.Length > 3)
                    {
                        lMWSTCode = pBuchungssatz.MWSTFibuCode.Substring(0, 3);
                    }
                    else
                    {
                        lMWSTCode = pBuchungssatz.MWSTFibuCode;
                    }
                }

                return lMWSTCode.PadRight(5, ' ');
            }

            /// <summary>
            /// The barcode is the exchange number, "0000" and the invoice number. Example: invoice
            /// 4711 gives "100000004711".
            /// </summary>
            private static string BildeBarcode(TInvoice pRechung, string pAustauschnummer)
            {
                return BildeBarcodePräfix(pAustauschnummer) + pRechung.LInvoiceNo.ToString();
            }

            /// <summary>
            /// With the constant exchange number this gives "10000000", 8 characters. Together with
            /// "A" that makes the 9-character prefix that ExtrahiereRechnungsNr removes.
            /// </summary>
            private static string BildeBarcodePräfix(string pAustauschnummer)
            {
                return pAustauschnummer + "0000";
            }

            /// <summary>
            /// Scales to an integer and pads with zeros. Example: 1234.56, length 17, 2 decimals
            /// gives "00000000000123456". Further decimals are truncated, so 0.005 gives 0. A
            /// scaled value above int.MaxValue (above 21474836.47 with 2 decimals) throws
            /// OverflowException.
            /// </summary>
            private string BildeZahlSAPFormat(decimal pZahl, int pLänge, int pDezimalstellen)
            {
                // Math.Pow works in double and is cast to int: 2 decimals give 100, 0 decimals
                // give 1.
                int lMultiplikator = (int)Math.Pow(10, pDezimalstellen);
                // Callers pass magnitudes or the positive booking counter, so no minus sign
                // reaches a fixed-width field. An int has at most 10 digits, so a width of 17
                // always gets leading zeros.
                return ((int)(pZahl * lMultiplikator)).ToString().PadLeft(pLänge, '0');
            }

            /// <summary>
            /// Example: 1 with length 5 gives "00001".
            /// </summary>
            private string BildeZahlSAPFormat(int pZahl, int pLänge)
            {
                // Used for the booking number i + 2. Example: i = 0 gives "00002".
                return BildeZahlSAPFormat(pZahl, pLänge, 0);
            }

            /// <summary>
            /// Renders the cover sheet of the invoice's print definition to a PDF in memory. It
            /// uses its own context, which is disposed on return.
            /// </summary>
            private KeyValuePair<string, MemoryStream> ErstelleArchivDatei(TInvoice pRechnung)
            {
                try
                {
                    // A new context per invoice. It is disposed when this block ends, which
                    // happens before the memory stream is written to disk.
                    using (IKontext lKontext = KontextFactory.Neu(mKontext.Parameter))
                    {
                        // The invoice is loaded again by ID through this separate context. The PDF
                        // is built from what that context returns, not from the pRechnung object
                        // that was passed in.
                        var lRechnung = BcRechnung.Liefere(lKontext, pRechnung.ID);

                        var lBerichtsdefinition = new RechnungsdruckDefinition(lRechnung.TInvoiceRptDefinition).BerichtsDefinitionDeckblatt;
                        // An invoice whose print definition has no cover sheet stops the whole
                        // export, because Verbuche does not catch this exception.
                        if (lBerichtsdefinition == null)
                        {
                            throw new Exception($"Die Archivdatei für die Rechnung '{lRechnung.LInvoiceNo}' konnte aus folgendem Grund nicht erzeugt werden:{Environment.NewLine}" +
                                                $"In der Rechnungsdruckdefinition '{lRechnung.TInvoiceRptDefinition.StrDesignation}' ist kein Deckblatt definiert!");
                        }

                        var lRechnungsViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(lKontext, lRechnung, true);
                        var lBericht = BcBerichte.Erzeuge(lKontext, lBerichtsdefinition);
                        if (lBericht == null)
                        {
                            // ExceptionBeiErzeugung from the report definition is included in the
                            // text, so the protocol shows why the report could not be created.
                            var lExeptionMeldung = string.Format(Properties.Strings.BerichtKannNichtErzeugtWerden, lBerichtsdefinition.Titel, lBerichtsdefinition.ExceptionBeiErzeugung);
                            throw new Exception($"Die Archivdatei für die Rechnung '{lRechnung.LInvoiceNo}' konnte nicht erzeugt werden.{Environment.NewLine}{Environment.NewLine}" +
                                                $"Beim Erzeugen der Datei ist der folgende Fehler aufgetreten:" + Environment.NewLine +
                                                lExeptionMeldung);
                        }

                        // The name is built from the reloaded invoice with the configured folder.
                        // It does not depend on whether the report renders.
                        var lDateiname = BildeArchivDateiname(lRechnung, mKonfiguration.ArchivVerzeichnis);

                        lBericht.Initialisiere();
                        lBericht.Decorator.RechnungsdruckDefinition = lRechnungsViewModel.Rechnung.TInvoiceRptDefinition;
                        // Print definition and language come from the view model's invoice, so the
                        // PDF uses the invoice's own language.
                        lBericht.Decorator.Sprache = lRechnungsViewModel.Rechnung.TLanguage.Sprache;
                        lBericht.SetzeDatenquelle(lRechnungsViewModel);
                        lBericht.Run();

                        // The report must be a SectionReport, otherwise the cast throws.
                        GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport lPdfExport = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport();
                        // The stream is returned open and positioned at its end.
                        // SpeichereArchivdateien writes it with WriteTo, which ignores the
                        // position.
                        MemoryStream lMStream = new MemoryStream();
                        lPdfExport.Export(((GrapeCity.ActiveReports.SectionReport)lBericht).Document, lMStream);

                        // The protocol reports the file as created at this point, while the write
                        // to disk happens only in SpeichereArchivdateien.
                        mVerbuchungsProtokoll.FügeEintragHinzu($"Die Archivdatei '{new System.IO.FileInfo(lDateiname).Name}' für die Rechnung '{lRechnung.LInvoiceNo}' wurde erfolgreich erstellt!", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                        return new KeyValuePair<string, MemoryStream>(lDateiname, lMStream);
                    }
                }
                catch (Exception Exp)
                {
                    // Only the message of the inner exception is kept. Verbuche deletes the files
                    // created so far and rethrows.
                    throw new Exception($"Beim Erzeugen der Archivdatei für die Rechnung '{pRechnung.LInvoiceNo}' ist der folgende Fehler aufgetreten:{Environment.NewLine}" + Exp.Message);
                }
            }

            /// <summary>
            /// FileMode.Create overwrites an existing file of the same name. Each memory stream is
            /// closed once it is written.
            /// </summary>
            private void SpeichereArchivdateien(List<KeyValuePair<string, MemoryStream>> pDateien)
            {
                foreach (var lDatei in pDateien)
                {
                    using (FileStream lFileStream = new System.IO.FileStream(lDatei.Key, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        // WriteTo copies the stream's whole buffer, whatever the current position.
                        lDatei.Value.WriteTo(lFileStream);
                    }

                    lDatei.Value.Close();
                }
            }

            /// <summary>
            /// Overwrites the file. The encoding is the ANSI code page of the current thread's
            /// culture, so the bytes depend on the culture the export runs under.
            /// </summary>
            private void SpeichereDatei(StringBuilder pStringBuilder, string pDateiNamen)
            {
                using (var lOutFile = new StreamWriter(pDateiNamen, false, System.Text.Encoding.GetEncoding(System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage)))
                {
                    lOutFile.Write(pStringBuilder.ToString());
                }
            }

            /// <summary>
            /// Example: invoice 4711 gives "A100000004711.pdf" in the given folder. The name has no
            /// timestamp, so a later export of the same invoice overwrites it.
            /// </summary>
            private string BildeArchivDateiname(TInvoice pRechnung, string pVerzeichnis)
            {
                string lBarcode = BildeBarcode(pRechnung, mAustauschnummer);
                // The name holds no braces, so string.Format returns it unchanged.
                string lBarcodeDatei = string.Format(mPräfixArchivdatei + lBarcode + ".pdf");
                return Path.Combine(pVerzeichnis, lBarcodeDatei);
            }

            /// <summary>
            /// Reverses BildeArchivDateiname by dropping the 9-character prefix "A10000000".
            /// Example: "A100000004711.pdf" gives "4711". A shorter name throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            private string ExtrahiereRechnungsNr(string pArchivDateiname)
            {
                // Built from the same constants as BildeArchivDateiname, so the two stay in step
                // as long as both use mPräfixArchivdatei and BildeBarcodePräfix.
                var lPräfix = mPräfixArchivdatei + BildeBarcodePräfix(mAustauschnummer);
                return Path.GetFileNameWithoutExtension(pArchivDateiname).Substring(lPräfix.Length);
            }

            /// <summary>
            /// Setzt die Beleg-Nr. Dabei werden nur Rechnungen verändert, die noch nie exportiert wurden.
            /// Falls die Beleg-Nr. nicht definiert ist, müssen keine Änderungen vorgenommen werden.
            /// </summary>
            public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
            {
                try
                {
                    // Returns before the protocol entry, so a run without a BelegNr logs no
                    // assignment.
                    if (mKonfiguration.BelegNr == null)
                    {
                        return;
                    }

                    // Only invoices without LDocumentNo get the number, so invoices exported
                    // before keep theirs. All invoices of one run get the same number.
                    pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Rechnung.LDocumentNo == null).Select(lBuchungssatz => lBuchungssatz.Rechnung).Distinct().ToList().ForEach(
                        lRechnung =>
                        {
                            // The number is set on the invoice objects in memory. Storing the
                            // change is left to the caller, because this method does not save.
                            lRechnung.LDocumentNo = mKonfiguration.BelegNr.Value;
                        });

                    // This entry is written even when no invoice needed a number.
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBUExportBelegNrZuweisung, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }
                catch (Exception Exp)
                {
                    // Every failure is reported as BuchhaltungException Code1006.
                    throw new BuchhaltungException(BuchhaltungException.ExDetail.Code1006, Exp);
                }
            }

            public void RäumeAuf()
            {
            }
            public FIBUVerbuchungProtokoll VerbuchungsProtokoll { get { return mVerbuchungsProtokoll; } }
            #endregion // public-Methoden
        }

        /// <summary>
        /// The export settings, stored as XML in the report definition. Exportiere and BeendeExport
        /// read and change them.
        /// </summary>
        public class FIBUExportKonfigurationXpertLine : FIBUExportKonfigurationDateiExport, IFIBUExportKonfiguration
        {
            #region Felder
            private string mDateinameBuchungsjournal;
            /// <summary>
            /// Both bounds start as null, so a new configuration accepts every invoice number.
            /// </summary>
            private int? mStartNummernkreisRechnungsNr;
            private int? mEndeNummernkreisRechnungsNr;
            /// <summary>
            /// Starts as false, so a new configuration creates no archive PDFs.
            /// </summary>
            private bool mDateienFürArchivErstellen;
            private string mArchivVerzeichnis;
            #endregion

            /// <summary>
            /// The defaults put the export file, the journal and the archive folder in the user's
            /// documents folder.
            /// </summary>
            public FIBUExportKonfigurationXpertLine()
            {
                // mDateinameZiel is a field of the base class FIBUExportKonfigurationDateiExport.
                // It is set here to "LTTS.TXT" in the user's documents folder.
                mDateinameZiel = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "LTTS.TXT");
                mDateinameBuchungsjournal = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "Journal.CSV");
                mArchivVerzeichnis = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }

            #region public-Methoden
            /// <summary>
            /// Empty or whitespace XML gives the defaults. Anything else is deserialised.
            /// </summary>
            public static FIBUExportKonfigurationXpertLine Lesen(string pXMLKonfiguration)
            {
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new FIBUExportKonfigurationXpertLine();
                }
                else
                {
                    return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationXpertLine>();
                }
            }
            #endregion // public-Methoden

            #region Properties
            /// <summary>
            /// The property grid sorts alphabetically, so the Z1 to Z6 prefixes fix the order of
            /// these settings. Exportiere appends date and time (yyyyMMddHHmmss), not just the
            /// date.
            /// </summary>
            [Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
            [System.ComponentModel.Description("Pfad und Dateiname des Buchungsjournals. An die Vorgabe wird das aktuelle Datum angehängt.")]
            [System.ComponentModel.DisplayName("Z1 Dateiname des Buchungsjournals")]
            public string DateinameBuchungsjournal
            {
                get { return mDateinameBuchungsjournal; }
                set { mDateinameBuchungsjournal = value; }
            }

            /// <summary>
            /// Inclusive lower bound. Null means no lower bound.
            /// </summary>
            [System.ComponentModel.Description("Die Rechnungsnummern der zu exportierenden Rechnungen dürfen nicht kleiner als diese Zahl sein.")]
            [System.ComponentModel.DisplayName("Z2 Start Nummernkreis Rechnungsnummern")]
            public int? StartNummernkreisRechnungsNr
            {
                get { return mStartNummernkreisRechnungsNr; }
                set { mStartNummernkreisRechnungsNr = value; }
            }

            /// <summary>
            /// Inclusive upper bound. Null means no upper bound.
            /// </summary>
            [System.ComponentModel.Description("Die Rechnungsnummern der zu exportierenden Rechnungen dürfen nicht grösser als diese Zahl sein.")]
            [System.ComponentModel.DisplayName("Z3 Ende Nummernkreis Rechnungsnummern")]
            public int? EndeNummernkreisRechnungsNr
            {
                get { return mEndeNummernkreisRechnungsNr; }
                set { mEndeNummernkreisRechnungsNr = value; }
            }

            /// <summary>
            /// Only when true does Verbuche render and write a PDF per exported invoice.
            /// </summary>
            [System.ComponentModel.Description("Definiert, ob die Dateien für das Archiv auf dem Server erstellt werden sollen.")]
            [System.ComponentModel.DisplayName("Z4 Dateien für das Archiv erstellen")]
            public bool DateienFürArchivErstellen
            {
                get { return mDateienFürArchivErstellen; }
                set { mDateienFürArchivErstellen = value; }
            }

            /// <summary>
            /// The folder is not checked here. If it does not exist, opening the FileStream in
            /// SpeichereArchivdateien throws, and Verbuche deletes what it produced and rethrows.
            /// </summary>
            [Editor(typeof(System.Windows.Forms.Design.FolderNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
            [System.ComponentModel.Description("In dieses Verzeichnis werden die Archivdateien abgelegt")]
            [System.ComponentModel.DisplayName("Z5 Verzeichnis für die Archivdateien")]
            public string ArchivVerzeichnis
            {
                get { return mArchivVerzeichnis; }
                set { mArchivVerzeichnis = value; }
            }

            /// <summary>
            /// Starts at 1 and is written into the export file header. BeendeExport adds 1 per
            /// export.
            /// </summary>
            [System.ComponentModel.Description("Der wievielte Stapel wird von dieser Geschäftseinheit angeliefert.")]
            [System.ComponentModel.DisplayName("Z6 Anzahl Stapel")]
            public int AnzahlStapel
            {
                get
                {
                    return mAnzahlStapel;
                }

                set
                {
                    mAnzahlStapel = value;
                }
            }

            /// <summary>
            /// The field initialiser runs before the constructor body, even though the declaration
            /// comes after the property, so every new configuration starts at 1.
            /// </summary>
            private int mAnzahlStapel = 1;
            #endregion // Properties
        }
        #endregion // Interface IBericht
    }
}
