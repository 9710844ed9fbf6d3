/*
 * Builds a printable sheet that lists one employee's booked hours per activity for a project and
 * date range, along with the employee's target working time and the gap between the two.
 * ZeigeAnMitFilter prefills the criteria with the previous calendar month and, if no employee is
 * set, the logged-in user, then opens the filter dialog. SetzeDatenquelle(Filterkriterien) stores
 * the criteria on the decorator and turns the time entries into rows sorted by Lohnart.
 * BerichtEreignis_ReportStart reads the same criteria and the finished row list to fill the header
 * and the footer difference. ErzeugeDecorator must run first, because every other step reads
 * mDecorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Implements both the report contract and its event callbacks; all state between them is
    /// shared through mDecorator, which holds the context, the filter criteria and the current
    /// record.
    /// </summary>
    public class B1017_Absenzmeldeblatt_RenvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht,
                                                    IBerichtEreignisse
    {
        #region Eigenschaften

        /// <summary>
        /// Public self-reference, assigned in the constructor once the layout exists.
        /// </summary>
        public B1017_Absenzmeldeblatt_RenvelioAT mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Only Initialisiere checks for null; every other member
        /// that uses it throws a NullReferenceException without a decorator.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Layout controls created in InitializeComponent. Their Name strings, paired with the Name
        /// of the section holding them, are the keys the decorator uses in SetzeControlText,
        /// SetzeControlWert and SetzeBild.
        /// </summary>
        private Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxLohnart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox FieldDetailEmpty;
        private ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPersonalNrTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPersonalNr;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatumTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNameVorname;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line11;
        private ReportFooter BerichtFuss;
        private PageHeader PageHeader;
        private PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLicensedTo;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line6;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSign;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line9;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox RichEdit1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektname;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSollarbeitszeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label LabelSortierIndex;
        /// <summary>
        /// Sits in the group footer mGruppeSummeFuss and receives the target-minus-booked hours at
        /// report start.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNormalstunden;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field1;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineVertical1GroupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel. GroupHeader mGruppeSummeKopf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter mGruppeSummeFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeschäftigungsgrad;
        /// <summary>
        /// Receives the employment level as a fraction rather than a percent, for example 80
        /// becomes 0.8.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBeschäftigungsgrad;

        #endregion

        #region Konstruktion

        public B1017_Absenzmeldeblatt_RenvelioAT()
        {
            // Must run before anything touches the control fields, which stay null until it has
            // run.
            InitializeComponent();

            mReport = this;
        }

        #endregion

        #region IBericht Member 
        
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_32;
            }
        }

        /// <summary>
        /// Gibt true zurück wenn dieser Bericht ins Excel Exportiert werden kann
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Exportiert den Bericht in ein Excel
        /// </summary>
        public void ExportiereInExcel()
        {
            // Writes an xlsx workbook without grid lines or empty spacer rows, merging cells so
            // that multi-column controls stay intact.
            GrapeCity.ActiveReports.Export.Excel.Section.XlsExport xlsExport =
                new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            xlsExport.AutoRowHeight = true;
            xlsExport.DisplayGridLines = false;
            xlsExport.RemoveVerticalSpace = true;
            xlsExport.UseCellMerging = true;
            xlsExport.FileFormat = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx;

            // The file name is derived from the document name: invalid characters are stripped,
            // then the extension is forced, so "Bericht" and "Bericht.pdf" both become
            // "Bericht.xlsx" in the user's temp folder.
            string dateiname = Document.Name;
            dateiname = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(dateiname);
            dateiname = System.IO.Path.ChangeExtension(dateiname, "xlsx");
            dateiname = System.IO.Path.Combine(System.IO.Path.GetTempPath(), dateiname);

            // Exports whatever pages Document currently holds.
            xlsExport.Export(base.Document, dateiname);
            // If starting the associated program fails for any reason, one retry is made with the
            // absolute path. An exception from the retry propagates to the caller.
            try
            {
                HilfsFunktionen.StarteProgrammZuDatei(dateiname, null);
            }
            catch (Exception)
            {
                HilfsFunktionen.StarteProgrammZuDatei(System.IO.Path.GetFullPath(dateiname), null);
            }
        }

        /// <summary>
        /// Gibt den Berichts-Decorator zurück
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt den Berichts-Decorator
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, which drops any filter criteria and
            // records it held.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisierung des Berichtes
        /// </summary>
        public void Initialisiere()
        {
            // Guard so that initialisation fails with a clear message instead of a null
            // dereference.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            mDecorator.Initialisiere(this);       
        }

        /// <summary>
        /// Erneut alles initialisieren (wird für Duplikat verwendet)
        /// </summary>
        /// <returns></returns>
        public void ReInitialisiere()
        {
            // Has no null check and relies on Initialisiere having succeeded earlier.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüfen der Filterkriterien vor der Anzeige des Berichtes.
        /// Kann von den bestehenden Berichten überschrieben werden
        /// </summary> 
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The project is checked first, so a missing project is reported even when the dates
            // are missing too. Each failure shows one message box and returns false.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                MessageBox.Show("Bitte wählen Sie ein Projekt aus.", mDecorator.Berichtsdefinition.Beschreibung,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Both ends of the range are required; either one missing fails the check.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.ArbeitszeitAbDatum) ||
                !pFilterkriterien.ContainsKey(FilterkriteriumArt.ArbeitszeitBisDatum))
            {
                MessageBox.Show("Bitte wählen Sie einen gültigen Zeitraum aus.", mDecorator.Berichtsdefinition.Beschreibung,
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prüfen der Berechtigung zum Anzeigen des Berichtes
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants every request; no rights are evaluated here.
            return true;
        }

        /// <summary>
        /// Gibt oder setzt die Datenquelle
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                // Returns null whenever DataSource is not an IList, for example after the
                // single-element generic overload has set it.
                return DataSource as IList;
            }

            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Setzt oder gibt die Datenquelle als neues Objekt zurück
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt oder gibt die Datenquelle als IList zurück
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Stores the list itself as DataSource; the report reads its rows from that object.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt oder gibt die Datenquelle als IList zurück
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Must be set before building the rows, because ErzeugeBerichtsdaten and later
            // ReportStart read the criteria from the decorator.
            mDecorator.Filterkriterien = pFilterkriterien;

            var daten = ErzeugeBerichtsdaten();
            // Either generic overload simply assigns the list to DataSource; ReportStart later
            // casts it back to List<BerichtsDaten>.
            SetzeDatenquelle(daten);
        }

        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // Time entries that match the current criteria. Each entry carries its activity and an
            // LDuration.
            List<TTimeService> zeiterfassungMitarbeiter = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

            var result = new List<BerichtsDaten>();

            List<TActivity> alleTätigkeiten = new List<TActivity>();

            // Projektstrukturen auslesen; Wenn Projekte keine Tätigkeiten haben werden diese ev. nicht aufgerechnet
            Filterkriterium projektFiterKriterium;
            // Without a project criterion, only activities that actually have entries appear in
            // the result.
            if (mDecorator.Filterkriterien.TryGetValue(FilterkriteriumArt.Projekt, out projektFiterKriterium))
            {
                alleTätigkeiten.AddRange(BcProjekt.LiefereTätigkeiten(projektFiterKriterium.Projekt).Select(lStruktur => lStruktur.TActivity));
            }

            // Groups by the TActivity object, so entries merge only when their activities compare
            // as equal under TActivity's equality. The summed LDuration is divided by 3600 in
            // BerichtsDaten; for example, 5400 becomes 1.5.
            List<BerichtsDaten> zeiten =
                zeiterfassungMitarbeiter.GroupBy(lZL => lZL.TActivity)
                .Select(lGruppe => new BerichtsDaten(lGruppe.Key, lGruppe.Sum(x => x.LDuration))).ToList();
            result.AddRange(zeiten);

                foreach (var lTätigkeit in alleTätigkeiten)
                {
                    // Matches on the designation ignoring case. A project activity whose name
                    // already has a row gets no zero row, and because the rows added here are
                    // searched too, a repeated name adds only one zero row.
                    BerichtsDaten findeTätigkeit = result.Find(x => x.Tätigkeit.ToLower() == lTätigkeit.StrDesignation.ToLower());

                    if (findeTätigkeit == null)
                    {
                        result.Add(new BerichtsDaten(lTätigkeit, 0));
                    }
                }

                // Lohnart is the sort index padded to three digits, so parsing it back gives
                // numeric order: "002" < "010" < "100", and a missing index ("000") sorts first.
                // Ties keep their earlier order, with booked rows ahead of zero rows.
                result = result.OrderBy(lDatensatz => int.Parse(lDatensatz.Lohnart)).ToList();

            return result;
        }

        #endregion

        /// <summary>
        /// Gibt an ob dieser Bericht aufrufbar aus der Gegebenen Maske ist
        /// </summary>
        /// <returns></returns>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Offered only from employee screens; any other type returns false.
            return pObjektTyp.Equals(typeof(TEmployee));
       }

        /// <summary>
        /// Gibt an ob die Vorschau dieses Berichtes verfügbar ist
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt an ob das Layout dieses Berichtes Exportiert/Importiert werden kann
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt an ob es sich um einen Haupbericht oder um einen Subbericht handelt
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt den Datentyp der Datenquelle des Berichtes zurück
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(BerichtsDaten);
            }
        }

        /// <summary>
        /// Gibt den Datentyp der Datenquelle des Berichtes zurück
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TActivity);
            }
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// Der Filterdialog wird angezeigt
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from empty criteria, so the employee defaults to the logged-in user and the
            // previous month is used.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an. Der Filterdialog wird mit den Filterkriterien angezeigt
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The passed object itself is stored and then changed in place, so the caller sees the
            // added and removed entries.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The edit mode is always cleared first. It is set again to 1 only when no employee
            // was preset, and in that case the logged-in user's ID is inserted and any SollZeit
            // entry is dropped.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Bearbeitungsmodus);
            if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID))
            {
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Bearbeitungsmodus, new Filterkriterium(1));
                mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.SollZeit);
                mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.MitarbeiterID);
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
            }

            // Both dates are always overwritten with the previous calendar month: from the first
            // day of last month to the day before the first of the current month, which follows
            // the month's real length.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ArbeitszeitAbDatum);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ArbeitszeitAbDatum, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today).AddMonths(-1)));

            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ArbeitszeitBisDatum);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ArbeitszeitBisDatum, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today).AddDays(-1)));

            // The dialog is modal and is disposed when it closes.
            using (FilterDialogB1017 filterDialag = new FilterDialogB1017())
            {
                filterDialag.Bericht = this;
                filterDialag.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, filterDialag.FilterControls, mDecorator.Filterkriterien);
                filterDialag.FilterControlsLogik = lFilterControlsLogik;

                // Without the right to read other people's data, the employee and SollZeit fields
                // are locked, which holds the user to whatever employee ID was preset or inserted
                // above.
                if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                {
                    filterDialag[FilterkriteriumArt.SollZeit]._Schreibgeschützt = true;
                    filterDialag[FilterkriteriumArt.MitarbeiterID]._Schreibgeschützt = true;
                }

                // Data must be loaded into the controls before the dialog is shown.
                filterDialag.LadeDaten();
                filterDialag.ShowDialog();
            }
        }

        /// <summary>
        /// Gibt an ob der Bericht einem ProgammVariante zugewiesen werden kann
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt an ob ein Benutzer, mit seinen bekannten Rechten, diesen Bericht Minimal aufrufen kann, (ohne Objektbezug)
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt die BerichtsTyp Instanz zurück
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiterbericht);
            }
        }

        /// <summary>
        /// Gibt an ob der Bericht Individuell verwendet wird
        /// </summary>
        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        #region IBerichtEreignisse Member

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the current record so that fetching starts fresh on each run or rerun.
            mDecorator.AktuellerDatensatz = null;

            mDecorator.SetzeBild(this.BerichtKopf.Name, this.mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);            
            
            // The indexer reads the project, employee and both dates. PrüfeFilterkriterien checks
            // the project and the dates; the employee ID comes from ZeigeAnMitFilter or from the
            // caller.
            string projektCode = mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Projekt.StrDesignation;
            mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mLabelProjektname.Name, projektCode);

            int mitarbeiterId = mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterID].Zahl;
            TEmployee mitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterId);
            mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mLabelPersonalNr.Name, mitarbeiter.LPersonalNo.ToString());
            mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mLabelMitarbeiter.Name, mitarbeiter.GanzerName);

            var bisDatum = mDecorator.Filterkriterien[FilterkriteriumArt.ArbeitszeitBisDatum].Datum;
            mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mLabelDatum.Name, bisDatum.ToString("d"));
            
            var abDatum = mDecorator.Filterkriterien[FilterkriteriumArt.ArbeitszeitAbDatum].Datum;
                  
             // The target time for the range arrives in seconds; for example, 30240 seconds
             // divided by 3600 gives 8.40 hours.
             var sollarbeitszeitInSekunden = BcMitarbeiter.BerechneSollarbeitszeitInSekunden(mDecorator.Kontext, mitarbeiter.ID, abDatum, bisDatum);

            decimal stunden = ((decimal)sollarbeitszeitInSekunden / 60m / 60m);


            // The format adds a group separator and two decimals, for example 1234.5 becomes
            // "1,234.50" with the current culture's symbols.
            mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mLabelSollarbeitszeit.Name, stunden.ToString("#,##0.00"));

            // Employment level is taken at the end date of the range.
            decimal beschäftigungsgradInPercent = BcMitarbeiter.LiefereAnstellungInProzent(mDecorator.Kontext, mitarbeiterId, bisDatum);
            mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxBeschäftigungsgrad.Name, beschäftigungsgradInPercent / 100);

            // The cast requires DataSource to be the List<BerichtsDaten> set by
            // SetzeDatenquelle(Filterkriterien); any other object throws an InvalidCastException,
            // and null makes Sum throw an ArgumentNullException.
            decimal sumTätigkeitenSollzeit = Convert.ToDecimal(((List<BerichtsDaten>) DatenQuelle).Sum(lBD => lBD.IstzeitDezimal));
       
            // Target minus booked hours, for example 168.00 − 150.50 = 17.50; the result turns
            // negative when more hours are booked than the target.
            decimal differenz = (stunden - sumTätigkeitenSollzeit);

            mDecorator.SetzeControlText(mGruppeSummeFuss.Name, mLabelNormalstunden.Name,differenz.ToString("#,##0.00"));
        }

        /// <summary>
        /// These format callbacks do nothing; every header and footer value is set once in
        /// ReportStart.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        { }

        public void BerichtEreignis_SeitenKopf_Format()
        {}

        public void BerichtEreignis_GruppenKopfDatum_Format()
        { }

        public void BerichtEreignis_DetailFormat()
        {}

        public void BerichtEreignis_GruppenFussDatum_Format()
        { }

        public void BerichtEreignis_GruppierungKopf_Format()
        {}

        public void BerichtEreignis_GruppierungFuss_Format()
        {}

        public void BerichtEreignis_SeitenFuss_Format()
        {}

        public void BerichtEreignis_BerichtFuss_Format()
        { }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is left to the decorator, which walks the data source.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        { }

        #endregion

        #region Interne Klasse für Berichtsdaten
        /// <summary>
        /// One row per activity. Its property names Lohnart, Tätigkeit and IstzeitDezimal are the
        /// DataField bindings of the detail text boxes.
        /// </summary>
        public class BerichtsDaten
        {
            public BerichtsDaten(TActivity pTätigkeit, int pTotalMinuten)
            {
                this.Tätigkeit = pTätigkeit.StrDesignation;
                // The sort index is padded to three digits, for example 7 becomes "007"; a missing
                // index becomes "000". ErzeugeBerichtsdaten parses this string back for sorting.
                this.Lohnart = pTätigkeit.LSortIndex.GetValueOrDefault(0).ToString("000");
                // Divides by 3600, turning the summed duration into decimal hours; 0 stays 0.0 for
                // zero rows.
                this.IstzeitDezimal = pTotalMinuten / 60d / 60d;
                this.TätigkeitsInstanz = pTätigkeit;
            }

            public BerichtsDaten Instanz
            {
                get
                {
                    return this;
                }
            }

            public string Tätigkeit { get; set; }

            public string Lohnart { get; set; }

            public double IstzeitDezimal { get; set; }

            /// <summary>
            /// Keeps the source activity; it is fixed after construction.
            /// </summary>
            public TActivity TätigkeitsInstanz { get; private set; }

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: sizes and positions come from the resource file. The sections are added
        /// in render order: report header, page header, group header, detail, group footer, page
        /// footer, report footer. No DataField is assigned to mGruppeSummeKopf. The page-count text
        /// box and its "of" label are hidden, and the report footer with its signature lines is
        /// pushed to the bottom of the last page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1017_Absenzmeldeblatt_RenvelioAT));
            this.mTextboxLohnart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextboxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.FieldDetailEmpty = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelPersonalNrTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelDatumTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNameVorname = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektname = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSollarbeitszeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeschäftigungsgrad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBeschäftigungsgrad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblSign = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.RichEdit1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.Shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblLicensedTo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LabelSortierIndex = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNormalstunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Field1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LineVertical1GroupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mGruppeSummeKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mGruppeSummeFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxLohnart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldDetailEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPersonalNrTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPersonalNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNameVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSollarbeitszeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschäftigungsgrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeschäftigungsgrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicensedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSortierIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNormalstunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextboxLohnart
            // 
            this.mTextboxLohnart.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mTextboxLohnart.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextboxLohnart.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mTextboxLohnart.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextboxLohnart.CanGrow = false;
            this.mTextboxLohnart.DataField = "Lohnart";
            resources.ApplyResources(this.mTextboxLohnart, "mTextboxLohnart");
            this.mTextboxLohnart.Name = "mTextboxLohnart";
            // 
            // mTextBoxDauer
            // 
            this.mTextBoxDauer.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mTextBoxDauer.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxDauer.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mTextBoxDauer.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextBoxDauer.CanGrow = false;
            this.mTextBoxDauer.DataField = "IstzeitDezimal";
            resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            this.mTextBoxDauer.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 4, 0);
            // 
            // mTextboxTätigkeit
            // 
            this.mTextboxTätigkeit.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mTextboxTätigkeit.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextboxTätigkeit.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mTextboxTätigkeit.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mTextboxTätigkeit.CanGrow = false;
            this.mTextboxTätigkeit.DataField = "Tätigkeit";
            resources.ApplyResources(this.mTextboxTätigkeit, "mTextboxTätigkeit");
            this.mTextboxTätigkeit.Name = "mTextboxTätigkeit";
            this.mTextboxTätigkeit.Padding = new GrapeCity.ActiveReports.PaddingEx(4, 0, 0, 0);
            // 
            // FieldDetailEmpty
            // 
            this.FieldDetailEmpty.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldDetailEmpty.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldDetailEmpty.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldDetailEmpty.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.FieldDetailEmpty.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldDetailEmpty.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.FieldDetailEmpty, "FieldDetailEmpty");
            this.FieldDetailEmpty.Name = "FieldDetailEmpty";            
            // 
            // mLabelPersonalNrTitel
            // 
            resources.ApplyResources(this.mLabelPersonalNrTitel, "mLabelPersonalNrTitel");
            this.mLabelPersonalNrTitel.Name = "mLabelPersonalNrTitel";
            // 
            // mLabelPersonalNr
            // 
            resources.ApplyResources(this.mLabelPersonalNr, "mLabelPersonalNr");
            this.mLabelPersonalNr.Name = "mLabelPersonalNr";
            // 
            // Shape2
            // 
            resources.ApplyResources(this.Shape2, "Shape2");
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.LineWeight = 1F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            // 
            // mLabelDatumTitel
            // 
            resources.ApplyResources(this.mLabelDatumTitel, "mLabelDatumTitel");
            this.mLabelDatumTitel.Name = "mLabelDatumTitel";
            // 
            // mLabelDatum
            // 
            resources.ApplyResources(this.mLabelDatum, "mLabelDatum");
            this.mLabelDatum.Name = "mLabelDatum";
            // 
            // mLabelNameVorname
            // 
            resources.ApplyResources(this.mLabelNameVorname, "mLabelNameVorname");
            this.mLabelNameVorname.Name = "mLabelNameVorname";
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // Line10
            // 
            resources.ApplyResources(this.Line10, "Line10");
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.X1 = 0F;
            this.Line10.X2 = 1.575F;
            this.Line10.Y1 = 1.082748F;
            this.Line10.Y2 = 1.082748F;
            // 
            // Shape3
            // 
            resources.ApplyResources(this.Shape3, "Shape3");
            this.Shape3.Name = "Shape3";
            this.Shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // Line11
            // 
            resources.ApplyResources(this.Line11, "Line11");
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.X1 = 0F;
            this.Line11.X2 = 1.575F;
            this.Line11.Y1 = 1.539742F;
            this.Line11.Y2 = 1.539742F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label2.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Label12
            // 
            this.Label12.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label12.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            // 
            // Label11
            // 
            this.Label11.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label11.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // mLabelProjektname
            // 
            this.mLabelProjektname.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelProjektname.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelProjektname.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelProjektname.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelProjektname, "mLabelProjektname");
            this.mLabelProjektname.Name = "mLabelProjektname";
            this.mLabelProjektname.Padding = new GrapeCity.ActiveReports.PaddingEx(4, 0, 0, 0);
            // 
            // Label13
            // 
            this.Label13.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label13.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.Name = "Label13";
            // 
            // Label1
            // 
            this.Label1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Label1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            this.Label1.Padding = new GrapeCity.ActiveReports.PaddingEx(4, 0, 0, 0);
            // 
            // mLabelSollarbeitszeit
            // 
            this.mLabelSollarbeitszeit.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelSollarbeitszeit.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelSollarbeitszeit.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelSollarbeitszeit.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelSollarbeitszeit.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelSollarbeitszeit.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelSollarbeitszeit.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelSollarbeitszeit.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelSollarbeitszeit, "mLabelSollarbeitszeit");
            this.mLabelSollarbeitszeit.Name = "mLabelSollarbeitszeit";
            this.mLabelSollarbeitszeit.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 4, 0);
            // 
            // mLabelBeschäftigungsgrad
            // 
            resources.ApplyResources(this.mLabelBeschäftigungsgrad, "mLabelBeschäftigungsgrad");
            this.mLabelBeschäftigungsgrad.Name = "mLabelBeschäftigungsgrad";
            // 
            // mTextBoxBeschäftigungsgrad
            // 
            resources.ApplyResources(this.mTextBoxBeschäftigungsgrad, "mTextBoxBeschäftigungsgrad");
            this.mTextBoxBeschäftigungsgrad.Name = "mTextBoxBeschäftigungsgrad";
            // 
            // lblSign
            // 
            resources.ApplyResources(this.lblSign, "lblSign");
            this.lblSign.Name = "lblSign";
            // 
            // Line8
            // 
            resources.ApplyResources(this.Line8, "Line8");
            this.Line8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.X1 = 1.279861F;
            this.Line8.X2 = 3.247917F;
            this.Line8.Y1 = 1.197293F;
            this.Line8.Y2 = 1.197293F;
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            // 
            // Line9
            // 
            resources.ApplyResources(this.Line9, "Line9");
            this.Line9.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.X1 = 4.625694F;
            this.Line9.X2 = 6.693056F;
            this.Line9.Y1 = 1.197293F;
            this.Line9.Y2 = 1.197293F;
            // 
            // RichEdit1
            // 
            this.RichEdit1.AutoReplaceFields = true;
            this.RichEdit1.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.RichEdit1, "RichEdit1");
            this.RichEdit1.Name = "RichEdit1";
            // 
            // Shape4
            // 
            resources.ApplyResources(this.Shape4, "Shape4");
            this.Shape4.Name = "Shape4";
            this.Shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtPageNumber
            // 
            resources.ApplyResources(this.txtPageNumber, "txtPageNumber");
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageNumber.Visible = false;
            // 
            // lblOf
            // 
            resources.ApplyResources(this.lblOf, "lblOf");
            this.lblOf.Name = "lblOf";
            this.lblOf.Visible = false;
            // 
            // lblLicensedTo
            // 
            resources.ApplyResources(this.lblLicensedTo, "lblLicensedTo");
            this.lblLicensedTo.Name = "lblLicensedTo";
            // 
            // Line6
            // 
            resources.ApplyResources(this.Line6, "Line6");
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.X1 = 0F;
            this.Line6.X2 = 7.083333F;
            this.Line6.Y1 = 0.09861111F;
            this.Line6.Y2 = 0.09861111F;
            // 
            // Label3
            // 
            this.Label3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            this.Label3.Padding = new GrapeCity.ActiveReports.PaddingEx(4, 0, 0, 0);
            // 
            // Label4
            // 
            this.Label4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            this.Label4.Padding = new GrapeCity.ActiveReports.PaddingEx(4, 0, 0, 0);
            // 
            // LabelSortierIndex
            // 
            this.LabelSortierIndex.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelSortierIndex.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LabelSortierIndex, "LabelSortierIndex");
            this.LabelSortierIndex.Name = "LabelSortierIndex";
            // 
            // mLabelNormalstunden
            // 
            this.mLabelNormalstunden.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelNormalstunden.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelNormalstunden.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelNormalstunden.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.mLabelNormalstunden.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mLabelNormalstunden.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.mLabelNormalstunden, "mLabelNormalstunden");
            this.mLabelNormalstunden.Name = "mLabelNormalstunden";
            this.mLabelNormalstunden.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 4, 0);
            // 
            // Field1
            // 
            this.Field1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Field1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.Field1, "Field1");
            this.Field1.Name = "Field1";
            // 
            // LineVertical1GroupFooter2
            // 
            resources.ApplyResources(this.LineVertical1GroupFooter2, "LineVertical1GroupFooter2");
            this.LineVertical1GroupFooter2.LineWeight = 1F;
            this.LineVertical1GroupFooter2.Name = "LineVertical1GroupFooter2";
            this.LineVertical1GroupFooter2.X1 = 0F;
            this.LineVertical1GroupFooter2.X2 = 5.118055F;
            this.LineVertical1GroupFooter2.Y1 = 0.39375F;
            this.LineVertical1GroupFooter2.Y2 = 0.39375F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextboxLohnart,
            this.mTextBoxDauer,
            this.mTextboxTätigkeit,
            this.FieldDetailEmpty});
            this.Detail.Height = 0.3958333F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Label1,
            this.Label2,
            this.mLabelSollarbeitszeit,
            this.mLabelPersonalNrTitel,
            this.mLabelPersonalNr,
            this.Shape2,
            this.mLabelTitel,
            this.mKundenlogo,
            this.mLabelDatumTitel,
            this.mLabelDatum,
            this.mLabelNameVorname,
            this.mLabelMitarbeiter,
            this.Label8,
            this.Line10,
            this.Shape3,
            this.Line11,
            this.Label12,
            this.Label11,
            this.mLabelProjektname,
            this.Label13,
            this.mLabelBeschäftigungsgrad,
            this.mTextBoxBeschäftigungsgrad});
            this.BerichtKopf.Height = 2.964665F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblSign,
            this.Line8,
            this.Label5,
            this.Line9,
            this.RichEdit1,
            this.Shape4});
            this.BerichtFuss.Height = 2.229167F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.PrintAtBottom = true;
            // 
            // PageHeader
            // 
            this.PageHeader.CanShrink = true;
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanGrow = false;
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPageNumber,
            this.lblOf,
            this.lblLicensedTo,
            this.Line6});
            this.SeitenFuss.Height = 0F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mGruppeSummeKopf
            // 
            this.mGruppeSummeKopf.CanShrink = true;
            this.mGruppeSummeKopf.Height = 0F;
            this.mGruppeSummeKopf.Name = "mGruppeSummeKopf";
            // 
            // mGruppeSummeFuss
            // 
            this.mGruppeSummeFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Label4,
            this.Label3,
            this.LabelSortierIndex,
            this.mLabelNormalstunden,
            this.Field1,
            this.LineVertical1GroupFooter2});
            this.mGruppeSummeFuss.Height = 0.5416666F;
            this.mGruppeSummeFuss.Name = "mGruppeSummeFuss";
            // 
            // B1017_Absenzmeldeblatt_RenvelioAT
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.086805F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.mGruppeSummeKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.mGruppeSummeFuss);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font" +
                        "-size: 10pt; font-family: \"Calibri\"; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
                        "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calib" +
                        "ri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle" +
                        "", "GruppenFuss3", "Normal"));

            ((System.ComponentModel.ISupportInitialize)(this.mTextboxLohnart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldDetailEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPersonalNrTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPersonalNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNameVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSollarbeitszeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschäftigungsgrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeschäftigungsgrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicensedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSortierIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNormalstunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region IBericht Member


        /// <summary>
        /// Explicit interface members that forward to SectionReport.Run, so callers holding only an
        /// IBericht can start the report.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }

        #endregion

    }
}
