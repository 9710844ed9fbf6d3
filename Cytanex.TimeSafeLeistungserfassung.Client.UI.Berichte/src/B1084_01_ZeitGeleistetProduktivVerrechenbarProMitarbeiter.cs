/*
 * Implements a section report that lists worked, paid-absence, presence, productive and internal
 * time per employee, followed by a totals row and a footer with revenue figures and column
 * definitions. The calls have a fixed order. ErzeugeDecorator must come before Initialisiere,
 * which creates the totals object. SetzeDatenquelle then reads the configuration, selects the
 * employees and builds one BerichtsDaten per employee as the data source. During rendering, each
 * detail row is added into the totals, the totals footer prints them, and the other footer queries
 * time, expense, material, flat-rate and fee entries itself to show revenue sums. ReportStart
 * hides the employment column when an external time system is configured.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.
    /// </summary>
    public partial class B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Holds this same instance, assigned in the constructor.
        /// </summary>
        public B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter mReport;

        /// <summary>
        /// Created only in Initialisiere. Every BerichtEreignis_DetailFormat call after that adds
        /// into it, and BerichtEreignis_GruppenFussSummen_Format prints it.
        /// </summary>
        private BerichtsDaten mSummenWerte;

        public B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter()
        {
            InitializeComponent();
            mReport = this;
        }

        #region IBericht
        /// <summary>
        /// Bildet das 16er Symbol für den Bericht (wird meistens im Menu verwendet).
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }
        /// <summary>
        /// Bildet das 32er Symbol für den Bericht (wird meistens in der Toolbar verwendet).
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }
        public bool ExcelExportIstMöglich
        {
            // Callers of ExportiereInExcel are expected to check this flag first.
            get { return false; }
        }
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        private BerichtDecorator mDecorator;

        private global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.Konfiguration mKonfiguration;

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator. Initialisiere and all event handlers work through
            // this field.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Guards the required order: ErzeugeDecorator has to run first.
            if(mDecorator == null) {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            } else {
                mDecorator.Initialisiere(this);
                // The totals row uses the decorator-only constructor, so its counters start at 0
                // and it can still format via the decorator.
                mSummenWerte = new BerichtsDaten(mDecorator);
            }
        }
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }



        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the current record so the decorator starts without a leftover row.
            mDecorator.AktuellerDatensatz = null;

            // The system URL and security ID from the system settings decide which time system is
            // used; only IstExternesSystem is read here.
            var lZeiterfassungssystem = ZeiterfassungsSystemFactory.Neu(mDecorator.Kontext.SystemEinstellungen.TSZ_Url, mDecorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);

            // The employment header and its detail cell are both shown or both hidden, keyed by
            // section name and control name.
            mDecorator.SetzeControlSichtbar(GruppenKopfSpaltenüberschriften.Name, mLabelSpaltenüberschriftAnstellung.Name, !lZeiterfassungssystem.IstExternesSystem);
            mDecorator.SetzeControlSichtbar(Detail.Name, mTextBoxAnstellung.Name, !lZeiterfassungssystem.IstExternesSystem);

            if(lZeiterfassungssystem.IstExternesSystem) {
                // Only when the employment column is hidden, the name header is resized with the
                // Sollzeit header passed as the second control.
                mDecorator.SetzeControlAufMaximaleBreite(GruppenKopfSpaltenüberschriften.Name, mLabelSpaltenüberschriftName.Name, mLabelSpaltenüberschriftSollzeit.Name);
            }
        }
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }
        public void BerichtEreignis_DetailFormat()
        {
            // The current record must be a BerichtsDaten, as SetzeDatenquelle puts only that type
            // into DataSource.
            BerichtsDaten lMitarbeiterdaten = (BerichtsDaten)mDecorator.AktuellerDatensatz;
            // Every counter is summed as stored, and the totals' percentages are computed
            // afterwards from these sums. Example: presence 100 and 300 with productive 50 and 270
            // gives 320 / 400 = 80 %, not the average of 50 % and 90 %.
            mSummenWerte.SollArbeitszeitInSekunden += lMitarbeiterdaten.SollArbeitszeitInSekunden;
            mSummenWerte.IstArbeitszeitInSekunden += lMitarbeiterdaten.IstArbeitszeitInSekunden;
            mSummenWerte.Aufwand += lMitarbeiterdaten.Aufwand;
            mSummenWerte.ErtragProduktiveZeitleistungen += lMitarbeiterdaten.ErtragProduktiveZeitleistungen;
            mSummenWerte.VerrechenbareZeitInSekunden += lMitarbeiterdaten.VerrechenbareZeitInSekunden;
            mSummenWerte.ErtragVerrechenbareZeitleistungen += lMitarbeiterdaten.ErtragVerrechenbareZeitleistungen;
            mSummenWerte.VerrechneteZeitInSekunden += lMitarbeiterdaten.VerrechneteZeitInSekunden;
            mSummenWerte.ErtragVerrechneteZeitleistungen += lMitarbeiterdaten.ErtragVerrechneteZeitleistungen;
            mSummenWerte.EffektiveProduktiveZeitInSekunden += lMitarbeiterdaten.EffektiveProduktiveZeitInSekunden;
            mSummenWerte.NichtProduktiveZeitInSekunden += lMitarbeiterdaten.NichtProduktiveZeitInSekunden;
            mSummenWerte.ZeitBezahlteAbsenzInSekunden += lMitarbeiterdaten.ZeitBezahlteAbsenzInSekunden;
            mSummenWerte.PräsenzZeitInSekunden += lMitarbeiterdaten.PräsenzZeitInSekunden;
        }


        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
            // Works on a copy so that removing the customer criterion leaves the decorator's
            // filters unchanged. The copy also carries the employee ID list that SetzeDatenquelle
            // added.
            Filterkriterien lFilterkriterien = new Filterkriterien(mDecorator.Filterkriterien);

            // wir prüfen ob im Report ein Kunden-Filter vorkommt.
            if (lFilterkriterien.ContainsKey(FilterkriteriumArt.KundenFilter_IdentifyProject))
                lFilterkriterien.Remove(FilterkriteriumArt.KundenFilter_IdentifyProject);

            // Read from the decorator's own filters, because the copy no longer has the customer
            // criterion; null when no customer is selected.
            IKunde lKunde = Decorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.KundenFilter_IdentifyProject, null);

            // TSZoll-Zeiten //
            //---------------//
            List<TTimeService> lZeiten = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);
            // With a customer selected, only entries whose KundenID differs from that customer's
            // are kept. The same rule is applied to each entry type below.
            if (lKunde != null)
                lZeiten = lZeiten.Where(x => x.KundenID != lKunde.KundenID).ToList();

            // Revenue from time entries in the base currency over all billing states. It is not
            // shown on its own control but starts the overall total.
            decimal lSummeDerNettoErträge = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lZeiten.Cast<ILeistung>().ToList(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);
            // Typ: Spesen //
            //-------------//
            List<TExpenseService> lSpesen = BcSpeseneintrag.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);
            if (lKunde != null)
                lSpesen = lSpesen.Where(x => x.KundenID != lKunde.KundenID).ToList();

            var lSummeDerNettoErträgeDieserLeistung = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lSpesen.Cast<ILeistung>().ToList(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);
            // Each entry type writes its own sum to its own control and is then added to the
            // running overall total.
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragSpesen.Name, lSummeDerNettoErträgeDieserLeistung);
            lSummeDerNettoErträge += lSummeDerNettoErträgeDieserLeistung;
            // Typ: Eigenmaterial //
            //--------------------//
            var lMaterialien = BcMaterialeintrag.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);
            if (lKunde != null)
                lMaterialien = lMaterialien.Where(x => x.KundenID != lKunde.KundenID).ToList();

            lSummeDerNettoErträgeDieserLeistung = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lMaterialien.Cast<ILeistung>().ToList(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragMaterial.Name, lSummeDerNettoErträgeDieserLeistung);
            lSummeDerNettoErträge += lSummeDerNettoErträgeDieserLeistung;
            // Typ: Pauschalen //
            //-----------------//
            var lPauschalen = BcPauschale.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);
            if (lKunde != null)
                lPauschalen = lPauschalen.Where(x => x.KundenID != lKunde.KundenID).ToList();

            lSummeDerNettoErträgeDieserLeistung = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lPauschalen.Cast<ILeistung>().ToList(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragPauschalen.Name, lSummeDerNettoErträgeDieserLeistung);
            lSummeDerNettoErträge += lSummeDerNettoErträgeDieserLeistung;
            // Typ: Honorare //
            //---------------//
            var lHonorare = BcHonorar.Liefere(mDecorator.Kontext, lFilterkriterien, IncludeTabelle.ALLE);
            if (lKunde != null)
                lHonorare = lHonorare.Where(x => x.KundenID != lKunde.KundenID).ToList();

            lSummeDerNettoErträgeDieserLeistung = BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lHonorare.Cast<ILeistung>().ToList(), mDecorator.Kontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Alle);
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragHonorare.Name, lSummeDerNettoErträgeDieserLeistung);
            lSummeDerNettoErträge += lSummeDerNettoErträgeDieserLeistung;

            // Time revenue plus the expense, material, flat-rate and fee sums.
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragTotal.Name, lSummeDerNettoErträge);


            // The employment reference date is taken from a static helper of another report, fed
            // with the same filters.
            DateTime lAnstellungStichtag = B0001_MitarbeiterPräsenzzeit.LiefereStichtagFürAnstellungsverhältnis(mDecorator.Filterkriterien);
            // Hinweise //
            //----------//
            string lHinweiseAnstellung = string.Format(Strings.B0014_01HinweisAnstellung, lAnstellungStichtag.ToShortDateString());
            // Fills the date into the placeholder of the localized note text.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAnstellung.Name, lHinweiseAnstellung);

            // Inserts the base currency code; the target control is created invisible in the
            // layout.
            string lHinweiseVerrechenbareZeit = string.Format(Strings.B0014_01HinweisVerrechenbareZeit, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisVerrechenbareZeit.Name, lHinweiseVerrechenbareZeit);

            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAngezeigteMitarbeiter.Name, Strings.B0014_01HinweisAngezeigteMitarbeiter);

            // Definition der Auswertung zur Bezahlten Absenzen //
            //--------------------------------------------------//
            TProjectType lProjekttypBezahlteAbsenzen = LiefereProjekttyp(mDecorator.Kontext, mKonfiguration.ProjekttypBezeichnungBezahlteAbsenzen);

            // Looks up the projects of the paid-absence type. This assumes the type was found,
            // which PrüfeKonfiguration checks with the same lookup.
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.Projekt_Projekttyp, lProjekttypBezahlteAbsenzen.LProjectTypeID);
            var lProjekteBezahlteAbsenzen = BcProjekt.Liefere(mDecorator.Kontext, lFilter);
            string lProjektnamen = LiefereProjektListeFormatiert(lProjekteBezahlteAbsenzen);

            // The layout text of the control serves as the template: {0} receives the configured
            // type name, {1} the comma-separated project list.
            string lBezahlteAbsenzenText = string.Format(mTextBoxDefinitionBezahlteAbsenzen.Text, mKonfiguration.ProjekttypBezeichnungBezahlteAbsenzen, lProjektnamen);
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDefinitionBezahlteAbsenzen.Name, lBezahlteAbsenzenText);

            // Definition der Auswertung zur Intern //
            //--------------------------------------//
            TProjectType lProjekttypIntern = LiefereProjekttyp(mDecorator.Kontext, mKonfiguration.ProjekttypBezeichnungIntern);

            // Same steps as for paid absences, now for the internal project type.
            lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.Projekt_Projekttyp, lProjekttypIntern.LProjectTypeID);
            var lProjekteIntern = BcProjekt.Liefere(mDecorator.Kontext, lFilter);
            lProjektnamen = LiefereProjektListeFormatiert(lProjekteIntern);

            string lInternText = string.Format(mTextBoxDefinitionIntern.Text, mKonfiguration.ProjekttypBezeichnungIntern, lProjektnamen);
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDefinitionIntern.Name, lInternText);
        }

        private string LiefereProjektListeFormatiert(List<TProject> pProjekte)
        {
            // Sorted by display name. A null name becomes an empty string, so projects "B" and "A"
            // become "A, B", and an empty list yields an empty string.
            var lSortierteProjekte = pProjekte.OrderBy(x => x.NameMitOptProjektNummer);

            List<string> lText = new List<string>();
            foreach (var lBezahlteAbsenzen in lSortierteProjekte) {
                lText.Add(lBezahlteAbsenzen.NameMitOptProjektNummer ?? "");
            }

            return string.Join(", ", lText);
        }

        public void BerichtEreignis_GruppenFussSummen_Format()
        {
            // Seconds are passed as raw numbers. The difference and both percentages use the
            // totals object's formatted properties, so a zero presence total prints a dash.
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxSollzeitTotal.Name, mSummenWerte.SollArbeitszeitInSekunden);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxIstzeitTotal.Name, mSummenWerte.IstArbeitszeitInSekunden);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxDifferenzGeleisteteZeitSollzeitTotal.Name, mSummenWerte.DifferenzGeleisteteZeitIstZeitFormatiert);

            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxEffektiveZeitBezahlteAbsenzTotal.Name, mSummenWerte.ZeitBezahlteAbsenzInSekunden);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxPräsenzzeitTotal.Name, mSummenWerte.PräsenzZeitInSekunden);

            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxProduktiveZeitTotal.Name, mSummenWerte.EffektiveProduktiveZeitInSekunden);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxProduktiveZeitProzentualTotal.Name, mSummenWerte.EffektiveProduktiveZeitProzentualFormatiert);

            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxNichtProduktiveZeitTotal.Name, mSummenWerte.NichtProduktiveZeitInSekunden);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxNichtProduktiveZeitProzentualTotal.Name, mSummenWerte.NichtProduktiveZeitProzentualFormatiert);
        }
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row fetching is left entirely to the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        public void BerichtEreignis_NoData()
        {
            // An empty data source cancels the report instead of rendering empty sections.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Prüft, ob der Bericht einen genügen für den Bericht gültigen Satz an Filterkriterien hat.
        /// </summary>
        /// <param name="pFilterkriterien">Die aktuellen Filterkriterien.</param>
        /// <returns>Indikator ob alle Filterkriterien vorhanden sind.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts any filter set; the code does not check for the date criteria that
            // SetzeDatenquelle reads.
            return true;
        }

        /// <summary>
        /// Prüft ob der aktuell angemeldete Benutzer die in Frage kommenden Rechte für den Bericht hat.
        /// </summary>
        /// <param name="pFilterkriterien">Die aktuell angewendeten Filterkriterien.</param>
        /// <returns>Indikator ob der Benutzer zu diesem Bericht berechtigt ist.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants access without any check.
            return true;
        }

        /// <summary>
        /// Setzt oder liefert die Datenquelle des Berichtes.
        /// </summary>
        public IList DatenQuelle
        {
            // SetzeDatenquelle() assigns a list of BerichtsDaten.
            get { return (IList)DataSource; }
            // Reads and writes the same DataSource that SetzeDatenquelle fills.
            set { DataSource = value; }
        }
        /// <summary>
        /// Setzt die Datenquelle des Berichts.
        /// </summary>
        /// <typeparam name="T">Der Typ (muss <see cref="IList{T}"/> implementieren) der Datenquelle.</typeparam>
        /// <param name="pElement">Die Elemente welche auf dem Bericht angezeigt werden sollen.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }
        /// <summary>
        /// Setzt die Datenquelle des Berichts.
        /// </summary>
        /// <typeparam name="T">Der Typ (muss <see cref="IList{T}"/> implementieren) der Datenquelle.</typeparam>
        /// <param name="pElemente">Die Elemente welche auf dem Bericht angezeigt werden sollen.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }
        /// <summary>
        /// Setzt die Datenquelle des Berichts aufgrund von Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien auf welche die Datenselektion zu erfolgen hat.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The filters must be stored before the private overload reads them through the
            // decorator.
            mDecorator.Filterkriterien = pFilterkriterien;
            SetzeDatenquelle();
        }
        private void SetzeDatenquelle()
        {
            // The configuration is read again on every load, so changes to the definition's XML
            // take effect on the next run.
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            #region Zeitfilter
            // Both date criteria must be present in the filters, because the indexer is used
            // without a fallback.
            DateTime lVonDatum = Decorator.Filterkriterien[FilterkriteriumArt.Datum_ZeitraumVon].Datum;
            DateTime lBisDatum = Decorator.Filterkriterien[FilterkriteriumArt.Datum_ZeitraumBis].Datum;
            #endregion

            #region Mitarbeiterfilter
            // A copy receives the include-inactive criterion, so inactive employees are fetched
            // without altering the decorator's filters.
            Filterkriterien lEmployeeFilter = mDecorator.Filterkriterien.ErzeugeKopie();
            lEmployeeFilter.FügeHinzu(FilterkriteriumArt.Mitarbeiter_IncludeMitarbeiterInaktiv, new Filterkriterium(true));
            List<TEmployee> lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lEmployeeFilter);
            #endregion

            #region Filter: Abteilung
            // Null when no department element is selected in the filters.
            var lFilterAbteilungAuswahlElementID = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Mitarbeiter_FiltereNachFreiesFeld_AttributAuswahlListeElement)?.UniqueIdentifier;
            // Null when the configured attribute does not exist or none of its elements matches
            // the selected ID; in both cases no department filter is applied.
            var lFilterAbteilung = BcAttribut.Liefere(mDecorator.Kontext, mKonfiguration.FreiesFeldIDAbteilung)?.AttributAuswahlListeElemente.FirstOrDefault(x => x.AttributAuswahlListeElementID == lFilterAbteilungAuswahlElementID);
            if (lFilterAbteilung != null) {
                // Keeps employees whose integer value for the configured attribute equals the
                // element's reference value. Employees without a value drop out unless that
                // reference is also null.
                lMitarbeiter = lMitarbeiter.Where(x => x.LiefereAttributWert(mKonfiguration.FreiesFeldIDAbteilung)?.WertGanzzahl == lFilterAbteilung.ReferenzWert).ToList();
            }
            #endregion

            // Joined employee IDs, e.g. "3,7,12". This is added to the decorator's own filters, so
            // the time query below and the footer queries copied from them both carry it.
            string lFilterMitarbeiter = string.Join(",", lMitarbeiter.Select(x => x.ID));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter_AlsEigeneFilterListe, lFilterMitarbeiter);

            List<TTimeService> lZeitleistungen = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

            // Hide the error box first, so a message from an earlier run does not remain visible.
            Decorator.SetzeControlSichtbar(nameof(GruppenFussSpaltenüberschriften), nameof(mTextBoxFehler), false);
            var lZeiterfassungssystem = ZeiterfassungsSystemFactory.Neu(mDecorator.Kontext.SystemEinstellungen.TSZ_Url, mDecorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);
            // Collects interface messages for all employees; it stays empty when no handled error
            // occurs.
            string lFehlerNachricht = string.Empty;

            List<BerichtsDaten> lMitarbeiterdaten = new List<BerichtsDaten>();
            TProjectType lProjekttypBezahlteAbsenzen = LiefereProjekttyp(mDecorator.Kontext, mKonfiguration.ProjekttypBezeichnungBezahlteAbsenzen);
            TProjectType lProjekttypIntern = LiefereProjekttyp(mDecorator.Kontext, mKonfiguration.ProjekttypBezeichnungIntern);
            // Sets the static project types before any row is constructed, since the constructor
            // filters by them.
            BerichtsDaten.SetzeStandardWerte(mDecorator.Kontext, lProjekttypBezahlteAbsenzen, lProjekttypIntern);
            foreach (var aMitarbeiter in lMitarbeiter) {
                // Entries are assigned to the employee via Equals on the entry's employee object.
                var lZeiten = lZeitleistungen.Where(lZeitleistung => lZeitleistung.TEmployee.Equals(aMitarbeiter)).ToList();

                var lMitarbeiterDaten = new BerichtsDaten(aMitarbeiter, mDecorator, lVonDatum, lBisDatum, lZeiten);
                // Assigned after construction. The constructor derived presence and productive
                // time from the value IstArbeitszeitInSekunden held during construction.
                lMitarbeiterDaten.IstArbeitszeitInSekunden = lZeiten.Sum(x => x.LDuration);

                // Target time is filled only from an external system; otherwise it keeps the value
                // left by the base constructor.
                if(lZeiterfassungssystem.IstExternesSystem) {
                    try {
                        ZeitFerienInfos lZeitinfos = lZeiterfassungssystem.LiefereZeitFerienInfosSummiert(mDecorator.Kontext, aMitarbeiter.ID, lVonDatum, lBisDatum);
                        // A missing target time counts as 0.
                        lMitarbeiterDaten.SollArbeitszeitInSekunden = lZeitinfos.SollzeitInSekunden.GetValueOrDefault(0);
                    } catch (Exception ex) {
                        // A failed query sets the target time to 0 for this employee, and the loop
                        // continues with the next one.
                        lMitarbeiterDaten.SollArbeitszeitInSekunden = 0;

                        // The product and version header is written only once, before the first
                        // message.
                        if(string.IsNullOrWhiteSpace(lFehlerNachricht)) {
                            lFehlerNachricht = lZeiterfassungssystem == null ? string.Empty : "Meldung Schnittstelle zum Produkt " + lZeiterfassungssystem.ProduktName + " " + lZeiterfassungssystem.Version + ":" + Environment.NewLine + Environment.NewLine;
                        }

                        {
                            // The time system maps the exception. Only a TSZWebServiceException is
                            // collected; any other result rethrows the original exception and
                            // aborts building the data source.
                            var lError = lZeiterfassungssystem.BehandleException(ex);
                            if(lError is TSZWebServiceException) {
                                lFehlerNachricht += lError.Message + Environment.NewLine;
                            } else {
                                throw;
                            }
                        }
                    }
                }

                lMitarbeiterdaten.Add(lMitarbeiterDaten);
            }

            // Shows the collected messages in the footer's error box.
            if(!string.IsNullOrWhiteSpace(lFehlerNachricht)) {
                Decorator.SetzeControlSichtbar("GruppenFussSpaltenüberschriften", "mTextBoxFehler", true);
                Decorator.SetzeControlText("GruppenFussSpaltenüberschriften", "mTextBoxFehler", lFehlerNachricht);
            }

            // Rows are ordered by employee name before binding.
            lMitarbeiterdaten = lMitarbeiterdaten.OrderBy(x => x.Name).ToList();

            DataSource = lMitarbeiterdaten;
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is never offered for a single object.
            return false;
        }
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }
        public bool IstHauptbericht
        {
            get { return false; }
        }
        public Type DatenquelleTyp
        {
            // Tells the caller that the rows are BerichtsDaten instances.
            get { return typeof(BerichtsDaten); }
        }
        public Type DatenquelleTypBasis
        {
            get { return typeof(TEmployee); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Both overloads only show a notice that the report cannot be displayed on its own.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Indikator der angibt ob der Bericht für die Programmvariante des aktuellen Benutzer verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Indikator der angibt ob der aktuelle Benutzer genügen Rechte für das Erstellen dieses Berichtes hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Der Typ des Berichtes.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Anzeige); }
        }

        /// <summary>
        /// Indikator ob es sich hierbei um einen individuellen Bericht eines Auftraggebers handelt oder um einen von TimeSafe zu unterhaltenden handelt.
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }
        #endregion
        #region BerichtEreignisse
        /// <summary>
        /// Wird am Anfang eines Berichts ausgelöst.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird am Ende des Berichts ausgelöst.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        #endregion

        #region Statische Funktionen
        /// <summary>
        /// Finds a project type by its name and returns the first match, or null when none exists.
        /// </summary>
        private static TProjectType LiefereProjekttyp(IKontext pKontext, string pBezeichnung)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjektTyp_Bezeichnung, pBezeichnung);
            return BcProjekttyp.Liefere(pKontext, lFilterkriterien).FirstOrDefault();
        }
        /// <summary>
        /// Checks the paid-absence type, then the internal type, then the department field. It
        /// shows a message and returns false at the first one that is missing.
        /// </summary>
        public static bool PrüfeKonfiguration(IKontext pKontext, Konfiguration pKonfiguration)
        {
            if(LiefereProjekttyp(pKontext, pKonfiguration.ProjekttypBezeichnungBezahlteAbsenzen) == null) {
                Meldungen.ZeigeInfoMeldung($"Der Projekttyp '{ pKonfiguration.ProjekttypBezeichnungBezahlteAbsenzen }' konnte nicht gefunden werden! Bite überprüfen Sie die Berichts-Konfiguration.");
                return false;
            }

            if(LiefereProjekttyp(pKontext, pKonfiguration.ProjekttypBezeichnungIntern) == null) {
                Meldungen.ZeigeInfoMeldung($"Der Projekttyp '{ pKonfiguration.ProjekttypBezeichnungIntern }' konnte nicht gefunden werden! Bite überprüfen Sie die Berichts-Konfiguration.");
                return false;
            }

            if(BcAttribut.Liefere(pKontext, pKonfiguration.FreiesFeldIDAbteilung) == null) {
                Meldungen.ZeigeInfoMeldung($"Das freie Feld 'Abteilung' mit der ID '{ pKonfiguration.FreiesFeldIDAbteilung }' konnte nicht gefunden werden! Bite überprüfen Sie die Berichts-Konfiguration.");
                return false;
            }

            return true;
        }
        #endregion
    }
}
