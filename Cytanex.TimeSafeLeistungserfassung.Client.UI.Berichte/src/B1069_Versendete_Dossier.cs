/*
 * Builds a landscape, bilingual German/French list of projects and binds it to an ActiveReports
 * section report. ErzeugeDecorator has to run first, because the context, the filter criteria and
 * the current record are all kept on mDecorator, and most working methods read them there.
 * ZeigeAnMitFilter fills the criteria with month-to-date bounds and opens FilterDialogB1069.
 * SetzeDatenquelle(Filterkriterien) loads every project, narrows the list by the two completion
 * flags within the period, sorts it and sets it as DataSource. During the run,
 * BerichtEreignis_ReportStart writes the period, filter and footer labels from those same
 * criteria, and the decorator handles row fetching.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Most IBericht members here return fixed answers. The behaviour lives in ErzeugeDecorator,
    /// SetzeDatenquelle(Filterkriterien), ZeigeAnMitFilter and the event methods, and all of them
    /// go through mDecorator.
    /// </summary>
    public class B1069_Versendete_Dossier : SectionReport, IBericht, IBerichtEreignisse
    {
        public B1069_Versendete_Dossier()
        {
            InitializeComponent();
            mReport = this;
        }

        #region - Eigenschaften -

        B1069_Versendete_Dossier mReport;

        /// <summary>
        /// Only ErzeugeDecorator assigns this field. Apart from the guard in Initialisiere, the
        /// methods that use it dereference it with no null check, so each of them throws if it runs
        /// before the decorator exists.
        /// </summary>
        protected BerichtDecorator mDecorator;

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public virtual System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.bericht_projekt_16;
            }
        }

        public virtual System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_projekt_32;
            }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
        }

        /// <summary>
        /// The getter uses an as-cast. A source set through the single-element
        /// SetzeDatenquelle&lt;T&gt;(T) overload that is not an IList therefore reads back as null
        /// here, while the DataSource itself is unchanged.
        /// </summary>
        public IList DatenQuelle
        {
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Prüft im Decorator die Rechte des Benutzers 
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                // Only administrators may run this report. This throws if ErzeugeDecorator has not
                // run yet, because mDecorator is still null.
                return mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator;
            }
        }

        #endregion

        #region - Zur Generierung des Berichtsdecorators benötigt -

        /// <summary>
        /// Each call creates a new decorator. Filter criteria and the current record kept on the
        /// previous decorator are no longer reachable from this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        #endregion

        #region - Zur Konfiguration der jeweiligen Berichtsdaten -

        public void Initialisiere()
        {
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // ErzeugeDecorator must be called before Initialisiere. The guard above turns a
            // missing decorator into a readable message.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// ErzeugeDecorator must have run first. Unlike Initialisiere, this method has no guard
        /// that turns a missing decorator into a message.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Gibt an, ob der Bericht für den entsprechenden Objektknoten verwendet werden kann.
        /// </summary>
        /// <param name="pObjektTyp">Der Typ des Objektes</param>
        /// <returns>Wahr, falls der Bericht für das entsprechende Objekt verwendet werden kann, sonst falsch.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returning false keeps this report off every object node. It is reached only as a
            // main report through the filter dialog.
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob es sich um einen Hauptbericht handelt.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob es sich um einen individuellen Bericht handelt.
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Both type properties name TProject, the element type of the list that
        /// ErzeugeBerichtsDaten returns.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TProject); }
        }
        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }

        /// <summary>
        /// Accepts any criteria. The only check on the user in this class is
        /// HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Both bounds are required. ErzeugeBerichtsDaten compares against them, and a null
            // bound would let no project through once a completion filter is on. The user gets a
            // message and the run stops.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumVon))
            {
                Meldungen.ZeigeInfoMeldung("Das Von-Datum muss gesetzt sein!");
                return false;
            }
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumBis))
            {
                Meldungen.ZeigeInfoMeldung("Das Bis-Datum muss gesetzt sein!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Assigns the argument as it is. DatenQuelle returns it again only if it also implements
        /// IList.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Befüllt den Bericht mit der Datenquelle
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Befüllt den Bericht mit der Datenquelle
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator before loading. BerichtEreignis_ReportStart
            // reads the period and filter texts from there, not from the parameter.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The argument is the object stored on the line above. Filtering and the header labels
            // therefore see the same criteria.
            var lDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            // Overload resolution picks SetzeDatenquelle<T>(T) with T = List<TProject>, because
            // the identity conversion beats the conversion to IList<TProject>. Both overloads only
            // assign DataSource, so the result is the same.
            SetzeDatenquelle(lDaten);
        }

        #endregion

        #region - Berichtsdaten -

        /// <summary>
        /// Returns a new list each time. With both flags off, it holds every project from
        /// BcProjekt.Liefere, only reordered.
        /// </summary>
        List<TProject> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            // The full project list is loaded first and then narrowed in memory.
            var berichtsdaten = BcProjekt.Liefere(mDecorator.Kontext);

            // Null is the fallback when a bound is absent. Lifted comparisons with null are false,
            // so any enabled filter would then return an empty list.
            DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon, null);
            DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis, null);
            // The upper bound becomes the start of the next day and is compared with <. For
            // example, Bis = 31.03. gives 01.04. 00:00, which keeps values up to 31.03.
            // 23:59:59.9999999. The lower bound is used as stored, without .Date.
            DateTime? lDatumBisExklusiv = lDatumBis.HasValue ? lDatumBis.Value.Date.AddDays(1) : (DateTime?)null;

            // The two checkboxes combine with AND. With both checked, a project needs both
            // DatumsFeld1 and DtEnd inside the period. With neither checked, no date filtering
            // happens and every project is listed.
            if (pFilterkriterien.LiefereWert<bool>(FilterkriteriumArt.DruckAbgeschlossen))
            {
                // Both ends are inclusive. The Bis day counts in full, so with Bis = today a value
                // stamped today at 14:00 is included.
                berichtsdaten = berichtsdaten.Where(x => ((x.DatumsFeld1 != null && x.DatumsFeld1 >= lDatumVon && x.DatumsFeld1 < lDatumBisExklusiv))).ToList();
            }
            if (pFilterkriterien.LiefereWert<bool>(FilterkriteriumArt.ProjektAbgeschlossen))
            {
                // Projects without a DtEnd are dropped only when this filter is on.
                berichtsdaten = berichtsdaten.Where(x => ((x.DtEnd != null && x.DtEnd >= lDatumVon && x.DtEnd < lDatumBisExklusiv))).ToList();
            }

            // Sorting is by manager text first, then project number. Both are compared as strings,
            // so project "10" sorts before "9" for the same manager.
            berichtsdaten = berichtsdaten.OrderBy(lProjekt => lProjekt.LeiterKommasepariert).ThenBy(lProjekt => lProjekt.StrProjectNo).ToList();

            // With the default string comparer, null sorts before any string, so projects whose
            // manager text is null come first.
            return berichtsdaten;
        }
        #endregion

        #region - Eigenschaften, um Berichtsspezifische Besonderheiten zu unterstützen -

        /// <summary>
        /// Each read builds a new BerichtTyp with the fixed Kompakt constant.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Kompakt); }
        }

        /// <summary>
        /// The empty criteria passed on here do not reach the dialog, because the other overload
        /// replaces the decorator's list before opening it.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // The dialog always starts from a fresh list whose defaults are the current month to
            // date. For example, on the 17th it opens with the 1st through the 17th.
            mDecorator.Filterkriterien = Filterkriterien.LeereListe;
            mDecorator.Filterkriterien.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
            mDecorator.Filterkriterien.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));

            using (var lFilterDialog = new FilterDialogB1069())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;
                // The standard logic binds the dialog's controls to mDecorator.Filterkriterien.
                // Values the user picks therefore land in the same list the report later reads.
                var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;
                lFilterDialog.LadeDaten();

                // The dialog is disposed when it closes. Running and previewing have to happen
                // while it is open, through Bericht and Vorschaufenster.
                lFilterDialog.ShowDialog();
            }
        }

        #endregion

        #region - Berichtsschnittstelle (Events)-

        /// <summary>
        /// Direkt vor der Ausgabe
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The current record is cleared so a rerun does not start from the last row of the
            // previous run.
            mDecorator.AktuellerDatensatz = null;
            // The period label shows the from and to bounds joined by " - ".
            mDecorator.SetzeControlText(BerichtKopf.Name, mLabelPeriode.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
            // Labels are added in a fixed order, print completion first and then project
            // completion, whatever order the user ticked them in.
            var lFilter = new List<string>();

            // Each active filter is listed with both the German and the French label, matching the
            // bilingual headers. With no filter active, the label is left empty.
            if (mDecorator.Filterkriterien.LiefereWert<bool>(FilterkriteriumArt.DruckAbgeschlossen))
                lFilter.Add("Druck Abschl. / Impr. Boucl.");
            if (mDecorator.Filterkriterien.LiefereWert<bool>(FilterkriteriumArt.ProjektAbgeschlossen))
                lFilter.Add("Projekt Abschl. / Fin Projet");

            // With both flags on, the text reads "Druck Abschl. / Impr. Boucl., Projekt Abschl. /
            // Fin Projet". With neither on, String.Join returns an empty string, which replaces
            // the design text of mLabelFilter.
            mDecorator.SetzeControlText(BerichtKopf.Name, mLabelFilter.Name, String.Join(", ", lFilter));

            // The footer text comes from the context, so it reflects the logged-in user and
            // company at print time.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }


        /// <summary>
        /// Vor der Formatierung des Berichts-Kopfes
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// zu Beginn der Formatierung des Seiten-Kopfes
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// vor der Formatierung des Details
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// vor der Formatierung einer Gruppierungs-Kopfzeile
        /// </summary>
        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }
        /// <summary>
        /// vor der Formatierung einer Gruppierungs-Fusszeile
        /// </summary>
        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }

        /// <summary>
        /// vor der Formatierung des Seiten-Fusses
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// vor der Formatierung des Bericht-Fusses
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row fetching is fully delegated to the decorator, which tracks the current record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Does nothing. When the filtered list is empty, this class adds no message or label of
        /// its own.
        /// </summary>
        public void BerichtEreignis_NoData()
        {

        }
        #endregion

        void IBericht.Run()
        {
            // The explicit implementation routes IBericht.Run to the ActiveReports base run.
            base.Run();
        }

        /// <summary>
        /// Passes syncDocument to the base run unchanged, so the caller chooses between synchronous
        /// and asynchronous document generation.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it may be null. The check keeps
            // Dispose from throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is disposed whatever the value of disposing, so the report's own
            // resources are released even on the finalizer path.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out seven sections in print order. The column header group has French headers in
        /// its top row and German headers at Top 0.2, and it repeats on every page. Each detail
        /// text box shares its Left and Width with the two header labels above it, for example Left
        /// 0.874 for "Mandat"/"Organisation" and _KundenName. The detail columns bind StrProjectNo,
        /// _KundenName, LeiterKommasepariert, DatumsFeld1, DatumsFeld2, DtEnd, DatumsFeld3 and
        /// TextFeld2. Landscape orientation turns the 8.5 × 11 inch sheet so the 9.46-inch print
        /// width fits.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(B1069_Versendete_Dossier));
            BerichtKopf = new ReportHeader();
            mLabelReportTitel = new Label();
            mLinieBerichtKopf = new Line();
            mLabelTextPeriode = new Label();
            mLabelPeriode = new Label();
            mKundenlogo = new Picture();
            label4 = new Label();
            mLabelFilter = new Label();
            label19 = new Label();
            label20 = new Label();
            label18 = new Label();
            mLinieSpaltenüberschriften = new Line();
            BerichtFuss = new ReportFooter();
            SeitenKopf = new PageHeader();
            SeitenFuss = new PageFooter();
            mLinieSeitenFuss = new Line();
            mLabelFuss = new Label();
            mReportInfoFuss = new ReportInfo();
            Detail = new Detail();
            mTextBoxProjektNr = new TextBox();
            mTextBoxDruckAbschluss = new TextBox();
            mTextBoxKundenName = new TextBox();
            mTextBoxProjektleiter = new TextBox();
            mTextBoxDruckSTE = new TextBox();
            mTextBoxKontaktOrt = new TextBox();
            mTextBoxKundenende = new TextBox();
            mTextBoxStatistik = new TextBox();
            GruppenKopfSpaltenüberschriften = new GroupHeader();
            label1 = new Label();
            label2 = new Label();
            mLabelTextKontaktNatel1 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            mLabelTextKontaktNatel2 = new Label();
            label13 = new Label();
            label12 = new Label();
            label14 = new Label();
            GruppenFussSpaltenüberschriften = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTextPeriode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelPeriode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxDruckAbschluss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKundenName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektleiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxDruckSTE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKontaktOrt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKundenende).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxStatistik).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTextKontaktNatel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTextKontaktNatel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // BerichtKopf
            // 
            BerichtKopf.Controls.AddRange(new ARControl[] { mLabelReportTitel, mLinieBerichtKopf, mLabelTextPeriode, mLabelPeriode, mKundenlogo, label4, mLabelFilter });
            BerichtKopf.Height = 1.023622F;
            BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            mLabelReportTitel.ClassName = "Titel";
            mLabelReportTitel.Height = 0.4397638F;
            mLabelReportTitel.HyperLink = null;
            mLabelReportTitel.Left = 2.14252F;
            mLabelReportTitel.Name = "mLabelReportTitel";
            mLabelReportTitel.Style = "text-align: center";
            mLabelReportTitel.Text = "Envoi de dossier\r\nAbschluss verschicken";
            mLabelReportTitel.Top = 0F;
            mLabelReportTitel.Width = 4.781103F;
            // 
            // mLinieBerichtKopf
            // 
            mLinieBerichtKopf.Height = 0.0102362F;
            mLinieBerichtKopf.Left = 0.0003937008F;
            mLinieBerichtKopf.LineWeight = 3F;
            mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            mLinieBerichtKopf.Top = 0.9149607F;
            mLinieBerichtKopf.Width = 9.054725F;
            mLinieBerichtKopf.X1 = 0.0003937008F;
            mLinieBerichtKopf.X2 = 9.055119F;
            mLinieBerichtKopf.Y1 = 0.9251969F;
            mLinieBerichtKopf.Y2 = 0.9149607F;
            // 
            // mLabelTextPeriode
            // 
            mLabelTextPeriode.ClassName = "FilterkriteriumBezeichner";
            mLabelTextPeriode.Height = 0.2F;
            mLabelTextPeriode.HyperLink = null;
            mLabelTextPeriode.Left = 0F;
            mLabelTextPeriode.Name = "mLabelTextPeriode";
            mLabelTextPeriode.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: bottom";
            mLabelTextPeriode.Text = "Période / Periode";
            mLabelTextPeriode.Top = 0.6377953F;
            mLabelTextPeriode.Width = 2.426378F;
            // 
            // mLabelPeriode
            // 
            mLabelPeriode.ClassName = "FilterkriteriumBezeichner";
            mLabelPeriode.Height = 0.2F;
            mLabelPeriode.HyperLink = null;
            mLabelPeriode.Left = 2.451575F;
            mLabelPeriode.Name = "mLabelPeriode";
            mLabelPeriode.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: bottom";
            mLabelPeriode.Text = "99.99.2099 - 99.99.2099";
            mLabelPeriode.Top = 0.6377953F;
            mLabelPeriode.Width = 2.335433F;
            // 
            // mKundenlogo
            // 
            mKundenlogo.Height = 0.4397638F;
            mKundenlogo.HyperLink = null;
            mKundenlogo.ImageBytes = null;
            mKundenlogo.Left = 0F;
            mKundenlogo.Name = "mKundenlogo";
            mKundenlogo.PictureAlignment = PictureAlignment.TopLeft;
            mKundenlogo.SizeMode = SizeModes.Zoom;
            mKundenlogo.Top = 0F;
            mKundenlogo.Width = 1.594488F;
            // 
            // label4
            // 
            label4.ClassName = "Spaltenüberschrift";
            label4.Height = 0.2F;
            label4.HyperLink = null;
            label4.Left = 4.787008F;
            label4.Name = "label4";
            label4.Style = "font-family: Arial; font-size: 8pt; vertical-align: bottom";
            label4.Text = "Filter / Filtre:";
            label4.Top = 0.6377953F;
            label4.Width = 0.9334645F;
            // 
            // mLabelFilter
            // 
            mLabelFilter.ClassName = "Spaltenüberschrift";
            mLabelFilter.Height = 0.2F;
            mLabelFilter.HyperLink = null;
            mLabelFilter.Left = 5.720473F;
            mLabelFilter.Name = "mLabelFilter";
            mLabelFilter.Style = "font-family: Arial; font-size: 8pt; vertical-align: bottom";
            mLabelFilter.Text = "Filter XY";
            mLabelFilter.Top = 0.6377953F;
            mLabelFilter.Width = 3.33504F;
            // 
            // label19
            // 
            label19.ClassName = "Spaltenüberschrift";
            label19.Height = 0.2F;
            label19.HyperLink = null;
            label19.Left = 0F;
            label19.Name = "label19";
            label19.Padding = new PaddingEx(0, 0, 2, 0);
            label19.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
            label19.Text = "No. de projet";
            label19.Top = 0F;
            label19.Width = 0.8744095F;
            // 
            // label20
            // 
            label20.ClassName = "Spaltenüberschrift";
            label20.Height = 0.2F;
            label20.HyperLink = null;
            label20.Left = 2.426378F;
            label20.Name = "label20";
            label20.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label20.Text = "Collaborateur";
            label20.Top = 0F;
            label20.Width = 1.427165F;
            // 
            // label18
            // 
            label18.ClassName = "Spaltenüberschrift";
            label18.Height = 0.2F;
            label18.HyperLink = null;
            label18.Left = 0.8744095F;
            label18.Name = "label18";
            label18.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label18.Text = "Mandat";
            label18.Top = 0F;
            label18.Width = 1.551969F;
            // 
            // mLinieSpaltenüberschriften
            // 
            mLinieSpaltenüberschriften.Height = 0F;
            mLinieSpaltenüberschriften.Left = 0.0003937008F;
            mLinieSpaltenüberschriften.LineWeight = 1F;
            mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            mLinieSpaltenüberschriften.Top = 0.4F;
            mLinieSpaltenüberschriften.Width = 9.054725F;
            mLinieSpaltenüberschriften.X1 = 0.0003937008F;
            mLinieSpaltenüberschriften.X2 = 9.055119F;
            mLinieSpaltenüberschriften.Y1 = 0.4F;
            mLinieSpaltenüberschriften.Y2 = 0.4F;
            // 
            // BerichtFuss
            // 
            BerichtFuss.Height = 0F;
            BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            SeitenKopf.Height = 0F;
            SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            SeitenFuss.Controls.AddRange(new ARControl[] { mLinieSeitenFuss, mLabelFuss, mReportInfoFuss });
            SeitenFuss.Height = 0.2736221F;
            SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            mLinieSeitenFuss.Height = 0F;
            mLinieSeitenFuss.Left = 0F;
            mLinieSeitenFuss.LineWeight = 1F;
            mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            mLinieSeitenFuss.Top = 0F;
            mLinieSeitenFuss.Width = 9.055119F;
            mLinieSeitenFuss.X1 = 0F;
            mLinieSeitenFuss.X2 = 9.055119F;
            mLinieSeitenFuss.Y1 = 0F;
            mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            mLabelFuss.Height = 0.1968504F;
            mLabelFuss.HyperLink = null;
            mLabelFuss.Left = 0F;
            mLabelFuss.Name = "mLabelFuss";
            mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            mLabelFuss.Text = "Firma, User, Datum";
            mLabelFuss.Top = 0.07362206F;
            mLabelFuss.Width = 3.109843F;
            // 
            // mReportInfoFuss
            // 
            mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            mReportInfoFuss.Height = 0.1968504F;
            mReportInfoFuss.Left = 6.373622F;
            mReportInfoFuss.Name = "mReportInfoFuss";
            mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            mReportInfoFuss.Top = 0.07677166F;
            mReportInfoFuss.Width = 2.681889F;
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.Controls.AddRange(new ARControl[] { mTextBoxProjektNr, mTextBoxDruckAbschluss, mTextBoxKundenName, mTextBoxProjektleiter, mTextBoxDruckSTE, mTextBoxKontaktOrt, mTextBoxKundenende, mTextBoxStatistik });
            Detail.Height = 0.210389F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            // 
            // mTextBoxProjektNr
            // 
            mTextBoxProjektNr.CanShrink = true;
            mTextBoxProjektNr.DataField = "StrProjectNo";
            mTextBoxProjektNr.Height = 0.2F;
            mTextBoxProjektNr.Left = 0.0003936887F;
            mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            mTextBoxProjektNr.Padding = new PaddingEx(0, 0, 2, 0);
            mTextBoxProjektNr.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
            mTextBoxProjektNr.Text = "3883";
            mTextBoxProjektNr.Top = 0F;
            mTextBoxProjektNr.Width = 0.8740158F;
            // 
            // mTextBoxDruckAbschluss
            // 
            mTextBoxDruckAbschluss.CanShrink = true;
            mTextBoxDruckAbschluss.DataField = "DatumsFeld1";
            mTextBoxDruckAbschluss.Height = 0.2F;
            mTextBoxDruckAbschluss.Left = 3.853544F;
            mTextBoxDruckAbschluss.Name = "mTextBoxDruckAbschluss";
            mTextBoxDruckAbschluss.OutputFormat = resources.GetString("mTextBoxDruckAbschluss.OutputFormat");
            mTextBoxDruckAbschluss.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            mTextBoxDruckAbschluss.Text = "99.99.2099";
            mTextBoxDruckAbschluss.Top = 0F;
            mTextBoxDruckAbschluss.Width = 0.9334649F;
            // 
            // mTextBoxKundenName
            // 
            mTextBoxKundenName.CanShrink = true;
            mTextBoxKundenName.DataField = "_KundenName";
            mTextBoxKundenName.Height = 0.2F;
            mTextBoxKundenName.Left = 0.8744095F;
            mTextBoxKundenName.Name = "mTextBoxKundenName";
            mTextBoxKundenName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            mTextBoxKundenName.Text = "Muster AG";
            mTextBoxKundenName.Top = 0F;
            mTextBoxKundenName.Width = 1.551969F;
            // 
            // mTextBoxProjektleiter
            // 
            mTextBoxProjektleiter.CanShrink = true;
            mTextBoxProjektleiter.DataField = "LeiterKommasepariert";
            mTextBoxProjektleiter.Height = 0.2F;
            mTextBoxProjektleiter.Left = 2.426378F;
            mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            mTextBoxProjektleiter.Padding = new PaddingEx(0, 0, 2, 0);
            mTextBoxProjektleiter.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
            mTextBoxProjektleiter.Text = "Muster Hans";
            mTextBoxProjektleiter.Top = 0.01023622F;
            mTextBoxProjektleiter.Width = 1.427165F;
            // 
            // mTextBoxDruckSTE
            // 
            mTextBoxDruckSTE.CanShrink = true;
            mTextBoxDruckSTE.DataField = "DatumsFeld2";
            mTextBoxDruckSTE.Height = 0.2F;
            mTextBoxDruckSTE.Left = 4.787008F;
            mTextBoxDruckSTE.Name = "mTextBoxDruckSTE";
            mTextBoxDruckSTE.OutputFormat = resources.GetString("mTextBoxDruckSTE.OutputFormat");
            mTextBoxDruckSTE.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            mTextBoxDruckSTE.Text = "99.99.2099";
            mTextBoxDruckSTE.Top = 0.01023622F;
            mTextBoxDruckSTE.Width = 0.9334644F;
            // 
            // mTextBoxKontaktOrt
            // 
            mTextBoxKontaktOrt.CanShrink = true;
            mTextBoxKontaktOrt.DataField = "DtEnd";
            mTextBoxKontaktOrt.Height = 0.2F;
            mTextBoxKontaktOrt.Left = 5.720473F;
            mTextBoxKontaktOrt.Name = "mTextBoxKontaktOrt";
            mTextBoxKontaktOrt.OutputFormat = resources.GetString("mTextBoxKontaktOrt.OutputFormat");
            mTextBoxKontaktOrt.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            mTextBoxKontaktOrt.Text = "99.99.2099";
            mTextBoxKontaktOrt.Top = 0.01023622F;
            mTextBoxKontaktOrt.Width = 1.667323F;
            // 
            // mTextBoxKundenende
            // 
            mTextBoxKundenende.CanShrink = true;
            mTextBoxKundenende.DataField = "DatumsFeld3";
            mTextBoxKundenende.Height = 0.2F;
            mTextBoxKundenende.Left = 7.387796F;
            mTextBoxKundenende.Name = "mTextBoxKundenende";
            mTextBoxKundenende.OutputFormat = resources.GetString("mTextBoxKundenende.OutputFormat");
            mTextBoxKundenende.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            mTextBoxKundenende.Text = "99.99.2099";
            mTextBoxKundenende.Top = 0F;
            mTextBoxKundenende.Width = 0.9535427F;
            // 
            // mTextBoxStatistik
            // 
            mTextBoxStatistik.CanShrink = true;
            mTextBoxStatistik.DataField = "TextFeld2";
            mTextBoxStatistik.Height = 0.2F;
            mTextBoxStatistik.Left = 8.341339F;
            mTextBoxStatistik.Name = "mTextBoxStatistik";
            mTextBoxStatistik.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            mTextBoxStatistik.Text = "9";
            mTextBoxStatistik.Top = 0F;
            mTextBoxStatistik.Width = 0.7141724F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            GruppenKopfSpaltenüberschriften.Controls.AddRange(new ARControl[] { label19, label20, label18, label1, label2, mLabelTextKontaktNatel1, label5, label6, label7, label8, label9, label10, mLabelTextKontaktNatel2, label13, label12, label14, mLinieSpaltenüberschriften });
            GruppenKopfSpaltenüberschriften.Height = 0.511811F;
            GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            // 
            // label1
            // 
            label1.ClassName = "Spaltenüberschrift";
            label1.Height = 0.2F;
            label1.HyperLink = null;
            label1.Left = 3.853544F;
            label1.Name = "label1";
            label1.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label1.Text = "Impr. Boucl.";
            label1.Top = 0F;
            label1.Width = 0.9334649F;
            // 
            // label2
            // 
            label2.ClassName = "Spaltenüberschrift";
            label2.Height = 0.2F;
            label2.HyperLink = null;
            label2.Left = 5.720473F;
            label2.Name = "label2";
            label2.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label2.Text = "Fin Projet (ok pour facture)";
            label2.Top = 0F;
            label2.Width = 1.667323F;
            // 
            // mLabelTextKontaktNatel1
            // 
            mLabelTextKontaktNatel1.ClassName = "Spaltenüberschrift";
            mLabelTextKontaktNatel1.Height = 0.2F;
            mLabelTextKontaktNatel1.HyperLink = null;
            mLabelTextKontaktNatel1.Left = 8.341339F;
            mLabelTextKontaktNatel1.Name = "mLabelTextKontaktNatel1";
            mLabelTextKontaktNatel1.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            mLabelTextKontaktNatel1.Text = "Statistique";
            mLabelTextKontaktNatel1.Top = 0F;
            mLabelTextKontaktNatel1.Width = 0.7141733F;
            // 
            // label5
            // 
            label5.ClassName = "Spaltenüberschrift";
            label5.Height = 0.2F;
            label5.HyperLink = null;
            label5.Left = 7.387796F;
            label5.Name = "label5";
            label5.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label5.Text = "Fin Client";
            label5.Top = 0F;
            label5.Width = 0.9535446F;
            // 
            // label6
            // 
            label6.ClassName = "Spaltenüberschrift";
            label6.Height = 0.2F;
            label6.HyperLink = null;
            label6.Left = 0F;
            label6.Name = "label6";
            label6.Padding = new PaddingEx(0, 0, 2, 0);
            label6.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
            label6.Text = "Projekt-Nr.";
            label6.Top = 0.2F;
            label6.Width = 0.8744097F;
            // 
            // label7
            // 
            label7.ClassName = "Spaltenüberschrift";
            label7.Height = 0.2F;
            label7.HyperLink = null;
            label7.Left = 2.426378F;
            label7.Name = "label7";
            label7.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label7.Text = "Mitarbeiter";
            label7.Top = 0.2F;
            label7.Width = 1.427166F;
            // 
            // label8
            // 
            label8.ClassName = "Spaltenüberschrift";
            label8.Height = 0.2F;
            label8.HyperLink = null;
            label8.Left = 0.8744097F;
            label8.Name = "label8";
            label8.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label8.Text = "Organisation";
            label8.Top = 0.2F;
            label8.Width = 1.551968F;
            // 
            // label9
            // 
            label9.ClassName = "Spaltenüberschrift";
            label9.Height = 0.2F;
            label9.HyperLink = null;
            label9.Left = 3.853544F;
            label9.Name = "label9";
            label9.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label9.Text = "Druck. Absch.";
            label9.Top = 0.2F;
            label9.Width = 0.9334649F;
            // 
            // label10
            // 
            label10.ClassName = "Spaltenüberschrift";
            label10.Height = 0.2F;
            label10.HyperLink = null;
            label10.Left = 5.720473F;
            label10.Name = "label10";
            label10.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label10.Text = "Projektabschluss (ok Fakt.)";
            label10.Top = 0.2F;
            label10.Width = 1.667323F;
            // 
            // mLabelTextKontaktNatel2
            // 
            mLabelTextKontaktNatel2.ClassName = "Spaltenüberschrift";
            mLabelTextKontaktNatel2.Height = 0.2F;
            mLabelTextKontaktNatel2.HyperLink = null;
            mLabelTextKontaktNatel2.Left = 8.341339F;
            mLabelTextKontaktNatel2.Name = "mLabelTextKontaktNatel2";
            mLabelTextKontaktNatel2.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            mLabelTextKontaktNatel2.Text = "Statistik";
            mLabelTextKontaktNatel2.Top = 0.2F;
            mLabelTextKontaktNatel2.Width = 0.7141714F;
            // 
            // label13
            // 
            label13.ClassName = "Spaltenüberschrift";
            label13.Height = 0.2F;
            label13.HyperLink = null;
            label13.Left = 7.387796F;
            label13.Name = "label13";
            label13.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label13.Text = "Kundenende";
            label13.Top = 0.2F;
            label13.Width = 0.9535475F;
            // 
            // label12
            // 
            label12.ClassName = "Spaltenüberschrift";
            label12.Height = 0.2F;
            label12.HyperLink = null;
            label12.Left = 4.787008F;
            label12.Name = "label12";
            label12.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label12.Text = "Impr. DI";
            label12.Top = 0F;
            label12.Width = 0.9334646F;
            // 
            // label14
            // 
            label14.ClassName = "Spaltenüberschrift";
            label14.Height = 0.2F;
            label14.HyperLink = null;
            label14.Left = 4.787008F;
            label14.Name = "label14";
            label14.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            label14.Text = "Druck STE";
            label14.Top = 0.2F;
            label14.Width = 0.9334646F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            GruppenFussSpaltenüberschriften.Height = 0F;
            GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // B1069_Versendete_Dossier
            // 
            MasterReport = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11F;
            PageSettings.PaperWidth = 8.5F;
            PrintWidth = 9.45748F;
            Script = resources.GetString("$this.Script");
            Sections.Add(BerichtKopf);
            Sections.Add(SeitenKopf);
            Sections.Add(GruppenKopfSpaltenüberschriften);
            Sections.Add(Detail);
            Sections.Add(GruppenFussSpaltenüberschriften);
            Sections.Add(SeitenFuss);
            Sections.Add(BerichtFuss);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTextPeriode).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelPeriode).EndInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFilter).EndInit();
            ((System.ComponentModel.ISupportInitialize)label19).EndInit();
            ((System.ComponentModel.ISupportInitialize)label20).EndInit();
            ((System.ComponentModel.ISupportInitialize)label18).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxDruckAbschluss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKundenName).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektleiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxDruckSTE).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKontaktOrt).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKundenende).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxStatistik).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTextKontaktNatel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)label8).EndInit();
            ((System.ComponentModel.ISupportInitialize)label9).EndInit();
            ((System.ComponentModel.ISupportInitialize)label10).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTextKontaktNatel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)label12).EndInit();
            ((System.ComponentModel.ISupportInitialize)label14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        private System.ComponentModel.IContainer components;
        private Detail Detail;
        private ReportHeader BerichtKopf;
        private ReportFooter BerichtFuss;
        private PageHeader SeitenKopf;
        private PageFooter SeitenFuss;
        private Line mLinieSeitenFuss;
        /// <summary>
        /// SetzeControlText finds this label in SeitenFuss by its Name and writes the text built
        /// from the context into it.
        /// </summary>
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Label mLabelReportTitel;
        private Line mLinieBerichtKopf;
        private Line mLinieSpaltenüberschriften;
        private Label label19;
        private Label label20;
        private TextBox mTextBoxProjektNr;
        private TextBox mTextBoxDruckAbschluss;
        /// <summary>
        /// No grouping field is set, so this header acts as a single group around all rows. Its
        /// RepeatStyle reprints the column headers on every page.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        /// <summary>
        /// Zero height and Visible = false keep this footer from taking any space in the output.
        /// </summary>
        private GroupFooter GruppenFussSpaltenüberschriften;
        private TextBox mTextBoxKundenName;
        private Label label18;
        private Label mLabelTextPeriode;
        private TextBox mTextBoxProjektleiter;
        /// <summary>
        /// BerichtEreignis_ReportStart overwrites this label's design text with the period built
        /// from the criteria, joined by " - ".
        /// </summary>
        private Label mLabelPeriode;
        private Label label1;
        private Label label2;
        private Label mLabelTextKontaktNatel1;
        private Label label5;
        private TextBox mTextBoxDruckSTE;
        private TextBox mTextBoxKontaktOrt;
        private TextBox mTextBoxKundenende;
        private TextBox mTextBoxStatistik;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label mLabelTextKontaktNatel2;
        private Label label13;
        /// <summary>
        /// ImageBytes is null in the layout and this class never sets it, so the logo shows only if
        /// something else fills it.
        /// </summary>
        private Picture mKundenlogo;
        private Label label4;
        /// <summary>
        /// Receives the comma-joined list of active filters in BerichtEreignis_ReportStart, found
        /// through its Name within BerichtKopf.
        /// </summary>
        private Label mLabelFilter;
        private Label label12;
        private Label label14;
    }
}
