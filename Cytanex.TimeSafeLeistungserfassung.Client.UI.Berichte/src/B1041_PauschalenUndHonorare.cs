/*
 * Builds a landscape section report of lump sums and fee assignments. It loads both kinds using
 * the current filter criteria without the date range, applies that range in memory to the creation
 * date, the edit date or either, keeps the chosen kinds and sorts the rows. Each item is wrapped
 * in a BerichtsDaten row whose properties the detail fields bind to by name. The filter criteria
 * live on the decorator and every step shares them: ZeigeAnMitFilter presets them and hands them
 * to the filter dialog, SetzeDatenquelle(Filterkriterien) turns them into rows, and the
 * ReportStart handler turns them into header text. ErzeugeDecorator has to run before
 * Initialisiere and before any member that reads the decorator. Record fetching is delegated to
 * the decorator, and the three nested list classes supply dialog entries whose numbers select the
 * date test, the kind filter and the sort order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DDCssLib;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Plays two roles at once: as a SectionReport it owns the sections and runs the print, and
    /// through IBericht and IBerichtEreignisse it answers the host's questions and receives the
    /// report events. The filter state, the context and the fetch logic are held by mDecorator.
    /// </summary>
    public class B1041_PauschalenUndHonorare : SectionReport, IBericht, IBerichtEreignisse
    {
        private decimal mProjektWertTotal = 0.0m;
        private decimal mUmsatzTotal = 0.0m;
        public decimal ProjektWertTotal { get { return mProjektWertTotal; } }
        public decimal UmsatzTotal { get { return mUmsatzTotal; } }

        /// <summary>
        /// Set to this in the constructor. The ReportStart handler reaches Decorator through it,
        /// and Decorator returns mDecorator, so both spellings used there touch the same criteria.
        /// </summary>
        private B1041_PauschalenUndHonorare mReport;
        private const string WertNichtDefiniert = "n/d";
        private const string NichtInNumerischenWertWandelbar = "(!)";

        /// <summary>
        /// Null until ErzeugeDecorator assigns it. It carries the context, the filter criteria
        /// shared by the dialog, the data building and the header text, and the current record that
        /// ReportStart clears.
        /// </summary>
        protected BerichtDecorator mDecorator;

        public B1041_PauschalenUndHonorare()
            : base()
        {
            // InitializeComponent creates every section and control first. The handlers below
            // write into those controls by their Name, so the controls must exist before any
            // report event runs.
            InitializeComponent();
            // mReport refers to this same instance; members reached through mReport and through
            // this are the same.
            this.mReport = this;
        }

        #region IBericht Members

        /// <summary>
        /// Liefert den Decorator für diese Instanz
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }
        /// <summary>
        /// Both icon getters are virtual, so a subclass can supply other images without changing
        /// anything else here.
        /// </summary>
        public virtual System.Drawing.Bitmap SymbolKlein { get { return Resources.bericht_statistik_16; } }
        public virtual System.Drawing.Bitmap SymbolGross { get { return Resources.bericht_statistik_32; } }
        /// <summary>
        /// Excel export is turned off, and ExportiereInExcel throws NotSupportedException
        /// accordingly.
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// The getter casts with as, so a DataSource that is not an IList reads back as null rather
        /// than throwing. A single element set through SetzeDatenquelle&lt;T&gt;(T pElement) is one
        /// such case.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Reads through mDecorator, its context and the logged-in user, so it can only be answered
        /// after ErzeugeDecorator has run.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Access depends only on the logged-in user's read right for statistics.
            // PrüfeBerechtigung always returns true.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
        }

        /// <summary>
        /// Each call builds a new decorator and replaces the field, so this report no longer sees
        /// criteria stored on an earlier decorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public virtual void Initialisiere()
        {
            // ErzeugeDecorator must run before this method. Most members here read mDecorator
            // without a null check.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Unlike Initialisiere, this does not check mDecorator first, so it also depends on an
        /// earlier ErzeugeDecorator call.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// This method and the flags below return fixed values and touch no decorator state, so
        /// they can be read before ErzeugeDecorator runs.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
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
            get { return true; }
        }

        /// <summary>
        /// The rows handed to the report are BerichtsDaten wrappers, while DatenquelleTypBasis
        /// names the ILeistung interface that each wrapper reads from.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(ILeistung); }
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// No criteria are checked here. ErzeugeBerichtsDaten later reads DatumVon, DatumBis,
        /// Zeitraum, Leistungsart and Sortierung through the indexer without testing for them
        /// first.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// The criteria are stored on the decorator first, because ErzeugeBerichtsDaten and the
        /// ReportStart handler read them from there.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            List<BerichtsDaten> lDatenQuelle = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            // With the type argument fixed to BerichtsDaten, only the IList<T> overload accepts a
            // List<BerichtsDaten>, so the whole list becomes DataSource.
            SetzeDatenquelle<BerichtsDaten>(lDatenQuelle);
        }

        /// <summary>
        /// Runs three passes over the loaded items: the date test picked by Zeitraum, then the kind
        /// filter picked by Leistungsart, then the order picked by Sortierung. Each call returns a
        /// new list, which is empty when nothing matches.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            List<BerichtsDaten> lResultat = new List<BerichtsDaten>();

            // The upper and lower bounds are read here because they are removed from the working
            // copy below; both bounds are inclusive and compared against the date part only.
            DateTime lDatumVon = mDecorator.Filterkriterien[FilterkriteriumArt.DatumVon].Datum;
            DateTime lDatumBis = mDecorator.Filterkriterien[FilterkriteriumArt.DatumBis].Datum;

            // The removals below act on this separate instance, so the decorator's own criteria
            // keep their date range for the report header text.
            Filterkriterien lFilterkriterien = new Filterkriterien(mDecorator.Filterkriterien);
            // The date bounds are removed so the two Liefere calls filter only by the remaining
            // criteria; the date range is applied in memory by the switch below.
            lFilterkriterien.Entferne(FilterkriteriumArt.DatumVon);
            lFilterkriterien.Entferne(FilterkriteriumArt.DatumBis);

            // Both kinds are loaded on every call, whatever Leistungsart asks for. The kind filter
            // further down only decides which of the two lists is copied into rows.
            var lLumpSums = BcPauschale.Liefere(mDecorator.Kontext, lFilterkriterien);
            var lFeeTasks = BcHonorarauftrag.Liefere(mDecorator.Kontext, lFilterkriterien);

            //Standard = ErstelldatumOderÄnderungsdatum
            switch (mDecorator.Filterkriterien[FilterkriteriumArt.Zeitraum].Zahl)
            {
                // A Zahl that matches none of the three cases skips date filtering altogether, and
                // both lists then keep every item whatever its dates.
                case (int)Zeitraum.Wert.ErstelldatumOderÄnderungsdatum:
                    // An item matches if either its creation or its edit date falls in the range.
                    // For a range of 1 to 31 March, an item created in January and edited on 10
                    // March is kept. An item with neither date set is always dropped.
                    lLumpSums = lLumpSums.Where(
                        x => (x.DtCreated.HasValue && x.DtCreated.Value.Date >= lDatumVon && x.DtCreated.Value.Date <= lDatumBis) ||
                             (x.DtEdited.HasValue && x.DtEdited.Value.Date >= lDatumVon && x.DtEdited.Value.Date <= lDatumBis))
                        .ToList();

                    lFeeTasks = lFeeTasks.Where(
                        x => (x.DtCreated.HasValue && x.DtCreated.Value.Date >= lDatumVon && x.DtCreated.Value.Date <= lDatumBis) ||
                             (x.DtEdited.HasValue && x.DtEdited.Value.Date >= lDatumVon && x.DtEdited.Value.Date <= lDatumBis))
                        .ToList();
                    break;

                // For a range of 1 to 31 March, a fee assignment created on 28 February and edited
                // on 2 March is dropped here, although the first case would keep it for its edit
                // date.
                case (int)Zeitraum.Wert.NurErstelldatum:
                    // Items without a creation date never match here, whatever their edit date.
                    lLumpSums = lLumpSums.Where(x => x.DtCreated.HasValue && x.DtCreated.Value.Date >= lDatumVon && x.DtCreated.Value.Date <= lDatumBis).ToList();

                    lFeeTasks = lFeeTasks.Where(x => x.DtCreated.HasValue && x.DtCreated.Value.Date >= lDatumVon && x.DtCreated.Value.Date <= lDatumBis).ToList();

                    break;

                case (int)Zeitraum.Wert.NurÄnderungsdatum:
                    // Items that were never edited never match here, because DtEdited has no
                    // value.
                    lLumpSums = lLumpSums.Where(x => x.DtEdited.HasValue && x.DtEdited.Value.Date >= lDatumVon && x.DtEdited.Value.Date <= lDatumBis).ToList();

                    lFeeTasks = lFeeTasks.Where(x => x.DtEdited.HasValue && x.DtEdited.Value.Date >= lDatumVon && x.DtEdited.Value.Date <= lDatumBis).ToList();
                    break;
            }

            //Standard = PauschalenUndHonoraraufträge
            switch (mDecorator.Filterkriterien[FilterkriteriumArt.Leistungsart].Zahl)
            {
                case (int)Leistungsart.Wert.PauschalenUndHonoraraufträge:
                    // Lump sums are added before fee assignments. Without a matching sort case,
                    // this insertion order is what gets printed.
                    lLumpSums.ForEach(lPauschale => { lResultat.Add(new BerichtsDaten(lPauschale)); });
                    lFeeTasks.ForEach(lHonorarauftrag => { lResultat.Add(new BerichtsDaten(lHonorarauftrag)); });
                    break;

                // Pauschalen and Honoraraufträge each copy only their own list. A Zahl outside the
                // three values adds nothing, so the report receives an empty list.
                case (int)Leistungsart.Wert.Pauschalen:
                    lLumpSums.ForEach(lPauschale => { lResultat.Add(new BerichtsDaten(lPauschale)); });
                    break;

                case (int)Leistungsart.Wert.Honoraraufträge:
                    lFeeTasks.ForEach(lHonorarauftrag => { lResultat.Add(new BerichtsDaten(lHonorarauftrag)); });
                    break;
            }

            //Standard = Erstelldatum
            switch (mDecorator.Filterkriterien[FilterkriteriumArt.Sortierung].Zahl)
            {
                case (int)Sortierung.Wert.Betrag:
                    // The sort keys must stay bindable properties of BerichtsDaten, since the same
                    // values feed the detail fields.
                    lResultat = lResultat.OrderByDescending(lDatensatz => lDatensatz.Betrag).ThenBy(lDatensatz => lDatensatz.KundenName).ThenBy(lDatensatz => lDatensatz.ProjektName).ToList();
                    break;

                // Newest creation first. Items without a creation date come last, because the
                // default comparer for DateTime? ranks null below every value. For 10 March, no
                // date and 3 March, the order is 10 March, 3 March, then the item with no date.
                // Equal dates fall back to the larger amount, then to customer name and project
                // name in ascending order.
                case (int)Sortierung.Wert.Erstelldatum:
                    lResultat = lResultat.OrderByDescending(lDatensatz => lDatensatz.Erstelldatum).ThenByDescending(lDatensatz => lDatensatz.Betrag).ThenBy(lDatensatz => lDatensatz.KundenName).ThenBy(lDatensatz => lDatensatz.ProjektName).ToList();
                    break;

                // Uses the same tie-breaking as the creation-date order but is keyed on the edit
                // date, so never-edited items print after all edited ones.
                case (int)Sortierung.Wert.Änderungsdatum:
                    lResultat = lResultat.OrderByDescending(lDatensatz => lDatensatz.Änderungsdatum).ThenByDescending(lDatensatz => lDatensatz.Betrag).ThenBy(lDatensatz => lDatensatz.KundenName).ThenBy(lDatensatz => lDatensatz.ProjektName).ToList();
                    break;
            }

            return lResultat;
        }

        #endregion //IBericht Members

        #region IBerichtInternal members

        public BerichtTyp Typ
        {
            get
            {
                BerichtTyp lBerichtTyp = new BerichtTyp(BerichtTyp.Konstanten.B1041);
                return lBerichtTyp;
            }
        }

        /// <summary>
        /// Zeigt im übergebenen Vorschaufenster diesen Bericht an
        /// </summary>
        /// <param name="pVorschaufenster">Einzublendendes Vorschaufenster</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // An empty criteria set is used, so the only criteria the dialog starts with are the
            // month range set below.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt im übergebenen Vorschaufenster diesen Bericht an
        /// </summary>
        /// <param name="pVorschaufenster">Einzublendendes Vorschaufenster</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The passed criteria are kept, but any date range they carry is replaced by the month
            // containing today's date. For example, a call on 15 March presets 1 March to 31
            // March.
            mDecorator.Filterkriterien = pFilterkriterien;
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTimeExtensions.LetzterTagDesMonats(DateTime.Today)));

            // The dialog is disposed when it closes. The preview window it receives is the one
            // that shows the result.
            using (FilterDialogBasis lDialog = new FilterDialogB1041())
            {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;
                // The standard logic is built on the decorator's criteria object, so choices made
                // in the dialog land in the same instance that SetzeDatenquelle later reads.
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);

                //Zeitraum
                //Standard = ErstelldatumOderÄnderungsdatum
                List<Zeitraum> lZeiträume = new List<Zeitraum>();
                // These three entries cover every Zeitraum.Wert, matching the three cases of the
                // date switch in ErzeugeBerichtsDaten.
                lZeiträume.Add(new Zeitraum(Zeitraum.Wert.ErstelldatumOderÄnderungsdatum));
                lZeiträume.Add(new Zeitraum(Zeitraum.Wert.NurErstelldatum));
                lZeiträume.Add(new Zeitraum(Zeitraum.Wert.NurÄnderungsdatum));
                ((FilterControlComboBox)lDialog[FilterkriteriumArt.Zeitraum])._Datenquelle = lZeiträume;

                //Leistungsart
                //Standard = PauschalenUndHonoraraufträge
                List<Leistungsart> lLeistungsarten = new List<Leistungsart>();
                // These entries likewise cover every Leistungsart.Wert, and each one also picks a
                // report title in the ReportStart handler.
                lLeistungsarten.Add(new Leistungsart(Leistungsart.Wert.PauschalenUndHonoraraufträge));
                lLeistungsarten.Add(new Leistungsart(Leistungsart.Wert.Pauschalen));
                lLeistungsarten.Add(new Leistungsart(Leistungsart.Wert.Honoraraufträge));
                ((FilterControlComboBox)lDialog[FilterkriteriumArt.Leistungsart])._Datenquelle = lLeistungsarten;

                //LumpSum -> TMasterAccount
                FilterControlComboBox lFilterControlComboBoxErtragskonto = (FilterControlComboBox)lDialog[FilterkriteriumArt.Ertragskonto];
                // Only revenue accounts are offered. They are sorted before the "all" entry is
                // inserted, so that entry stays first.
                List<TMasterAccount> lKonten = BcKonto.Liefere(mDecorator.Kontext, Kontotyp.Konstanten.Ertrag, false, null);
                lKonten = BcKonto.Sortiere(lKonten);

                // The "all" entry uses Konstanten.AlleID rather than a real account id, so it can
                // be told apart from a real account.
                var lTMasterAccount = new TMasterAccount();
                lTMasterAccount.ID = Konstanten.AlleID;
                lTMasterAccount.StrDesignation = Strings.ComboBoxAlle;

                lKonten.Insert(0, lTMasterAccount);
                lFilterControlComboBoxErtragskonto._Datenquelle = lKonten;

                //LumpSum, FeeTask -> TCostUnit
                FilterControlComboBox lFilterControlComboBoxKostenträger = (FilterControlComboBox)lDialog[FilterkriteriumArt.Kostenträger];
                // All cost units are listed regardless of master data status, so inactive ones can
                // still be filtered on.
                List<TCostUnit> lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Alle);
                lKostenträger = BcKostenträger.Sortiere(lKostenträger);
                // The "all" entry goes at index 0 after sorting, so it is the first option.
                lKostenträger.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
                lFilterControlComboBoxKostenträger._Datenquelle = lKostenträger;

                //Standard = Erstelldatum
                List<Sortierung> lSortierungen = new List<Sortierung>();
                lSortierungen.Add(new Sortierung(Sortierung.Wert.Erstelldatum));
                lSortierungen.Add(new Sortierung(Sortierung.Wert.Änderungsdatum));
                lSortierungen.Add(new Sortierung(Sortierung.Wert.Betrag));
                ((FilterControlComboBox)lDialog[FilterkriteriumArt.Sortierung])._Datenquelle = lSortierungen;

                // Data is loaded only after every combo box has its data source.
                lDialog.LadeDaten();

                // This call blocks until the dialog closes.
                lDialog.ShowDialog();
            }
        }

        #endregion IBerichtInternal Members

        #region Berichtsereignisse

        /// <summary>
        /// Dieses Ereignis behandelt das Erstellen eines neuen Berichtes. Hier können Variablen initialisiert werden.
        /// </summary>
        /// <param name="rpt">Instanz des Berichts in dem das Ereignis ausgelöst wurde</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clearing the current record makes the run start without data left over from an
            // earlier run.
            mDecorator.AktuellerDatensatz = null;

            // A null value means no project type was chosen, and the header then shows the "all"
            // text.
            int? lFilterProjekttyp = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, (int?)null);
            if (lFilterProjekttyp == null)
            {
                // The section and control are addressed through their Name properties instead of
                // string literals, so renaming a field in the designer keeps these calls in step.
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, Strings.ComboBoxAlle);
            }
            else
            {
                TProjectType lProjektTyp = BcProjekttyp.Liefere(mDecorator.Kontext, (int)lFilterProjekttyp);
                // If no project type is found for the id, the header field is left empty rather
                // than showing the designer sample text.
                if (lProjektTyp == null)
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, string.Empty);
                else
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, lProjektTyp.StrDesignation);
            }

            // This follows the same null convention as the project type above.
            int? lFilterKostenträger = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, (int?)null);
            if (lFilterKostenträger == null)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, Strings.ComboBoxAlle);
            }
            else
            {
                TCostUnit lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext, (int)lFilterKostenträger);
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, lKostenträger.DisplayMember);
            }

            int? lFilterErtragskonto = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Ertragskonto, (int?)null);
            if (lFilterErtragskonto == null)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxErtragskonto.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // The header shows the account through _KontoNrBezeichnung, the same property that
                // BerichtsDaten.Ertragskonto returns for a row.
                TMasterAccount lErtragskonto = BcKonto.Liefere(mDecorator.Kontext, (int)lFilterErtragskonto);
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxErtragskonto.Name, lErtragskonto._KontoNrBezeichnung);
            }
            
            // The header shows the date range from the decorator's criteria, joined with " - ".
            string lZeitraumText = mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, lZeitraumText);

            // The title follows the chosen item kind. Any other value keeps the title set in the
            // designer.
            switch (mDecorator.Filterkriterien[FilterkriteriumArt.Leistungsart].Zahl)
            {
                case (int)Leistungsart.Wert.PauschalenUndHonoraraufträge:
                    // These literals equal Leistungsart.DisplayMember for the same values. The two
                    // texts are kept separately, so each place has to be edited on its own.
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, "Pauschalen und Honoraraufträge");
                    break;

                case (int)Leistungsart.Wert.Pauschalen:
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, "Pauschalen");
                    break;

                case (int)Leistungsart.Wert.Honoraraufträge:
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, "Honoraraufträge");
                    break;
            }

            // The page footer text comes from the context that BildeBerichtFussText receives.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        /// This handler and the format handlers after it are empty, so every section prints with
        /// the layout from InitializeComponent and the texts set in ReportStart.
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

        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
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
            // Record fetching is handed to the decorator, which walks the data source set via
            // SetzeDatenquelle.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Nothing is done when there are no rows, and this report adds no message of its own for
        /// an empty selection.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion Berichtsereignisse
        #region Designer generated code
        /** <summary>
         * Required designer variable.
         * </summary>*/
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Detail has KeepTogether and CanShrink set, so a row is not split across pages and can
        /// shrink when its two-line date fields are empty.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        /// <summary>
        /// ReportStart overwrites mLabelFuss as well as the header text boxes mTextBoxProjekttyp,
        /// mTextBoxKostenträger, mTextBoxErtragskonto and mTextBoxZeitraum. Their designer texts
        /// serve only as layout samples.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
        /// <summary>
        /// InitializeComponent gives mLabelProjektleiter the caption Kostenträger: and
        /// mLabelOrganisation the caption Ertragskonto:.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragskonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        /// <summary>
        /// mTextBoxErstellt binds to Erstellung and mTextBoxBearbeitet binds to Änderung. Both are
        /// two-line texts that can shrink away when the date is missing.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstellt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiterDetail;
        /// <summary>
        /// mTextBoxBetrag and mTextBoxBetragTotal share the same Left and nearly the same width, so
        /// the grand total lines up under the amount column.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        /// <summary>
        /// It is bound to Betrag with SummaryType GrandTotal and SummaryRunning All, so it prints
        /// the sum of Betrag over every row rather than the value of one row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBetragTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBetragTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
        /// <summary>
        /// This group header carries the column titles and, with RepeatStyle OnPageIncludeNoDetail,
        /// is repeated on each page. Its footer, GruppenFussSpaltenüberschriften, holds the total.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBearbeitet;
        /// <summary>
        /// label1 is the title of the Bearbeitet column. It sits at the same Left as
        /// mTextBoxBearbeitet, which prints the Änderung text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;

        /// <summary>
        /// The container is disposed only on an explicit Dispose call, not from a finalizer.
        /// SectionReport then releases its own resources.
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
        /// Creates the sections and controls and lays them out in inches on landscape letter-size
        /// paper. It binds the detail fields by DataField to BerichtsDaten property names and adds
        /// the sections in print order: report header, page header, column group header, detail,
        /// group footer, page footer, report footer. BeginInit and EndInit bracket the setup so
        /// each control applies its settings as a whole.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1041_PauschalenUndHonorare));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBetragTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieBetragTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErstellt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektleiterDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBearbeitet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstellt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiterDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBearbeitet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelProjekttyp,
            this.mLabelProjektleiter,
            this.mLabelOrganisation,
            this.mLabelZeitraum,
            this.mTextBoxProjekttyp,
            this.mTextBoxErtragskonto,
            this.mTextBoxZeitraum,
            this.mLinieBerichtKopf,
            this.mTextBoxKostenträger});
            this.BerichtKopf.Height = 1.177083F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial; font-size: 15.75pt";
            this.mLabelReportTitel.Text = "Pauschalen und Honoraraufträge";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 8.062205F;
            // 
            // mLabelProjekttyp
            // 
            this.mLabelProjekttyp.Height = 0.2F;
            this.mLabelProjekttyp.HyperLink = null;
            this.mLabelProjekttyp.Left = 0F;
            this.mLabelProjekttyp.Name = "mLabelProjekttyp";
            this.mLabelProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelProjekttyp.Text = "Projekttyp:";
            this.mLabelProjekttyp.Top = 0.5732284F;
            this.mLabelProjekttyp.Width = 1.177165F;
            // 
            // mLabelProjektleiter
            // 
            this.mLabelProjektleiter.Height = 0.2F;
            this.mLabelProjektleiter.HyperLink = null;
            this.mLabelProjektleiter.Left = 0F;
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            this.mLabelProjektleiter.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelProjektleiter.Text = "Kostenträger:";
            this.mLabelProjektleiter.Top = 0.7732283F;
            this.mLabelProjektleiter.Width = 1.177165F;
            // 
            // mLabelOrganisation
            // 
            this.mLabelOrganisation.Height = 0.2F;
            this.mLabelOrganisation.HyperLink = null;
            this.mLabelOrganisation.Left = 4.031102F;
            this.mLabelOrganisation.Name = "mLabelOrganisation";
            this.mLabelOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelOrganisation.Text = "Ertragskonto:";
            this.mLabelOrganisation.Top = 0.5732284F;
            this.mLabelOrganisation.Width = 1.177165F;
            // 
            // mLabelZeitraum
            // 
            this.mLabelZeitraum.Height = 0.2F;
            this.mLabelZeitraum.HyperLink = null;
            this.mLabelZeitraum.Left = 4.031102F;
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            this.mLabelZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelZeitraum.Text = "Zeitraum:";
            this.mLabelZeitraum.Top = 0.7732283F;
            this.mLabelZeitraum.Width = 1.177165F;
            // 
            // mTextBoxProjekttyp
            // 
            this.mTextBoxProjekttyp.Height = 0.2F;
            this.mTextBoxProjekttyp.Left = 1.177165F;
            this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            this.mTextBoxProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxProjekttyp.Text = "Testprojekt";
            this.mTextBoxProjekttyp.Top = 0.5732284F;
            this.mTextBoxProjekttyp.Width = 2.853937F;
            // 
            // mTextBoxErtragskonto
            // 
            this.mTextBoxErtragskonto.Height = 0.2F;
            this.mTextBoxErtragskonto.Left = 5.208268F;
            this.mTextBoxErtragskonto.Name = "mTextBoxErtragskonto";
            this.mTextBoxErtragskonto.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxErtragskonto.Text = "1000 Neukunden";
            this.mTextBoxErtragskonto.Top = 0.5732284F;
            this.mTextBoxErtragskonto.Width = 2.853937F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 5.208268F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxZeitraum.Text = "01.01.1900 - 31.12.9999";
            this.mTextBoxZeitraum.Top = 0.7732283F;
            this.mTextBoxZeitraum.Width = 2.853937F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0.01023602F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.094095F;
            this.mLinieBerichtKopf.Width = 10.41182F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.41182F;
            this.mLinieBerichtKopf.Y1 = 1.104331F;
            this.mLinieBerichtKopf.Y2 = 1.094095F;
            // 
            // mTextBoxKostenträger
            // 
            this.mTextBoxKostenträger.Height = 0.2F;
            this.mTextBoxKostenträger.Left = 1.177165F;
            this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
            this.mTextBoxKostenträger.OutputFormat = resources.GetString("mTextBoxKostenträger.OutputFormat");
            this.mTextBoxKostenträger.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxKostenträger.Text = "TimeSafe Kundenprojekte";
            this.mTextBoxKostenträger.Top = 0.7732283F;
            this.mTextBoxKostenträger.Width = 2.853937F;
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
            this.mLinieSpaltenüberschriften.Top = 0.2204725F;
            this.mLinieSpaltenüberschriften.Width = 9.100787F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.100787F;
            this.mLinieSpaltenüberschriften.Y1 = 0.2204725F;
            this.mLinieSpaltenüberschriften.Y2 = 0.2204725F;
            // 
            // mLabelSpaltenüberschriftProjektNummer
            // 
            this.mLabelSpaltenüberschriftProjektNummer.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektNummer.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektNummer.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektNummer.Left = 0F;
            this.mLabelSpaltenüberschriftProjektNummer.Name = "mLabelSpaltenüberschriftProjektNummer";
            this.mLabelSpaltenüberschriftProjektNummer.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektNummer.Text = "Kunde";
            this.mLabelSpaltenüberschriftProjektNummer.Top = 0F;
            this.mLabelSpaltenüberschriftProjektNummer.Width = 1.604331F;
            // 
            // mLabelSpaltenüberschriftProjektName
            // 
            this.mLabelSpaltenüberschriftProjektName.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektName.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektName.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektName.Left = 1.604331F;
            this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
            this.mLabelSpaltenüberschriftProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektName.Text = "Projekt";
            this.mLabelSpaltenüberschriftProjektName.Top = 0F;
            this.mLabelSpaltenüberschriftProjektName.Width = 1.932677F;
            // 
            // mLabelSpaltenüberschriftErstelldatum
            // 
            this.mLabelSpaltenüberschriftErstelldatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErstelldatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftErstelldatum.HyperLink = null;
            this.mLabelSpaltenüberschriftErstelldatum.Left = 7.006299F;
            this.mLabelSpaltenüberschriftErstelldatum.Name = "mLabelSpaltenüberschriftErstelldatum";
            this.mLabelSpaltenüberschriftErstelldatum.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftErstelldatum.Text = "Erstellt";
            this.mLabelSpaltenüberschriftErstelldatum.Top = 0F;
            this.mLabelSpaltenüberschriftErstelldatum.Width = 0.6669288F;
            // 
            // mLabelSpaltenüberschriftText
            // 
            this.mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftText.Height = 0.2F;
            this.mLabelSpaltenüberschriftText.HyperLink = null;
            this.mLabelSpaltenüberschriftText.Left = 3.537008F;
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            this.mLabelSpaltenüberschriftText.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftText.Text = "Text";
            this.mLabelSpaltenüberschriftText.Top = 0F;
            this.mLabelSpaltenüberschriftText.Width = 3.417323F;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
            this.mLabelSpaltenüberschriftBetrag.Left = 8.340158F;
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            this.mLabelSpaltenüberschriftBetrag.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftBetrag.Text = "Betrag";
            this.mLabelSpaltenüberschriftBetrag.Top = 0F;
            this.mLabelSpaltenüberschriftBetrag.Width = 0.7606306F;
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
            this.mLinieSeitenFuss.Width = 10.41181F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.41181F;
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
            this.mReportInfoFuss.Left = 6.418898F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362205F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "Spaltenüberschrift";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelTotal.Text = "Total:";
            this.mLabelTotal.Top = 3.72529E-09F;
            this.mLabelTotal.Width = 1.177165F;
            // 
            // mTextBoxBetragTotal
            // 
            this.mTextBoxBetragTotal.ClassName = "GruppenFuss1";
            this.mTextBoxBetragTotal.DataField = "Betrag";
            this.mTextBoxBetragTotal.Height = 0.2F;
            this.mTextBoxBetragTotal.Left = 8.340158F;
            this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            this.mTextBoxBetragTotal.OutputFormat = resources.GetString("mTextBoxBetragTotal.OutputFormat");
            this.mTextBoxBetragTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxBetragTotal.Text = "120\'000";
            this.mTextBoxBetragTotal.Top = 3.72529E-09F;
            this.mTextBoxBetragTotal.Width = 0.7606287F;
            // 
            // mLinieBetragTotal1
            // 
            this.mLinieBetragTotal1.Height = 0.0002295971F;
            this.mLinieBetragTotal1.Left = 8.454807F;
            this.mLinieBetragTotal1.LineWeight = 1F;
            this.mLinieBetragTotal1.Name = "mLinieBetragTotal1";
            this.mLinieBetragTotal1.Top = 0.2717685F;
            this.mLinieBetragTotal1.Width = 0.6458845F;
            this.mLinieBetragTotal1.X1 = 8.454807F;
            this.mLinieBetragTotal1.X2 = 9.100692F;
            this.mLinieBetragTotal1.Y1 = 0.2717685F;
            this.mLinieBetragTotal1.Y2 = 0.2719981F;
            // 
            // mLinieBetragTotal2
            // 
            this.mLinieBetragTotal2.Height = 0.0002296865F;
            this.mLinieBetragTotal2.Left = 8.454724F;
            this.mLinieBetragTotal2.LineWeight = 1F;
            this.mLinieBetragTotal2.Name = "mLinieBetragTotal2";
            this.mLinieBetragTotal2.Top = 0.3137795F;
            this.mLinieBetragTotal2.Width = 0.6458836F;
            this.mLinieBetragTotal2.X1 = 8.454724F;
            this.mLinieBetragTotal2.X2 = 9.100608F;
            this.mLinieBetragTotal2.Y1 = 0.3137795F;
            this.mLinieBetragTotal2.Y2 = 0.3140092F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde,
            this.mTextBoxProjektName,
            this.mTextBoxErstellt,
            this.mTextBoxProjektleiterDetail,
            this.mTextBoxBetrag,
            this.mTextBoxBearbeitet});
            this.Detail.Height = 0.2417323F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "KundenName";
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 0F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxKunde.Text = "Muster AG";
            this.mTextBoxKunde.Top = 0.04094488F;
            this.mTextBoxKunde.Width = 1.604331F;
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.CanShrink = true;
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Height = 0.2F;
            this.mTextBoxProjektName.Left = 1.604331F;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            this.mTextBoxProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektName.Text = "Projektname";
            this.mTextBoxProjektName.Top = 0.04094488F;
            this.mTextBoxProjektName.Width = 1.932676F;
            // 
            // mTextBoxErstellt
            // 
            this.mTextBoxErstellt.CanShrink = true;
            this.mTextBoxErstellt.DataField = "Erstellung";
            this.mTextBoxErstellt.Height = 0.2F;
            this.mTextBoxErstellt.Left = 7.006299F;
            this.mTextBoxErstellt.Name = "mTextBoxErstellt";
            this.mTextBoxErstellt.OutputFormat = resources.GetString("mTextBoxErstellt.OutputFormat");
            this.mTextBoxErstellt.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxErstellt.Text = "01.01.1900";
            this.mTextBoxErstellt.Top = 0.04094489F;
            this.mTextBoxErstellt.Width = 0.6669291F;
            // 
            // mTextBoxProjektleiterDetail
            // 
            this.mTextBoxProjektleiterDetail.CanShrink = true;
            this.mTextBoxProjektleiterDetail.DataField = "ExternerText";
            this.mTextBoxProjektleiterDetail.Height = 0.2F;
            this.mTextBoxProjektleiterDetail.Left = 3.537008F;
            this.mTextBoxProjektleiterDetail.Name = "mTextBoxProjektleiterDetail";
            this.mTextBoxProjektleiterDetail.OutputFormat = resources.GetString("mTextBoxProjektleiterDetail.OutputFormat");
            this.mTextBoxProjektleiterDetail.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektleiterDetail.Text = "Hans Muster, ...";
            this.mTextBoxProjektleiterDetail.Top = 0.04173229F;
            this.mTextBoxProjektleiterDetail.Width = 3.417324F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.DataField = "Betrag";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 8.340158F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxBetrag.Text = "25\'000";
            this.mTextBoxBetrag.Top = 0.04094488F;
            this.mTextBoxBetrag.Width = 0.7606287F;
            // 
            // mTextBoxBearbeitet
            // 
            this.mTextBoxBearbeitet.CanShrink = true;
            this.mTextBoxBearbeitet.DataField = "Änderung";
            this.mTextBoxBearbeitet.Height = 0.2F;
            this.mTextBoxBearbeitet.Left = 7.673229F;
            this.mTextBoxBearbeitet.Name = "mTextBoxBearbeitet";
            this.mTextBoxBearbeitet.OutputFormat = resources.GetString("mTextBoxBearbeitet.OutputFormat");
            this.mTextBoxBearbeitet.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxBearbeitet.Text = "01.01.1900";
            this.mTextBoxBearbeitet.Top = 0.04173229F;
            this.mTextBoxBearbeitet.Width = 0.6669297F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektNummer,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftProjektName,
            this.mLabelSpaltenüberschriftErstelldatum,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftBetrag,
            this.label1});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2807087F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 7.673229F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.label1.Text = "Bearbeitet";
            this.label1.Top = 0F;
            this.label1.Width = 0.6669297F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxBetragTotal,
            this.mLinieBetragTotal1,
            this.mLinieBetragTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.3915354F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1041_PauschalenUndHonorare
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.22431F;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstellt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiterDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBearbeitet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #region ActiveReport Support

        /// <summary>
        /// Run is implemented explicitly so callers going through IBericht reach the SectionReport
        /// run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion //ActiveReport Support

        #endregion

        #region Hilfsklassen

        /// <summary>
        /// This is one report row wrapping a lump sum or fee assignment. The designer binds detail
        /// fields by DataField to KundenName, ProjektName, ExternerText, Betrag, Erstellung and
        /// Änderung. Renaming any of these properties silently empties the matching column. The
        /// grand total also sums Betrag.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Each property reads this item afresh on every get and nothing is cached, so a row
            /// reflects the item's values at print time.
            /// </summary>
            private ILeistung mLeistung;

            /// <summary>
            /// pLeistung is stored as given. Every property dereferences it, so a row needs a
            /// non-null item.
            /// </summary>
            public BerichtsDaten(ILeistung pLeistung)
            {
                mLeistung = pLeistung;
            }

            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            public String KundenName
            {
                // This reads through Projekt and Kunde without null checks, so every item is
                // expected to have a project with a customer.
                get { return mLeistung.Projekt.Kunde.KundenName; }
            }

            /// <summary>
            /// This value fills the project column and is also the last tie-breaker in every sort
            /// order in ErzeugeBerichtsDaten.
            /// </summary>
            public String ProjektName
            {
                get { return mLeistung.Projekt.NameMitOptProjektNummer; }
            }

            /// <summary>
            /// ExternerText fills the Text column through mTextBoxProjektleiterDetail.
            /// </summary>
            public String ExternerText
            {
                get { return mLeistung.ExternerText; }
            }

            public Decimal Betrag
            {
                // Betrag passes NettoBetrag through unchanged. The amount sort and the grand total
                // field both read this value.
                get { return mLeistung.NettoBetrag; }
            }

            public String Ertragskonto
            {
                get { return mLeistung.Ertragskonto._KontoNrBezeichnung; }
            }

            /// <summary>
            /// This property is a sort key only; the printed column uses Erstellung.
            /// </summary>
            public DateTime? Erstelldatum
            {
                get { return mLeistung.Erstellt; }
            }

            /// <summary>
            /// ToShortDateString formats with the current culture, so the printed date follows the
            /// client's regional settings.
            /// </summary>
            public String Erstellung
            {
                // This field holds two lines: the short date, then the creator. It is empty when
                // there is no creation date, and the detail field can shrink for that.
                get { return (mLeistung.Erstellt.HasValue ? mLeistung.Erstellt.Value.ToShortDateString() + Environment.NewLine + mLeistung.Ersteller : string.Empty); }
            }

            /// <summary>
            /// Like Erstelldatum, this raw nullable date serves only the edit-date order, while
            /// Änderung is the printed text.
            /// </summary>
            public DateTime? Änderungsdatum
            {
                get { return mLeistung.Bearbeitet; }
            }

            public String Änderung
            {
                // This is the same two-line format as Erstellung, using the edit date and the
                // editor.
                get { return (mLeistung.Bearbeitet.HasValue ? mLeistung.Bearbeitet.Value.ToShortDateString() + Environment.NewLine + mLeistung.Bearbeiter : string.Empty); }
            }
        }

        //Dropdown
        public class Zeitraum : IListenObjekt
        {
            /// <summary>
            /// These numbers are stored in the criteria as Zahl and compared by cast in the
            /// switches. Renumbering them changes which filter a saved value selects.
            /// </summary>
            public enum Wert
            {
                ErstelldatumOderÄnderungsdatum = 1, NurErstelldatum = 2, NurÄnderungsdatum = 3
            }

            private Wert mWert;

            public Zeitraum(Wert pWert)
            {
                this.mWert = pWert;
            }

            /// <summary>
            /// The getter yields the enum number, and the switches in ErzeugeBerichtsDaten compare
            /// against it by casting the same Wert values.
            /// </summary>
            public int ValueMember
            {
                get { return (int)mWert; }
                // The setter casts without checking. An undefined number makes DisplayMember throw
                // NotSupportedException.
                set { mWert = (Wert)value; }
            }

            public string DisplayMember
            {
                get
                {
                    switch (mWert)
                    {
                        case Wert.ErstelldatumOderÄnderungsdatum:
                            return "Erstelldatum oder Änderungsdatum";
                        case Wert.NurErstelldatum:
                            return "Erstelldatum";
                        case Wert.NurÄnderungsdatum:
                            return "Änderungsdatum";
                        default:
                            throw new NotSupportedException();
                    }
                }
                // The setter is empty because the display text is always derived from mWert.
                set { }
            }

            public IListenObjekt Instanz
            {
                get { return this; }
            }
        }

        //Dropdown
        public class Sortierung : IListenObjekt
        {
            /// <summary>
            /// The numbers here are stored and compared in the same way as in Zeitraum.Wert. Betrag
            /// is 1 here even though Erstelldatum is listed first in the dialog.
            /// </summary>
            public enum Wert
            {
                Betrag = 1, Erstelldatum = 2, Änderungsdatum = 3
            }

            private Wert mWert;

            public Sortierung(Wert pWert)
            {
                this.mWert = pWert;
            }

            public int ValueMember
            {
                get { return (int)mWert; }
                set { mWert = (Wert)value; }
            }

            public string DisplayMember
            {
                get
                {
                    switch (mWert)
                    {
                        case Wert.Betrag: return "Betrag";
                        case Wert.Erstelldatum: return "Erstelldatum";
                        case Wert.Änderungsdatum: return "Änderungsdatum";
                        default: throw new NotSupportedException();
                    }
                }
                set { }
            }

            public IListenObjekt Instanz
            {
                get { return this; }
            }
        }

        //Dropdown
        public class Leistungsart : IListenObjekt
        {
            /// <summary>
            /// The numbers here are stored and compared in the same way, and they also drive the
            /// report title.
            /// </summary>
            public enum Wert
            {
                PauschalenUndHonoraraufträge = 1, Pauschalen = 2, Honoraraufträge = 3
            }

            private Wert mWert;

            public Leistungsart(Wert pWert)
            {
                this.mWert = pWert;
            }

            public int ValueMember
            {
                get { return (int)mWert; }
                set { mWert = (Wert)value; }
            }

            public string DisplayMember
            {
                get
                {
                    switch (mWert)
                    {
                        case Wert.PauschalenUndHonoraraufträge:
                            return "Pauschalen und Honoraraufträge";
                        case Wert.Pauschalen:
                            return "Pauschalen";
                        case Wert.Honoraraufträge:
                            return "Honoraraufträge";
                        default:
                            throw new NotSupportedException();
                    }
                }
                set { }
            }

            public IListenObjekt Instanz
            {
                get { return this; }
            }
        }

        #endregion Hilfsklassen
    }
}
