/*
 * Builds a per-employee ActiveReports report of target time, actual time, cost, productive and
 * billable time with their shares, rates and revenue, plus grand totals and the net revenue of
 * other entry kinds. The caller must run ErzeugeDecorator, then Initialisiere, then one of the
 * SetzeDatenquelle overloads, which turn employees and their time entries into a name-sorted list
 * of Mitarbeiterdaten rows. For an external time-recording system, each row's target time is
 * fetched per employee, and interface errors are gathered into a hidden error box. During
 * rendering, each detail row is added into the shared mSummenWerte accumulator, and the sums
 * footer prints it. The notes footer queries time, expense, material, flat-rate and fee entries
 * itself to show their net revenue.
 */
using System;
using System.Linq;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Report B0014_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiterDesignerBericht.
    /// </summary>
    public class B0014_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Public reference to this same instance, assigned in the constructor right after the
        /// controls are built.
        /// </summary>
        public B0014_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter mReport;
        /// <summary>
        /// Accumulator row created in Initialisiere; BerichtEreignis_DetailFormat adds every
        /// printed row into it and BerichtEreignis_GruppenFussSummen_Format reads it for the totals
        /// line.
        /// </summary>
        private Mitarbeiterdaten mSummenWerte;       
        /// <summary>
        /// Null until ErzeugeDecorator runs; Initialisiere refuses to continue without it, and
        /// nearly every event handler dereferences it.
        /// </summary>
        private BerichtDecorator mDecorator;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktivProzent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProduktivProzent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftName;
        /// <summary>
        /// Despite its name, this detail box is bound to the row's "Name" field and shows the
        /// employee name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSollzeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSummen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSummen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisProzentwerte;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGeleisteteZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProduktivZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHinweise;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktivDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProduktivDauer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitInProzent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitErtrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeitProzent;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareDauer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwand;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntSatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAufwand;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntSatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtSatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtSatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitSatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechenbareZeitSatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAngezeigteMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisVerrechenbareZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWeiterErträge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufwandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntSatzTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtSatzTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktivDauerTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktivProzentTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareDauerTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitInProzentTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitErtragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechenbareZeitSatzTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalInklZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragTotal;
        /// <summary>
        /// Hidden by the designer and again at the start of each data-source build; shown only when
        /// interface error text was collected.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFehler;


		/// <summary>
		/// Only builds the designer controls; the decorator and the sums accumulator do not exist
		/// yet, so ErzeugeDecorator and Initialisiere must follow before the report can run.
		/// </summary>
		public B0014_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter()
		{
			InitializeComponent();
            mReport = this;
        }

        /// <summary>
        /// Symbol für diesen Bericht (16x16)
        /// </summary>
        public  System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.bericht_16;
            }
        }

        /// <summary>
        /// Symbol für diesen Bericht (32x32)
        /// </summary>
        public  System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_32;
            }
        }

        /// <summary>
        /// Ist der Excel Export möglich
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Reports Excel export as unavailable, matching ExportiereInExcel, which always
            // throws.
            get { return false; }
        }

        /// <summary>
        /// Excel Export (für diesen Bericht nicht unterstützt)
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// Zugriff auf Berichtsdecorator (schablonenmethode)
        /// </summary>
        public Common.Interfaces.IBerichtDecorator Decorator
        {
            // Returns null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeuge Decorator
        /// </summary>
        /// <returns>Neu Berichtsdecorator</returns>
        public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator; Initialisiere must be run afterwards so
            // the new one is bound to this report.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }


        /// <summary>
        /// Initialisierung des reports ("post constructur")
        /// </summary>
        public void Initialisiere()
	    {
            // Decorator muss schon gemacht sein        
            if (mDecorator == null)
            {
                // Enforces the call order: ErzeugeDecorator before Initialisiere.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Decorator hinzufügen            
            mDecorator.Initialisiere(this);
            // The accumulator is built from the already initialised decorator, so it must come
            // after the Initialisiere call above.
            mSummenWerte = new Mitarbeiterdaten(mDecorator);
	    }

        /// <summary>    	
        /// Re Initialisiert die Steuerelemente (Farben, Schriftarten...)
        /// </summary>
        public void ReInitialisiere()
        {
            // Requires a decorator; before ErzeugeDecorator this dereferences null.
            mDecorator.Reinitialisiere();
        }

        #region Ereignisse
        
        /// <summary>
		/// Bericht Ereignis ReportStart: Setze Inhaltssichtbarkeit
		/// </summary>
		/// <param name="rpt">der Bericht</param>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the decorator's current record at report start; BerichtEreignis_DetailFormat
            // casts this value per row, so it must be set again by the FetchData handling before
            // each detail.
            mDecorator.AktuellerDatensatz = null;

            // Wenn ein externes Produkt die Zeiterfassung erfasst, sind die Spalten für die Anstellung auszublenden.

            var lZeiterfassungssystem = Geschäftslogik.ZeiterfassungsSystemFactory.Neu(Decorator.Kontext.SystemEinstellungen.TSZ_Url,Decorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);

            // Header label and detail box are switched together so the employment column header
            // and its values always appear or vanish as a pair.
            Decorator.SetzeControlSichtbar(GruppenKopfSpaltenüberschriften.Name, mLabelSpaltenüberschriftAnstellung.Name, !lZeiterfassungssystem.IstExternesSystem);
            Decorator.SetzeControlSichtbar(Detail.Name, mTextBoxAnstellung.Name, !lZeiterfassungssystem.IstExternesSystem);

            // Only for an external system is the name header widened into the freed space up to
            // the target-time header.
            if (lZeiterfassungssystem.IstExternesSystem)
            {
                // Name mit dem neuen freien Platz auffülllen.
                Decorator.SetzeControlAufMaximaleBreite(GruppenKopfSpaltenüberschriften.Name, mLabelSpaltenüberschriftName.Name, mLabelSpaltenüberschriftSollzeit.Name);
            }
		}

		/// <summary>
		/// Bericht Ereignis FormatSeitenKopf
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
        {
		}

		/// <summary>
		/// Bericht Ereignis Detail_Format
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
            // The current record must be a Mitarbeiterdaten, which is the type the private
            // SetzeDatenquelle puts into DataSource; any other type makes this cast throw.
            var lAktuellerDatensatz = (Mitarbeiterdaten)mDecorator.AktuellerDatensatz;

            // Only raw seconds and amounts are summed; averages and percentages are not added up
            // but read later from the summed object's formatted properties. Example: target times
            // of 28800 and 14400 seconds give a total of 43200.
            mSummenWerte.SollArbeitszeitInSekunden += lAktuellerDatensatz.SollArbeitszeitInSekunden;
            mSummenWerte.IstArbeitszeitInSekunden += lAktuellerDatensatz.IstArbeitszeitInSekunden;
            mSummenWerte.Aufwand += lAktuellerDatensatz.Aufwand;
            mSummenWerte.ProduktiveZeitInSekunden += lAktuellerDatensatz.ProduktiveZeitInSekunden;
            mSummenWerte.ErtragProduktiveZeitleistungen += lAktuellerDatensatz.ErtragProduktiveZeitleistungen;
            mSummenWerte.VerrechenbareZeitInSekunden += lAktuellerDatensatz.VerrechenbareZeitInSekunden;
            mSummenWerte.ErtragVerrechenbareZeitleistungen += lAktuellerDatensatz.ErtragVerrechenbareZeitleistungen;
            mSummenWerte.VerrechneteZeitInSekunden += lAktuellerDatensatz.VerrechneteZeitInSekunden;
            mSummenWerte.ErtragVerrechneteZeitleistungen += lAktuellerDatensatz.ErtragVerrechneteZeitleistungen;

        }
		/// <summary>
		/// Runs when the notes footer is formatted and fetches all entries matching the filter
		/// criteria again, independent of which employees appear in the detail rows.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
            // Time entries are queried with a copy built from the decorator's criteria, while the
            // other four queries below receive the criteria object itself.
            var lFilterkriterienKopie = new Common.Filterkriterien(mDecorator.Filterkriterien);

            var lZeitleistungen = Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterkriterienKopie);
            

            // Net revenue of time entries, in the base currency and over all billing statuses; it
            // has no box of its own and only seeds the running total lNetto.
            var lNetto = Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lZeitleistungen.ToList<Daten.Interfaces.ILeistung>(),
                mDecorator.Kontext.SystemEinstellungen.Stammwährung, Daten.Verrechnungsstatus.Konstanten.Alle);

            var lSpesenleistungen = Geschäftslogik.BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            var lNErtr = Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lSpesenleistungen.ToList<Daten.Interfaces.ILeistung>(),
            mDecorator.Kontext.SystemEinstellungen.Stammwährung, Daten.Verrechnungsstatus.Konstanten.Alle);
            // lNErtr is reused for each entry kind: written to that kind's box and added to
            // lNetto. Example: time 1000, expenses 50, material 20, flat rates 0, fees 30 give a
            // total of 1100.
            lNetto += lNErtr;
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragSpesen.Name, lNErtr);

            var lMateriallistungen = Geschäftslogik.BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            lNErtr = Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lMateriallistungen.ToList<Daten.Interfaces.ILeistung>(),
            mDecorator.Kontext.SystemEinstellungen.Stammwährung, Daten.Verrechnungsstatus.Konstanten.Alle);
            lNetto += lNErtr;
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragMaterial.Name, lNErtr);

            var lPauschalenListe = Geschäftslogik.BcPauschale.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            lNErtr = Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lPauschalenListe.ToList<Daten.Interfaces.ILeistung>(),
            mDecorator.Kontext.SystemEinstellungen.Stammwährung, Daten.Verrechnungsstatus.Konstanten.Alle);
            lNetto += lNErtr;
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragPauschalen.Name, lNErtr);

            var lHonorarListe = Geschäftslogik.BcHonorar.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
            lNErtr = Geschäftslogik.BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lHonorarListe.ToList<Daten.Interfaces.ILeistung>(),
            mDecorator.Kontext.SystemEinstellungen.Stammwährung, Daten.Verrechnungsstatus.Konstanten.Alle);
            lNetto += lNErtr;
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragHonorare.Name, lNErtr);

            // The total therefore includes time revenue as well as the four other kinds shown
            // above it.
            mDecorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxErtragTotal.Name, lNetto);

            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisProzentwerte.Name, Properties.Strings.B0014_01HinweisProzentwerte);
            // The reference date for employment data comes from the B0001 report's helper and is
            // inserted as a short date in the current culture.
            var lStichtag = B0001_MitarbeiterPräsenzzeit.LiefereStichtagFürAnstellungsverhältnis(mDecorator.Filterkriterien);
            var lTextHinweisAnstellung = string.Format(Properties.Strings.B0014_01HinweisAnstellung, lStichtag.ToShortDateString());
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAnstellung.Name, lTextHinweisAnstellung);
            // The base currency code is placed into the billable-time note so the note names the
            // currency the amounts use.
            var lTextHinweisVerrechenbareZeit = string.Format(Properties.Strings.B0014_01HinweisVerrechenbareZeit, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisVerrechenbareZeit.Name, lTextHinweisVerrechenbareZeit);
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxHinweisAngezeigteMitarbeiter.Name, Properties.Strings.B0014_01HinweisAngezeigteMitarbeiter);
        }

        /// <summary>
        /// Writes the accumulated totals after all detail rows; durations are passed as nullable
        /// seconds via SetzeControlText, money via SetzeControlWert, and rates and percentages as
        /// already formatted text.
        /// </summary>
        public void BerichtEreignis_GruppenFussSummen_Format()
        {
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxSollzeitTotal.Name, new long?(mSummenWerte.SollArbeitszeitInSekunden));
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxIstzeitTotal.Name, new long?(mSummenWerte.IstArbeitszeitInSekunden));
            mDecorator.SetzeControlWert(GruppenFussSummen.Name, mTextBoxAufwandTotal.Name, mSummenWerte.Aufwand);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxIntSatzTotal.Name, mSummenWerte.DurchschnittlicherInternerStundensatzFormatiert);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxExtSatzTotal.Name, mSummenWerte.DurchschnittlicherExternerStundensatzFormatiert);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxProduktivDauerTotal.Name, new long?(mSummenWerte.ProduktiveZeitInSekunden));
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxProduktivProzentTotal.Name, mSummenWerte.ProduktiveZeitInProzentFormatiert);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxVerrechenbareDauerTotal.Name, new long?(mSummenWerte.VerrechenbareZeitInSekunden));
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxVerrechenbareZeitInProzentTotal.Name, mSummenWerte.VerrechenbareZeitInProzentFormatiert);
            mDecorator.SetzeControlWert(GruppenFussSummen.Name, mTextBoxVerrechenbareZeitErtragTotal.Name, mSummenWerte.ErtragVerrechenbareZeitleistungen);
            mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxVerrechenbareZeitSatzTotal.Name, mSummenWerte.VerrechenbareZeitleistungenDurchschnittlicherStundensatzFormatiert);
            
        }
        
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Row fetching is handled entirely by the decorator, which receives the end-of-data flag.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no data the report run is cancelled instead of printing empty sections.
            mDecorator.Report.Cancel();
        }
        #endregion

        #region IBericht

        /// <summary>
        /// Über prüft die Filterkriterien für die Datenbeschaffung
        /// </summary>
        /// <param name="pFilterkriterien">Zu prüfendes Filterkriteriumobjekt</param>
        /// <returns>Prüfungsresultat</returns>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            // No check is made; any criteria, including empty ones, are accepted.
            return true;
        }

        /// <summary>
        /// Prüfen der Berechtigung für dieses Objekt
        /// </summary>
        /// <param name="pFilterkriterien">Obektfilter (falls vorhanden, sonst null)</param>
        /// <returns>Prüfungsergebnis</returns>
        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            // No permission check; every caller is allowed.
            return true;
        }

        /// <summary>
        /// Zugriff um auf die Datenquelle
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // Casting to IList throws if DataSource holds a single object set through the
                // generic single-element overload.
                return (System.Collections.IList)DataSource;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Setzt "die" Datenquelle zu einer einzelnen Instanz falls gewünscht
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // The element is stored as is, without conversion to Mitarbeiterdaten as the list
            // overloads do.
            DataSource = (object) pElement;
        }

        /// <summary>
        /// Setzt die Datenquelle zu einer Liste falls gewünscht
        /// </summary>
        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {                        
            // The list's element type must be TEmployee, otherwise the cast through object throws;
            // the elements are copied into a new List.
            var lMitarbeiterListe = new System.Collections.Generic.List<Daten.TEmployee>((System.Collections.Generic.IList<Daten.TEmployee>)(object)pElemente);
            // The decorator's filter criteria must already hold both period entries, since the
            // from and to dates are read from them here.
            var lStichtagVon = Decorator.Filterkriterien[Common.FilterkriteriumArt.Bearbeitungszeitraum].Datum;
            var lStichtagBis = Decorator.Filterkriterien[Common.FilterkriteriumArt.BearbeitungszeitraumBis].Datum;
            SetzeDatenquelle(lMitarbeiterListe, lStichtagVon, lStichtagBis);

        }

        /// <summary>
        /// Setzt die Datenquelle zu zu einem gegebenen Filterkriteriensatz (inkl. Mitarbeiterfilter + Stichtag von und Stichtag bis)
        /// </summary>
        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {                        
            // Mitarbeiterfilter + Stichtag von + Stichtag bis lesen
            mDecorator.Filterkriterien = pFilterkriterien;

            // Read after the assignment above, so the dates come from pFilterkriterien.
            var lStichtagVon = Decorator.Filterkriterien[Common.FilterkriteriumArt.Bearbeitungszeitraum].Datum;
            var lStichtagBis = Decorator.Filterkriterien[Common.FilterkriteriumArt.BearbeitungszeitraumBis].Datum;

            // Mitarbeiterliste im Datumsbereich holen
            pFilterkriterien.FügeHinzu(Common.FilterkriteriumArt.AnzeigeAuchVollInaktiveMitarbeiter, new Common.Filterkriterium(true));
            // Employees are fetched with criteria that now include the flag to also show fully
            // inactive employees.
            var lMitarbeiterListe = Geschäftslogik.BcMitarbeiter.Liefere(mDecorator.Kontext, pFilterkriterien);

            SetzeDatenquelle(lMitarbeiterListe, lStichtagVon, lStichtagBis);

        }

        /// <summary>
        /// Setzt die Datenquelle zu einer gegebenen Mitarbeitersliste, bzw. Liste im angegebenen Datumsbereich
        /// </summary>
        private void SetzeDatenquelle(System.Collections.Generic.List<Daten.TEmployee> pMitarbeiterListe, DateTime pVon, DateTime pBis)
        {
            // Holen aller TimeService Datensätze ins BO
            var lZeitleistungenListe = Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

            // Abfrage filterMitarbeiterAnstellungIstGepflegt, nötig falls TSZ Zeiten bereitstellt
            var lFilterMitarbeiterAnstellung = mDecorator.Filterkriterien.LiefereWert<int?>(Common.FilterkriteriumArt.filterMitarbeiterAnstellungIstGepflegt, default(int?));

            // The error box is hidden before the loop so a message from an earlier build does not
            // stay visible; the string names match the Name values set in InitializeComponent.
            Decorator.SetzeControlSichtbar("GruppenFussSpaltenüberschriften", "mTextBoxFehler", false);
            // The system type decides below whether target times are replaced by values from the
            // external system.
            var lZeiterfassugssystem = Geschäftslogik.ZeiterfassungsSystemFactory.Neu(mDecorator.Kontext.SystemEinstellungen.TSZ_Url, mDecorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);
            // Stays empty while no interface error occurs; emptiness later decides whether the
            // error box is shown.
            var lFehlermeldung = string.Empty;
            // Die Basis für die Mitarbeiterelemente wird gemacht.
            var lMitarbeiterdatenListe = new System.Collections.Generic.List<Mitarbeiterdaten>();

            // One Mitarbeiterdaten row is built per employee, even for employees without any time
            // entries.
            foreach (var lMitarbeiter in pMitarbeiterListe)
            {
                // Scans the whole entry list for every employee, keeping entries whose TEmployee
                // equals the current employee.
                var lZeitleistungen = lZeitleistungenListe.Where(lZeitleistung => lZeitleistung.TEmployee.Equals(lMitarbeiter)).ToList();

                // The row computes its values from the employee, the date range, its entries and
                // the optional employment filter value.
                var lMitarbeiterdaten = new Mitarbeiterdaten(lMitarbeiter, mDecorator, pVon, pBis, lZeitleistungen, lFilterMitarbeiterAnstellung);

                // Only for an external system is the target time overwritten with the value
                // fetched for this employee and period.
                if (lZeiterfassugssystem.IstExternesSystem)
                {
                    try
                    {
                        var lFerienInfos = lZeiterfassugssystem.LiefereZeitFerienInfosSummiert(mDecorator.Kontext, lMitarbeiter.ID, pVon, pBis);
                        // A missing target time from the interface counts as 0 seconds.
                        lMitarbeiterdaten.SollArbeitszeitInSekunden = lFerienInfos.SollzeitInSekunden ?? 0;
                    }
                    catch (Exception ex)
                    {
                        // On failure the employee keeps a target time of 0, so the row is still
                        // listed.
                        lMitarbeiterdaten.SollArbeitszeitInSekunden = 0;
                        // The header naming product and version is added only once, before the
                        // first collected message.
                        if (string.IsNullOrWhiteSpace(lFehlermeldung))
                        {
                            lFehlermeldung = lZeiterfassugssystem == null ? string.Empty : "Meldung Schnittstelle zum Produkt " + lZeiterfassugssystem.ProduktName + " " + lZeiterfassugssystem.Version + ":" + Environment.NewLine + Environment.NewLine;
                        }
                        // Only TSZWebServiceException messages are collected, one line each, and
                        // the loop continues; example: two failing employees out of three give the
                        // header followed by two message lines.
                        var lException = lZeiterfassugssystem.BehandleException(ex);
                        if (lException is Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.TSZWebServiceException)
                        {
                            lFehlermeldung += lException.Message + Environment.NewLine;
                        }
                        else
                        {
                            // Any other exception is rethrown unchanged and stops the whole
                            // data-source build.
                            throw;
                        }

                    }
                }

                // Added whether or not the target time could be fetched.
                lMitarbeiterdatenListe.Add(lMitarbeiterdaten);
            }
            // The error box is shown with all collected messages only when at least one was
            // gathered.
            if (!string.IsNullOrWhiteSpace(lFehlermeldung))
            {
                Decorator.SetzeControlSichtbar("GruppenFussSpaltenüberschriften", "mTextBoxFehler", true);
                Decorator.SetzeControlText("GruppenFussSpaltenüberschriften", "mTextBoxFehler", lFehlermeldung);
            }

            // Nachsortieren für schöne Darstellung, nach Name
            lMitarbeiterdatenListe = lMitarbeiterdatenListe.OrderBy(x => x.Name).ToList();

            // Und der Report selbst

            DataSource = lMitarbeiterdatenListe;
        }


        /// <summary>
        /// Gibt an ob der Bericht dieses Objekt unterstützt
        /// </summary>
        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // The report is offered for no object type.
            return false;
        }

        /// <summary>
        /// Ist die Vorschau auf diesem Bericht verfügbar?
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Layout Import/Export möglich bei diesem Bericht?
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ist dies der Hauptbericht und nicht ein Unterbericht?
        /// </summary>
        public bool IstHauptbericht
        {
            // Not a main report; ZeigeAnMitFilter accordingly only shows a message instead of
            // rendering.
            get { return false; }
        }

        /// <summary>
        /// Datentyp der Datenquelle
        /// </summary>
        public System.Type DatenquelleTyp
        {
            // Matches the Mitarbeiterdaten rows the private SetzeDatenquelle places into
            // DataSource.
            get { return typeof(Mitarbeiterdaten); }
        }

        public System.Type DatenquelleTypBasis
        {
            // The element type that the generic list overload of SetzeDatenquelle casts its input
            // to.
            get { return typeof(Daten.TEmployee); }
        }

        /// <summary>
        /// Zeigt Bericht im Vorschaufenster ohne  Filterkriterien an
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            // Forwards with empty criteria; the overload below ignores them.
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

        /// <summary>
        /// Unterbericht: zeigt nur eine Meldung an, dass er nicht autonom anzeigbar ist
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            // Shows only an info message that this report cannot be displayed on its own; nothing
            // is run or rendered.
            UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Gibt an, ob der Bericht für eine gegebene Programmvariante Benutzbar ist. Der Bericht ist von der Konfiguration her nicht vollständig benutzbar,
        /// sobald Felder, Choosers etc. undefiniert sind.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt an, ob ein Benutzer die benötigen Zugriffsrechte zum benutzen dieses Berichts hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Bezeichnet den Typ dieses Berichts - Distinktionen siehe dort.
        /// </summary>
        public Daten.BerichtTyp Typ
        {
            // Each read returns a new BerichtTyp instance with the normal type.
            get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Normal); }
        }

        /// <summary>
        /// Gibt an, ob dies ein individueller Bericht ist.
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }

        /// <summary>
        /// Bericht Ereignis BerichtsBeginn_Format
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Bericht Ereignis BerichtsEnde_Format
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }      
     

        #endregion

        #region Designer

        /// <summary>
        /// Adds nothing to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls, applies their positions and texts from the resource file, and
        /// binds detail boxes to Mitarbeiterdaten properties through DataField strings, so renaming
        /// such a property breaks the binding without a compile error. Section order is column
        /// header, zero-height sums header, detail, sums footer, then notes footer, so totals print
        /// before the notes. Control Name strings must match the names passed to the decorator,
        /// including the literals used in SetzeDatenquelle. The page is A4 landscape.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0014_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter));
            this.mTextBoxProduktivProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSollzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktivDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitInProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitErtrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExtSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftVerrechenbareDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechenbareZeitProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErtrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSollzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAnstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProduktivDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProduktivProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIntSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftExtSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechenbareZeitSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGeleisteteZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProduktivZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechenbareZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisProzentwerte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelHinweise = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisAngezeigteMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisVerrechenbareZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWeiterErträge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelHonorare = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalInklZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSollzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntSatzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExtSatzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktivDauerTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktivProzentTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareDauerTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitInProzentTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechenbareZeitSatzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxFehler = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitInProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitErtrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisProzentwerte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisVerrechenbareZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWeiterErträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalInklZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivProzentTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitInProzentTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitErtragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitSatzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxProduktivProzent
            // 
            this.mTextBoxProduktivProzent.CanShrink = true;
            this.mTextBoxProduktivProzent.DataField = "ProduktiveZeitInProzentFormatiert";
            resources.ApplyResources(this.mTextBoxProduktivProzent, "mTextBoxProduktivProzent");
            this.mTextBoxProduktivProzent.Name = "mTextBoxProduktivProzent";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Name";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxSollzeit
            // 
            this.mTextBoxSollzeit.CanShrink = true;
            this.mTextBoxSollzeit.DataField = "SollArbeitzeitFormatiert";
            resources.ApplyResources(this.mTextBoxSollzeit, "mTextBoxSollzeit");
            this.mTextBoxSollzeit.Name = "mTextBoxSollzeit";
            // 
            // mTextBoxIstzeit
            // 
            this.mTextBoxIstzeit.CanShrink = true;
            this.mTextBoxIstzeit.DataField = "IstArbeitszeitFormatiert";
            resources.ApplyResources(this.mTextBoxIstzeit, "mTextBoxIstzeit");
            this.mTextBoxIstzeit.Name = "mTextBoxIstzeit";
            // 
            // mTextBoxAnstellung
            // 
            this.mTextBoxAnstellung.CanShrink = true;
            this.mTextBoxAnstellung.DataField = "AnstellungStichtagInProzent";
            resources.ApplyResources(this.mTextBoxAnstellung, "mTextBoxAnstellung");
            this.mTextBoxAnstellung.Name = "mTextBoxAnstellung";
            // 
            // mTextBoxProduktivDauer
            // 
            this.mTextBoxProduktivDauer.CanShrink = true;
            this.mTextBoxProduktivDauer.DataField = "ProduktiveZeitFormatiert";
            resources.ApplyResources(this.mTextBoxProduktivDauer, "mTextBoxProduktivDauer");
            this.mTextBoxProduktivDauer.Name = "mTextBoxProduktivDauer";
            // 
            // mTextBoxVerrechenbareZeitInProzent
            // 
            this.mTextBoxVerrechenbareZeitInProzent.CanShrink = true;
            this.mTextBoxVerrechenbareZeitInProzent.DataField = "VerrechenbareZeitInProzentFormatiert";
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitInProzent, "mTextBoxVerrechenbareZeitInProzent");
            this.mTextBoxVerrechenbareZeitInProzent.Name = "mTextBoxVerrechenbareZeitInProzent";
            // 
            // mTextBoxVerrechenbareZeitErtrag
            // 
            this.mTextBoxVerrechenbareZeitErtrag.CanShrink = true;
            this.mTextBoxVerrechenbareZeitErtrag.DataField = "ErtragVerrechenbareZeitleistungen";
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitErtrag, "mTextBoxVerrechenbareZeitErtrag");
            this.mTextBoxVerrechenbareZeitErtrag.Name = "mTextBoxVerrechenbareZeitErtrag";
            // 
            // mTextBoxVerrechenbareDauer
            // 
            this.mTextBoxVerrechenbareDauer.CanShrink = true;
            this.mTextBoxVerrechenbareDauer.DataField = "VerrechenbareZeitFormatiert";
            resources.ApplyResources(this.mTextBoxVerrechenbareDauer, "mTextBoxVerrechenbareDauer");
            this.mTextBoxVerrechenbareDauer.Name = "mTextBoxVerrechenbareDauer";
            // 
            // mTextBoxAufwand
            // 
            this.mTextBoxAufwand.CanShrink = true;
            this.mTextBoxAufwand.DataField = "Aufwand";
            resources.ApplyResources(this.mTextBoxAufwand, "mTextBoxAufwand");
            this.mTextBoxAufwand.Name = "mTextBoxAufwand";
            // 
            // mTextBoxIntSatz
            // 
            this.mTextBoxIntSatz.CanShrink = true;
            this.mTextBoxIntSatz.DataField = "DurchschnittlicherInternerStundensatzFormatiert";
            resources.ApplyResources(this.mTextBoxIntSatz, "mTextBoxIntSatz");
            this.mTextBoxIntSatz.Name = "mTextBoxIntSatz";
            // 
            // mTextBoxExtSatz
            // 
            this.mTextBoxExtSatz.CanShrink = true;
            this.mTextBoxExtSatz.DataField = "DurchschnittlicherExternerStundensatzFormatiert";
            resources.ApplyResources(this.mTextBoxExtSatz, "mTextBoxExtSatz");
            this.mTextBoxExtSatz.Name = "mTextBoxExtSatz";
            // 
            // mTextBoxVerrechenbareZeitSatz
            // 
            this.mTextBoxVerrechenbareZeitSatz.CanShrink = true;
            this.mTextBoxVerrechenbareZeitSatz.DataField = "VerrechenbareZeitleistungenDurchschnittlicherStundensatzFormatiert";
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitSatz, "mTextBoxVerrechenbareZeitSatz");
            this.mTextBoxVerrechenbareZeitSatz.Name = "mTextBoxVerrechenbareZeitSatz";
            // 
            // Spaltenüberschriften
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareDauer, "mLabelSpaltenüberschriftVerrechenbareDauer");
            this.mLabelSpaltenüberschriftVerrechenbareDauer.Name = "mLabelSpaltenüberschriftVerrechenbareDauer";
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent, "mLabelSpaltenüberschriftVerrechenbareZeitProzent");
            this.mLabelSpaltenüberschriftVerrechenbareZeitProzent.Name = "mLabelSpaltenüberschriftVerrechenbareZeitProzent";
            resources.ApplyResources(this.mLabelSpaltenüberschriftErtrag, "mLabelSpaltenüberschriftErtrag");
            this.mLabelSpaltenüberschriftErtrag.Name = "mLabelSpaltenüberschriftErtrag";
            resources.ApplyResources(this.mLabelSpaltenüberschriftSollzeit, "mLabelSpaltenüberschriftSollzeit");
            this.mLabelSpaltenüberschriftSollzeit.Name = "mLabelSpaltenüberschriftSollzeit";
            resources.ApplyResources(this.mLabelSpaltenüberschriftName, "mLabelSpaltenüberschriftName");
            this.mLabelSpaltenüberschriftName.Name = "mLabelSpaltenüberschriftName";
            resources.ApplyResources(this.mLabelSpaltenüberschriftTotal, "mLabelSpaltenüberschriftTotal");
            this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
            resources.ApplyResources(this.mLabelSpaltenüberschriftAnstellung, "mLabelSpaltenüberschriftAnstellung");
            this.mLabelSpaltenüberschriftAnstellung.Name = "mLabelSpaltenüberschriftAnstellung";
            resources.ApplyResources(this.mLabelSpaltenüberschriftProduktivDauer, "mLabelSpaltenüberschriftProduktivDauer");
            this.mLabelSpaltenüberschriftProduktivDauer.Name = "mLabelSpaltenüberschriftProduktivDauer";
            resources.ApplyResources(this.mLabelSpaltenüberschriftProduktivProzent, "mLabelSpaltenüberschriftProduktivProzent");
            this.mLabelSpaltenüberschriftProduktivProzent.Name = "mLabelSpaltenüberschriftProduktivProzent";
            resources.ApplyResources(this.mLabelSpaltenüberschriftAufwand, "mLabelSpaltenüberschriftAufwand");
            this.mLabelSpaltenüberschriftAufwand.Name = "mLabelSpaltenüberschriftAufwand";
            resources.ApplyResources(this.mLabelSpaltenüberschriftIntSatz, "mLabelSpaltenüberschriftIntSatz");
            this.mLabelSpaltenüberschriftIntSatz.Name = "mLabelSpaltenüberschriftIntSatz";
            resources.ApplyResources(this.mLabelSpaltenüberschriftExtSatz, "mLabelSpaltenüberschriftExtSatz");
            this.mLabelSpaltenüberschriftExtSatz.Name = "mLabelSpaltenüberschriftExtSatz";
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz, "mLabelSpaltenüberschriftVerrechenbareZeitSatz");
            this.mLabelSpaltenüberschriftVerrechenbareZeitSatz.Name = "mLabelSpaltenüberschriftVerrechenbareZeitSatz";
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            resources.ApplyResources(this.mLabelSpaltenüberschriftGeleisteteZeit, "mLabelSpaltenüberschriftGeleisteteZeit");
            this.mLabelSpaltenüberschriftGeleisteteZeit.Name = "mLabelSpaltenüberschriftGeleisteteZeit";
            resources.ApplyResources(this.mLabelSpaltenüberschriftProduktivZeit, "mLabelSpaltenüberschriftProduktivZeit");
            this.mLabelSpaltenüberschriftProduktivZeit.Name = "mLabelSpaltenüberschriftProduktivZeit";
            resources.ApplyResources(this.mLabelSpaltenüberschriftVerrechenbareZeit, "mLabelSpaltenüberschriftVerrechenbareZeit");
            this.mLabelSpaltenüberschriftVerrechenbareZeit.Name = "mLabelSpaltenüberschriftVerrechenbareZeit";
            // 
            // Hinweise
            // 
            this.mTextBoxHinweisProzentwerte.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisProzentwerte, "mTextBoxHinweisProzentwerte");
            this.mTextBoxHinweisProzentwerte.Name = "mTextBoxHinweisProzentwerte";
            resources.ApplyResources(this.mLabelHinweise, "mLabelHinweise");
            this.mLabelHinweise.Name = "mLabelHinweise";
            this.mTextBoxHinweisAnstellung.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisAnstellung, "mTextBoxHinweisAnstellung");
            this.mTextBoxHinweisAnstellung.Name = "mTextBoxHinweisAnstellung";
            this.mTextBoxHinweisAngezeigteMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisAngezeigteMitarbeiter, "mTextBoxHinweisAngezeigteMitarbeiter");
            this.mTextBoxHinweisAngezeigteMitarbeiter.Name = "mTextBoxHinweisAngezeigteMitarbeiter";
            this.mTextBoxHinweisVerrechenbareZeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxHinweisVerrechenbareZeit, "mTextBoxHinweisVerrechenbareZeit");
            this.mTextBoxHinweisVerrechenbareZeit.Name = "mTextBoxHinweisVerrechenbareZeit";
            // 
            // Weitere Erträge
            // 
            resources.ApplyResources(this.mLabelWeiterErträge, "mLabelWeiterErträge");
            this.mLabelWeiterErträge.Name = "mLabelWeiterErträge";
            this.mTextBoxErtragSpesen.CanShrink = true;
            this.mTextBoxErtragSpesen.DataField = "Aufwand";
            resources.ApplyResources(this.mTextBoxErtragSpesen, "mTextBoxErtragSpesen");
            this.mTextBoxErtragSpesen.Name = "mTextBoxErtragSpesen";
            this.mTextBoxErtragMaterial.CanShrink = true;
            this.mTextBoxErtragMaterial.DataField = "DurchschnittlicherInternerStundensatzFormatiert";
            resources.ApplyResources(this.mTextBoxErtragMaterial, "mTextBoxErtragMaterial");
            this.mTextBoxErtragMaterial.Name = "mTextBoxErtragMaterial";
            this.mTextBoxErtragHonorare.CanShrink = true;
            this.mTextBoxErtragHonorare.DataField = "ErtragVerrechenbareZeitleistungen";
            resources.ApplyResources(this.mTextBoxErtragHonorare, "mTextBoxErtragHonorare");
            this.mTextBoxErtragHonorare.Name = "mTextBoxErtragHonorare";
            resources.ApplyResources(this.mLabelSpesen, "mLabelSpesen");
            this.mLabelSpesen.Name = "mLabelSpesen";
            resources.ApplyResources(this.mLabelMaterial, "mLabelMaterial");
            this.mLabelMaterial.Name = "mLabelMaterial";
            resources.ApplyResources(this.mLabelPauschalen, "mLabelPauschalen");
            this.mLabelPauschalen.Name = "mLabelPauschalen";
            resources.ApplyResources(this.mLabelHonorare, "mLabelHonorare");
            this.mLabelHonorare.Name = "mLabelHonorare";
            this.mTextBoxErtragPauschalen.CanShrink = true;
            this.mTextBoxErtragPauschalen.DataField = "Aufwand";
            resources.ApplyResources(this.mTextBoxErtragPauschalen, "mTextBoxErtragPauschalen");
            this.mTextBoxErtragPauschalen.Name = "mTextBoxErtragPauschalen";
            resources.ApplyResources(this.mLabelTotalInklZeit, "mLabelTotalInklZeit");
            this.mLabelTotalInklZeit.Name = "mLabelTotalInklZeit";
            this.mTextBoxErtragTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxErtragTotal, "mTextBoxErtragTotal");
            this.mTextBoxErtragTotal.Name = "mTextBoxErtragTotal";
            // 
            // Summen
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.mTextBoxSollzeitTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSollzeitTotal, "mTextBoxSollzeitTotal");
            this.mTextBoxSollzeitTotal.Name = "mTextBoxSollzeitTotal";
            this.mTextBoxIstzeitTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxIstzeitTotal, "mTextBoxIstzeitTotal");
            this.mTextBoxIstzeitTotal.Name = "mTextBoxIstzeitTotal";
            this.mTextBoxAufwandTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAufwandTotal, "mTextBoxAufwandTotal");
            this.mTextBoxAufwandTotal.Name = "mTextBoxAufwandTotal";
            this.mTextBoxIntSatzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxIntSatzTotal, "mTextBoxIntSatzTotal");
            this.mTextBoxIntSatzTotal.Name = "mTextBoxIntSatzTotal";
            this.mTextBoxExtSatzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxExtSatzTotal, "mTextBoxExtSatzTotal");
            this.mTextBoxExtSatzTotal.Name = "mTextBoxExtSatzTotal";
            this.mTextBoxProduktivDauerTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProduktivDauerTotal, "mTextBoxProduktivDauerTotal");
            this.mTextBoxProduktivDauerTotal.Name = "mTextBoxProduktivDauerTotal";
            this.mTextBoxProduktivProzentTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProduktivProzentTotal, "mTextBoxProduktivProzentTotal");
            this.mTextBoxProduktivProzentTotal.Name = "mTextBoxProduktivProzentTotal";
            this.mTextBoxVerrechenbareDauerTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechenbareDauerTotal, "mTextBoxVerrechenbareDauerTotal");
            this.mTextBoxVerrechenbareDauerTotal.Name = "mTextBoxVerrechenbareDauerTotal";
            this.mTextBoxVerrechenbareZeitInProzentTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitInProzentTotal, "mTextBoxVerrechenbareZeitInProzentTotal");
            this.mTextBoxVerrechenbareZeitInProzentTotal.Name = "mTextBoxVerrechenbareZeitInProzentTotal";
            this.mTextBoxVerrechenbareZeitErtragTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitErtragTotal, "mTextBoxVerrechenbareZeitErtragTotal");
            this.mTextBoxVerrechenbareZeitErtragTotal.Name = "mTextBoxVerrechenbareZeitErtragTotal";
            this.mTextBoxVerrechenbareZeitSatzTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechenbareZeitSatzTotal, "mTextBoxVerrechenbareZeitSatzTotal");
            this.mTextBoxVerrechenbareZeitSatzTotal.Name = "mTextBoxVerrechenbareZeitSatzTotal";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProduktivProzent,
            this.mTextBoxDatum,
            this.mTextBoxSollzeit,
            this.mTextBoxIstzeit,
            this.mTextBoxAnstellung,
            this.mTextBoxProduktivDauer,
            this.mTextBoxVerrechenbareZeitInProzent,
            this.mTextBoxVerrechenbareZeitErtrag,
            this.mTextBoxVerrechenbareDauer,
            this.mTextBoxAufwand,
            this.mTextBoxIntSatz,
            this.mTextBoxExtSatz,
            this.mTextBoxVerrechenbareZeitSatz});
            this.Detail.Height = 0.3083335F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftVerrechenbareDauer,
            this.mLabelSpaltenüberschriftVerrechenbareZeitProzent,
            this.mLabelSpaltenüberschriftErtrag,
            this.mLabelSpaltenüberschriftSollzeit,
            this.mLabelSpaltenüberschriftName,
            this.mLabelSpaltenüberschriftTotal,
            this.mLabelSpaltenüberschriftAnstellung,
            this.mLabelSpaltenüberschriftProduktivDauer,
            this.mLabelSpaltenüberschriftProduktivProzent,
            this.mLabelSpaltenüberschriftAufwand,
            this.mLabelSpaltenüberschriftIntSatz,
            this.mLabelSpaltenüberschriftExtSatz,
            this.mLabelSpaltenüberschriftVerrechenbareZeitSatz,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftGeleisteteZeit,
            this.mLabelSpaltenüberschriftProduktivZeit,
            this.mLabelSpaltenüberschriftVerrechenbareZeit});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4612752F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxHinweisProzentwerte,
            this.mLabelHinweise,
            this.mTextBoxHinweisAnstellung,
            this.mTextBoxHinweisAngezeigteMitarbeiter,
            this.mTextBoxHinweisVerrechenbareZeit,
            this.mLabelWeiterErträge,
            this.mTextBoxErtragSpesen,
            this.mTextBoxErtragMaterial,
            this.mTextBoxErtragHonorare,
            this.mLabelSpesen,
            this.mLabelMaterial,
            this.mLabelPauschalen,
            this.mLabelHonorare,
            this.mTextBoxErtragPauschalen,
            this.mLabelTotalInklZeit,
            this.mTextBoxErtragTotal,
            this.mTextBoxFehler});
            this.GruppenFussSpaltenüberschriften.Height = 3.229167F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfSummen
            // 
            this.GruppenKopfSummen.CanShrink = true;
            this.GruppenKopfSummen.Height = 0F;
            this.GruppenKopfSummen.Name = "GruppenKopfSummen";
            // 
            // GruppenFussSummen
            // 
            this.GruppenFussSummen.CanShrink = true;
            this.GruppenFussSummen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label6,
            this.mTextBoxSollzeitTotal,
            this.mTextBoxIstzeitTotal,
            this.mTextBoxAufwandTotal,
            this.mTextBoxIntSatzTotal,
            this.mTextBoxExtSatzTotal,
            this.mTextBoxProduktivDauerTotal,
            this.mTextBoxProduktivProzentTotal,
            this.mTextBoxVerrechenbareDauerTotal,
            this.mTextBoxVerrechenbareZeitInProzentTotal,
            this.mTextBoxVerrechenbareZeitErtragTotal,
            this.mTextBoxVerrechenbareZeitSatzTotal});
            this.GruppenFussSummen.Height = 0.3125F;
            this.GruppenFussSummen.Name = "GruppenFussSummen";
            // 
            // mTextBoxFehler
            // 
            this.mTextBoxFehler.CanShrink = true;
            resources.ApplyResources(this.mTextBoxFehler, "mTextBoxFehler");
            this.mTextBoxFehler.Name = "mTextBoxFehler";
            this.mTextBoxFehler.Visible = false;
            // 
            // B0014_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.15742F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfSummen);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSummen);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitInProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitErtrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeitSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbareZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisProzentwerte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisVerrechenbareZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWeiterErträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalInklZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntSatzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtSatzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktivProzentTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitInProzentTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitErtragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechenbareZeitSatzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Run-Methoden-Redirects
        /// <summary>
        /// Explicit interface implementation forwarding to the ActiveReports base Run.
        /// </summary>
        void Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Same forwarding, passing on the synchronous-document flag.
        /// </summary>
        void Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion

    }
}
