/*
 * Builds an ActiveReports section report that shows time figures for each project group of one
 * project. SetzeDatenquelle(Filterkriterien) reads the project ID from the filter, loads the
 * project and its time entries, and hands both to FügeGruppeZurListeHinzu. That method walks the
 * group tree depth-first and creates one BerichtsDaten row per group, whose Zeitleistungen hold
 * the entries of that group and all its subgroups. The rows become the DataSource, and the Detail
 * text boxes bind by DataField to their computed string properties. ErzeugeDecorator must run
 * before Initialisiere, ReInitialisiere, SetzeDatenquelle, ZeigeAnMitFilter and the report events,
 * since each of them uses mDecorator, which only ErzeugeDecorator sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// 21.02.2019: 93191 - Zeitkontrolle Details bzw Vorgaben hinzugefügt
    /// </summary>
    public partial class B1104_01_Zeitkontrolle : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Nested Classes

        /// <summary>
        /// One report row per project group. Every property below is recomputed on each read from
        /// the group and from Zeitleistungen, and nothing is cached. Zeitleistungen must be
        /// assigned before any sum is read, because LINQ Sum on a null list throws
        /// ArgumentNullException.
        /// </summary>
        public class BerichtsDaten: IZusätzlicheAttribute
        {
            #region Fields

            /// <summary>
            /// The group of this row. ProjektGruppeBezeichnung and the currency-based sums use it
            /// without a null check, while the two budget properties use ?. and yield null instead.
            /// </summary>
            private IProjektGruppe mProjektGruppe;
            private IKontext mKontext;

            #endregion

            #region Properties

            /// <summary>
            /// Returns the row object itself as a property value.
            /// </summary>
            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// Set by FügeGruppeZurListeHinzu to a new list per row. It holds the group's direct
            /// entries, followed by the entries of every subgroup at any depth.
            /// </summary>
            public List<TTimeService> Zeitleistungen { get; set; }
            #endregion

            #region Konstruktoren

            public BerichtsDaten(IProjektGruppe pProjektGruppe, IKontext pKontext)
            {
                mProjektGruppe = pProjektGruppe;
                mKontext = pKontext;
            }
            #endregion

            public IProjektGruppe ProjektGruppe
            {
                get { return mProjektGruppe; }
            }

            public string ProjektGruppeBezeichnung
            {
                get { return mProjektGruppe.StrDesignation; }
            }

            public decimal? Ertragsbudget
            {
                get { return mProjektGruppe?.BudgetZeitErtrag; }
            }

            public decimal? Aufwandsbudget
            {
                get { return mProjektGruppe?.BudgetZeitAufwand; }
            }

            /// <summary>
            /// Sums the rounded net amounts of all entries in the subtree. An empty list gives 0.
            /// </summary>
            public decimal? DauerXStundensatz
            {
                get { return Zeitleistungen.Sum(x => x.NettoBetragDauerXStundensatzGerundet); }
            }

            public decimal? DauerXInternerStundensatz
            {
                // Passes the project's master currency for both currency parameters and uses the
                // status constant Alle. A group whose Projekt is null throws here.
                get { return Geschäftslogik.BcLeistungen.BildeSummeAufwand(mKontext, Zeitleistungen.Cast<ILeistung>().ToList(), mProjektGruppe.Projekt.TMasterCurrency, mProjektGruppe.Projekt.TMasterCurrency, Verrechnungsstatus.Konstanten.Alle); }
            }

            public decimal? VerrDauerXStundensatz
            {
                get { return Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mKontext, Zeitleistungen.Cast<ILeistung>().ToList(), mProjektGruppe.Projekt.TMasterCurrency, Verrechnungsstatus.Konstanten.Alle); }
            }

            public decimal? DifferenzErtragsbudgetDauerXStundensatz
            {
                // Nullable subtraction is lifted: with no group or no budget the result is null
                // rather than a number. Example: budget 1000 and amount 750 give 250, and amount
                // 1200 gives -200.
                get { return Ertragsbudget - DauerXStundensatz; }
            }

            public decimal? DifferenzErtragsbudgetVerrDauerXStundensatz
            {
                get { return Ertragsbudget - VerrDauerXStundensatz; }
            }

            public decimal? DifferenzErtragsbudgetDauerXInternerStundensatz
            {
                get { return Ertragsbudget - DauerXInternerStundensatz; }
            }

            /// <summary>
            /// 20.02.2019: 93191 - Dauer insgesamt, wenn bereits vorhanden
            /// </summary>
            public int VerwendeteZeitInMinuten
            {
                // Counts every entry of the subtree, so a parent row's total includes all its
                // subgroups.
                get { return Geschäftslogik.BcZeiteintrag.BildeSummeDauerInMinuten(Zeitleistungen); }
            }
            /// <summary>
            /// 20.02.2019: 93191 - Dauer insgesamt als String
            /// </summary>
            public string VerwendeteZeitInMinutenAlsString
            {
                get { return KonvertierFunktionen.MinutenToString(VerwendeteZeitInMinuten); }
            }

            /// <summary>
            /// 20.02.2019: 93191 - Dauer verrechenbar, wenn bereits vorhanden
            /// </summary>
            public int VerrechenbareZeitInMinuten
            {
                get { return Geschäftslogik.BcZeiteintrag.BildeSummeDauerVerrechenbarInMinuten(Zeitleistungen); }
            }
            /// <summary>
            /// 20.02.2019: 93191 - Dauer verrechenbar als String
            /// </summary>
            public string VerrechenbareZeitInMinutenAlsString
            {
                get { return KonvertierFunktionen.MinutenToString(VerrechenbareZeitInMinuten); }
            }

            /// <summary>
            /// 21.02.2019: 93191 - liefert die Zeitkontrolle-Datensätze mit den Zeitvorgaben
            /// </summary>
            private List<ZeitkontrolleRecord> BudgeDaten
            {
                get
                {
                    // Runs a new query on every read. ZeitvorgabeinMinuten, ZeitvorgabeString and
                    // the two difference properties each trigger it again.
                    return Geschäftslogik.BcProjekt.LiefereZeitkontrolleRecords(mKontext, mProjektGruppe);
                }
            }
            /// <summary>
            /// 21.02.2019: 93191 - liefert die Zeitvorgaben (in Minuten)
            /// </summary>
            public long? ZeitvorgabeinMinuten
            {
                // Converts each record's _Zeitvorgabe text to minutes and adds them up. With no
                // records the sum is 0.
                get { return BudgeDaten.Sum(o => KonvertierFunktionen.MinutenFromString(o._Zeitvorgabe)); }
            }

            /// <summary>
            /// 21.02.2019: 93191 - liefert die Zeitvorgaben als String
            /// </summary>
            public string ZeitvorgabeString
            {
                get { return KonvertierFunktionen.MinutenToString(ZeitvorgabeinMinuten ?? 0); }
            }

            /// <summary>
            /// 21.02.2019: 93191 - berechnet Verrechnungsdauer von Vorgabe abgezogen (in Minuten)
            /// </summary>
            public int DifferenzZeitvorgabeVerrechneteDauerInMinuten
            {
                // The cast applies to the coalesced target value before the subtraction. Example:
                // target 600 and billable 450 give 150. Target 400 and billable 450 give -50, so
                // an overrun shows as a negative value.
                get { return (int) (ZeitvorgabeinMinuten ?? 0) - VerrechenbareZeitInMinuten; }
            }

            /// <summary>
            /// 21.02.2019: 93191 - berechnet Verrechnungsdauer von Vorgabe abgezogen als String
            /// </summary>
            public string DifferenzZeitvorgabeVerrechneteDauerString
            {
                get { return KonvertierFunktionen.MinutenToString(DifferenzZeitvorgabeVerrechneteDauerInMinuten); }
            }

            #region IZusätzlicheAttribute Member

            /// <summary>
            /// Liefert einen zusätzlichen Attributwert
            /// </summary>
            /// <returns>Kann niemals Null sein, wenn kein Attribut gefunden wird oder dieses Objekt keinen zusätzlichen Attributwert bereitstellt, wird KenAttributWert geliefert</returns>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Without a project the result is KeinAttributWert rather than null. Otherwise the
                // lookup is left entirely to the project.
                if (ProjektGruppe.Projekt == null)
                {
                    return new KeinAttributWert();
                }

                return ProjektGruppe.Projekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Liefert den zusätzlichen Attributwert als formatierten Text
            /// </summary>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // Relies on LiefereAttributWert never returning null, so reading WertFormatiert is
                // always possible once a group is set.
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion
        }

        #endregion
        #region Fields

        /// <summary>
        /// Public reference to the report instance itself, set in the constructor.
        /// </summary>
        public B1104_01_Zeitkontrolle mReport;

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. All decorator-dependent members read this field.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion

        public B1104_01_Zeitkontrolle()
        {
            InitializeComponent();
            mReport = this;
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_projekt_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_projekt_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert den Berichtsdecorator
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt eine Instanz des Decorators
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, so filters and state stored on an earlier
            // one are no longer used.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Zusätzlich zur Initialisierung im Report selber, muss der Decorator seine Initialisierung durchführen
        /// </summary>
        public void Initialisiere()
        {
            // Guards the required call order: ErzeugeDecorator first, then Initialisiere.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null guard: without a prior ErzeugeDecorator this throws
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Only the presence of the Projekt key is checked, not its value.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                return true;
            }

            Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinProjektSelektiert);
            return false;
        }

        /// <summary>
        /// 19.02.2019: 93191 - Berechtigung überprüfen
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // The filter check must come first so that the Projekt indexer below is only reached
            // when the key exists. When the check fails it has already shown its own message, so
            // the method returns false without a second one.
            if (PrüfeFilterkriterien(pFilterkriterien))
            {
                if (Decorator.Kontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(pFilterkriterien[FilterkriteriumArt.Projekt].Projekt))
                {
                    return true;
                }
                Meldungen.ZeigeInfoMeldung(Strings.BerichtProjektleistungenFehlendeBerechtigung);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Liefert und setzt die Datenquelle
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // The as cast yields null when DataSource is not an IList, and ReportStart treats that
            // like an empty source.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Setzt den DatenSource als IList
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // A null element produces an empty list instead of a list holding null, so the report
            // sees zero rows.
            List<T> lListe = new List<T>();
            if (pElement != null)
            {
                lListe.Add(pElement);
            }
            DataSource = lListe;
        }

        /// <summary>
        /// Setzt den DatenSource als IList
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// 20.02.2019: 93191 - Datenquelle erzeugen
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stored on the decorator first, because ReportStart later reads the project for the
            // header from this same filter.
            mDecorator.Filterkriterien = pFilterkriterien;

            List<BerichtsDaten> lListe;
            lListe = new List<BerichtsDaten>();

            // A missing or null project ID leads to an empty row list, and the report then reaches
            // its NoData handling.
            int? lProjektID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt, null);
            if (lProjektID == null)
            {
                SetzeDatenquelle(lListe);
                return;
            }

            TProject lProjekt = Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext, lProjektID.Value);
            if (lProjekt == null)
            {
                SetzeDatenquelle(lListe);
                return;
            }

            // The entry query gets a filter with only the project ID, so other criteria in
            // pFilterkriterien do not narrow the time entries.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lProjektID.Value);

            List<TTimeService> lZeitleistungen = Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterien, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle.Struktur);
            // The project itself is passed as the root group, so the first row always stands for
            // the whole project.
            FügeGruppeZurListeHinzu(lProjekt, lListe, lZeitleistungen);

            SetzeDatenquelle(lListe);
        }

        /// <summary>
        /// 20.02.2019: 93191 - fügt rekursiv Datensätze für die einzelnen Projektgruppen über
        /// alle Ebenen hinweg in die Berichtsdatenquelle ein.
        /// </summary>
        private BerichtsDaten FügeGruppeZurListeHinzu(IProjektGruppe pGruppe, List<BerichtsDaten> pBerichtsDaten, List<TTimeService> pZeitleistungen)
        {
            // The row is added before recursing, so rows come in pre-order. Example: project P
            // with groups A (containing A1) and B yields P, A, A1, B.
            BerichtsDaten lErgebnis = new BerichtsDaten(pGruppe, mDecorator.Kontext);
            pBerichtsDaten.Add(lErgebnis);

            // Keeps only entries whose structure's parent equals this group's structure, meaning
            // entries directly under this group. Equals is called on TStructureParent, so an entry
            // without a structure or parent throws.
            List<TTimeService> lPLeistungen = pZeitleistungen.Where(x => x.TStructure.TStructureParent.Equals(pGruppe.Struktur())).ToList();
            lErgebnis.Zeitleistungen = lPLeistungen;

            // Subgroups are printed in _LSortIndex order, with ties broken by designation.
            foreach (IProjektGruppe lUntergruppe in pGruppe._Untergruppen().OrderBy(x => x._LSortIndex).ThenBy(x => x.StrDesignation).ToList())
            {
                BerichtsDaten lBerichtsDaten = FügeGruppeZurListeHinzu(lUntergruppe, pBerichtsDaten, pZeitleistungen);
                // After the recursive call the child's list already contains its own descendants,
                // so the totals roll up. Example: if A has 2 direct entries and A1 has 3, row A
                // holds 5, and row P includes all of them plus its own.
                lErgebnis.Zeitleistungen.AddRange(lBerichtsDaten.Zeitleistungen);
            }

            return lErgebnis;
        }

        /// <summary>
        /// Prüft ob der Bericht für einen gegebenen Datenbankobjekttyp aufrufbar ist.
        /// Dient dazu, die Liste der verfügbaren Berichte auf die jeweils sinnvollen 
        /// einzuschränken.
        /// </summary>
        /// <param name="pObjektTyp">Der zu prüfende Objekttyp</param>
        /// <returns>True wenn der Bericht für diesen Typ sichtbar sein soll</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Equals on Type matches TProject exactly, so a type derived from it does not qualify.
            return typeof(TProject).Equals(pObjektTyp);
        }

        /// <summary>
        /// Prüft ob dieser Berichtstyp eine Vorschau bietet
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Prüft ob der Bericht im Layoutimport/-export enthalten ist
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert den Datenquellentyp
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Liefert den Datenquellentyp
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }


        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Uses an empty filter set.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }


        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // ReportStart reads the project for the header from the filter stored here.
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        public BerichtTyp Typ
        {
            // Creates a new BerichtTyp object on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.PDF); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            //Datenquelle prüfen
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                //Der Berichtsdecorator weiss dass der Bericht abgebrochen wurde, das
                //Label in der Fusszeile zeigt einen entsprechenden Text an
                mDecorator.AktuellerDatensatz = null;
            }
            else
            {
                // The first row becomes the decorator's current record.
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }

            //Footer
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // The Projekt criterion is read here as a TProject object, with null as the fallback.
            // Without one, both header fields show a dash and the currency is left untouched.
            TProject lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (TProject)null);
            if (lProjekt == null)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");

                return;
            }

            // Kunde is dereferenced without a check.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProjekt.NameMitProjektNummer);

            //Währung wird durch den Decorator entsprechend dem angemeldeten Benutzer gesetzt
            mDecorator.Währung = lProjekt.TMasterCurrency;
        }

        /// <summary>
        /// The format hooks of IBerichtEreignisse do nothing for this report.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Advancing through the data rows is left entirely to the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            //Datenquelle für Report gibt keine Datensätze zurück
            //Fügt den Text in der Fusszeile ein, Cancel darf in diesem Ereignis aufgerufen werden
            mDecorator.Report.Cancel();
        }

        #region Report Designer generated code

        /// <summary>
        /// Wired to ReportStart in InitializeComponent, but it has no body. The report setup
        /// happens in BerichtEreignis_ReportStart.
        /// </summary>
        private void B1104_Zeitkontrolle_ReportStart(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the sections and controls. The DataField strings of the Detail text boxes must
        /// match BerichtsDaten property names exactly, so renaming such a property breaks the
        /// binding. The report header, page header, page footer and column header sections are
        /// created with Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1104_01_Zeitkontrolle));
            this.mTextBoxProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDifferenz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelDifferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelErtragsbudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKosten = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragsbudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxInternerAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErtragsbudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragsbudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxProjektGruppe
            // 
            this.mTextBoxProjektGruppe.CanShrink = true;
            this.mTextBoxProjektGruppe.DataField = "ProjektGruppeBezeichnung";
            resources.ApplyResources(this.mTextBoxProjektGruppe, "mTextBoxProjektGruppe");
            this.mTextBoxProjektGruppe.Name = "mTextBoxProjektGruppe";
            // 
            // mTextBoxVerwendet
            // 
            this.mTextBoxVerwendet.CanShrink = true;
            this.mTextBoxVerwendet.DataField = "VerwendeteZeitInMinutenAlsString";
            resources.ApplyResources(this.mTextBoxVerwendet, "mTextBoxVerwendet");
            this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
            // 
            // mTextBoxDifferenz
            // 
            this.mTextBoxDifferenz.CanShrink = true;
            this.mTextBoxDifferenz.DataField = "DifferenzZeitvorgabeVerrechneteDauerString";
            resources.ApplyResources(this.mTextBoxDifferenz, "mTextBoxDifferenz");
            this.mTextBoxDifferenz.Name = "mTextBoxDifferenz";
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.692914F;
            this.mLineBerichtKopf.Y1 = 1.03189F;
            this.mLineBerichtKopf.Y2 = 1.03189F;
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.692914F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // mLabelDifferenz
            // 
            resources.ApplyResources(this.mLabelDifferenz, "mLabelDifferenz");
            this.mLabelDifferenz.Name = "mLabelDifferenz";
            // 
            // mLabelVerwendet
            // 
            resources.ApplyResources(this.mLabelVerwendet, "mLabelVerwendet");
            this.mLabelVerwendet.Name = "mLabelVerwendet";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 6.692914F;
            this.mLineSpaltenüberschriften.Y1 = 0.2F;
            this.mLineSpaltenüberschriften.Y2 = 0.2F;
            // 
            // mLabelErtragsbudget
            // 
            resources.ApplyResources(this.mLabelErtragsbudget, "mLabelErtragsbudget");
            this.mLabelErtragsbudget.Name = "mLabelErtragsbudget";
            // 
            // mLabelKosten
            // 
            resources.ApplyResources(this.mLabelKosten, "mLabelKosten");
            this.mLabelKosten.Name = "mLabelKosten";
            // 
            // mTextBoxKosten
            // 
            this.mTextBoxKosten.CanShrink = true;
            this.mTextBoxKosten.DataField = "VerrechenbareZeitInMinutenAlsString";
            resources.ApplyResources(this.mTextBoxKosten, "mTextBoxKosten");
            this.mTextBoxKosten.Name = "mTextBoxKosten";
            // 
            // mTextBoxErtragsbudget
            // 
            this.mTextBoxErtragsbudget.CanShrink = true;
            this.mTextBoxErtragsbudget.DataField = "ZeitvorgabeString";
            resources.ApplyResources(this.mTextBoxErtragsbudget, "mTextBoxErtragsbudget");
            this.mTextBoxErtragsbudget.Name = "mTextBoxErtragsbudget";
            // 
            // mLabelAufwand
            // 
            resources.ApplyResources(this.mLabelAufwand, "mLabelAufwand");
            this.mLabelAufwand.Name = "mLabelAufwand";
            // 
            // mTextBoxInternerAufwand
            // 
            resources.ApplyResources(this.mTextBoxInternerAufwand, "mTextBoxInternerAufwand");
            this.mTextBoxInternerAufwand.Name = "mTextBoxInternerAufwand";
            // 
            // Detail
            // 
            this.Detail.BackColor = System.Drawing.Color.Tomato;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektGruppe,
            this.mTextBoxVerwendet,
            this.mTextBoxDifferenz,
            this.mTextBoxKosten,
            this.mTextBoxErtragsbudget});
            this.Detail.Height = 0.3049541F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelAufwand,
            this.mTextBoxInternerAufwand});
            this.BerichtKopf.Height = 1.280429F;
            this.BerichtKopf.Name = "BerichtKopf";
            this.BerichtKopf.Visible = false;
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
            this.SeitenKopf.Visible = false;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelDifferenz,
            this.mLabelVerwendet,
            this.mLabelErtragsbudget,
            this.mLabelKosten,
            this.mLineSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2604165F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.GruppenKopfSpaltenüberschriften.Visible = false;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1104_01_Zeitkontrolle
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.771654F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.ReportStart += new System.EventHandler(this.B1104_Zeitkontrolle_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErtragsbudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragsbudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion


        #region IBericht Members

        void IBericht.Run()
        {
            // Explicit IBericht implementation that forwards to SectionReport.Run.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Assigned in InitializeComponent. ReportStart passes the Name values of SeitenFuss,
        /// BerichtKopf, mLabelFuss, mTextBoxKunde and mTextBoxProjekt to the decorator's
        /// SetzeControlText.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDifferenz;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektGruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKosten;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragsbudget;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErtragsbudget;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKosten;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAufwand;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternerAufwand;

        #endregion
    }
}
