using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5038_Zeitkontrolle : Form, IBericht
    {
        #region Festelegen der Berichtseigenschaften (generisch)

        #region Felder

        /// <summary>
        /// This is set by ErzeugeDecorator. Initialisiere and ZeigeAnMitFilter need it.
        /// </summary>
        private BerichtDecorator mDecorator;
        private Guid mBerichtsdefinitionID;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxInhalt;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControlFunktionen;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mFilterVonDatum;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.BindingSource mBindingSourcePausenProTag;
        private Infragistics.Win.UltraWinGrid.UltraGrid mGridPausenProTag;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mFilterBisDatum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private DropDownMehrfachAuswahl mDropDownMehrfachAuswahlMitarbeiter;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private TextFeld mTextBoxArbeitszeitExklPaueseVon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private TextFeld mTextBoxMindestPause;
        private Infragistics.Win.UltraWinGrid.UltraGrid mGridPausenregeln;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.BindingSource mBindingSourceMindestPausen;
        private Infragistics.Win.UltraWinGrid.UltraGrid mGridZeiterfassung;
        private System.Windows.Forms.BindingSource mBindingSourceZeiterfassungPrüfen;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private TextFeld mTextBoxMaximaleLänge;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private TextFeld mTextBoxMinimaleLänge;
        private TextFeld mTextBoxAusserhalbBis;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private TextFeld mTextBoxAusserhalbVon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraGrid mGridUnterbrüche;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private TextFeld mTextBoxMindestUnterbruch;
        private TextFeld mTextBoxInnerhalbBis;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private TextFeld mTextBoxInnerhalbVon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private System.Windows.Forms.BindingSource mBindingSourceUnterbruchsPrüfung;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private TextFeld mTextBoxArbeitszeitExklPaueseBis;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxKeinePrüfungInZeitraum;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.LinkLabel mLinkLabelKonfiguration;
        private Infragistics.Win.Misc.UltraButton mButtonExcelExport;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        private Infragistics.Win.Misc.UltraButton ultraButton3;

        #endregion

        public P5038_Zeitkontrolle()
        {
            InitializeComponent();
        }

        #region Eigenschaften

        /// <summary>
        /// Ermöglicht es, die Datenquelle des Berichts zu setzen.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // The report has its own window and loads its data itself, so an external data source
            // is not supported.
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Enthält die Logik, welche für die interne Verwaltung der Berichtsklasse zuständig ist.
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;

        /// <summary>
        /// Gibt an, ob dieser Bericht exportiert werden kann.
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        /// <summary>
        /// Exportiert den Bericht in Excel.
        /// </summary>
        public void ExportiereInExcel() { throw new NotSupportedException(); }

        /// <summary>
        /// Liefert einen Wert der angibt, ob der Benutzer generell über die benötigten Rechte zur Ausführung dieses Berichts verfügt.
        /// </summary>
        public bool HatBenutzerGenügendRechte => true;

        #endregion

        #region Methoden

        /// <summary>
        /// Erzeugt einen <see cref="BerichtDecorator">Berichtsdekorator</see> für die interne Verwaltung der Berichtsklasse.
        /// </summary>
        /// <param name="pKontext">Der dabei möglicherweise verwendete <see cref="IKontext">Datenbankkontext</see>.</param>
        /// <param name="pBerichtsDefinition">Die <see cref="BerichtsDefinition">Eigenschaften</see> des zu verwendenden Berichtobjekts.</param>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert die Eigenschaften des Berichts.
        /// <para>
        /// Dies beinhaltet meist die Automatische Vervollständigung der Berichtsdefinition sowie das Erzeugen der Datenschicht bzw. des Layouts des Berichts.
        /// </para>
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must run before this. Nothing else is initialised here.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        /// <summary>
        /// Gibt an, ob dieser Bericht für das angegebene Objekt verwendet werden kann.
        /// </summary>
        /// <param name="pObjektTyp">Der zu überprüfende Objekttyp.</param>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is not offered for individual objects and only runs as a main report.
            return false;
        }

        /// <summary>
        /// Gibt an, ob dieser Bericht für alle Programmvarianten zur Verfügung steht,
        /// oder nur für einzelne.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar => true;

        /// <summary>
        /// Gibt an, ob die Berichtsdefinition einen Hauptbericht hat/darstellt.
        /// <para>
        /// Sollte diese Eigenschaft gesetzt, jedoch ein eingebetteter Bericht vorhanden sein, 
        /// so ist dieser doppelt - also auch als Hauptbericht verwendbar.
        /// </para>
        /// </summary>
        public bool IstHauptbericht => true;

        /// <summary>
        /// Gibt an, ob es sich bei dieser Berichtsklasse um eine, welche für einen individuellen Kunden geschrieben wurde handelt.
        /// </summary>
        public bool IstIndividuell => true;

        /// <summary>
        /// Gibt an, ob diese Berichtsdefinition in der Vorschau aufgerufen werden kann.
        /// </summary>
        public bool IstVorschauVerfügbar => false;

        /// <summary>
        /// Gibt an, ob dieser Bericht in eine Datei exportiert und (mittels der Importfunktion) geladen werden kann.
        /// </summary>
        public bool LayoutImportExportMöglich => false;

        /// <summary>
        /// Liefert den Typ des Basisobjekts aus dem die Datenquelle dieses Berichts die Daten aufbaut.
        /// <para>
        /// Im Normalfall <see cref="DatenquelleTyp"/> jedoch kann diese von dieser Eigenschaft abweichen!
        /// </para>
        /// </summary>
        public Type DatenquelleTypBasis => DatenquelleTyp;

        /// <summary>
        /// Liefert den Typ des Objekts, welches die Datenquelle dieses Berichts darstellt.
        /// <para>
        /// In der Regel ist dies Daten: <see cref="TActivity"/>
        /// </para>
        /// </summary>
        public Type DatenquelleTyp => typeof(TActivity);

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer über die benötigten Berechtigungen verfügt, um diesen Bericht auszuführen.
        /// </summary>
        /// <param name="pFilterkriterien">Die evtl. schon vorhandenen Filterkriterien.</param>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) { return true; }

        /// <summary>
        /// Prüft, ob die angegebenen Filterkriterien für die Verwendung dieses Berichts ausreichend sind.
        /// </summary>
        /// <param name="pFilterkriterien">Die evtl. schon vorhandenen Filterkriterien.</param>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) { return true; }

        /// <summary>
        /// Initialisiert Berichtobjekt neu.
        /// </summary>
        public void ReInitialisiere() { }

        /// <summary>
        /// Zeigt den Bericht als Vorschau an.
        /// </summary>
        public void Run() { throw new NotSupportedException(); }

        /// <summary>
        /// Zeigt den Bericht als Vorschau an.
        /// </summary>
        /// <param name="syncDocument">Gibt an, ob die SyncDocument-Eigenschaft auf <code>true</code> (
        /// Viewer wird mit zusätzlichen partiellen Update der Seite und die Aktualisierung der 
        /// Parameterwerte aus dem Bericht unterstützt) oder auf <code>false</code> (keine zusätzliche Unterstützung).</param>
        public void Run(bool syncDocument) { throw new NotSupportedException(); }

        /// <summary>
        /// Ermöglicht es die Datenquelle im Detail zu Setzen.
        /// </summary>
        /// <typeparam name="T">Ein Objekttyp auf dessen Schicht der Bericht aufgebaut ist.</typeparam>
        /// <param name="pElement">Das Objekt welches die gewünschten Daten beinhaltet um daraufhin in einen Bericht ausgegeben zu werden.</param>
        public void SetzeDatenquelle<T>(T pElement) { throw new NotSupportedException(); }

        /// <summary>
        /// Erzeugt eine Datenschicht welche die Daten der Aufgrund der angegebenen Filterkriterien ausmacht.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) { throw new NotSupportedException(); }

        /// <summary>
        /// Ermöglicht es die Datenquelle im Detail zu Setzen.
        /// </summary>
        /// <typeparam name="T">Ein Objekttyp auf dessen Schicht der Bericht aufgebaut ist.</typeparam>
        /// <param name="pElemente">Ein Liste von Objekten welche die gewünschten Daten beinhaltet um daraufhin in einen Bericht ausgegeben zu werden.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente) { throw new NotSupportedException(); }

        /// <summary>
        /// Liefert das grosse Symbol des Berichts.
        /// </summary>
        public Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32;

        /// <summary>
        /// Liefert das kleine Symbol des Berichts.
        /// </summary>
        public Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16;

        /// <summary>
        /// Liefert den Typ des Berichts - z.B. Liste Mitarbeiter usw.
        /// <para><seealso cref="BerichtTyp">Berichtstypen</seealso></para>
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Eingebaut_ZeitkontrollePMTerminal);

        /// <summary>
        /// Zeigt den Bericht mit Filterkriterien in einem Vorschaufenster.
        /// </summary>
        /// <param name="pVorschaufenster">Das Fenster welches die Berichtsvorschau beinhaltet.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) { ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien()); }

        /// <summary>
        /// Zeigt den Bericht mit Filterkriterien in einem Vorschaufenster.
        /// </summary>
        /// <param name="pVorschaufenster">Das Fenster welches die Berichtsvorschau beinhaltet.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien um die gewünschten Daten zu liefern.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The default range runs from the first day of the current month to today.
            this.mFilterVonDatum.DateTime = DateTime.Today.ErsterTagDesMonats();
            this.mFilterBisDatum.DateTime = DateTime.Today;
            // The configuration link is shown only to administrators.
            if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
            {
                this.mLinkLabelKonfiguration.Visible = true;
            }
            else
                this.mLinkLabelKonfiguration.Visible = false;
            // Only the ID is kept, so that Aktualisiere can reload the definition and its
            // configuration in its own short-lived context.
            mBerichtsdefinitionID = this.mDecorator.Berichtsdefinition.ID;
            // Only active employees are offered for selection, sorted by full name.
            var vFilterKriterien = Filterkriterien.LeereListe;
            vFilterKriterien.FügeHinzu(FilterkriteriumArt.AktiveEinträge, 1);
            var lMitarbeiterListe = BcMitarbeiter.Liefere(this.mDecorator.Kontext, vFilterKriterien);

            lMitarbeiterListe = lMitarbeiterListe.OrderBy(lMitarbeiter => lMitarbeiter.GanzerName).ToList();
            var vMitarbeiterValueListe = ErzeugeMitarbeiterValueListe(lMitarbeiterListe);
            this.mDropDownMehrfachAuswahlMitarbeiter.ValueList = vMitarbeiterValueListe;
            // The selection is cleared, so no choice is carried over from an earlier display.
            this.mDropDownMehrfachAuswahlMitarbeiter._MarkierteEinträge = null;
            // The report opens as a non-modal window of its own instead of in the preview window.
            Show();
        }

        private Infragistics.Win.ValueList ErzeugeMitarbeiterValueListe(List<TEmployee> pMitarbeiterListe)
        {
            var vResultat = new Infragistics.Win.ValueList();
            // Each item holds the employee object as its value and shows the full name.
            // Aktualisiere relies on this when it casts the selection back to TEmployee.
            pMitarbeiterListe.ForEach(lMitarbeiter => vResultat.ValueListItems.Add(lMitarbeiter, lMitarbeiter.GanzerName));
            return vResultat;
        }

        private void ButtonFilterAnwenden_Click(object sender, EventArgs e)
        {
            Aktualisiere();
        }

        private void Aktualisiere()
        {
            // Without a selected tab it is unknown which check to run, so nothing is loaded.
            if (mUltraTabControlFunktionen.SelectedTab == null)
                return;
            // Each refresh uses its own context, which is disposed when the using block ends. The
            // definition and its XML configuration are read again each time, so configuration
            // changes take effect on the next refresh.
            using (var mKontext = KontextFactory.Neu(WinUI.KontextDaten))
            {
                var vBerichtsdefinition = BcBerichtsdefinition.Liefere(mKontext, mBerichtsdefinitionID);
                var vKonfiguration = P5038_Zeitkontrolle_Konfiguration.Konfiguration.Lesen(vBerichtsdefinition.XMLKonfiguration);
                var vAbsenzprojektID = vKonfiguration.AbsenzProjektID;
                var vPausenTätigkeitsID = vKonfiguration.PausenTätigkeitsID;
                var vPausen = BcTätigkeit.Liefere(mKontext,vPausenTätigkeitsID);
                // The pause activity is looked up before any tab is evaluated. If it is missing,
                // every check stops here, including those that do not use it.
                if (vPausen == null)
                {
                    Meldungen.ZeigeInfoMeldung($"Die Tätigkeit mit der ID '{vPausenTätigkeitsID}' existiert nicht in der Datenbank!");
                    return;
                }

                // The wait cursor is set only after the activity check, so the early return above
                // leaves the cursor unchanged. Every case in the switch ends with break and so
                // reaches the reset below.
                this.Cursor = Cursors.WaitCursor;
                // The selected items are cast to TEmployee because the value list stores employee
                // objects as item values. The cast is deferred until the query enumerates it.
                var vGefilterteMitarbeiter = mDropDownMehrfachAuswahlMitarbeiter._MarkierteEinträge.Cast<TEmployee>();

                switch (mUltraTabControlFunktionen.SelectedTab.Key)
                {
                    // The case labels must match the tab keys set in the designer. Any other key
                    // ends in the default branch and throws.
                    case "FindenVonErfassungslücken":
                        if (!SindEingabenErfassungslückenOK())
                            break;
                        // An empty field becomes null, which means no daily time window is
                        // excluded from the gap check.
                        long? vAusserhalbVon = string.IsNullOrWhiteSpace(mTextBoxAusserhalbVon.Text) ? (long?)null : mTextBoxAusserhalbVon.Text.SekundenFromString(true, false);
                        long? vAusserhalbBis = string.IsNullOrWhiteSpace(mTextBoxAusserhalbBis.Text) ? (long?)null : mTextBoxAusserhalbBis.Text.SekundenFromString(true, true);
                        // These are the defaults when no gap length is given: from 0 up to one day
                        // (24 × 3600 = 86400 seconds).
                        long vKeinePrüfungLängeVon = 0L;
                        long vKeinePrüfungLängeBis = 24L * 3_600L;
                        if (!string.IsNullOrWhiteSpace(mTextBoxMinimaleLänge.Text))
                        {
                            // The lower length bound is moved one second below the entered
                            // minimum. For example, a minimum that parses to 1800 seconds is
                            // passed on as 1799, while an empty field keeps 0.
                            vKeinePrüfungLängeVon = -1L + mTextBoxMinimaleLänge.Text.SekundenFromString(true, true);
                        }
                        if (!string.IsNullOrWhiteSpace(mTextBoxMaximaleLänge.Text))
                        {
                            // The upper length bound is moved one second above the entered
                            // maximum. For example, 3600 seconds becomes 3601, while an empty
                            // field keeps one full day of 86400 seconds.
                            vKeinePrüfungLängeBis = 1L + mTextBoxMaximaleLänge.Text.SekundenFromString(true, true);
                        }
                        var vUnterbruchsKontrolle = BildeUnterbruchsKontrollDaten(LiefereZeiteinträge(mKontext, mFilterVonDatum.DateTime.Date, mFilterBisDatum.DateTime.Date,
                                                                              vGefilterteMitarbeiter, null,vAbsenzprojektID), 
                                                                              vAusserhalbVon, 
                                                                              vAusserhalbBis,
                                                                              vKeinePrüfungLängeVon, 
                                                                              vKeinePrüfungLängeBis);
                        mBindingSourceZeiterfassungPrüfen.DataSource = vUnterbruchsKontrolle;
                        break;
                    case "KontrolleBezahltePausenProTag":
                        if (!SindEingabenBezahltePausenOK())
                            break;
                        var vTageMitPausen = LiefereZeiteinträge(mKontext, mFilterVonDatum.DateTime.Date, mFilterBisDatum.DateTime.Date,
                                                                 vGefilterteMitarbeiter, (TActivity)vPausen);
                        mBindingSourcePausenProTag.DataSource = BildeSummeProTagUndMitarbeiter(vTageMitPausen);
                        break;
                    case "EinhaltungArbeitsunterbrechung":
                        // All three fields are required here, because the interruption check has
                        // no defaults.
                        if (string.IsNullOrWhiteSpace(mTextBoxMindestUnterbruch.Text) ||
                            string.IsNullOrWhiteSpace(mTextBoxInnerhalbVon.Text) ||
                            string.IsNullOrWhiteSpace(mTextBoxInnerhalbBis.Text))
                        {
                            Meldungen.ZeigeInfoMeldung("Die Felder: 'Von:', 'Bis:' und 'Mindest Unterbruch:' müssen  definiert!");
                            break;
                        }
                        long vMindestUnterbruch = mTextBoxMindestUnterbruch.Text.SekundenFromString();
                        long vDurchsuchenVon = mTextBoxInnerhalbVon.Text.SekundenFromString(true, true);
                        long vDurchsuchenBis = mTextBoxInnerhalbBis.Text.SekundenFromString(true, true);
                        // The search window must be able to hold the required interruption. For
                        // example, 12:00 to 13:00 gives 3600 seconds, which rejects a minimum of
                        // 5400. A 'Bis' before 'Von' gives a negative span and is also rejected
                        // whenever the minimum is not negative.
                        if ((vDurchsuchenBis - vDurchsuchenVon) < vMindestUnterbruch)
                        {
                            Meldungen.ZeigeInfoMeldung("Der 'Mindest Arbeitsunterbruch' darf nicht grösser als der Zeitraum 'Von' - 'Bis' sein!");
                            break;
                        }
                        var Zeitbuchungen = LiefereZeiteinträge(mKontext, mFilterVonDatum.DateTime.Date, mFilterBisDatum.DateTime.Date,
                                                                     vGefilterteMitarbeiter, null, vAbsenzprojektID);
                        mBindingSourceUnterbruchsPrüfung.DataSource = BildeArbeitsUnterbruchsRegelverstösse(Zeitbuchungen, 
                                                                                                            vMindestUnterbruch, 
                                                                                                            vDurchsuchenVon, 
                                                                                                            vDurchsuchenBis,
                                                                                                            false);
                        break;
                    case "Pausenregeln":
                        // The minimum pause is required, while both paid-time bounds fall back to
                        // defaults.
                        if (string.IsNullOrWhiteSpace(mTextBoxMindestPause.Text))
                        {
                            Meldungen.ZeigeInfoMeldung("Das Feld 'Mindestpause:' muss definiert sein!");
                            break;
                        }
                        var vArbeitsMindestzeit = mTextBoxMindestPause.Text.SekundenFromString();
                        // With no lower bound entered, every day from 0 seconds of paid time
                        // upward is included.
                        long vBezahlteZeitVon = 0;
                        if (!string.IsNullOrWhiteSpace(mTextBoxArbeitszeitExklPaueseVon.Text))
                        {
                            vBezahlteZeitVon = mTextBoxArbeitszeitExklPaueseVon.Text.SekundenFromString(true, true);
                        }
                        // When the field is empty, this large fixed bound is used, so the
                        // paid-time range has no practical upper limit by default.
                        long vBezahlteZeitBis = "999:00".SekundenFromString(true, true);
                        if (!string.IsNullOrWhiteSpace(mTextBoxArbeitszeitExklPaueseBis.Text))
                        {
                            vBezahlteZeitBis = mTextBoxArbeitszeitExklPaueseBis.Text.SekundenFromString(true, true);
                        }
                        var vTageMitArbeit = LiefereZeiteinträge(mKontext, mFilterVonDatum.DateTime.Date, mFilterBisDatum.DateTime.Date,
                                                                     vGefilterteMitarbeiter, null,vAbsenzprojektID);
                        // Working time is summed per day and employee without the absence project.
                        // The pause time below is summed the same way from the configured pause
                        // activity, and both sums are passed to the rule check together.
                        var vZeitsummen = BildeSummeProTagUndMitarbeiter(vTageMitArbeit);
                        var vTageMitPausen2 = LiefereZeiteinträge(mKontext, mFilterVonDatum.DateTime.Date, mFilterBisDatum.DateTime.Date,
                                                               vGefilterteMitarbeiter, (TActivity)vPausen);
                        
                        var vPausensummen = BildeSummeProTagUndMitarbeiter(vTageMitPausen2);

                        mBindingSourceMindestPausen.DataSource = BildeMindestPausenRegelverstösse(vZeitsummen,vPausensummen, vBezahlteZeitVon, vBezahlteZeitBis, vArbeitsMindestzeit);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException($"Der Key '{mUltraTabControlFunktionen.SelectedTab.Key}' wird nicht unterstützt!");
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The gap inputs are checked in this order: date range, excluded time window, then gap
        /// length. The first failed rule shows its message and stops the check.
        /// </summary>
        private bool SindEingabenErfassungslückenOK()
        {
            if (this.mFilterVonDatum.DateTime.Date > this.mFilterBisDatum.DateTime.Date)
            {
                Meldungen.ZeigeInfoMeldung("Filter: Das Datum 'Von' darf nicht nach dem Datum 'Bis' liegen!");
                return false;
            }

            if (!string.IsNullOrEmpty(mTextBoxAusserhalbVon.Text) && mTextBoxAusserhalbVon.Text.SekundenFromString() < 0L)
            {
                Meldungen.ZeigeInfoMeldung("Keine Prüfung in Zeitraum: Das 'Von' darf nicht < 0 sein!");
                return false;
            }
            // A 'Von' of 0 is allowed, but 'Bis' must be greater than 0. 'Von' equal to 'Bis'
            // passes the order check below.
            if (!string.IsNullOrEmpty(mTextBoxAusserhalbBis.Text) && mTextBoxAusserhalbBis.Text.SekundenFromString() <= 0L)
            {
                Meldungen.ZeigeInfoMeldung("Keine Prüfung in Zeitraum: Das 'Bis' darf nicht <= 0 sein!");
                return false;
            }
            if (!string.IsNullOrEmpty(mTextBoxAusserhalbVon.Text) && !string.IsNullOrEmpty(mTextBoxAusserhalbBis.Text) && mTextBoxAusserhalbVon.Text.SekundenFromString() > mTextBoxAusserhalbBis.Text.SekundenFromString())
            {
                Meldungen.ZeigeInfoMeldung("Keine Prüfung in Zeitraum: Die Zeit 'Von' darf nicht nach dem 'Bis' liegen!");
                return false;
            }

            // Because && binds tighter than ||, these are two independent checks. A negative
            // minimum or a negative maximum is rejected on its own, and an empty field skips its
            // half.
            if (!string.IsNullOrEmpty(mTextBoxMinimaleLänge.Text) && mTextBoxMinimaleLänge.Text.SekundenFromString() < 0L ||
                !string.IsNullOrEmpty(mTextBoxMaximaleLänge.Text) && mTextBoxMaximaleLänge.Text.SekundenFromString() < 0L)
            {
                Meldungen.ZeigeInfoMeldung("Grösse der Lücke: Die Eingaben dürfen nicht negativ sein!");
                return false;
            }

            // Unlike the minimum, a given maximum of exactly zero is also rejected, so a gap range
            // of 0 to 0 cannot be entered.
            if (!string.IsNullOrEmpty(mTextBoxMaximaleLänge.Text) && mTextBoxMaximaleLänge.Text.SekundenFromString() <= 0L)
            {
                Meldungen.ZeigeInfoMeldung("Grösse der Lücke: 'Bis' muss > 0 sein!");
                return false;
            }
            long vKomponente2 = mTextBoxMaximaleLänge.Text.SekundenFromString();

            // The minimum may equal the maximum. Only a minimum above the maximum is rejected.
            if (!string.IsNullOrEmpty(mTextBoxMinimaleLänge.Text) && !string.IsNullOrEmpty(mTextBoxMaximaleLänge.Text) && mTextBoxMinimaleLänge.Text.SekundenFromString() > mTextBoxMaximaleLänge.Text.SekundenFromString())
            {
                Meldungen.ZeigeInfoMeldung("Grösse der Lücke: Das 'Minimum' darf das 'Maximum nicht überschreiten!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// For the paid pause check, only the order of the dates is validated.
        /// </summary>
        private bool SindEingabenBezahltePausenOK()
        {
            if (this.mFilterVonDatum.DateTime.Date > this.mFilterBisDatum.DateTime.Date)
            {
                Meldungen.ZeigeInfoMeldung("Filter: Das Datum 'Von' darf nicht nach dem Datum 'Bis' liegen!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The key must name a column in the first band of the grid.
        /// </summary>
        private static void ZeigeSpalteAn(Infragistics.Win.UltraWinGrid.UltraGrid pGrid, string pSpaltenSchlüssel, bool pZeigeAn)
        {
            pGrid.DisplayLayout.Bands[0].Columns[pSpaltenSchlüssel].Hidden = !pZeigeAn;
        }

        /// <summary>
        /// The key must name a column in the first band of the grid.
        /// </summary>
        private static void SetzeSpaltenüberschrift(Infragistics.Win.UltraWinGrid.UltraGrid pGrid, string pSpaltenSchlüssel, string pSpaltenüberschrift)
        {
            pGrid.DisplayLayout.Bands[0].Columns[pSpaltenSchlüssel].Header.Caption = pSpaltenüberschrift;
        }
        #endregion
    }
    #endregion
}
