/*
 * Builds a section report on the top-level groups of one chosen project, showing hours used and
 * actual, budget and difference amounts in the project's currency. Call ErzeugeDecorator first;
 * Initialisiere and most other members depend on mDecorator. ZeigeAnMitFilter prepares the
 * criteria and opens the filter dialog. SetzeDatenquelle(Filterkriterien) stores the criteria on
 * the decorator and calls ErzeugeBerichtsDaten, which loads the project, filters its groups by
 * status and level, and wraps each group in a BerichtsDaten row. It also sums the hours total. The
 * report events then write the project header and that total through the decorator, and leave
 * record movement to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Implements both IBericht and IBerichtEreignisse. The BerichtEreignis_ methods below are the
    /// event hooks. Only ReportStart and FetchData do any work.
    /// </summary>
    public class B1072_Budgetkontrolle_Projekte_Pauschalen : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Definitions

        /// <summary>
        /// Undefiniert serves only as the fallback value when no status criterion is set. Inaktiv
        /// and Aktiv are the values the filter compares against.
        /// </summary>
        public enum ProjektgruppenStatusWert
        {
            Undefiniert = 1000,
            Inaktiv = 0, 
            Aktiv = 1
        }
        #endregion

        #region IBericht Members

        /// <summary>
        /// Always this same instance, set in the constructor. ReportStart reaches the decorator
        /// through it, so mReport.Decorator and mDecorator are the same object.
        /// </summary>
        private B1072_Budgetkontrolle_Projekte_Pauschalen mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. It carries the context, the filter criteria and the
        /// current record for every later step.
        /// </summary>
        protected BerichtDecorator mDecorator;
        /// <summary>
        /// Set by each call of ErzeugeBerichtsDaten, and null when no project matches the criteria.
        /// ReportStart reads its customer, status, leader and currency.
        /// </summary>
        private TProject mProjekt;
        /// <summary>
        /// Formatted hours text for the footer. It is reset to "0:00" at the start of every data
        /// build, so a rebuild never keeps an older total.
        /// </summary>
        private string mIstwertStundenTotal;
        
        /// <summary>
        /// InitializeComponent has to run before anything touches the section controls. ReportStart
        /// writes into them by name.
        /// </summary>
        public B1072_Budgetkontrolle_Projekte_Pauschalen()
        {
			InitializeComponent();
            mReport = this;
        }

        /// <summary>
        /// Returns null before ErzeugeDecorator has been called.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

		public virtual System.Drawing.Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		public virtual System.Drawing.Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Paired with ExportiereInExcel below. The flag is false and the method throws
		/// NotSupportedException, so callers are expected to check the flag first.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			#region Function Result
			get
			{
				return false;
			}
			#endregion
		}
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

        /// <summary>
        /// The getter uses "as", so a DataSource that is not an IList reads back as null. One
        /// example is a single element set through SetzeDatenquelle&lt;T&gt;(T).
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            #region Function Result
            get
            {
                return this.DataSource as System.Collections.IList;
            }
            #endregion
            set
            {
                this.DataSource = value;
            }
        }

        /// <summary>
        /// Grants access unconditionally, just as PrüfeBerechtigung below does.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            #region Function Result
            get
            {
                return true;
            }
            #endregion
        }

        /// <summary>
        /// Each call replaces the stored decorator. Criteria or the current record held by an
        /// earlier decorator are then no longer reachable from this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator has to be called first. Every other member that uses mDecorator relies
        /// on it as well.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Passes this report to the decorator, which can then reach its sections and controls.
            this.mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // This has the same precondition as Initialisiere, but without the check, so a missing
            // decorator throws a NullReferenceException here.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Type.Equals needs an exact match, so a type derived from TProject returns false.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            #region Function Result
            // The report can only be opened for a project object.
            return typeof(TProject).Equals(pObjektTyp);
            #endregion
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            #region Function Result
            get
            {
                return true;
            }
            #endregion
        }

        public bool LayoutImportExportMöglich
        {
            #region Function Result
            get
            {
                return true;
            }
            #endregion
        }

        public bool IstHauptbericht
        {
            #region Function Result
            get
            {
                return true;
            }
            #endregion
        }
        
        public bool IstIndividuell
        {
            #region Function Result
            get
            {
                return true;
            }
            #endregion
        }
        
        public bool IstVorschauVerfügbar
        {
            #region Function Result
            get
            {
                return true;
            }
            #endregion
        }

        /// <summary>
        /// The row type bound to the detail section. Each BerichtsDaten wraps one IProjektGruppe,
        /// the base type given below.
        /// </summary>
        public Type DatenquelleTyp
        {
            #region Function Result
            get
            {
                return typeof(BerichtsDaten);
            }
            #endregion
        }

        public Type DatenquelleTypBasis
        {
            #region Function Result
            get
            {
                return typeof(IProjektGruppe);
            }
            #endregion
        }

        /// <summary>
        /// Grants access for any criteria without looking at them.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            #region Function Result
            return true;
            #endregion
        }

        /// <summary>
        /// A project criterion is required because ErzeugeBerichtsDaten reads all its data from
        /// that project.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            #region Function Result
            // Only checks that the key is present. Which project it names, or whether one is
            // found, is settled later in ErzeugeBerichtsDaten.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                return true;
            }
            // The user sees the message, and the false result tells the caller not to go on.
            Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Projekt!");
            return false;
            #endregion
        }

        /// <summary>
        /// This overload and the IList&lt;T&gt; one below both assign DataSource unchanged. Neither
        /// copies nor checks the value.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// The criteria are stored on the decorator before the data is built, so later events see
        /// the same filter.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // Reads the criteria back from the decorator, which is the object just assigned.
            List<BerichtsDaten> BerichtsDatenListe = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
			// Both generic overloads only assign DataSource. The list goes in as is, and when no
			// project matched, DataSource becomes null.
			SetzeDatenquelle(BerichtsDatenListe);
        }
        
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            // Initialisiere Istwert total
            mIstwertStundenTotal = "0:00";
            // mProjekt is kept for the header fields filled in ReportStart. When no project
            // matches, this returns null instead of an empty list.
            mProjekt = BcProjekt.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE).FirstOrDefault();
            if (mProjekt == null)
            {
                return null;
            }

            // Hole Liste derr Projektgruppen
            List<TStructure> Projektgruppen = BcProjekt.LiefereGruppen(mProjekt);

            // The status filter selects the rows. The values 1 and 0 match
            // ProjektgruppenStatusWert and the combo values built in ZeigeAnMitFilter. If no
            // status is set, the fallback Undefiniert (1000) reaches default, and the report gets
            // an empty list rather than all groups.
            switch (pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektgruppenStatus, (Int32)ProjektgruppenStatusWert.Undefiniert))
            {
                // Aktiv
                case 1: Projektgruppen = Projektgruppen.Where(x => x._IstAktiv).ToList(); break;
                    // Inaktiv
                case 0: Projektgruppen = Projektgruppen.Where(x => !x._IstAktiv).ToList(); break;
                default: return new List<BerichtsDaten>();
            }

            // Only top-level groups (Ebene 1) are listed. This level filter runs after the status
            // filter, so a level 1 group whose own status doesn't match is dropped even if groups
            // below it would match.
            Projektgruppen = Projektgruppen.Where(x => x.Ebene == 1).ToList();

            // A status match can still leave no row, for example when every matching group sits
            // below level 1.
            if (!Projektgruppen.Any())
            {
                return new List<BerichtsDaten>();
            }

            List<BerichtsDaten> liste = new();
            // Rows keep the order in which LiefereGruppen returned the groups. Nothing here sorts
            // them.
            foreach (TStructure projektgruppe in Projektgruppen)
            {
                BerichtsDaten brericht = new(projektgruppe, mDecorator.Kontext);
                liste.Add(brericht);
            }

            // The hours column holds formatted text, so the report can't sum it. The footer total
            // is summed here from the minute values and passed in as text. Sum over long? skips
            // null entries, for example 90 + null + 45 gives 135 minutes. An empty group list
            // returns earlier, so the total stays "0:00".
            mIstwertStundenTotal = KonvertierFunktionen.MinutenToString(liste.Sum(x => x._IstwertMinuten));

            return liste;
        }

        /// <summary>
        /// Each read creates a new BerichtTyp marked as a data report.
        /// </summary>
        public BerichtTyp Typ
        {
            #region Function Result
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.Daten);
            }
            #endregion
        }

        /// <summary>
        /// Both explicit IBericht.Run members forward to SectionReport.Run, so a caller going
        /// through the interface gets the base rendering.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // With empty criteria no project is found, so the check below removes nothing of use.
            // The dialog opens with only the status restriction added.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // The null default covers the case where no project criterion is present. Projekt is
            // then null, and the null-conditional checks below send it to the else branch.
            TProject Projekt = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (TProject)null);
            // The chosen project is kept only if it is active or a test project. Otherwise it is
            // removed from the criteria, so the dialog opens with no project preselected.
            if (Projekt?.Status.Wert == ProjektStatus.Konstanten.Aktiv || Projekt?.Status.Wert == ProjektStatus.Konstanten.Testprojekt)
            {
            }
            else
            {
                mDecorator.Filterkriterien.Remove(FilterkriteriumArt.Projekt);
            }
            // Any earlier ProjektStatusAb criterion is replaced by the IDs of the active and test
            // statuses. This limits the project choice in the dialog to the same statuses that the
            // check above accepts.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ProjektStatusAb);
            // Collects the ID of every status entry whose Wert is Aktiv or Testprojekt. For
            // example, with five statuses of which two match, the criterion holds those two IDs.
            IEnumerable<int> xx = ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.Aktiv || x.Wert == ProjektStatus.Konstanten.Testprojekt).Select(x => x.ID);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ProjektStatusAb, Filterkriterium.Erzeuge(xx));

            // The using block disposes the dialog once the modal ShowDialog call has returned.
            using (FilterDialogBasis FilterDialog = new FilterDialogB1072())
            {
                FilterDialog.Bericht = this;
                FilterDialog.Vorschaufenster = pVorschaufenster;
                // The logic gets the decorator's own criteria object, the same one that
                // SetzeDatenquelle(Filterkriterien) and the rest of this report read.
                IFilterControlsLogik Logik = new FilterControlsStandardLogik(mDecorator.Kontext, FilterDialog.FilterControls, mDecorator.Filterkriterien);
                FilterDialog.FilterControlsLogik = Logik;

				// The values 1 and 0 must match the switch cases in ErzeugeBerichtsDaten. Any
				// other value leads to an empty report.
				List<ProjektgruppenStatus> ListeProjektgruppenStatus = new();
				// Display text and value of the first combo entry. Each entry's value is read
				// through IListenObjekt.ValueMember.
				ProjektgruppenStatus neuProjektgruppenStatus = new("Aktiv", 1);
				ListeProjektgruppenStatus.Add(neuProjektgruppenStatus);
				neuProjektgruppenStatus = new("Inaktiv", 0);
				ListeProjektgruppenStatus.Add(neuProjektgruppenStatus);
                
                // The cast assumes that FilterDialogB1072 provides a combo box for
                // ProjektgruppenStatus. If it doesn't, the cast throws.
                FilterControlComboBox fcbProjektgruppenStatus = (FilterControlComboBox)FilterDialog[FilterkriteriumArt.ProjektgruppenStatus];
				fcbProjektgruppenStatus._Datenquelle = ListeProjektgruppenStatus;

				// The combo data source is assigned before LadeDaten, so the loaded data includes
				// the status entries.
				FilterDialog.LadeDaten();
                // ShowDialog is modal, so this method returns only after the user closes the
                // dialog.
                FilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// The combo entry type implements ValueMember both directly and through the interface, and
        /// both refer to the same value.
        /// </summary>
        private class ProjektgruppenStatus : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt
        {
            /// <summary>
            /// Sets both members of the entry. Entries are built in ZeigeAnMitFilter and are not
            /// changed afterwards.
            /// </summary>
            public ProjektgruppenStatus(string pBezeichnung, int pWert)
            {
                DisplayMember = pBezeichnung;
                ValueMember = pWert;
            }
            #region IListenobjekt Members

            public string DisplayMember { get; set; }
			/// <summary>
			/// Reads and writes the public property below, so the interface and the class never
			/// hold different values.
			/// </summary>
			int Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt.ValueMember { get => ValueMember; set => ValueMember = value; }

			public int ValueMember { get; set; }

            /// <summary>
            /// Returns the entry itself as its list object.
            /// </summary>
            public IListenObjekt Instanz
            {
                get
                {
                    return this;
                }
            }

            #endregion
        }

        /// <summary>
        /// One row per project group. The public property names are the DataField names bound in
        /// the designer, so renaming one silently empties its column. Each currency total binds to
        /// the same name as its detail field.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// All three fields are set in the constructor only. The properties below read from
            /// them without recalculating.
            /// </summary>
            IProjektGruppe mProjektgruppe;
            BudgetierungsZahlenProjektgruppe mBudgetierungsZahlenProjektgruppe;
            ZeitkontrolleRecord mZeitkontrolleRecord;

            /// <summary>
            /// Returns the row itself.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get
                {
                    return this;
                }
            }

            /// <summary>
            /// Needs pProjektgruppe.Projekt and its TMasterCurrency, since both are dereferenced
            /// here. A group without them fails while its row is built.
            /// </summary>
            public BerichtsDaten(IProjektGruppe pProjektgruppe, IKontext pKontext)
            {
                mProjektgruppe = pProjektgruppe;

                // All figures are computed once when the row is built, so every group costs one
                // time and budget calculation up front. Later changes to the group don't show in
                // the row.
                mBudgetierungsZahlenProjektgruppe = new(pProjektgruppe);
                // Cost values are calculated in the project's currency, which is the same currency
                // the header displays.
                BcProjekt.BerechneZeitIstWerte(pKontext, mBudgetierungsZahlenProjektgruppe, pProjektgruppe.Projekt.TMasterCurrency);
                // Loads the group's time record. IstwertStunden and _IstwertMinuten both read from
                // it.
                mZeitkontrolleRecord = BcProjekt.LiefereZeitkontrolleRecordEinerGruppe(pKontext, mProjektgruppe);
            }

            /// <summary>
            /// Bound to the detail box mTextBoxProjektgruppenName through DataField
            /// "ProjektgruppeName".
            /// </summary>
            public string ProjektgruppeName
            {
                get { return mProjektgruppe.StrDesignation; }
            }
            /// <summary>
            /// Text already formatted by the time record, for example "12:30". The report shows it
            /// as is and cannot add it up.
            /// </summary>
            public string IstwertStunden
			{
                get { return mZeitkontrolleRecord._Verwendet; }
			}
			/// <summary>
			/// This is not bound to a column. It exists only so ErzeugeBerichtsDaten can sum the
			/// minutes, and it may be null.
			/// </summary>
			public long? _IstwertMinuten
            {
                // Hilfsfunktionsproperty für Summation im Berichtsfuss
                get { return mZeitkontrolleRecord.VerwendetInMinuten; }
            }
            
            /// <summary>
            /// Actual, budget and difference come from the same AufwandTotal. They are nullable,
            /// and each one feeds a detail box and a footer subtotal.
            /// </summary>
            public decimal? IstwertProjektwährung
            {
                get { return mBudgetierungsZahlenProjektgruppe.AufwandTotal.Istwert; }
            }

            public decimal? BudgetProjektwährung
            {
                get { return mBudgetierungsZahlenProjektgruppe.AufwandTotal.Budget; }
            }
            
            public decimal? DifferenzProjektwährung
            {
                get { return mBudgetierungsZahlenProjektgruppe.AufwandTotal.Differenz; }
            }
    }
        #region Ereignisse
        /// <summary>
        /// The header fields read mProjekt, which ErzeugeBerichtsDaten sets. So
        /// SetzeDatenquelle(Filterkriterien) has to run before the report starts.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
			// The current record is cleared before the first FetchData.
			mDecorator.AktuellerDatensatz = null;

            // These header values are written into BerichtKopf controls by control name. mProjekt
            // must be non-null here, because each line dereferences it.
            this.mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, mProjekt._KundenName);
            this.mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektstatus.Name, mProjekt._StatusText);
            this.mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, mProjekt.LeiterKommasepariert);
            this.mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mProjekt.TMasterCurrency.StrCurrency);

            // The hours total goes in as text because its footer box has no DataField or summary.
            // The three currency totals are summed by the report itself as group subtotals.
            this.mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxIstwertStundenTotal.Name, mIstwertStundenTotal);

			// The page footer text comes from the context. The page count beside it is filled in
			// by mReportInfoFuss's format string.
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

        }

        /// <summary>
        /// This and the following empty format handlers leave their sections exactly as designed.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {

        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        public void BerichtEreignis_DetailFormat()
        {


        }

        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// pEOF is passed through unchanged. The decorator decides when the data ends.
        /// </summary>
        public void BerichtEreignis_FetchData(Boolean pEOF)
        {
            // Moving through the records is left entirely to the decorator, which tracks
            // AktuellerDatensatz.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Leaves the empty report as it is, with no message and no layout change.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektgruppeName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIstwertStunden;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektgruppenName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstwertStunden;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstwertProjektwährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIstwertProjektwährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetProjektwährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzProjektwährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBudgetProjektwährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDifferenzProjektwährung;
        /// <summary>
        /// The "Total" caption at the left of the column footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Unlike the three currency totals, this box has no DataField or summary settings. Its
        /// text comes only from ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstwertStundenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstwertProjektwährungTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetProjektwährungTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzProjektwährungTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFuss;

        /// <summary>
        /// Releases the designer container, if there is one, only when called with disposing true.
        /// The base Dispose runs in every case.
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
        /// Creates the controls and sets their fixed layout. Sections are added in order: report
        /// header, page header, column-header group, detail, group footer, page footer and report
        /// footer. The column headers repeat on each page. The three currency totals sum their
        /// DataField as subtotals of that group. The design-time texts, such as "99:99" and
        /// "25'000.00", are placeholders overwritten by bound data or ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1072_Budgetkontrolle_Projekte_Pauschalen));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektgruppeName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIstwertStunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxProjektgruppenName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstwertStunden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstwertProjektwährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBudgetProjektwährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDifferenzProjektwährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelSpaltenüberschriftIstwertProjektwährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBudgetProjektwährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDifferenzProjektwährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxIstwertStundenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstwertProjektwährungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBudgetProjektwährungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDifferenzProjektwährungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektgruppeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstwertStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppenName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstwertStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstwertProjektwährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetProjektwährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzProjektwährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstwertProjektwährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetProjektwährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenzProjektwährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstwertStundenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstwertProjektwährungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetProjektwährungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzProjektwährungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelKunde,
            this.mTextBoxKunde,
            this.mLabelProjektstatus,
            this.mTextBoxProjektstatus,
            this.mLabelProjektleiter,
            this.mTextBoxProjektleiter,
            this.mLabelWährung,
            this.mTextBoxWährung});
            this.BerichtKopf.Height = 1.291666F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "";
            this.mLabelReportTitel.Text = "Budgetkontrolle Projekte (Pauschalen)";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 6.888583F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.135433F;
            this.mLinieBerichtKopf.Width = 7.163386F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 7.163386F;
            this.mLinieBerichtKopf.Y1 = 1.135433F;
            this.mLinieBerichtKopf.Y2 = 1.135433F;
            // 
            // mLabelKunde
            // 
            this.mLabelKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKunde.Height = 0.2F;
            this.mLabelKunde.HyperLink = null;
            this.mLabelKunde.Left = 0F;
            this.mLabelKunde.Name = "mLabelKunde";
            this.mLabelKunde.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelKunde.Text = "Kunde:";
            this.mLabelKunde.Top = 0.55F;
            this.mLabelKunde.Width = 0.9161418F;
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 0.9161418F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.OutputFormat = resources.GetString("mTextBoxKunde.OutputFormat");
            this.mTextBoxKunde.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxKunde.Text = "Musterspital Nord";
            this.mTextBoxKunde.Top = 0.55F;
            this.mTextBoxKunde.Width = 2.593701F;
            // 
            // mLabelProjektstatus
            // 
            this.mLabelProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektstatus.Height = 0.2F;
            this.mLabelProjektstatus.HyperLink = null;
            this.mLabelProjektstatus.Left = 0F;
            this.mLabelProjektstatus.Name = "mLabelProjektstatus";
            this.mLabelProjektstatus.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektstatus.Text = "Projektstatus:";
            this.mLabelProjektstatus.Top = 0.7500001F;
            this.mLabelProjektstatus.Width = 0.9161418F;
            // 
            // mTextBoxProjektstatus
            // 
            this.mTextBoxProjektstatus.Height = 0.2F;
            this.mTextBoxProjektstatus.Left = 0.9161418F;
            this.mTextBoxProjektstatus.Name = "mTextBoxProjektstatus";
            this.mTextBoxProjektstatus.OutputFormat = resources.GetString("mTextBoxProjektstatus.OutputFormat");
            this.mTextBoxProjektstatus.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxProjektstatus.Text = "Aktiv";
            this.mTextBoxProjektstatus.Top = 0.7500001F;
            this.mTextBoxProjektstatus.Width = 2.593701F;
            // 
            // mLabelProjektleiter
            // 
            this.mLabelProjektleiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektleiter.Height = 0.2F;
            this.mLabelProjektleiter.HyperLink = null;
            this.mLabelProjektleiter.Left = 3.637803F;
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            this.mLabelProjektleiter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektleiter.Text = "Projektleiter:";
            this.mLabelProjektleiter.Top = 0.55F;
            this.mLabelProjektleiter.Width = 0.8326697F;
            // 
            // mTextBoxProjektleiter
            // 
            this.mTextBoxProjektleiter.Height = 0.2F;
            this.mTextBoxProjektleiter.Left = 4.470473F;
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            this.mTextBoxProjektleiter.OutputFormat = resources.GetString("mTextBoxProjektleiter.OutputFormat");
            this.mTextBoxProjektleiter.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxProjektleiter.Text = "Max Muster";
            this.mTextBoxProjektleiter.Top = 0.55F;
            this.mTextBoxProjektleiter.Width = 2.41811F;
            // 
            // mLabelWährung
            // 
            this.mLabelWährung.ClassName = "FilterkriteriumBezeichner";
            this.mLabelWährung.Height = 0.2F;
            this.mLabelWährung.HyperLink = null;
            this.mLabelWährung.Left = 3.637803F;
            this.mLabelWährung.Name = "mLabelWährung";
            this.mLabelWährung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelWährung.Text = "Währung:";
            this.mLabelWährung.Top = 0.7500001F;
            this.mLabelWährung.Width = 0.8326694F;
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.Height = 0.2F;
            this.mTextBoxWährung.Left = 4.47048F;
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            this.mTextBoxWährung.OutputFormat = resources.GetString("mTextBoxWährung.OutputFormat");
            this.mTextBoxWährung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxWährung.Text = "CHF";
            this.mTextBoxWährung.Top = 0.7500001F;
            this.mTextBoxWährung.Width = 2.418103F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.2F;
            this.mLinieSpaltenüberschriften.Width = 7.163386F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 7.163386F;
            this.mLinieSpaltenüberschriften.Y1 = 0.2F;
            this.mLinieSpaltenüberschriften.Y2 = 0.2F;
            // 
            // mLabelSpaltenüberschriftProjektgruppeName
            // 
            this.mLabelSpaltenüberschriftProjektgruppeName.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektgruppeName.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektgruppeName.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektgruppeName.Left = 0F;
            this.mLabelSpaltenüberschriftProjektgruppeName.Name = "mLabelSpaltenüberschriftProjektgruppeName";
            this.mLabelSpaltenüberschriftProjektgruppeName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektgruppeName.Text = "Projekt";
            this.mLabelSpaltenüberschriftProjektgruppeName.Top = 0F;
            this.mLabelSpaltenüberschriftProjektgruppeName.Width = 3.377559F;
            // 
            // mLabelSpaltenüberschriftIstwertStunden
            // 
            this.mLabelSpaltenüberschriftIstwertStunden.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftIstwertStunden.Height = 0.2F;
            this.mLabelSpaltenüberschriftIstwertStunden.HyperLink = null;
            this.mLabelSpaltenüberschriftIstwertStunden.Left = 3.377559F;
            this.mLabelSpaltenüberschriftIstwertStunden.Name = "mLabelSpaltenüberschriftIstwertStunden";
            this.mLabelSpaltenüberschriftIstwertStunden.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftIstwertStunden.Text = "Istwert [h]";
            this.mLabelSpaltenüberschriftIstwertStunden.Top = 0F;
            this.mLabelSpaltenüberschriftIstwertStunden.Width = 0.6669288F;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 7.163386F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 7.163386F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362206F;
            this.mLabelFuss.Width = 3.109843F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 4.342126F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362206F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektgruppenName,
            this.mTextBoxIstwertStunden,
            this.mTextBoxIstwertProjektwährung,
            this.mTextBoxBudgetProjektwährung,
            this.mTextBoxDifferenzProjektwährung});
            this.Detail.Height = 0.2440945F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxProjektgruppenName
            // 
            this.mTextBoxProjektgruppenName.CanShrink = true;
            this.mTextBoxProjektgruppenName.DataField = "ProjektgruppeName";
            this.mTextBoxProjektgruppenName.Height = 0.2F;
            this.mTextBoxProjektgruppenName.Left = 0F;
            this.mTextBoxProjektgruppenName.Name = "mTextBoxProjektgruppenName";
            this.mTextBoxProjektgruppenName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektgruppenName.Text = "Projektgruppe-Name";
            this.mTextBoxProjektgruppenName.Top = 0F;
            this.mTextBoxProjektgruppenName.Width = 3.377559F;
            // 
            // mTextBoxIstwertStunden
            // 
            this.mTextBoxIstwertStunden.CanShrink = true;
            this.mTextBoxIstwertStunden.DataField = "IstwertStunden";
            this.mTextBoxIstwertStunden.Height = 0.2F;
            this.mTextBoxIstwertStunden.Left = 3.377559F;
            this.mTextBoxIstwertStunden.Name = "mTextBoxIstwertStunden";
            this.mTextBoxIstwertStunden.OutputFormat = resources.GetString("mTextBoxIstwertStunden.OutputFormat");
            this.mTextBoxIstwertStunden.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxIstwertStunden.Text = "99:99";
            this.mTextBoxIstwertStunden.Top = 0F;
            this.mTextBoxIstwertStunden.Width = 0.6669292F;
            // 
            // mTextBoxIstwertProjektwährung
            // 
            this.mTextBoxIstwertProjektwährung.DataField = "IstwertProjektwährung";
            this.mTextBoxIstwertProjektwährung.Height = 0.2F;
            this.mTextBoxIstwertProjektwährung.Left = 4.044489F;
            this.mTextBoxIstwertProjektwährung.Name = "mTextBoxIstwertProjektwährung";
            this.mTextBoxIstwertProjektwährung.OutputFormat = resources.GetString("mTextBoxIstwertProjektwährung.OutputFormat");
            this.mTextBoxIstwertProjektwährung.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxIstwertProjektwährung.Text = "25'000.00";
            this.mTextBoxIstwertProjektwährung.Top = 0F;
            this.mTextBoxIstwertProjektwährung.Width = 0.9480317F;
            // 
            // mTextBoxBudgetProjektwährung
            // 
            this.mTextBoxBudgetProjektwährung.DataField = "BudgetProjektwährung";
            this.mTextBoxBudgetProjektwährung.Height = 0.2F;
            this.mTextBoxBudgetProjektwährung.Left = 4.992521F;
            this.mTextBoxBudgetProjektwährung.Name = "mTextBoxBudgetProjektwährung";
            this.mTextBoxBudgetProjektwährung.OutputFormat = resources.GetString("mTextBoxBudgetProjektwährung.OutputFormat");
            this.mTextBoxBudgetProjektwährung.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxBudgetProjektwährung.Text = "25'000.00";
            this.mTextBoxBudgetProjektwährung.Top = 0F;
            this.mTextBoxBudgetProjektwährung.Width = 0.948032F;
            // 
            // mTextBoxDifferenzProjektwährung
            // 
            this.mTextBoxDifferenzProjektwährung.DataField = "DifferenzProjektwährung";
            this.mTextBoxDifferenzProjektwährung.Height = 0.2F;
            this.mTextBoxDifferenzProjektwährung.Left = 5.940551F;
            this.mTextBoxDifferenzProjektwährung.Name = "mTextBoxDifferenzProjektwährung";
            this.mTextBoxDifferenzProjektwährung.OutputFormat = resources.GetString("mTextBoxDifferenzProjektwährung.OutputFormat");
            this.mTextBoxDifferenzProjektwährung.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxDifferenzProjektwährung.Text = "25'000.00";
            this.mTextBoxDifferenzProjektwährung.Top = 0F;
            this.mTextBoxDifferenzProjektwährung.Width = 0.948032F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektgruppeName,
            this.mLabelSpaltenüberschriftIstwertStunden,
            this.mLabelSpaltenüberschriftIstwertProjektwährung,
            this.mLabelSpaltenüberschriftBudgetProjektwährung,
            this.mLabelSpaltenüberschriftDifferenzProjektwährung,
            this.mLinieSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2807087F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelSpaltenüberschriftIstwertProjektwährung
            // 
            this.mLabelSpaltenüberschriftIstwertProjektwährung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftIstwertProjektwährung.Height = 0.2F;
            this.mLabelSpaltenüberschriftIstwertProjektwährung.HyperLink = null;
            this.mLabelSpaltenüberschriftIstwertProjektwährung.Left = 4.044488F;
            this.mLabelSpaltenüberschriftIstwertProjektwährung.Name = "mLabelSpaltenüberschriftIstwertProjektwährung";
            this.mLabelSpaltenüberschriftIstwertProjektwährung.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftIstwertProjektwährung.Text = "Istwert";
            this.mLabelSpaltenüberschriftIstwertProjektwährung.Top = 0F;
            this.mLabelSpaltenüberschriftIstwertProjektwährung.Width = 0.9480318F;
            // 
            // mLabelSpaltenüberschriftBudgetProjektwährung
            // 
            this.mLabelSpaltenüberschriftBudgetProjektwährung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBudgetProjektwährung.Height = 0.2F;
            this.mLabelSpaltenüberschriftBudgetProjektwährung.HyperLink = null;
            this.mLabelSpaltenüberschriftBudgetProjektwährung.Left = 4.992521F;
            this.mLabelSpaltenüberschriftBudgetProjektwährung.Name = "mLabelSpaltenüberschriftBudgetProjektwährung";
            this.mLabelSpaltenüberschriftBudgetProjektwährung.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftBudgetProjektwährung.Text = "Budget";
            this.mLabelSpaltenüberschriftBudgetProjektwährung.Top = 0F;
            this.mLabelSpaltenüberschriftBudgetProjektwährung.Width = 0.948032F;
            // 
            // mLabelSpaltenüberschriftDifferenzProjektwährung
            // 
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.Height = 0.2F;
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.HyperLink = null;
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.Left = 5.940551F;
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.Name = "mLabelSpaltenüberschriftDifferenzProjektwährung";
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.Text = "Differenz";
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.Top = 0F;
            this.mLabelSpaltenüberschriftDifferenzProjektwährung.Width = 0.948032F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.mTextBoxIstwertStundenTotal,
            this.mTextBoxIstwertProjektwährungTotal,
            this.mTextBoxBudgetProjektwährungTotal,
            this.mTextBoxDifferenzProjektwährungTotal,
            this.mLinieGruppenFuss});
            this.GruppenFussSpaltenüberschriften.Height = 0.3541666F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 4.768372E-07F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: top";
            this.label1.Text = "Total";
            this.label1.Top = 0.0944882F;
            this.label1.Width = 3.377559F;
            // 
            // mTextBoxIstwertStundenTotal
            // 
            this.mTextBoxIstwertStundenTotal.CanShrink = true;
            this.mTextBoxIstwertStundenTotal.Height = 0.2F;
            this.mTextBoxIstwertStundenTotal.Left = 3.377559F;
            this.mTextBoxIstwertStundenTotal.Name = "mTextBoxIstwertStundenTotal";
            this.mTextBoxIstwertStundenTotal.OutputFormat = resources.GetString("mTextBoxIstwertStundenTotal.OutputFormat");
            this.mTextBoxIstwertStundenTotal.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxIstwertStundenTotal.Text = "99:99";
            this.mTextBoxIstwertStundenTotal.Top = 0.0944882F;
            this.mTextBoxIstwertStundenTotal.Width = 0.6669292F;
            // 
            // mTextBoxIstwertProjektwährungTotal
            // 
            this.mTextBoxIstwertProjektwährungTotal.DataField = "IstwertProjektwährung";
            this.mTextBoxIstwertProjektwährungTotal.Height = 0.2F;
            this.mTextBoxIstwertProjektwährungTotal.Left = 4.044489F;
            this.mTextBoxIstwertProjektwährungTotal.Name = "mTextBoxIstwertProjektwährungTotal";
            this.mTextBoxIstwertProjektwährungTotal.OutputFormat = resources.GetString("mTextBoxIstwertProjektwährungTotal.OutputFormat");
            this.mTextBoxIstwertProjektwährungTotal.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxIstwertProjektwährungTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxIstwertProjektwährungTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxIstwertProjektwährungTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxIstwertProjektwährungTotal.Text = "25'000.00";
            this.mTextBoxIstwertProjektwährungTotal.Top = 0.0944882F;
            this.mTextBoxIstwertProjektwährungTotal.Width = 0.948032F;
            // 
            // mTextBoxBudgetProjektwährungTotal
            // 
            this.mTextBoxBudgetProjektwährungTotal.DataField = "BudgetProjektwährung";
            this.mTextBoxBudgetProjektwährungTotal.Height = 0.2F;
            this.mTextBoxBudgetProjektwährungTotal.Left = 4.992521F;
            this.mTextBoxBudgetProjektwährungTotal.Name = "mTextBoxBudgetProjektwährungTotal";
            this.mTextBoxBudgetProjektwährungTotal.OutputFormat = resources.GetString("mTextBoxBudgetProjektwährungTotal.OutputFormat");
            this.mTextBoxBudgetProjektwährungTotal.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxBudgetProjektwährungTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxBudgetProjektwährungTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxBudgetProjektwährungTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxBudgetProjektwährungTotal.Text = "25'000.00";
            this.mTextBoxBudgetProjektwährungTotal.Top = 0.0944882F;
            this.mTextBoxBudgetProjektwährungTotal.Width = 0.9480319F;
            // 
            // mTextBoxDifferenzProjektwährungTotal
            // 
            this.mTextBoxDifferenzProjektwährungTotal.DataField = "DifferenzProjektwährung";
            this.mTextBoxDifferenzProjektwährungTotal.Height = 0.2F;
            this.mTextBoxDifferenzProjektwährungTotal.Left = 5.940552F;
            this.mTextBoxDifferenzProjektwährungTotal.Name = "mTextBoxDifferenzProjektwährungTotal";
            this.mTextBoxDifferenzProjektwährungTotal.OutputFormat = resources.GetString("mTextBoxDifferenzProjektwährungTotal.OutputFormat");
            this.mTextBoxDifferenzProjektwährungTotal.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxDifferenzProjektwährungTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxDifferenzProjektwährungTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxDifferenzProjektwährungTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxDifferenzProjektwährungTotal.Text = "25'000.00";
            this.mTextBoxDifferenzProjektwährungTotal.Top = 0.0944882F;
            this.mTextBoxDifferenzProjektwährungTotal.Width = 0.948032F;
            // 
            // mLinieGruppenFuss
            // 
            this.mLinieGruppenFuss.Height = 1.490116E-08F;
            this.mLinieGruppenFuss.Left = 0F;
            this.mLinieGruppenFuss.LineWeight = 1F;
            this.mLinieGruppenFuss.Name = "mLinieGruppenFuss";
            this.mLinieGruppenFuss.Top = 0.0511811F;
            this.mLinieGruppenFuss.Width = 7.163386F;
            this.mLinieGruppenFuss.X1 = 0F;
            this.mLinieGruppenFuss.X2 = 7.163386F;
            this.mLinieGruppenFuss.Y1 = 0.05118112F;
            this.mLinieGruppenFuss.Y2 = 0.0511811F;
            // 
            // B1072_Budgetkontrolle_Projekte_Pauschalen
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.330007F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektgruppeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstwertStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppenName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstwertStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstwertProjektwährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetProjektwährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzProjektwährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstwertProjektwährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetProjektwährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenzProjektwährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstwertStundenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstwertProjektwährungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetProjektwährungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzProjektwährungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }

}
