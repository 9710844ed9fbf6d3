/*
 * Lists invoices in a grid, lets the user tick which ones to book, and hands each ticked invoice
 * to the pxBook interface library, which is loaded by reflection from a configured path. The host
 * calls ErzeugeDecorator first and then ZeigeAnMitFilter, which reads the nested Konfiguration
 * from the report definition's XML, attaches the log handlers, loads the invoices and shows the
 * form modally. The export button runs StarteExport, which checks the configuration, opens a
 * pxBook session through the nested Export class, turns each ticked invoice into a document with
 * positions and stores the returned document number in BelegNr; the store is then saved and the
 * list reloaded. Progress and errors go into a nested Protokoll whose events copy each entry into
 * the log grid. Leaving the configuration tab writes the property grid's object back into the
 * report definition.
 */
using GemBox.Spreadsheet;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Opened through the IBericht interface; the actual work happens inside ZeigeAnMitFilter and
    /// the two buttons on the first tab, with the form's own fields holding the state between those
    /// calls.
    /// </summary>
    public class P5006_Proffix_Schnittstelle : Form, IBericht
    {
        /// <summary>
        /// Replaced on every ZeigeAnMitFilter call and edited in place by the property grid.
        /// StarteExport passes this same object to Export, so edits in the grid apply to the next
        /// run even before SpeichereKonfiguration has stored them.
        /// </summary>
        private Konfiguration mKonfiguration;
        /// <summary>
        /// Created anew in ZeigeAnMitFilter and null before that, so StarteExport and the log
        /// handlers depend on ZeigeAnMitFilter having run first.
        /// </summary>
        private Protokoll mProtokoll;

        /// <summary>
        /// Keys of unbound columns in the invoice grid. The designer creates columns with these
        /// keys and mGridRechnungen_InitializeRow writes into them, so both sides must use the same
        /// strings.
        /// </summary>
        private const string mSpaltenKeyProjektNr = "ColProjektNr";
        private const string mSpaltenKeyProjekt = "ColProjekt";
        private const string mSpaltenKeyKundenNr = "ColKundenNr";
        private const string mSpaltenKeyKunde = "ColKundenName";
        private const string mSpaltenKeyRechnungsStatus = "UnboundColumnRechnungsstatus";

        /// <summary>
        /// Set only by ErzeugeDecorator. It supplies the context (user rights, store, system
        /// settings) and the report definition whose XML carries the configuration.
        /// </summary>
        private BerichtDecorator mDecorator;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlImportExport;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlKonfiguration;
        private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
        /// <summary>
        /// Shows the log of the current run; its rows come from mBindingSourceProtokoll, not
        /// directly from Protokoll.Einträge.
        /// </summary>
        protected internal UltraGrid mGridProtokoll;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxAktionen;
        /// <summary>
        /// Wraps the list the log grid displays; mProtokoll_Gelöscht swaps in a fresh empty list
        /// and FügeEintragHinzu appends to it.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceProtokoll;
        private Infragistics.Win.Misc.UltraButton mUltraButtonExportieren;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxExport;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxInfo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Bound to the TInvoice list from AktualisiereRechnungen, so each invoice grid row's
        /// ListObject is one of those loaded invoices.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceRechnungen;
        /// <summary>
        /// Holds the Verbuchen checkbox column, the only editable column; StarteExport and the
        /// uncheck button read and write the _Exportieren flag behind it.
        /// </summary>
        protected internal UltraGrid mGridRechnungen;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
        private Infragistics.Win.Misc.UltraButton mUltraButtonUncheck;

        /// <summary>
        /// Only builds the controls. Decorator, configuration and log are set up later by
        /// ErzeugeDecorator and ZeigeAnMitFilter.
        /// </summary>
        public P5006_Proffix_Schnittstelle()
        {
            InitializeComponent();
        }

        #region IBericht Members

        public IList DatenQuelle
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads through mDecorator, so it throws a NullReferenceException if it is asked before
        /// ErzeugeDecorator has run.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // Requires the combined read-and-write right on the ProffixExport area. Read-only
                // access is not enough.
                return mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.ProffixExport].Recht ==
                    BerechtigungsAdapter.Zugriffsrecht.Lesend_und_Schreibend;
            }
        }

        /// <summary>
        /// Replaces any earlier decorator. Every later member reads the context and the report
        /// definition from the object created here.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Only checks the precondition; it loads nothing and shows nothing.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must have run before this; most members dereference mDecorator.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Given as object, since the form loads its own invoice list in AktualisiereRechnungen
        /// rather than taking a data source from outside.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(object); }
        }

        /// <summary>
        /// Same type as DatenquelleTyp.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Accepts any filter criteria; access is instead checked through
        /// HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Accepts any criteria; the invoice filter is built inside AktualisiereRechnungen.
        /// </summary>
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
            get { return Resources.plugins_32; }
        }

        public Bitmap SymbolKlein
        {
            get { return Resources.plugins_16; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Proffix); }
        }

        /// <summary>
        /// Needs ErzeugeDecorator first. Each call builds a fresh configuration object and a fresh
        /// log, so nothing carries over from an earlier opening except what SpeichereKonfiguration
        /// stored in the report definition.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The configuration is read from the report definition's XML every time the dialog
            // opens.
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            // The property grid edits this object directly; SpeichereKonfiguration later
            // serializes it.
            mPropertyGridKonfiguration.SelectedObject = mKonfiguration;

            // The constructor's own reset fires Gelöscht before any handler is attached, so the
            // grid is not touched at that point.
            mProtokoll = new Protokoll();
            // Gelöscht empties the log grid and EintragHinzugefügt appends to it. Both run
            // synchronously inside the Protokoll calls that StarteExport makes.
            mProtokoll.Gelöscht += mProtokoll_Gelöscht;
            mProtokoll.EintragHinzugefügt += mProtokoll_EintragHinzugefügt;

            // Loads the invoices before the dialog is shown so the grid has rows on first display.
            AktualisiereRechnungen();

            // Blocks until the dialog closes. Handlers are removed only after that, so they stay
            // attached for the whole dialog lifetime.
            ShowDialog();

            // Detaching drops the log's references to this form once the dialog has closed; a
            // later opening attaches to a new Protokoll.
            mProtokoll.Gelöscht -= mProtokoll_Gelöscht;
            mProtokoll.EintragHinzugefügt -= mProtokoll_EintragHinzugefügt;
        }

        /// <summary>
        /// Replaces the invoice grid's data source with a newly loaded list. Runs once when the
        /// dialog opens and again after each export run.
        /// </summary>
        private void AktualisiereRechnungen()
        {
            // Three criteria, each built with Filterkriterium(true); which invoices they select is
            // decided inside BcRechnung.Liefere.
            Filterkriterien lFilterkriterien = new Filterkriterien();
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.RechnungsFilterRechnungsStatus, new Filterkriterium(true));
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.RechnungsFilterRechnungsStatusColor, new Filterkriterium(true));
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.RechnungsFilterZusatzFilterRechnungsAusstelldatum, new Filterkriterium(true));
            // The includes load every navigation that the row initializer and the export read:
            // customer, project, currency, creator, invoice state, accounts, VAT keys and
            // currencies per position type.
            List<TInvoice> lRechnungen = BcRechnung.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.Rechnungsstatus | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.Währung | IncludeTabelle.Rechnungsstatus | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.Mitarbeiter | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE | IncludeTabelle.ALLE);
            // The loaded invoices go to the context store before binding. The export later writes
            // BelegNr onto these same objects and then calls Speichere.
            mDecorator.Kontext.Speicher.Aktualisiere(lRechnungen.ConvertAll<IDatenObjekt>(x => x));
            // The grid builds its rows from this list and raises InitializeRow for each one, where
            // the unbound customer, project, currency, creator and status cells are filled.
            mBindingSourceRechnungen.DataSource = lRechnungen;
        }

        /// <summary>
        /// Binds an empty list, so the log grid shows no rows. Entries added afterwards go into
        /// that new list through the binding source, which is a different list from
        /// Protokoll.Einträge; both hold the same Eintrag objects.
        /// </summary>
        private void mProtokoll_Gelöscht(Protokoll pQuelle, Protokoll.GelöschtEventArgs pArgumente)
        {
            // The element type Protokoll.Eintrag matches the designer's log band, so the columns
            // stay as laid out.
            SetzeDatenquelle(new List<Protokoll.Eintrag>());
            // false: nothing is selected here; FügeEintragHinzu does its own selecting when
            // entries arrive.
            AktualisiereDarstellung(false);
            // The export runs on the UI thread. DoEvents lets the log grid repaint after each
            // entry, otherwise nothing would show until the run ends.
            Application.DoEvents();
        }

        /// <summary>
        /// Receives the entry that Protokoll has already stored in its own list and adds it to the
        /// grid's list as well.
        /// </summary>
        private void mProtokoll_EintragHinzugefügt(Protokoll pQuelle, Protokoll.EintragHinzugefügtEventArgs pArgumente)
        {
            // Eintrag is passed as IDatenObjekt, the type the selection helpers below work with.
            FügeEintragHinzu(pArgumente.Eintrag);
            AktualisiereDarstellung(false);
            // Same as for Gelöscht: the log grid repaints per entry while the export loop is still
            // running.
            Application.DoEvents();
        }

        /// <summary>
        /// Overload without criteria; it passes an empty Filterkriterien to the main overload.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Stores the current configuration as XML on the report definition and saves the store;
        /// Konfiguration.Lesen reads that XML on the next opening.
        /// </summary>
        private void SpeichereKonfiguration()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Serialises the object the property grid has been editing, including unsaved
                // edits.
                string lXML = mKonfiguration.Serialisiere();
                mDecorator.Berichtsdefinition.XMLKonfiguration = lXML;
                // Putting the XML on the report definition object alone persists nothing; only
                // this Speichere call does.
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch (Exception lFehler)
            {
                // The message is shown first, then the exception continues to the caller, which
                // here is the tab-change handler.
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lFehler.Message));
                // Rethrown after the message, so a failed save still surfaces to the caller.
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mUltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Saves only when the user switched tabs with the tab control focused, not on
            // programmatic changes. Leaving the configuration tab for any other tab saves it.
            if (ActiveControl == null || ActiveControl != mUltraTabControl) return;
            // e.Tab is the newly selected tab. So the save also happens when switching between the
            // export and description tabs, and is skipped only when the configuration tab becomes
            // active.
            if (!e.Tab.Equals(mUltraTabPageControlKonfiguration.Tab))
                SpeichereKonfiguration();
        }

        /// <summary>
        /// Clears the export tick on every invoice the grid holds. It calls no Speichere; the flags
        /// change only on the loaded objects.
        /// </summary>
        private void mUltraButtonUncheck_Click(object sender, EventArgs e)
        {
            // Walks the grid's rows, so it reaches the same invoices that StarteExport later
            // checks.
            foreach (UltraGridRow lZeile in mGridRechnungen.Rows)
            {
                // Rows of this grid are bound to the TInvoice list from AktualisiereRechnungen.
                TInvoice lRechnung = lZeile.ListObject as TInvoice;
                // Written on the object rather than through the cell, which is why the refresh
                // below is needed.
                lRechnung._Exportieren = false;
            }
            // The flags are changed on the objects, not through the cells, so rows are refreshed
            // to make the checkbox column show them.
            mGridRechnungen.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void mUltraButtonExportieren_Click(object sender, EventArgs e)
        {
            // The store is saved even when the export logged errors, because StarteExport catches
            // everything. This keeps the BelegNr values of the invoices that did go through. The
            // list is then reloaded from the store.
            mUltraButtonExportieren.Enabled = false;
            // The button is disabled before this try because the log handlers call DoEvents: a
            // second click could otherwise start a nested run while the first is still working.
            // finally re-enables it even when saving or reloading throws.
            try
            {
                StarteExport();
                mDecorator.Kontext.Speicher.Speichere(false);
                AktualisiereRechnungen();
            }
            finally
            {
                mUltraButtonExportieren.Enabled = true;
            }
        }

        /// <summary>
        /// A full run logs in this order: configuration check, interface opened, one entry per
        /// ticked invoice, interface closed, export finished. Any exception cuts the sequence short
        /// and adds two error entries instead.
        /// </summary>
        private void StarteExport()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Clears the log first, which raises Gelöscht and empties the log grid before the
                // new run writes to it.
                mProtokoll.Zurücksetzen();

                // Shared across all invoices. Each export call overwrites it before it is logged.
                string lFehler = string.Empty;
                // Created before the configuration check; its constructor only stores references,
                // so an incomplete configuration has no effect until InitialisiereSchnittstelle
                // runs. The base currency comes from the system settings and is used for every
                // PreisSw value.
                P5006_Proffix_Schnittstelle.Export lExport = new Export(mDecorator.Kontext, mKonfiguration, mDecorator.Kontext.SystemEinstellungen.Stammwährung);

                // Logged before the check, so a failed check appears right after this entry.
                mProtokoll.FügeEintragHinzu("Prüfe Konfiguration…", Protokoll.Eintrag.EintragsArt.Information);
                // Throws on the first missing setting. The catch below turns that into a log
                // entry, and pxBook is never loaded.
                mKonfiguration.Prüfe();

                // Returns false with pxBook's text in lFehler when InitBook refuses, but throws
                // when loading the assembly or a reflection step fails; the latter goes to the
                // catch below.
                if (lExport.InitialisiereSchnittstelle(ref lFehler))
                {
                    mProtokoll.FügeEintragHinzu("Proffix-Schnittstelle erfolgreich initialisiert.", Protokoll.Eintrag.EintragsArt.Information);
                    mProtokoll.FügeEintragHinzu("Rechnungen werden übergeben…", Protokoll.Eintrag.EintragsArt.Information);

                    // Walks grid rows, not the bound list, and exports only ticked invoices. A
                    // false return logs the error and moves on to the next invoice. An exception
                    // leaves the loop and is logged by the catch below.
                    foreach (UltraGridRow lZeile in mGridRechnungen.Rows)
                    {
                        // Rows are bound to TInvoice objects from AktualisiereRechnungen, so the
                        // cast yields the invoice behind the row.
                        TInvoice lRechnung = lZeile.ListObject as TInvoice;
                        // The flag is the one the Verbuchen checkbox writes through the grid;
                        // unticked invoices produce no log entry at all.
                        if (lRechnung._Exportieren)
                        {
                            //Versuchen, die Rechnung an Proffix zu übergeben
                            if (lExport.ExportiereRechnung(lRechnung, ref lFehler))
                            {
                                // BelegNr was just set by ExportiereRechnung from pxBook's
                                // DokumentNr.
                                mProtokoll.FügeEintragHinzu("Die Rechnung '" + lRechnung.LInvoiceNo + "' wurde exportiert. Proffix-DokumentNr: '" + lRechnung.BelegNr + "'", Protokoll.Eintrag.EintragsArt.Information);
                            }
                            else
                            {
                                // lFehler holds the text ExportiereRechnung set or pxBook
                                // returned. The same variable is passed into the next invoice's
                                // AddDokument call as input.
                                mProtokoll.FügeEintragHinzu("Fehler beim Exportieren der Rechnung '" + lRechnung.LInvoiceNo + "', Fehlermeldung: " + lFehler, Protokoll.Eintrag.EintragsArt.Fehler);
                            }
                        }
                    }

                    // Reached only when the invoice loop ended without an exception.
                    mProtokoll.FügeEintragHinzu("Proffix-Schnittstelle wird geschlossen…", Protokoll.Eintrag.EintragsArt.Information);
                    // Ends the pxBook session opened by InitialisiereSchnittstelle.
                    lExport.SchliesseSchnittstelle();

                    mProtokoll.FügeEintragHinzu("Proffix-Export ist abgeschlossen.", Protokoll.Eintrag.EintragsArt.Information);
                }
                else
                {
                    // Nothing was exported; the invoice loop and the close call are not reached on
                    // this path.
                    mProtokoll.FügeEintragHinzu("Fehler beim Initialisieren der Proffix-Schnittstelle: " + lFehler, Protokoll.Eintrag.EintragsArt.Fehler);
                }
            }
            catch (Exception lFehler)
            {
                // Only the outer Message is logged. For exceptions from Export it starts with
                // Export's own prefix and then contains the inner exception's message; the stack
                // and deeper inner exceptions are not shown.
                mProtokoll.FügeEintragHinzu(string.Format("Beim Proffix-Export ist ein schwerwiegender Fehler aufgetreten:{0}{1}", Environment.NewLine, lFehler.Message), Protokoll.Eintrag.EintragsArt.Fehler);
                mProtokoll.FügeEintragHinzu("Der Export wurde mit Fehlern beendet!", Protokoll.Eintrag.EintragsArt.Information);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Swaps the log grid's list and clears selection and the active row, so neither points
        /// into the previous list.
        /// </summary>
        private void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // The item type is bound first so the grid knows the columns even when the list is
            // empty. A null list becomes an empty one.
            mBindingSourceProtokoll.DataSource = typeof(T);
            // A fresh list on null keeps the binding source from ever holding a null data source.
            List<T> lDaten;
            if (pDaten == null)
                lDaten = new List<T>();
            else
                lDaten = pDaten;
            mBindingSourceProtokoll.DataSource = lDaten;

            // Clearing selection after rebinding keeps stale rows from staying selected in the new
            // list.
            mGridProtokoll.Selected.Rows.Clear();
            mGridProtokoll.ActiveRow = null;
        }

        /// <summary>
        /// Re-raises InitializeRow for every log row so icons match entry types, then reapplies any
        /// column sort so new entries take their sorted place.
        /// </summary>
        private void AktualisiereDarstellung(bool pErstenEintragSelektieren)
        {
            if (mGridProtokoll == null || mGridProtokoll.Rows == null || mGridProtokoll.DisplayLayout == null) return;
            // FireInitializeRow makes mGridLogEinträge_InitializeRow run again for every row, not
            // only the new one.
            mGridProtokoll.Rows.Refresh(RefreshRow.FireInitializeRow);
            // Band 0 is the Eintrag band, the only band the designer adds to the log grid.
            mGridProtokoll.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
            if (pErstenEintragSelektieren)
            {
                SelektiereErstenEintrag();
            }
        }

        /// <summary>
        /// Activates and selects the first row; does nothing on an empty grid.
        /// </summary>
        private void SelektiereErstenEintrag()
        {
            if (mGridProtokoll.Rows.Count > 0)
            {
                // The active row is taken by visible index and the selected one by list index.
                mGridProtokoll.ActiveRow = mGridProtokoll.Rows.GetRowAtVisibleIndex(0);
                mGridProtokoll.Rows[0].Selected = true;
            }
        }

        private void FügeEintragHinzu(IDatenObjekt pObjekt)
        {
            // Null, duplicate entries and a missing binding source are ignored. Contains compares
            // by reference, because Eintrag does not override Equals.
            if (pObjekt != null && mBindingSourceProtokoll != null && !mBindingSourceProtokoll.Contains(pObjekt))
            {
                // Adding through the binding source puts the entry into the list the grid
                // displays.
                mBindingSourceProtokoll.Add(pObjekt);
                // ResetBindings(false) reports a content change, not a schema change, so the
                // columns stay as they are and the new row appears.
                mBindingSourceProtokoll.ResetBindings(false);
                // Makes the newest entry the active and selected row.
                SelektiereEintrag(pObjekt);
                // If the new entry could not be selected and it is the only row, the first row is
                // selected instead.
                if (mGridProtokoll.Rows.Count == 1 && LiefereSelektiertenEintrag<IDatenObjekt>() == null)
                    SelektiereZeile(mGridProtokoll.Rows[0]);
            }
        }

        /// <summary>
        /// Clears any earlier selection so exactly one log row ends up selected; nothing changes
        /// when no row matches the entry.
        /// </summary>
        private void SelektiereEintrag(IDatenObjekt pObjekt)
        {
            UltraGridRow lZeile = LiefereZeileZuObjekt(pObjekt);
            if (lZeile != null)
            {
                mGridProtokoll.Selected.Rows.Clear();
                mGridProtokoll.ActiveRow = lZeile;
                mGridProtokoll.Selected.Rows.Add(lZeile);
            }
        }

        /// <summary>
        /// Maps an entry to its row by the entry's position in the binding source, so the entry
        /// must already be in that list for a row to be found.
        /// </summary>
        private UltraGridRow LiefereZeileZuObjekt(IDatenObjekt pObjekt)
        {
            if (mGridProtokoll == null || pObjekt == null)
                return null;

            // IndexOf on the binding source looks for this exact object, since Eintrag does not
            // override Equals.
            int lIndex = mBindingSourceProtokoll.IndexOf(pObjekt);
            return mGridProtokoll.Rows.GetRowWithListIndex(lIndex, false);
        }

        /// <summary>
        /// Same selection steps as SelektiereEintrag, but starting from a row; null is ignored.
        /// </summary>
        private void SelektiereZeile(UltraGridRow pZeile)
        {
            if (pZeile != null)
            {
                mGridProtokoll.Selected.Rows.Clear();
                mGridProtokoll.ActiveRow = pZeile;
                mGridProtokoll.Selected.Rows.Add(pZeile);
            }
        }

        /// <summary>
        /// Returns the active row's bound object when it is a T, else null; the state it reads is
        /// what SelektiereEintrag or SelektiereZeile last set.
        /// </summary>
        private T LiefereSelektiertenEintrag<T>() where T : class
        {
            if (mGridProtokoll == null)
                return null;
            if (mGridProtokoll.ActiveRow == null)
                return null;
            // Group-by rows have no ListObject entry, so they count as no selection.
            if (mGridProtokoll.ActiveRow.IsGroupByRow)
                return null;
            // The as cast yields null when the bound object is not a T.
            return mGridProtokoll.ActiveRow.ListObject as T;
        }

        /// <summary>
        /// Handles the log grid's rows only; the invoice grid has its own handler below.
        /// </summary>
        private void mGridLogEinträge_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs again on every refresh, so the appearance is reset and the unbound icon cell is
            // set anew from the entry type.
            e.Row.Appearance.Reset();
            // The as cast leaves lEintrag null for any row not bound to an Eintrag, and such rows
            // are skipped.
            Protokoll.Eintrag lEintrag = e.Row.ListObject as Protokoll.Eintrag;
            if (lEintrag != null && !e.Row.Hidden)
            {
                // Information gets the info image and Fehler the delete image; these are the only
                // two values of EintragsArt.
                switch (lEintrag.Typ)
                {
                    case Protokoll.Eintrag.EintragsArt.Information:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Info_16;
                        break;
                    case Protokoll.Eintrag.EintragsArt.Fehler:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Löschen_16;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the unbound display columns from the invoice's related objects each time a row
        /// initializes, which includes the Rows.Refresh in the uncheck handler.
        /// </summary>
        private void mGridRechnungen_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            TInvoice lRechnung = e.Row.ListObject as TInvoice;
            if (lRechnung != null && !e.Row.Hidden)
            {
                // Only the invoice state is checked for null. Customer, project, currency and
                // creator must be loaded, which the includes in AktualisiereRechnungen provide.
                e.Row.Cells[mSpaltenKeyKundenNr].Value = lRechnung.Kunde.KundenNr;
                // Customer number and name come from the same Kunde object.
                e.Row.Cells[mSpaltenKeyKunde].Value = lRechnung.Kunde.KundenName;
                e.Row.Cells[mSpaltenKeyProjektNr].Value = lRechnung.TProject.StrProjectNo;
                e.Row.Cells[mSpaltenKeyProjekt].Value = lRechnung.TProject.Name;
                e.Row.Cells["ColWährung"].Value = lRechnung.TMasterCurrency.StrCurrency;
                e.Row.Cells["ColErsteller"].Value = lRechnung.TEmployee.GanzerName;
                if (lRechnung.TMasterInvoiceState == null)
                    e.Row.Cells[mSpaltenKeyRechnungsStatus].Value = string.Empty;
                else
                    e.Row.Cells[mSpaltenKeyRechnungsStatus].Value = lRechnung.TMasterInvoiceState.StrDesignation;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// The container holds the two binding sources and the tooltip, which were created with it
        /// in InitializeComponent; the base form then disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header, three tabs and both grids. The invoice band lists the TInvoice
        /// properties, most of them hidden, and NewColumnLoadStyle.Hide keeps any unlisted property
        /// hidden too. Visible are the Verbuchen checkbox on _Exportieren, the only editable
        /// column, plus invoice number, date, total, document number and the unbound icon,
        /// customer, project, currency and status columns. The log band shows an icon and the text.
        /// The method also wires both InitializeRow handlers, the two button clicks and the tab
        /// change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("TInvoice", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("BelegNr");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("DebitorenPersonenkontoNr");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Dokument");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("DokumentDateiName");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("DokumentStatusUnabhängig");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("DokumentZu");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("DokumentERechnungAnhangStatusUnabhängig");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("DokumentERechnungAnhang");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("DokumentERechnungAnhangDateiName");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("ERechnungsdefinitionAlsText");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("ERechnungsempfängerTeilnehmerNr");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("ErstellerGanzerName");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("ID");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("KostenträgerAlsText");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("KostenträgerNr");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("Kunde");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("KundenName");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("KundenNr");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("KundeRechnungsadresse");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("LetzterÄnderer");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("LetzteÄnderung");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("MandantEinstellungAlsText");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("Mitarbeiter");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("ProjektName");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("ProjektNr");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("ProjekttypAlsText");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("RechnungsdruckDefinitionAlsText");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("Rechnungsstatus");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("Rundungsart");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("Währungssymbol");
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("_AlsGelöschtMarkiert");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("_IstNeu");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("_Bezahlt");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("_DatenbankID");
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("_Ersteller");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("_Exportieren");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("_FälligAm");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("_LetzteZahlung");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("_Offen");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("_Sprache");
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("_Währung");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("_Zahlungskondition");
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("_ZahlungskonditionBezeichnung");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("QRKontoZahlbarAnIBAN");
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("QR_Referenz_ID");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("QRKontoZahlbarAnName");
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("QRKontoZahlbarAnStrassePostfach");
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("QRKontoZahlbarAnHausnummer");
            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("QRKontoZahlbarAnPLZ");
            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("QRKontoZahlbarAnOrt");
            UltraGridColumn ultraGridColumn51 = new UltraGridColumn("QRKontoZahlbarISO_Ländercode");
            UltraGridColumn ultraGridColumn52 = new UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            UltraGridColumn ultraGridColumn53 = new UltraGridColumn("LInvoiceID");
            UltraGridColumn ultraGridColumn54 = new UltraGridColumn("LInvoiceNo");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn55 = new UltraGridColumn("LCurrencyID");
            UltraGridColumn ultraGridColumn56 = new UltraGridColumn("LLanguageID");
            UltraGridColumn ultraGridColumn57 = new UltraGridColumn("LCreatorID");
            UltraGridColumn ultraGridColumn58 = new UltraGridColumn("LProjectID");
            UltraGridColumn ultraGridColumn59 = new UltraGridColumn("BankverbindungID");
            UltraGridColumn ultraGridColumn60 = new UltraGridColumn("DtPerDate");
            UltraGridColumn ultraGridColumn61 = new UltraGridColumn("DtInvoiceDate");
            UltraGridColumn ultraGridColumn62 = new UltraGridColumn("DecAmount");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn63 = new UltraGridColumn("StrAddress");
            UltraGridColumn ultraGridColumn64 = new UltraGridColumn("StrInvoiceText");
            UltraGridColumn ultraGridColumn65 = new UltraGridColumn("StrInvoiceRemarks");
            UltraGridColumn ultraGridColumn66 = new UltraGridColumn("DtLastDunning");
            UltraGridColumn ultraGridColumn67 = new UltraGridColumn("LNoOfDunnings");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn68 = new UltraGridColumn("StrCondition");
            UltraGridColumn ultraGridColumn69 = new UltraGridColumn("LTermOfPayment");
            UltraGridColumn ultraGridColumn70 = new UltraGridColumn("LDocumentNo");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn71 = new UltraGridColumn("DecCurFactor");
            UltraGridColumn ultraGridColumn72 = new UltraGridColumn("StrTimeServices");
            UltraGridColumn ultraGridColumn73 = new UltraGridColumn("StrExpServices");
            UltraGridColumn ultraGridColumn74 = new UltraGridColumn("StrMatServices");
            UltraGridColumn ultraGridColumn75 = new UltraGridColumn("StrLumpSums");
            UltraGridColumn ultraGridColumn76 = new UltraGridColumn("StrFees");
            UltraGridColumn ultraGridColumn77 = new UltraGridColumn("StrProjectLabel");
            UltraGridColumn ultraGridColumn78 = new UltraGridColumn("StrAccPayments");
            UltraGridColumn ultraGridColumn79 = new UltraGridColumn("BBeforev300");
            UltraGridColumn ultraGridColumn80 = new UltraGridColumn("LInvoiceRptDefinitionID");
            UltraGridColumn ultraGridColumn81 = new UltraGridColumn("StrTaxRate");
            UltraGridColumn ultraGridColumn82 = new UltraGridColumn("LMasterInvoiceStateID");
            UltraGridColumn ultraGridColumn83 = new UltraGridColumn("StrProjectText");
            UltraGridColumn ultraGridColumn84 = new UltraGridColumn("StrPeriod");
            UltraGridColumn ultraGridColumn85 = new UltraGridColumn("TinRundungsart");
            UltraGridColumn ultraGridColumn86 = new UltraGridColumn("SummeZahlungen");
            UltraGridColumn ultraGridColumn87 = new UltraGridColumn("LetzteZahlung");
            UltraGridColumn ultraGridColumn88 = new UltraGridColumn("Bestellreferenz");
            UltraGridColumn ultraGridColumn89 = new UltraGridColumn("Bestelldatum");
            UltraGridColumn ultraGridColumn90 = new UltraGridColumn("ERechnungEingereichtAm");
            UltraGridColumn ultraGridColumn91 = new UltraGridColumn("ERechnung_Log");
            UltraGridColumn ultraGridColumn92 = new UltraGridColumn("ZuAbschlaege");
            UltraGridColumn ultraGridColumn93 = new UltraGridColumn("ZahlungspflichtigerName");
            UltraGridColumn ultraGridColumn94 = new UltraGridColumn("ZahlungspflichtigerAdresse1");
            UltraGridColumn ultraGridColumn95 = new UltraGridColumn("ZahlungspflichtigerPLZ");
            UltraGridColumn ultraGridColumn96 = new UltraGridColumn("ZahlungspflichtigerOrt");
            UltraGridColumn ultraGridColumn97 = new UltraGridColumn("ZahlungspflichtigerISO_Ländercode");
            UltraGridColumn ultraGridColumn98 = new UltraGridColumn("Dokumente");
            UltraGridColumn ultraGridColumn99 = new UltraGridColumn("DokumenteERechnungAnhang");
            UltraGridColumn ultraGridColumn100 = new UltraGridColumn("AkontoBelastungenDB");
            UltraGridColumn ultraGridColumn101 = new UltraGridColumn("AkontoGutschriftenDB");
            UltraGridColumn ultraGridColumn102 = new UltraGridColumn("TEmployee");
            UltraGridColumn ultraGridColumn103 = new UltraGridColumn("tExpenseServices");
            UltraGridColumn ultraGridColumn104 = new UltraGridColumn("HonorareDB");
            UltraGridColumn ultraGridColumn105 = new UltraGridColumn("tInvCurFactors");
            UltraGridColumn ultraGridColumn106 = new UltraGridColumn("TInvoiceRptDefinition");
            UltraGridColumn ultraGridColumn107 = new UltraGridColumn("tLumpSums");
            UltraGridColumn ultraGridColumn108 = new UltraGridColumn("tMaterialServices");
            UltraGridColumn ultraGridColumn109 = new UltraGridColumn("tPayments");
            UltraGridColumn ultraGridColumn110 = new UltraGridColumn("tTimeServices");
            UltraGridColumn ultraGridColumn111 = new UltraGridColumn("TLanguage");
            UltraGridColumn ultraGridColumn112 = new UltraGridColumn("TMasterCurrency");
            UltraGridColumn ultraGridColumn113 = new UltraGridColumn("TMasterInvoiceState");
            UltraGridColumn ultraGridColumn114 = new UltraGridColumn("TProject");
            UltraGridColumn ultraGridColumn115 = new UltraGridColumn("Bankverbindung");
            UltraGridColumn ultraGridColumn116 = new UltraGridColumn(mSpaltenKeyKundenNr, 0);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn117 = new UltraGridColumn(mSpaltenKeyKunde, 1, null, 0, SortIndicator.Ascending, false);
            UltraGridColumn ultraGridColumn118 = new UltraGridColumn(mSpaltenKeyProjekt, 2);
            UltraGridColumn ultraGridColumn119 = new UltraGridColumn("ColStatus", 3);
            UltraGridColumn ultraGridColumn120 = new UltraGridColumn("UnboundColumnIcon", 4);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn121 = new UltraGridColumn(mSpaltenKeyProjektNr, 5);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn122 = new UltraGridColumn("ColWährung", 6);
            UltraGridColumn ultraGridColumn123 = new UltraGridColumn("ColErsteller", 7);
            UltraGridColumn ultraGridColumn124 = new UltraGridColumn(mSpaltenKeyRechnungsStatus, 8);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand2 = new UltraGridBand("Eintrag", -1);
            UltraGridColumn ultraGridColumn125 = new UltraGridColumn("Text");
            UltraGridColumn ultraGridColumn126 = new UltraGridColumn("Typ");
            UltraGridColumn ultraGridColumn127 = new UltraGridColumn("ID");
            UltraGridColumn ultraGridColumn128 = new UltraGridColumn("_IstNeu");
            UltraGridColumn ultraGridColumn129 = new UltraGridColumn("_AlsGelöschtMarkiert");
            UltraGridColumn ultraGridColumn130 = new UltraGridColumn("LetzteÄnderung");
            UltraGridColumn ultraGridColumn131 = new UltraGridColumn("LetzterÄnderer");
            UltraGridColumn ultraGridColumn132 = new UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5006_Proffix_Schnittstelle));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlImportExport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridRechnungen = new UltraGrid();
            this.mBindingSourceRechnungen = new System.Windows.Forms.BindingSource(this.components);
            this.mGridProtokoll = new UltraGrid();
            this.mBindingSourceProtokoll = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraGroupBoxAktionen = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraGroupBoxExport = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraButtonUncheck = new Infragistics.Win.Misc.UltraButton();
            this.mUltraButtonExportieren = new Infragistics.Win.Misc.UltraButton();
            this.mUltraGroupBoxInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabPageControlKonfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPropertyGridKonfiguration = new System.Windows.Forms.PropertyGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.mUltraTabPageControlImportExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridRechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridProtokoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProtokoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxAktionen)).BeginInit();
            this.mUltraGroupBoxAktionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxExport)).BeginInit();
            this.mUltraGroupBoxExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).BeginInit();
            this.mUltraTabPageControlKonfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlImportExport
            // 
            this.mUltraTabPageControlImportExport.Controls.Add(this.mGridRechnungen);
            this.mUltraTabPageControlImportExport.Controls.Add(this.mGridProtokoll);
            this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraGroupBoxAktionen);
            this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraGroupBoxInfo);
            this.mUltraTabPageControlImportExport.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlImportExport.Name = "mUltraTabPageControlImportExport";
            this.mUltraTabPageControlImportExport.Size = new System.Drawing.Size(992, 531);
            // 
            // mGridRechnungen
            // 
            this.mGridRechnungen.DataSource = this.mBindingSourceRechnungen;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridRechnungen.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 75;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 95;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 62;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 65;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 105;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 94;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 93;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Editor = null;
            ultraGridColumn15.Header.VisiblePosition = 92;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Activation.NoEdit;
            ultraGridColumn16.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn16.Header.Editor = null;
            ultraGridColumn16.Header.VisiblePosition = 30;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.Editor = null;
            ultraGridColumn17.Header.VisiblePosition = 101;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.Editor = null;
            ultraGridColumn18.Header.VisiblePosition = 99;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Editor = null;
            ultraGridColumn19.Header.VisiblePosition = 79;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.Editor = null;
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.CellActivation = Activation.NoEdit;
            ultraGridColumn21.Header.Editor = null;
            ultraGridColumn21.Header.VisiblePosition = 96;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Editor = null;
            ultraGridColumn22.Header.VisiblePosition = 98;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.CellActivation = Activation.NoEdit;
            ultraGridColumn23.Header.Editor = null;
            ultraGridColumn23.Header.VisiblePosition = 84;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Editor = null;
            ultraGridColumn24.Header.VisiblePosition = 103;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.Editor = null;
            ultraGridColumn25.Header.VisiblePosition = 102;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.Editor = null;
            ultraGridColumn26.Header.VisiblePosition = 89;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.Editor = null;
            ultraGridColumn27.Header.VisiblePosition = 87;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Editor = null;
            ultraGridColumn28.Header.VisiblePosition = 106;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.Editor = null;
            ultraGridColumn29.Header.VisiblePosition = 38;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.Editor = null;
            ultraGridColumn30.Header.VisiblePosition = 104;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.CellActivation = Activation.NoEdit;
            ultraGridColumn31.Header.Editor = null;
            ultraGridColumn31.Header.VisiblePosition = 90;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.Editor = null;
            ultraGridColumn32.Header.VisiblePosition = 35;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.CellActivation = Activation.NoEdit;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance2;
            ultraGridColumn33.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn33.Format = "#,###,##0.00";
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn33.Header.Appearance = appearance3;
            ultraGridColumn33.Header.Caption = "Bezahlt";
            ultraGridColumn33.Header.Editor = null;
            ultraGridColumn33.Header.VisiblePosition = 23;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.Width = 77;
            ultraGridColumn34.Header.Editor = null;
            ultraGridColumn34.Header.VisiblePosition = 73;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.Editor = null;
            ultraGridColumn35.Header.VisiblePosition = 81;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.CellClickAction = CellClickAction.Edit;
            ultraGridColumn36.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn36.Header.Appearance = appearance4;
            ultraGridColumn36.Header.Caption = "Verbuchen";
            ultraGridColumn36.Header.Editor = null;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn36.Width = 88;
            ultraGridColumn37.CellActivation = Activation.NoEdit;
            ultraGridColumn37.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn37.Header.Caption = "Fällig am";
            ultraGridColumn37.Header.Editor = null;
            ultraGridColumn37.Header.VisiblePosition = 20;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 70;
            ultraGridColumn38.CellActivation = Activation.NoEdit;
            ultraGridColumn38.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn38.Header.Caption = "Letzte Zahlung";
            ultraGridColumn38.Header.Editor = null;
            ultraGridColumn38.Header.VisiblePosition = 25;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.CellActivation = Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn39.CellAppearance = appearance5;
            ultraGridColumn39.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn39.Format = "#,###,##0.00";
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn39.Header.Appearance = appearance6;
            ultraGridColumn39.Header.Caption = "Offen";
            ultraGridColumn39.Header.Editor = null;
            ultraGridColumn39.Header.VisiblePosition = 24;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.Width = 76;
            ultraGridColumn40.Header.Editor = null;
            ultraGridColumn40.Header.VisiblePosition = 77;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.Editor = null;
            ultraGridColumn41.Header.VisiblePosition = 69;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.Editor = null;
            ultraGridColumn42.Header.VisiblePosition = 88;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.Editor = null;
            ultraGridColumn43.Header.VisiblePosition = 80;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.Editor = null;
            ultraGridColumn44.Header.VisiblePosition = 48;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.Editor = null;
            ultraGridColumn45.Header.VisiblePosition = 50;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.Editor = null;
            ultraGridColumn46.Header.VisiblePosition = 52;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.Editor = null;
            ultraGridColumn47.Header.VisiblePosition = 54;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.Editor = null;
            ultraGridColumn48.Header.VisiblePosition = 56;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.Editor = null;
            ultraGridColumn49.Header.VisiblePosition = 58;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.Editor = null;
            ultraGridColumn50.Header.VisiblePosition = 60;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.Editor = null;
            ultraGridColumn51.Header.VisiblePosition = 63;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.Editor = null;
            ultraGridColumn52.Header.VisiblePosition = 83;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn53.Header.Editor = null;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.CellActivation = Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn54.CellAppearance = appearance7;
            ultraGridColumn54.CellClickAction = CellClickAction.RowSelect;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn54.Header.Appearance = appearance8;
            ultraGridColumn54.Header.Caption = "Rechnungs-Nr.";
            ultraGridColumn54.Header.Editor = null;
            ultraGridColumn54.Header.VisiblePosition = 5;
            ultraGridColumn55.Header.Editor = null;
            ultraGridColumn55.Header.VisiblePosition = 67;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.Editor = null;
            ultraGridColumn56.Header.VisiblePosition = 70;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.Editor = null;
            ultraGridColumn57.Header.VisiblePosition = 71;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.Editor = null;
            ultraGridColumn58.Header.VisiblePosition = 74;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.Editor = null;
            ultraGridColumn59.Header.VisiblePosition = 76;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.CellActivation = Activation.NoEdit;
            ultraGridColumn60.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn60.Header.Caption = "Abgerechnet per";
            ultraGridColumn60.Header.Editor = null;
            ultraGridColumn60.Header.VisiblePosition = 21;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.CellActivation = Activation.NoEdit;
            ultraGridColumn61.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn61.Header.Caption = "Rechnungsdatum";
            ultraGridColumn61.Header.Editor = null;
            ultraGridColumn61.Header.VisiblePosition = 9;
            ultraGridColumn61.Width = 101;
            ultraGridColumn62.CellActivation = Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn62.CellAppearance = appearance9;
            ultraGridColumn62.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn62.Format = "#,###,##0.00";
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn62.Header.Appearance = appearance10;
            ultraGridColumn62.Header.Caption = "Total inkl. MWST";
            ultraGridColumn62.Header.Editor = null;
            ultraGridColumn62.Header.VisiblePosition = 16;
            ultraGridColumn62.Width = 96;
            ultraGridColumn63.Header.Editor = null;
            ultraGridColumn63.Header.VisiblePosition = 34;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.Editor = null;
            ultraGridColumn64.Header.VisiblePosition = 44;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.Editor = null;
            ultraGridColumn65.Header.VisiblePosition = 42;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.CellActivation = Activation.NoEdit;
            ultraGridColumn66.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn66.Header.Caption = "Mahndatum";
            ultraGridColumn66.Header.Editor = null;
            ultraGridColumn66.Header.VisiblePosition = 26;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn66.Width = 73;
            ultraGridColumn67.CellActivation = Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn67.CellAppearance = appearance11;
            ultraGridColumn67.CellClickAction = CellClickAction.RowSelect;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn67.Header.Appearance = appearance12;
            ultraGridColumn67.Header.Caption = "Anz. Mahnungen";
            ultraGridColumn67.Header.Editor = null;
            ultraGridColumn67.Header.ToolTipText = "Anzahl Mahnungen";
            ultraGridColumn67.Header.VisiblePosition = 27;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn67.Width = 96;
            ultraGridColumn68.Header.Editor = null;
            ultraGridColumn68.Header.VisiblePosition = 37;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.Editor = null;
            ultraGridColumn69.Header.VisiblePosition = 32;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.CellActivation = Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn70.CellAppearance = appearance13;
            ultraGridColumn70.CellClickAction = CellClickAction.RowSelect;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn70.Header.Appearance = appearance14;
            ultraGridColumn70.Header.Caption = "Beleg-Nr.";
            ultraGridColumn70.Header.Editor = null;
            ultraGridColumn70.Header.VisiblePosition = 19;
            ultraGridColumn71.Header.Editor = null;
            ultraGridColumn71.Header.VisiblePosition = 31;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.Editor = null;
            ultraGridColumn72.Header.VisiblePosition = 66;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.Editor = null;
            ultraGridColumn73.Header.VisiblePosition = 39;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.Editor = null;
            ultraGridColumn74.Header.VisiblePosition = 49;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.Editor = null;
            ultraGridColumn75.Header.VisiblePosition = 46;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.Editor = null;
            ultraGridColumn76.Header.VisiblePosition = 41;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.Editor = null;
            ultraGridColumn77.Header.VisiblePosition = 57;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.Editor = null;
            ultraGridColumn78.Header.VisiblePosition = 33;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.Editor = null;
            ultraGridColumn79.Header.VisiblePosition = 29;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.Editor = null;
            ultraGridColumn80.Header.VisiblePosition = 97;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.Editor = null;
            ultraGridColumn81.Header.VisiblePosition = 64;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.Editor = null;
            ultraGridColumn82.Header.VisiblePosition = 100;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.Editor = null;
            ultraGridColumn83.Header.VisiblePosition = 61;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.Editor = null;
            ultraGridColumn84.Header.VisiblePosition = 53;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.Editor = null;
            ultraGridColumn85.Header.VisiblePosition = 36;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.Editor = null;
            ultraGridColumn86.Header.VisiblePosition = 43;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.Editor = null;
            ultraGridColumn87.Header.VisiblePosition = 45;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.Editor = null;
            ultraGridColumn88.Header.VisiblePosition = 47;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.Editor = null;
            ultraGridColumn89.Header.VisiblePosition = 51;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.Editor = null;
            ultraGridColumn90.Header.VisiblePosition = 55;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.Editor = null;
            ultraGridColumn91.Header.VisiblePosition = 59;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.Editor = null;
            ultraGridColumn92.Header.VisiblePosition = 40;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.Editor = null;
            ultraGridColumn93.Header.VisiblePosition = 107;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.Editor = null;
            ultraGridColumn94.Header.VisiblePosition = 108;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.Editor = null;
            ultraGridColumn95.Header.VisiblePosition = 109;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.Editor = null;
            ultraGridColumn96.Header.VisiblePosition = 110;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.Editor = null;
            ultraGridColumn97.Header.VisiblePosition = 111;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.Editor = null;
            ultraGridColumn98.Header.VisiblePosition = 113;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.Editor = null;
            ultraGridColumn99.Header.VisiblePosition = 114;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.Editor = null;
            ultraGridColumn100.Header.VisiblePosition = 115;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.Editor = null;
            ultraGridColumn101.Header.VisiblePosition = 116;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.Editor = null;
            ultraGridColumn102.Header.VisiblePosition = 91;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.Editor = null;
            ultraGridColumn103.Header.VisiblePosition = 117;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.Editor = null;
            ultraGridColumn104.Header.VisiblePosition = 118;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.Editor = null;
            ultraGridColumn105.Header.VisiblePosition = 119;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.Editor = null;
            ultraGridColumn106.Header.VisiblePosition = 68;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.Editor = null;
            ultraGridColumn107.Header.VisiblePosition = 120;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.Editor = null;
            ultraGridColumn108.Header.VisiblePosition = 121;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.Editor = null;
            ultraGridColumn109.Header.VisiblePosition = 122;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.Editor = null;
            ultraGridColumn110.Header.VisiblePosition = 123;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.Editor = null;
            ultraGridColumn111.Header.VisiblePosition = 72;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.Editor = null;
            ultraGridColumn112.Header.VisiblePosition = 85;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.Editor = null;
            ultraGridColumn113.Header.VisiblePosition = 78;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.Editor = null;
            ultraGridColumn114.Header.VisiblePosition = 86;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.Editor = null;
            ultraGridColumn115.Header.VisiblePosition = 112;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.CellActivation = Activation.NoEdit;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn116.CellAppearance = appearance15;
            ultraGridColumn116.CellClickAction = CellClickAction.RowSelect;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn116.Header.Appearance = appearance16;
            ultraGridColumn116.Header.Caption = "Kunden-Nr.";
            ultraGridColumn116.Header.Editor = null;
            ultraGridColumn116.Header.VisiblePosition = 12;
            ultraGridColumn116.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn116.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn116.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn116.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn116.Width = 70;
            ultraGridColumn117.CellActivation = Activation.NoEdit;
            ultraGridColumn117.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn117.Header.Caption = "Kunde";
            ultraGridColumn117.Header.Editor = null;
            ultraGridColumn117.Header.VisiblePosition = 13;
            ultraGridColumn117.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn117.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn117.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn117.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn118.CellActivation = Activation.NoEdit;
            ultraGridColumn118.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn118.Header.Caption = "Projekt";
            ultraGridColumn118.Header.Editor = null;
            ultraGridColumn118.Header.VisiblePosition = 15;
            ultraGridColumn118.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn118.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn118.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(153, 0);
            ultraGridColumn118.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn118.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn118.Width = 89;
            ultraGridColumn119.CellActivation = Activation.NoEdit;
            ultraGridColumn119.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn119.Header.Caption = "Status";
            ultraGridColumn119.Header.Editor = null;
            ultraGridColumn119.Header.VisiblePosition = 82;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.CellActivation = Activation.NoEdit;
            appearance17.Image = Resources.rechnung_16;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn120.CellAppearance = appearance17;
            ultraGridColumn120.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn120.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn120.DataType = typeof(object);
            ultraGridColumn120.Header.Caption = "";
            ultraGridColumn120.Header.Editor = null;
            ultraGridColumn120.Header.VisiblePosition = 0;
            ultraGridColumn120.LockedWidth = true;
            ultraGridColumn120.MaxWidth = 20;
            ultraGridColumn120.MinWidth = 20;
            ultraGridColumn120.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn120.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn120.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn120.Width = 20;
            ultraGridColumn121.CellActivation = Activation.NoEdit;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn121.CellAppearance = appearance18;
            ultraGridColumn121.CellClickAction = CellClickAction.RowSelect;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn121.Header.Appearance = appearance19;
            ultraGridColumn121.Header.Caption = "Projekt-Nr.";
            ultraGridColumn121.Header.Editor = null;
            ultraGridColumn121.Header.VisiblePosition = 14;
            ultraGridColumn121.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn121.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn121.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn121.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn121.Width = 63;
            ultraGridColumn122.CellActivation = Activation.NoEdit;
            ultraGridColumn122.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn122.Header.Caption = "Währung";
            ultraGridColumn122.Header.Editor = null;
            ultraGridColumn122.Header.VisiblePosition = 17;
            ultraGridColumn122.Width = 62;
            ultraGridColumn123.CellActivation = Activation.NoEdit;
            ultraGridColumn123.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn123.Header.Caption = "Ersteller";
            ultraGridColumn123.Header.Editor = null;
            ultraGridColumn123.Header.VisiblePosition = 28;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.CellActivation = Activation.NoEdit;
            ultraGridColumn124.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn124.Header.Caption = "Rechnungs-Status";
            ultraGridColumn124.Header.Editor = null;
            ultraGridColumn124.Header.VisiblePosition = 18;
            ultraGridColumn124.Width = 110;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
            ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15, ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19, ultraGridColumn20,
            ultraGridColumn21, ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25, ultraGridColumn26, ultraGridColumn27, ultraGridColumn28, ultraGridColumn29, ultraGridColumn30,
            ultraGridColumn31, ultraGridColumn32, ultraGridColumn33, ultraGridColumn34, ultraGridColumn35, ultraGridColumn36, ultraGridColumn37, ultraGridColumn38, ultraGridColumn39, ultraGridColumn40,
            ultraGridColumn41, ultraGridColumn42, ultraGridColumn43, ultraGridColumn44, ultraGridColumn45, ultraGridColumn46, ultraGridColumn47, ultraGridColumn48, ultraGridColumn49, ultraGridColumn50,
            ultraGridColumn51, ultraGridColumn52, ultraGridColumn53, ultraGridColumn54, ultraGridColumn55, ultraGridColumn56, ultraGridColumn57, ultraGridColumn58, ultraGridColumn59, ultraGridColumn60,
            ultraGridColumn61, ultraGridColumn62, ultraGridColumn63, ultraGridColumn64, ultraGridColumn65, ultraGridColumn66, ultraGridColumn67, ultraGridColumn68, ultraGridColumn69, ultraGridColumn70,
            ultraGridColumn71, ultraGridColumn72, ultraGridColumn73, ultraGridColumn74, ultraGridColumn75, ultraGridColumn76, ultraGridColumn77, ultraGridColumn78, ultraGridColumn79, ultraGridColumn80,
            ultraGridColumn81, ultraGridColumn82, ultraGridColumn83, ultraGridColumn84, ultraGridColumn85, ultraGridColumn86, ultraGridColumn87, ultraGridColumn88, ultraGridColumn89, ultraGridColumn90,
            ultraGridColumn91, ultraGridColumn92, ultraGridColumn93, ultraGridColumn94, ultraGridColumn95, ultraGridColumn96, ultraGridColumn97, ultraGridColumn98, ultraGridColumn99, ultraGridColumn100,
            ultraGridColumn101, ultraGridColumn102, ultraGridColumn103, ultraGridColumn104, ultraGridColumn105, ultraGridColumn106, ultraGridColumn107, ultraGridColumn108, ultraGridColumn109, ultraGridColumn110,
            ultraGridColumn111, ultraGridColumn112, ultraGridColumn113, ultraGridColumn114, ultraGridColumn115, ultraGridColumn116, ultraGridColumn117, ultraGridColumn118, ultraGridColumn119, ultraGridColumn120,
            ultraGridColumn121, ultraGridColumn122, ultraGridColumn123, ultraGridColumn124});
            ultraGridBand1.Expandable = false;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance20.FontData.BoldAsString = "True";
            appearance20.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance20;
            ultraGridBand1.Header.Caption = "Rechnungen";
            ultraGridBand1.Header.Editor = null;
            ultraGridBand1.HeaderVisible = true;
            this.mGridRechnungen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridRechnungen.DisplayLayout.InterBandSpacing = 10;
            this.mGridRechnungen.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            this.mGridRechnungen.DisplayLayout.MaxBandDepth = 1;
            this.mGridRechnungen.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridRechnungen.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridRechnungen.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            this.mGridRechnungen.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            appearance21.BackColor = System.Drawing.Color.DarkGray;
            this.mGridRechnungen.DisplayLayout.Override.AddRowAppearance = appearance21;
            this.mGridRechnungen.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.mGridRechnungen.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.mGridRechnungen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridRechnungen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridRechnungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.mGridRechnungen.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRechnungen.DisplayLayout.Override.EditCellAppearance = appearance23;
            this.mGridRechnungen.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            this.mGridRechnungen.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
            this.mGridRechnungen.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Combo;
            this.mGridRechnungen.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            this.mGridRechnungen.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(168, 167, 191);
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridRechnungen.DisplayLayout.Override.FilterRowAppearance = appearance24;
            this.mGridRechnungen.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance25.BackColor2 = System.Drawing.Color.LightGray;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.Black;
            appearance25.TextHAlignAsString = "Left";
            appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridRechnungen.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.mGridRechnungen.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRechnungen.DisplayLayout.Override.RowAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRechnungen.DisplayLayout.Override.RowSelectorAppearance = appearance27;
            this.mGridRechnungen.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            this.mGridRechnungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridRechnungen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridRechnungen.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearance28.BackColor = System.Drawing.Color.LightGray;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.mGridRechnungen.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.mGridRechnungen.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.mGridRechnungen.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
            this.mGridRechnungen.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            this.mGridRechnungen.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
            this.mGridRechnungen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridRechnungen.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            this.mGridRechnungen.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.mGridRechnungen.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.mGridRechnungen.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.mGridRechnungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridRechnungen.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridRechnungen.Location = new System.Drawing.Point(0, 74);
            this.mGridRechnungen.Name = "mGridRechnungen";
            this.mGridRechnungen.Size = new System.Drawing.Size(992, 230);
            this.mGridRechnungen.TabIndex = 5;
            this.mGridRechnungen.InitializeRow += new InitializeRowEventHandler(this.mGridRechnungen_InitializeRow);
            // 
            // mBindingSourceRechnungen
            // 
            this.mBindingSourceRechnungen.DataSource = typeof(TInvoice);
            // 
            // mGridProtokoll
            // 
            this.mGridProtokoll.DataSource = this.mBindingSourceProtokoll;
            appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance29.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance29.BorderColor = System.Drawing.Color.Gray;
            this.mGridProtokoll.DisplayLayout.Appearance = appearance29;
            this.mGridProtokoll.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ultraGridColumn125.CellActivation = Activation.NoEdit;
            ultraGridColumn125.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn125.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn125.Header.Caption = "Beschreibung";
            ultraGridColumn125.Header.Editor = null;
            ultraGridColumn125.Header.VisiblePosition = 1;
            ultraGridColumn125.Width = 600;
            ultraGridColumn126.Header.Editor = null;
            ultraGridColumn126.Header.VisiblePosition = 2;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.Editor = null;
            ultraGridColumn127.Header.VisiblePosition = 3;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.Editor = null;
            ultraGridColumn128.Header.VisiblePosition = 4;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.Editor = null;
            ultraGridColumn129.Header.VisiblePosition = 5;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.Editor = null;
            ultraGridColumn130.Header.VisiblePosition = 6;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.Editor = null;
            ultraGridColumn131.Header.VisiblePosition = 7;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.CellActivation = Activation.NoEdit;
            ultraGridColumn132.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn132.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn132.Header.Caption = "";
            ultraGridColumn132.Header.Editor = null;
            ultraGridColumn132.Header.VisiblePosition = 0;
            ultraGridColumn132.MaxWidth = 20;
            ultraGridColumn132.MinWidth = 15;
            ultraGridColumn132.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn132.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn132.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn132.Width = 20;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn125, ultraGridColumn126, ultraGridColumn127, ultraGridColumn128, ultraGridColumn129, ultraGridColumn130, ultraGridColumn131, ultraGridColumn132});
            ultraGridBand2.Expandable = false;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance30.FontData.BoldAsString = "True";
            appearance30.Image = "ThumbnailLoadingHS.png";
            ultraGridBand2.Header.Appearance = appearance30;
            ultraGridBand2.Header.Caption = "Protokoll";
            ultraGridBand2.Header.Editor = null;
            ultraGridBand2.HeaderVisible = true;
            ultraGridBand2.Override.RowSizing = RowSizing.AutoFree;
            this.mGridProtokoll.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGridProtokoll.DisplayLayout.InterBandSpacing = 10;
            this.mGridProtokoll.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            this.mGridProtokoll.DisplayLayout.MaxBandDepth = 1;
            this.mGridProtokoll.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridProtokoll.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridProtokoll.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            this.mGridProtokoll.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            appearance31.BackColor = System.Drawing.Color.DarkGray;
            this.mGridProtokoll.DisplayLayout.Override.AddRowAppearance = appearance31;
            this.mGridProtokoll.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.mGridProtokoll.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.mGridProtokoll.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProtokoll.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProtokoll.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.mGridProtokoll.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.EditCellAppearance = appearance33;
            this.mGridProtokoll.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            this.mGridProtokoll.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Combo;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(168, 167, 191);
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridProtokoll.DisplayLayout.Override.FilterRowAppearance = appearance34;
            this.mGridProtokoll.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearance35.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance35.BackColor2 = System.Drawing.Color.LightGray;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.ForeColor = System.Drawing.Color.Black;
            appearance35.TextHAlignAsString = "Left";
            appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridProtokoll.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.mGridProtokoll.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
            appearance36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.RowAppearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorAppearance = appearance37;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridProtokoll.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearance38.BackColor = System.Drawing.Color.LightGray;
            appearance38.ForeColor = System.Drawing.Color.Black;
            this.mGridProtokoll.DisplayLayout.Override.SelectedRowAppearance = appearance38;
            this.mGridProtokoll.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.mGridProtokoll.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
            this.mGridProtokoll.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            this.mGridProtokoll.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
            this.mGridProtokoll.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridProtokoll.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            this.mGridProtokoll.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.mGridProtokoll.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.mGridProtokoll.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.mGridProtokoll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mGridProtokoll.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridProtokoll.Location = new System.Drawing.Point(0, 304);
            this.mGridProtokoll.Name = "mGridProtokoll";
            this.mGridProtokoll.Size = new System.Drawing.Size(992, 227);
            this.mGridProtokoll.TabIndex = 3;
            this.mGridProtokoll.InitializeRow += new InitializeRowEventHandler(this.mGridLogEinträge_InitializeRow);
            // 
            // mBindingSourceProtokoll
            // 
            this.mBindingSourceProtokoll.DataSource = typeof(P5006_Proffix_Schnittstelle.Protokoll.Eintrag);
            // 
            // mUltraGroupBoxAktionen
            // 
            this.mUltraGroupBoxAktionen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxAktionen.Controls.Add(this.mUltraGroupBoxExport);
            this.mUltraGroupBoxAktionen.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxAktionen.Location = new System.Drawing.Point(0, 10);
            this.mUltraGroupBoxAktionen.Name = "mUltraGroupBoxAktionen";
            this.mUltraGroupBoxAktionen.Size = new System.Drawing.Size(992, 64);
            this.mUltraGroupBoxAktionen.TabIndex = 0;
            // 
            // mUltraGroupBoxExport
            // 
            this.mUltraGroupBoxExport.Controls.Add(this.mUltraButtonUncheck);
            this.mUltraGroupBoxExport.Controls.Add(this.mUltraButtonExportieren);
            this.mUltraGroupBoxExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraGroupBoxExport.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxExport.Name = "mUltraGroupBoxExport";
            this.mUltraGroupBoxExport.Size = new System.Drawing.Size(992, 64);
            this.mUltraGroupBoxExport.TabIndex = 4;
            // 
            // mUltraButtonUncheck
            // 
            appearance39.Image = Resources.löschen_16;
            this.mUltraButtonUncheck.Appearance = appearance39;
            this.mUltraButtonUncheck.Location = new System.Drawing.Point(34, 15);
            this.mUltraButtonUncheck.Name = "mUltraButtonUncheck";
            this.mUltraButtonUncheck.Size = new System.Drawing.Size(89, 35);
            this.mUltraButtonUncheck.TabIndex = 2;
            this.mUltraButtonUncheck.Text = "uncheck";
            this.mUltraButtonUncheck.Click += new System.EventHandler(this.mUltraButtonUncheck_Click);
            // 
            // mUltraButtonExportieren
            // 
            appearance40.Image = Resources.Forward_Orange;
            this.mUltraButtonExportieren.Appearance = appearance40;
            this.mUltraButtonExportieren.Location = new System.Drawing.Point(129, 15);
            this.mUltraButtonExportieren.Name = "mUltraButtonExportieren";
            this.mUltraButtonExportieren.Size = new System.Drawing.Size(125, 35);
            this.mUltraButtonExportieren.TabIndex = 1;
            this.mUltraButtonExportieren.Text = "Export starten";
            this.mUltraButtonExportieren.Click += new System.EventHandler(this.mUltraButtonExportieren_Click);
            // 
            // mUltraGroupBoxInfo
            // 
            this.mUltraGroupBoxInfo.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxInfo.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxInfo.Name = "mUltraGroupBoxInfo";
            this.mUltraGroupBoxInfo.Size = new System.Drawing.Size(992, 10);
            this.mUltraGroupBoxInfo.TabIndex = 4;
            // 
            // mUltraTabPageControlKonfiguration
            // 
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.mPropertyGridKonfiguration);
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.ultraGroupBox1);
            this.mUltraTabPageControlKonfiguration.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlKonfiguration.Name = "mUltraTabPageControlKonfiguration";
            this.mUltraTabPageControlKonfiguration.Size = new System.Drawing.Size(992, 531);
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
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(992, 457);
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
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(42, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(930, 40);
            this.label2.TabIndex = 6;
            this.label2.Text = "Definieren Sie die für die Proffix-Schnittstelle benötigten Parameter. Für den Export der TimeSafe-Rechnungen ist eine lokale Installation von Proffix erforderlich.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Resources.info_16;
            this.pictureBox2.Location = new System.Drawing.Point(20, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(992, 531);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox3.Controls.Add(this.ultraFormattedTextEditor1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(992, 531);
            this.ultraGroupBox3.TabIndex = 7;
            // 
            // ultraFormattedTextEditor1
            // 
            this.ultraFormattedTextEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.FontData.BoldAsString = "False";
            appearance41.FontData.ItalicAsString = "False";
            appearance41.FontData.Name = "Microsoft Sans Serif";
            appearance41.FontData.SizeInPoints = 8.25F;
            appearance41.FontData.StrikeoutAsString = "False";
            appearance41.FontData.UnderlineAsString = "False";
            this.ultraFormattedTextEditor1.Appearance = appearance41;
            this.ultraFormattedTextEditor1.Location = new System.Drawing.Point(11, 13);
            this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
            this.ultraFormattedTextEditor1.ReadOnly = true;
            this.ultraFormattedTextEditor1.Size = new System.Drawing.Size(972, 509);
            this.ultraFormattedTextEditor1.TabIndex = 8;
            this.ultraFormattedTextEditor1.Value = resources.GetString("ultraFormattedTextEditor1.Value");
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlImportExport);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlKonfiguration);
            this.mUltraTabControl.Controls.Add(this.ultraTabPageControl1);
            this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControl.Location = new System.Drawing.Point(0, 108);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControl.Size = new System.Drawing.Size(996, 557);
            this.mUltraTabControl.TabIndex = 0;
            appearance42.Image = Resources.Forward_Orange;
            ultraTab1.Appearance = appearance42;
            ultraTab1.TabPage = this.mUltraTabPageControlImportExport;
            ultraTab1.Text = "Rechnungen exportieren";
            appearance43.Image = Resources.stammdaten_16;
            ultraTab2.Appearance = appearance43;
            ultraTab2.TabPage = this.mUltraTabPageControlKonfiguration;
            ultraTab2.Text = "Konfiguration";
            appearance44.Image = Resources.info_16;
            ultraTab3.Appearance = appearance44;
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Beschreibung";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(992, 531);
            // 
            // ultraGroupBox2
            // 
            appearance45.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance45;
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.pictureBox3);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(996, 108);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(789, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(195, 75);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance46.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance46;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(21, 54);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(492, 30);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Export der TimeSafe-Rechnungen nach PROFFIX";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(21, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(187, 26);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // P5006_Proffix_Schnittstelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(996, 665);
            this.Controls.Add(this.mUltraTabControl);
            this.Controls.Add(this.ultraGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5006_Proffix_Schnittstelle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROFFIX Schnittstelle";
            this.mUltraTabPageControlImportExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridRechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridProtokoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProtokoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxAktionen)).EndInit();
            this.mUltraGroupBoxAktionen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxExport)).EndInit();
            this.mUltraGroupBoxExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).EndInit();
            this.mUltraTabPageControlKonfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Klasse Konfiguration

        /// <summary>
        /// Holds the three settings the export needs. It is shown in the property grid, turned into
        /// XML by SpeichereKonfiguration and read back by Lesen. The DisplayName values begin with
        /// P1 to P3 so the alphabetically sorted property grid keeps this order.
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// Database name of the target mandant. It starts as null, so Prüfe rejects a new
            /// configuration until it is set.
            /// </summary>
            private string mPriffixmandant;

            /// <summary>
            /// Defaults to pxBook.dll next to the running assembly. It can be changed in the
            /// property grid.
            /// </summary>
            private string mProffixSchnittstellendatei_pxBookDLL = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "pxBook.dll");
            
            /// <summary>
            /// Non-blank default; it is passed unchanged to pxBook's LicenseKey property in
            /// InitialisiereSchnittstelle.
            /// </summary>
            private string mLicenseKey = "XXXXX-XXXXX-XXXXX-XXXXX";

            public void Prüfe()
            {
                // Checks in this order: mandant, DLL path, license key. Whitespace-only values
                // count as missing.
                if (string.IsNullOrWhiteSpace(Priffixmandant)) throw new Exception("Es ist keine Proffix-Mandant definiert! Prüfen Sie bitte die Konfiguration.");
                // The path is only checked for being non-blank; whether a file exists there
                // becomes clear when Assembly.LoadFrom runs.
                if (string.IsNullOrWhiteSpace(ProffixSchnittstellendatei_pxBookDLL)) throw new Exception("Der Speicherort zur Proffix-Schnittstellendatei 'pxBook.dll' ist nicht definiert! Prüfen Sie bitte die Konfiguration.");
                // The last check; reaching its end means all three settings are non-blank.
                if (string.IsNullOrWhiteSpace(LicenseKey)) throw new Exception("Es ist kein PROFFIX Lizenz Key definiert! Prüfen Sie bitte die Konfiguration.");
            }

            [Editor("string", typeof(System.Drawing.Design.UITypeEditor))]
            [DisplayName("P1 Name des PROFFIX-Mandanten (SQL-Server Datenbankname)")]
            [Description("Definieren Sie hier den Datenbanknamen (SQL-Server) des PROFFIX-Mandanten, in welchen die Verbuchung der Debitoren erfolgen soll (z.B.: PX000000).")]
            public string Priffixmandant
            {
                get { return mPriffixmandant; }
                set { mPriffixmandant = value; }
            }

            /// <summary>
            /// FileNameEditor gives the property grid a file-open dialog for this path.
            /// </summary>
            [Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
            [DisplayName("P2 PROFFIX-Schnittstellendatei 'pxBook.dll' im PROFFIX-Programmpfad")]
            [Description("Definieren Sie hier den Pfad zur PROFFIX-Schnittstellendatei 'pxBook.dll' im PROFFIX-Programmpfad (z.B.: C:\\\\Program Files (x86)\\\\PROFFIX\\\\Prog\\\\pxBook.dll).")]
            public string ProffixSchnittstellendatei_pxBookDLL
            {
                get { return mProffixSchnittstellendatei_pxBookDLL; }
                set { mProffixSchnittstellendatei_pxBookDLL = value; }
            }

            [Editor("string", typeof(System.Drawing.Design.UITypeEditor))]
            [DisplayName("P3 PROFFIX Lizenz Key")]
            [Description("PROFFIX Lizenz Key, z.B. 'XXXXX-XXXXX-XXXXX-XXXXX'")]
            public string LicenseKey
            {
                get { return mLicenseKey; }
                set { mLicenseKey = value; }
            }

            /// <summary>
            /// Static factory used by ZeigeAnMitFilter each time the dialog opens.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Null, empty or whitespace XML gives a configuration with the field defaults.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                    return new Konfiguration();
                else
                    return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
        }

        #endregion

        #region Private Klasse Export

        /// <summary>
        /// Wraps one pxBook session: InitialisiereSchnittstelle loads the assembly and creates the
        /// communication object, ExportiereRechnung may then run any number of times, and
        /// SchliesseSchnittstelle ends it. All pxBook access goes by name through reflection, and
        /// every failure is rethrown with a German prefix and the original as InnerException.
        /// </summary>
        private class Export
        {
            private Konfiguration mKonfiguration;
            private IKontext mKontext;
            /// <summary>
            /// Target of the base-currency calculator used for every PreisSw value.
            /// </summary>
            private TMasterCurrency mStammwährung;
            /// <summary>
            /// Null until InitialisiereSchnittstelle; ExportiereRechnung creates every document and
            /// position object from it.
            /// </summary>
            private Assembly m_pxBookDLLAssembly = null;
            /// <summary>
            /// The pxBook.pxKommunikation object; InitBook, AddDokument and CloseBook are all
            /// invoked on it, and SchliesseSchnittstelle uses its null state to decide whether to
            /// close.
            /// </summary>
            private Object m_pxBook_pxKommunikation_Instanz = null;

            /// <summary>
            /// Only stores references; nothing is loaded until InitialisiereSchnittstelle.
            /// </summary>
            public Export(IKontext pKontext, Konfiguration pKonfiguration, TMasterCurrency pStammwährung)
            {
                mKontext = pKontext;
                mKonfiguration = pKonfiguration;
                mStammwährung = pStammwährung;
            }

            /// <summary>
            /// Returns InitBook's result. The error text comes back through lFehler, while loading
            /// or reflection errors are thrown with the original as InnerException.
            /// </summary>
            public bool InitialisiereSchnittstelle(ref string lFehler)
            {
                try
                {
                    // Loads pxBook from the configured path at run time, with no compile-time
                    // reference. The type, property, field and method names used below must
                    // therefore match pxBook exactly. An unknown name makes GetProperty, GetField
                    // or GetMethod return null, and the next call throws.
                    m_pxBookDLLAssembly = Assembly.LoadFrom(mKonfiguration.ProffixSchnittstellendatei_pxBookDLL);
                    // Assembly.CreateInstance returns null for an unknown type name, and the next
                    // property call then throws inside this try.
                    m_pxBook_pxKommunikation_Instanz = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation");

                    SetzeWertEinerEigenschaft(m_pxBook_pxKommunikation_Instanz, "Datenbanktyp", 1);
                    SetzeWertEinerEigenschaft(m_pxBook_pxKommunikation_Instanz, "LicenseKey", mKonfiguration.LicenseKey);
                    SetzeWertEinerEigenschaft(m_pxBook_pxKommunikation_Instanz, "Mandant", mKonfiguration.Priffixmandant);
                    // Owner is set to this Export object.
                    SetzeWertEinerEigenschaft(m_pxBook_pxKommunikation_Instanz, "Owner", this);

                    Object[] lParameter = new Object[2];
                    lParameter[0] = null;
                    lParameter[1] = false;

                    // lParameter[0] receives the error text through its by-ref slot after InitBook
                    // returns. lParameter[1] is passed in as false.
                    bool lOK = (bool)m_pxBook_pxKommunikation_Instanz.GetType().GetMethod("InitBook").Invoke(m_pxBook_pxKommunikation_Instanz, lParameter);
                    lFehler = (string)lParameter[0];
                    return lOK;
                }
                catch (Exception lEx)
                {
                    // StarteExport's catch logs this message; the invoice loop never starts.
                    throw new Exception(String.Format(
                        "Bei der Initialisierung der Schnittstelle ist folgender Fehler aufgetreten:{0}{1}",
                        Environment.NewLine, lEx.Message), lEx);
                }
            }

            /// <summary>
            /// Builds one pxBook document for the invoice: header fields first, then positions from
            /// time entries, expenses, material, lump sums, fees, down-payment charges and
            /// down-payment credits, each group sorted by date; then sends it with AddDokument.
            /// false means the invoice was refused, by the checks here or by pxBook, and lFehler
            /// says why.
            /// </summary>
            public bool ExportiereRechnung(TInvoice pRechnung, ref string lFehler)
            {
                try
                {
                    // Two calculators: this one converts into the base currency for PreisSw, the
                    // next into the invoice currency for PreisFw.
                    IWährungsrechner lWährungsrechnerStammwährung = new BcWährungsrechner(mKontext, mStammwährung);
                    IWährungsrechner lWährungsrechnerRechnungswährung = new BcWährungsrechner(mKontext, pRechnung.TMasterCurrency);

                    // Nested types are named with '+', the reflection syntax for a class declared
                    // inside another class.
                    Object lDokument = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokument");
                    Object lDokumentPos = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokumentPos");

                    // Kept as an untyped list because the position type exists only in the loaded
                    // assembly; it becomes a typed array just before AddDokument.
                    List<Object> liPos = new List<Object>();
                    // The position created above goes in at index 0 with no fields set; every
                    // position added below comes after it.
                    liPos.Add(lDokumentPos);

                    //Der Datensatz soll auf jeden Fall vorhanden sein -> könnte auch gelöscht sein
                    mKontext.Speicher.Aktualisiere(pRechnung);

                    //AdressNr
                    int lAdressnr;
                    // The customer number must parse as an int because it is used as the PROFFIX
                    // address number. Otherwise the invoice is rejected before anything is sent to
                    // pxBook.
                    if (int.TryParse(pRechnung.Kunde.KundenNr, out lAdressnr))
                    {
                        // Example: KundenNr "1042" becomes AdressNr 1042; "K-1042" or a null
                        // number fails TryParse and the invoice is refused.
                        SetzeWertEinesFeldes(lDokument, "AdressNr", lAdressnr);
                    }
                    else
                    {
                        // Returns before pxBook is called, so nothing is booked and BelegNr stays
                        // as it was.
                        lFehler = "Die TimeSafe-Kunden-Nr. ist ungültig oder nicht definiert (die Kunden-Nr. muss der Proffix-AdressNr entsprechen)";
                        return false;
                    }

                    //VerkaufsTyp: Fakturierung
                    SetzeWertEinesFeldes(lDokument, "VerkaufsTyp", 2);

                    //Datum
                    SetzeWertEinesFeldes(lDokument, "Datum", pRechnung.DtInvoiceDate.ToShortDateString());

                    //Waehrung
                    SetzeWertEinesFeldes(lDokument, "Waehrung", pRechnung.TMasterCurrency.StrCurrency);

                    //Kurs
                    SetzeWertEinesFeldes(lDokument, "Kurs", pRechnung.DecCurFactor);

                    //Sammelkonto
                    if (pRechnung.TMasterCurrency.StrDebtorAccountNo == null)
                    {
                        // Only null is rejected. Some header fields are already set at this point,
                        // which has no effect because the document is dropped on return.
                        lFehler = "Das Debitorenkonto der Währung '" + pRechnung.TMasterCurrency.StrCurrency + "' ist nicht definiert.";
                        return false;
                    }
                    // The debtor collective account comes from the invoice's currency, not from
                    // the customer.
                    SetzeWertEinesFeldes(lDokument, "Sammelkonto", pRechnung.TMasterCurrency.StrDebtorAccountNo);

                    //Zahlungskondition
                    SetzeWertEinesFeldes(lDokument, "Zahlungskondition", ErmittleZahlungskondition(pRechnung._ZahlungskonditionBezeichnung));

                    //Referenztext
                    SetzeWertEinesFeldes(lDokument, "Referenztext", pRechnung.TProject.Name);

                    //Positionen: Zeiteinträge
                    foreach (TTimeService lZeiteintrag in
                        pRechnung.Zeiteinträge().Where(x => x.LDurationInvoiced > 0).OrderBy(x =>x.Datum))
                    {
                        // Only time entries with a positive invoiced duration reach this point;
                        // zero durations produce no position.
                        Object lPosition = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokumentPos");
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung1", lZeiteintrag.TätigkeitNameInklusiveGruppen);
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung2", lZeiteintrag.MitarbeiterName);
                        SetzeWertEinesFeldes(lPosition, "Konto", lZeiteintrag.TMasterAccount.StrAccountNo);
                        // Dates go out as strings in the current culture's short date format.
                        SetzeWertEinesFeldes(lPosition, "Liefertermin", lZeiteintrag.DatumOhneZeit.ToShortDateString());
                        // LDurationInvoiced counts seconds. The cast to decimal comes before the
                        // division so fractions survive: 5400 s gives 1.5 hours, where int
                        // division would give 1.
                        SetzeWertEinesFeldes(lPosition, "Menge", (decimal)lZeiteintrag.LDurationInvoiced / 3600);
                        // STD is sent as both invoicing and stock unit for hours; every other
                        // group uses STK.
                        SetzeWertEinesFeldes(lPosition, "Rechnungseinheit", "STD");
                        SetzeWertEinesFeldes(lPosition, "Lagereinheit", "STD");
                        // PreisFw is in the invoice currency and PreisSw in the base currency.
                        // Both are converted from the entry's own currency with the invoice's
                        // rounding type.
                        decimal lPreisFW = lWährungsrechnerRechnungswährung.Umrechnen(lZeiteintrag.DecHourlyRate, lZeiteintrag.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        // Example: an hourly rate of 120 in the invoice's own currency is passed
                        // through the calculator and sent here as the foreign-currency price.
                        SetzeWertEinesFeldes(lPosition, "PreisFw", lPreisFW);
                        decimal lPreisSW = lWährungsrechnerStammwährung.Umrechnen(lZeiteintrag.DecHourlyRate, lZeiteintrag.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        // Same input as PreisFw, converted into the base currency instead.
                        SetzeWertEinesFeldes(lPosition, "PreisSw", lPreisSW);
                        // Each position gets its own tax code from its VAT key and rate.
                        SetzeWertEinesFeldes(lPosition, "Steuercode", this.ErmittleSteuercode(lZeiteintrag));
                        SetzeWertEinesFeldes(lPosition, "NotizenExtern", lZeiteintrag.ExternerText);
                        SetzeWertEinesFeldes(lPosition, "NotizenIntern", lZeiteintrag.InternerText);
                        // Every position group in this method sends Positionsart 1.
                        SetzeWertEinesFeldes(lPosition, "Positionsart", 1);
                        
                        // Positions end up in this order: the blank first one, then time entries,
                        // expenses, material, lump sums, fees, down-payment charges and credits.
                        liPos.Add(lPosition);
                    }

                    //Positionen: Spesen
                    foreach (TExpenseService lSpesen in
                        pRechnung.Speseneinträge().Where(x => x.DecAmountInvoiced != null && (decimal)x.DecAmountInvoiced > 0).OrderBy(x => x.Datum))
                    {
                        // Only expenses with a non-null, positive invoiced amount reach this
                        // point.
                        Object lPosition = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokumentPos");
                        // Expense type as the first line and employee as the second, like the time
                        // entries.
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung1", lSpesen.Spesenart);
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung2", lSpesen.MitarbeiterName);
                        SetzeWertEinesFeldes(lPosition, "Konto", lSpesen.TMasterAccount.StrAccountNo);
                        SetzeWertEinesFeldes(lPosition, "Liefertermin", lSpesen.Datum.ToShortDateString());
                        // Expenses are counted in pieces.
                        SetzeWertEinesFeldes(lPosition, "Rechnungseinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Lagereinheit", "STK");
                        decimal lPreis;
                        // If quantity times unit cost equals the invoiced amount, the quantity and
                        // unit price are passed on. Otherwise the invoiced total goes out as one
                        // unit. Example: 3 × 12.50 = 37.50 invoiced gives Menge 3, Preis 12.50;
                        // 35.00 invoiced gives Menge 1, Preis 35.00.
                        if (lSpesen.DecQuantity * (decimal)lSpesen.DecExternallyCosts == lSpesen.DecAmountInvoiced)
                        {
                            SetzeWertEinesFeldes(lPosition, "Menge", lSpesen.DecQuantity);
                            lPreis = (decimal)lSpesen.DecExternallyCosts;
                        }
                        else
                        {
                            SetzeWertEinesFeldes(lPosition, "Menge", 1m);
                            lPreis = (decimal)lSpesen.DecAmountInvoiced;
                        }
                        // The chosen unit price is converted, not the total, since pxBook receives
                        // Menge and price separately.
                        decimal lPreisFW = lWährungsrechnerRechnungswährung.Umrechnen(lPreis, lSpesen.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisFw", lPreisFW);
                        decimal lPreisSW = lWährungsrechnerStammwährung.Umrechnen(lPreis, lSpesen.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisSw", lPreisSW);
                        SetzeWertEinesFeldes(lPosition, "Steuercode", this.ErmittleSteuercode(lSpesen));
                        SetzeWertEinesFeldes(lPosition, "NotizenExtern", lSpesen.ExternerText);
                        SetzeWertEinesFeldes(lPosition, "NotizenIntern", lSpesen.InternerText);
                        SetzeWertEinesFeldes(lPosition, "Positionsart", 1);
                        liPos.Add(lPosition);
                    }

                    //Positionen: Materialeinträge
                    foreach (TMaterialService lMaterialeintrag in
                        pRechnung.Materialeinträge().Where(x => x.DecAmountInvoiced != null && (decimal)x.DecAmountInvoiced > 0).OrderBy(x => x.Datum))
                    {
                        // Material entries follow the same filter and rule as expenses: a
                        // non-null, positive invoiced amount.
                        Object lPosition = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokumentPos");
                        // Material type as the first line and employee as the second.
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung1", lMaterialeintrag.Materialart);
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung2", lMaterialeintrag.MitarbeiterName);
                        SetzeWertEinesFeldes(lPosition, "Konto", lMaterialeintrag.TMasterAccount.StrAccountNo);
                        SetzeWertEinesFeldes(lPosition, "Liefertermin", lMaterialeintrag.Datum.ToShortDateString());
                        SetzeWertEinesFeldes(lPosition, "Rechnungseinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Lagereinheit", "STK");
                        decimal lPreis;
                        // Same rule as for expenses: quantity and unit price only when their
                        // product equals the invoiced amount, otherwise one unit at the invoiced
                        // amount.
                        if (lMaterialeintrag.DecQuantity * (decimal)lMaterialeintrag.DecExternallyCosts == lMaterialeintrag.DecAmountInvoiced)
                        {
                            SetzeWertEinesFeldes(lPosition, "Menge", lMaterialeintrag.DecQuantity);
                            lPreis = (decimal)lMaterialeintrag.DecExternallyCosts;
                        }
                        else
                        {
                            SetzeWertEinesFeldes(lPosition, "Menge", 1m);
                            lPreis = (decimal)lMaterialeintrag.DecAmountInvoiced;
                        }
                        decimal lPreisFW = lWährungsrechnerRechnungswährung.Umrechnen(lPreis, lMaterialeintrag.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisFw", lPreisFW);
                        decimal lPreisSW = lWährungsrechnerStammwährung.Umrechnen(lPreis, lMaterialeintrag.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisSw", lPreisSW);
                        SetzeWertEinesFeldes(lPosition, "Steuercode", this.ErmittleSteuercode(lMaterialeintrag));
                        SetzeWertEinesFeldes(lPosition, "NotizenExtern", lMaterialeintrag.ExternerText);
                        SetzeWertEinesFeldes(lPosition, "NotizenIntern", lMaterialeintrag.InternerText);
                        SetzeWertEinesFeldes(lPosition, "Positionsart", 1);
                        liPos.Add(lPosition);
                    }

                    //Positionen: Pauschalen
                    foreach (TLumpSum lPauschale in pRechnung.Pauschalen().OrderBy(x => x.Datum))
                    {
                        // Lump sums get a fixed label, no second line and Menge 1 at their net
                        // amount.
                        Object lPosition = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokumentPos");
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung1", "Pauschale");
                        SetzeWertEinesFeldes(lPosition, "Konto", lPauschale.TMasterAccount.StrAccountNo);
                        SetzeWertEinesFeldes(lPosition, "Liefertermin", lPauschale.Datum.ToShortDateString());
                        SetzeWertEinesFeldes(lPosition, "Rechnungseinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Lagereinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Menge", 1m);
                        // NettoBetrag is converted from the lump sum's own currency, like the
                        // prices of the other groups.
                        decimal lPreisFW = lWährungsrechnerRechnungswährung.Umrechnen(lPauschale.NettoBetrag, lPauschale.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisFw", lPreisFW);
                        decimal lPreisSW = lWährungsrechnerStammwährung.Umrechnen(lPauschale.NettoBetrag, lPauschale.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisSw", lPreisSW);
                        SetzeWertEinesFeldes(lPosition, "Steuercode", this.ErmittleSteuercode(lPauschale));
                        SetzeWertEinesFeldes(lPosition, "NotizenExtern", lPauschale.ExternerText);
                        SetzeWertEinesFeldes(lPosition, "NotizenIntern", lPauschale.InternerText);
                        SetzeWertEinesFeldes(lPosition, "Positionsart", 1);
                        liPos.Add(lPosition);
                    }

                    //Positionen: Honorare
                    foreach (TFee lHonorar in pRechnung.Honorare().OrderBy(x => x.Datum))
                    {
                        // Fees follow the lump-sum pattern: fixed label, Menge 1, net amount.
                        Object lPosition = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokumentPos");
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung1", "Honorar");
                        // Fees book to their Ertragskonto, where every other group uses
                        // TMasterAccount.
                        SetzeWertEinesFeldes(lPosition, "Konto", lHonorar.Ertragskonto.StrAccountNo);
                        SetzeWertEinesFeldes(lPosition, "Liefertermin", lHonorar.Datum.ToShortDateString());
                        SetzeWertEinesFeldes(lPosition, "Rechnungseinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Lagereinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Menge", 1m);
                        decimal lPreisFW = lWährungsrechnerRechnungswährung.Umrechnen(lHonorar.NettoBetrag, lHonorar.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisFw", lPreisFW);
                        decimal lPreisSW = lWährungsrechnerStammwährung.Umrechnen(lHonorar.NettoBetrag, lHonorar.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisSw", lPreisSW);
                        SetzeWertEinesFeldes(lPosition, "Steuercode", this.ErmittleSteuercode(lHonorar));
                        SetzeWertEinesFeldes(lPosition, "NotizenExtern", lHonorar.ExternerText);
                        SetzeWertEinesFeldes(lPosition, "NotizenIntern", lHonorar.InternerText);
                        SetzeWertEinesFeldes(lPosition, "Positionsart", 1);
                        liPos.Add(lPosition);
                    }

                    //Positionen: Akontobelastung
                    foreach (TAccPayment lAkonto in pRechnung.AkontoBelastungen().OrderBy(x => x.Datum))
                    {
                        // Down-payment charges go out as positive net amounts at Menge 1,
                        // converted like lump sums.
                        Object lPosition = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokumentPos");
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung1", "Akonto-Belastung");
                        SetzeWertEinesFeldes(lPosition, "Konto", lAkonto.TMasterAccount.StrAccountNo);
                        SetzeWertEinesFeldes(lPosition, "Liefertermin", lAkonto.Datum.ToShortDateString());
                        SetzeWertEinesFeldes(lPosition, "Rechnungseinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Lagereinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Menge", 1m);
                        decimal lPreisFW = lWährungsrechnerRechnungswährung.Umrechnen(lAkonto.NettoBetrag, lAkonto.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisFw", lPreisFW);
                        decimal lPreisSW = lWährungsrechnerStammwährung.Umrechnen(lAkonto.NettoBetrag, lAkonto.TMasterCurrency, pRechnung, pRechnung.Rundungsart);
                        SetzeWertEinesFeldes(lPosition, "PreisSw", lPreisSW);
                        SetzeWertEinesFeldes(lPosition, "Steuercode", this.ErmittleSteuercode(lAkonto));
                        SetzeWertEinesFeldes(lPosition, "NotizenExtern", lAkonto.ExternerText);
                        SetzeWertEinesFeldes(lPosition, "NotizenIntern", lAkonto.InternerText);
                        SetzeWertEinesFeldes(lPosition, "Positionsart", 1);
                        liPos.Add(lPosition);
                    }

                    //Positionen: Akontoausgleichung
                    foreach (TAccPayment lAkonto in pRechnung.AkontoGutschriften().OrderBy(x => x.Datum))
                    {
                        Object lPosition = m_pxBookDLLAssembly.CreateInstance("pxBook.pxKommunikation+pxDokumentPos");
                        // The label names the charging invoice by number and date, so
                        // RechnungBelastung must be loaded for each credit.
                        SetzeWertEinesFeldes(lPosition, "Bezeichnung1", "Akonto-Gutschrift für die Akonto-Rechnung '" + lAkonto.RechnungBelastung.LInvoiceNo.ToString() + "' vom " + lAkonto.RechnungBelastung.DtInvoiceDate.ToShortDateString());
                        SetzeWertEinesFeldes(lPosition, "Konto", lAkonto.TMasterAccount.StrAccountNo);
                        SetzeWertEinesFeldes(lPosition, "Liefertermin", lAkonto.Datum.ToShortDateString());
                        SetzeWertEinesFeldes(lPosition, "Rechnungseinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Lagereinheit", "STK");
                        SetzeWertEinesFeldes(lPosition, "Menge", 1m);
                        // Credits for down payments are booked as negative prices. They are not
                        // run through the currency calculators; the base-currency price is the
                        // invoice's own rate times the negated net amount. Example: NettoBetrag
                        // 1000, DecCurFactor 0.95 gives PreisFw -1000 and PreisSw -950.
                        SetzeWertEinesFeldes(lPosition, "PreisFw", lAkonto.NettoBetrag * -1);
                        // DecCurFactor must have a value here, otherwise .Value throws and the
                        // whole export run ends in StarteExport's catch.
                        SetzeWertEinesFeldes(lPosition, "PreisSw", (lAkonto.NettoBetrag * -1) * pRechnung.DecCurFactor.Value);
                        // The tax code is taken from the credit itself, not from the charging
                        // invoice.
                        SetzeWertEinesFeldes(lPosition, "Steuercode", this.ErmittleSteuercode(lAkonto));
                        SetzeWertEinesFeldes(lPosition, "NotizenExtern", lAkonto.ExternerText);
                        SetzeWertEinesFeldes(lPosition, "NotizenIntern", lAkonto.InternerText);
                        SetzeWertEinesFeldes(lPosition, "Positionsart", 1);
                        liPos.Add(lPosition);
                    }

                    //Erstellen des Positonen-Arrays
                    var arrayList = Array.CreateInstance(m_pxBookDLLAssembly.GetType("pxBook.pxKommunikation+pxDokumentPos"), liPos.Count);
                    int lCounter = 0;
                    foreach (object lItem in liPos)
                    {
                        // Each slot is filled from liPos by the running counter, keeping the order
                        // in which positions were added.
                        arrayList.SetValue(liPos[lCounter], lCounter);
                        lCounter++;
                    }

                    // Four arguments in AddDokument's order: document, positions, a third one
                    // passed as null, and the error text.
                    Object[] lParameter = new Object[4];
                    lParameter[0] = lDokument;
                    lParameter[1] = arrayList;
                    lParameter[2] = null;
                    // Index 3 carries the previous error text in; AddDokument's reply overwrites
                    // it at the same index.
                    lParameter[3] = lFehler;

                    // MethodInfo.Invoke writes the values of by-ref parameters back into
                    // lParameter, so the error text and the updated document are read from the
                    // array afterwards, not from the local variables that went in.
                    bool lOK = (bool)m_pxBook_pxKommunikation_Instanz.GetType().GetMethod("AddDokument").Invoke(m_pxBook_pxKommunikation_Instanz, lParameter);
                    // A null reply leaves lFehler null, and the log line in StarteExport then
                    // shows an empty message.
                    lFehler = (string)lParameter[3];

                    if (lOK)
                    {
                        // lDokument is taken again from index 0 because a by-ref argument's new
                        // value is visible only in the argument array; DokumentNr is read from
                        // that object.
                        lDokument = lParameter[0];
                        // GetField returns null if the type has no public DokumentNr field, and
                        // the next line then throws inside this try.
                        FieldInfo lDokumentNr = lDokument.GetType().GetField("DokumentNr");
                        // BelegNr is set only on success, on the same TInvoice object the grid
                        // shows; the click handler's Speichere call afterwards is what stores it.
                        pRechnung.BelegNr = lDokumentNr.GetValue(lDokument).ToString();
                    }
                    // true only after BelegNr was set; false leaves the invoice unchanged.
                    return lOK;

                }
                catch (Exception lEx)
                {
                    // Every failure inside is rewrapped with the original as InnerException. A
                    // thrown exception ends the export loop, while a false return only fails this
                    // invoice.
                    throw new Exception(String.Format(
                        "Beim Übergeben der Rechnung ist der folgende Fehler aufgetreten:{0}{1}",
                        Environment.NewLine, lEx.Message), lEx);
                }
            }

            /// <summary>
            /// Ends the pxBook session. StarteExport calls it only after a successful init and an
            /// invoice loop that ended without exception.
            /// </summary>
            public void SchliesseSchnittstelle()
            {
                try
                {
                    if (m_pxBook_pxKommunikation_Instanz != null)
                    {
                        // Does nothing if InitialisiereSchnittstelle never created the instance.
                        m_pxBook_pxKommunikation_Instanz.GetType().GetMethod("CloseBook").Invoke(m_pxBook_pxKommunikation_Instanz, null);
                    }
                }
                catch (Exception lEx)
                {
                    // The wrapped message reaches StarteExport's catch, which logs it.
                    throw new Exception(String.Format(
                        "Beim Schliessen der Schnittstelle ist folgender Fehler aufgetreten:{0}{1}",
                        Environment.NewLine, lEx.Message), lEx);
                }
            }

            /// <summary>
            /// Writes a public property of a pxBook object by name; used only for the session
            /// settings on the communication object.
            /// </summary>
            private void SetzeWertEinerEigenschaft(Object pKomponente, String pPropertie, Object pWert)
            {
                // Throws NullReferenceException if the property name is not found on the runtime
                // type. The same holds for fields below.
                pKomponente.GetType().GetProperty(pPropertie).SetValue(pKomponente, pWert, null);
            }

            /// <summary>
            /// Document and position values are public fields rather than properties, so they are
            /// set through GetField.
            /// </summary>
            private void SetzeWertEinesFeldes(Object pKomponente, String pFeld, Object pWert)
            {
                pKomponente.GetType().GetField(pFeld).SetValue(pKomponente, pWert);
            }

            /// <summary>
            /// First try: the FIBU code of the VAT key and rate. Any exception there, including a
            /// null or too-short code, falls through to the key's designation. If that also fails,
            /// the exception propagates and ends the export run.
            /// </summary>
            private Object ErmittleSteuercode(ILeistung pLeistung)
            {
                //1. Versuch: Steuercode aus Zuordnung zum MwSt. Satz (FIBU-Code in TimeSafe TMasterVATRate; ersten drei Zeichen geben den Steuercode an)
                string lSteuerschlüsselBeschreibung = BcMWSTSchlüssel.LiefereMWStFibuCode(pLeistung.MWStSchlüssel, pLeistung.MWStSatz);

                // The FIBU code is fetched before this try, so an exception from
                // LiefereMWStFibuCode itself skips the fallback to the designation.
                try
                {
                    return ErmittleSteuercode(lSteuerschlüsselBeschreibung);
                }
                catch
                {
                    //2. Versuch: Steuercode aus der Beschreibung des MWSt. Schlüssels (z.B. '107 USt Ausgabe')
                    try
                    {
                        // ?. turns a missing VAT key into null, which makes the parse throw and
                        // that exception leave the method.
                        return ErmittleSteuercode(pLeistung.MWStSchlüssel?.StrDesignation);
                    }
                    catch (Exception) { throw; }
                }
            }

            /// <summary>
            /// Returns the code boxed as object because SetzeWertEinesFeldes takes object values.
            /// </summary>
            private Object ErmittleSteuercode(string pSteuerschlüsselBeschreibung)
            {
                int lSteuercode;
                // Parses the first three characters. Example: "107 USt Ausgabe" gives 107.
                // int.TryParse also accepts trailing blanks, so "30 x" gives 30. A string shorter
                // than three characters makes Substring throw before TryParse runs, and null
                // throws too.
                if (int.TryParse(pSteuerschlüsselBeschreibung.Substring(0, 3), out lSteuercode))
                    return lSteuercode;
                else
                    throw new Exception("Der TimeSafe MWST-Steuerschlüssel '" + pSteuerschlüsselBeschreibung + "' kann nicht in einen Proffix-Steuercode umgewandelt werden! Definieren Sie in den ersten zwei Zeichen des FIBU-Codes beim TimeSafe MWST-Schlüssels den Proffix-Steuercode, z.B. '1 USt81'.");
            }

            /// <summary>
            /// Called once per invoice with its payment condition label; the resulting int goes
            /// into the document's Zahlungskondition field.
            /// </summary>
            private Object ErmittleZahlungskondition(string pZahlungskonditionBeschreibung)
            {
                int lZahlungskondition;
                // Same three-character rule as for tax codes: "030 Tage" gives 30. A null, short
                // or non-numeric description throws. ExportiereRechnung wraps the exception, and
                // StarteExport's catch then ends the whole run.
                if (int.TryParse(pZahlungskonditionBeschreibung.Substring(0, 3), out lZahlungskondition))
                    return lZahlungskondition;
                else
                    throw new Exception("Die TimeSafe-Zahlungskondition kann nicht in den Proffix-Zahlungskondition umgewandelt werden! Definieren Sie in den ersten zwei Zeichen der Beschreibung den Proffix-Steuercode.");
            }
        }

        #endregion

        #region Private Klasse Protokoll

        /// <summary>
        /// Keeps log entries in order and raises an event on each change; the form copies entries
        /// into the log grid through these events.
        /// </summary>
        private class Protokoll
        {
            /// <summary>
            /// Created once in the constructor and never replaced; Zurücksetzen only clears it.
            /// </summary>
            private List<Eintrag> mEinträge;

            public Protokoll()
            {
                mEinträge = new List<Eintrag>();
                Zurücksetzen();
            }

            public delegate void EintragHinzugefügtEventHandler(Protokoll pQuelle, EintragHinzugefügtEventArgs pArgumente);
            public delegate void GelöschtEventHandler(Protokoll pQuelle, GelöschtEventArgs pArgumente);

            public event EintragHinzugefügtEventHandler EintragHinzugefügt;
            /// <summary>
            /// Handlers run synchronously on the caller's thread, so the form's handler, including
            /// its DoEvents, runs before FügeEintragHinzu returns.
            /// </summary>
            protected virtual void OnEintragHinzugefügt(EintragHinzugefügtEventArgs pArgumente)
            {
                if (EintragHinzugefügt != null)
                    EintragHinzugefügt(this, pArgumente);
            }

            public event GelöschtEventHandler Gelöscht;
            protected virtual void OnGelöscht(GelöschtEventArgs pArgumente)
            {
                if (Gelöscht != null)
                    Gelöscht(this, pArgumente);
            }

            /// <summary>
            /// Adds to Einträge before raising the event, so handlers see the entry already in the
            /// list.
            /// </summary>
            public void FügeEintragHinzu(string pText, Eintrag.EintragsArt pArt)
            {
                Eintrag lEintrag = new Eintrag(pText, pArt);
                // Goes through the Einträge property, which returns the same list as mEinträge.
                Einträge.Add(lEintrag);
                OnEintragHinzugefügt(new EintragHinzugefügtEventArgs(lEintrag));
            }

            /// <summary>
            /// Clears before raising Gelöscht, so handlers see an empty list.
            /// </summary>
            public void Zurücksetzen()
            {
                mEinträge.Clear();
                OnGelöscht(GelöschtEventArgs.Empty);
            }

            /// <summary>
            /// Returns the live list, not a copy; changes made by callers affect the log directly.
            /// </summary>
            public List<Eintrag> Einträge
            {
                get { return mEinträge; }
            }

            public bool HatFehlereinträge
            {
                // True as soon as any entry is of type Fehler.
                get { return Einträge.Where(lLogEintrag => lLogEintrag.Typ == Eintrag.EintragsArt.Fehler).Count() > 0; }
            }

            /// <summary>
            /// Carries the one entry that was just added.
            /// </summary>
            public class EintragHinzugefügtEventArgs : EventArgs
            {
                private Eintrag mEintrag;

                public EintragHinzugefügtEventArgs(Eintrag pEintrag)
                {
                    mEintrag = pEintrag;
                }

                public Eintrag Eintrag
                {
                    get { return mEintrag; }
                }
            }

            /// <summary>
            /// Carries no data; only the fact that the log was cleared matters.
            /// </summary>
            public class GelöschtEventArgs : EventArgs
            {
                /// <summary>
                /// Hides EventArgs.Empty so that Empty has the type GelöschtEventArgs.
                /// </summary>
                public static readonly new GelöschtEventArgs Empty = new GelöschtEventArgs();
            }

            /// <summary>
            /// Implements IDatenObjekt only so entries can go through the form's IDatenObjekt
            /// helpers. All members return constants, and the setters discard what they are given.
            /// </summary>
            public class Eintrag : IDatenObjekt
            {
                /// <summary>
                /// The log grid's icon column picks its image by this value.
                /// </summary>
                public enum EintragsArt
                {
                    /// <summary>
                    /// Numbering starts at 1, so Fehler is 2.
                    /// </summary>
                    Information = 1,
                    Fehler
                }

                private string mText;
                private EintragsArt mTyp;

                /// <summary>
                /// Text and type are fixed here; neither property has a setter.
                /// </summary>
                public Eintrag(string pText, EintragsArt pTyp)
                {
                    mText = pText;
                    mTyp = pTyp;
                }

                public string Text
                {
                    get { return mText; }
                }

                public EintragsArt Typ
                {
                    get { return mTyp; }
                }

                #region IDatenobjekt

                /// <summary>
                /// Nothing to set up; an entry is complete after its constructor.
                /// </summary>
                public void Initialisiere()
                {
                }

                public int ID
                {
                    // Every entry reports the same ID, so no code should identify an entry by its
                    // ID.
                    get { return int.MinValue; }
                    set { }
                }

                public bool _IstNeu
                {
                    get { return false; }
                    set { }
                }

                public bool _AlsGelöschtMarkiert
                {
                    get { return false; }
                    set { }
                }


                /// <summary>
                /// Entries carry no timestamp; the getter gives null and the setter discards its
                /// value.
                /// </summary>
                public DateTime? LetzteÄnderung
                {
                    get { return null; }
                    set { }
                }


                /// <summary>
                /// Entries carry no author; the getter gives null.
                /// </summary>
                public string LetzterÄnderer
                {
                    get { return null; }
                    set { }
                }

                #endregion
            }
        }

        #endregion
    }
}
