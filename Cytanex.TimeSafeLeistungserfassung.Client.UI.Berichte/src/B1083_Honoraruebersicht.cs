/*
 * Builds an ActiveReports section report of invoices that have time entries with a zero invoiced
 * duration, and compares each invoice's fees with the cost of those entries. ZeigeAnMitFilter
 * reads the configuration, fills the two free-text-field filter combo boxes and opens the filter
 * dialog. PrüfeFilterkriterien stores the date range. SetzeDatenquelle(Filterkriterien) queries
 * the invoices, filters and sorts them, wraps each one in a BerichtsDaten row and sets the result
 * as the data source. BerichtEreignis_ReportStart then writes the cached filter texts into the
 * header. The shared fields force this order: ZeigeAnMitFilter must run before SetzeDatenquelle,
 * because it fills mKonfiguration and the value lists, and PrüfeFilterkriterien must run before it
 * too, because it alone sets mVonDatum and mBisDatum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Report
    /// </summary>
    public class B1083_Honoraruebersicht : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Diese Variable kapselt die vom Designer per Drag + Drop in den Bericht eingezogenen Felder ab.
        /// Durchs Abkapseln bietet dieses hier die moeglichkeit von der aufrufenden Funktion die gesetzten Felder
        /// 'Objektorientiert' anzusprechen und ermoeglicht somit ein 'Vor' setzen der Felder in die Berichts Ansicht
        /// </summary>
        private B1083_Honoraruebersicht mReport;

        /// <summary>
        /// Erzeugt den Bericht.
        /// </summary>
        public B1083_Honoraruebersicht()
        {
            InitializeComponent();
            // The field points to this same instance, so mReport.Decorator in ReportStart is the
            // same object as mDecorator.
            mReport = this;
        }

        /// <summary>
        /// Schnittstelle, um Berichtszugriffe zu kapseln
        /// </summary>
        public IBerichtDecorator Decorator
        {
            // Returns null until ErzeugeDecorator has run.
            get { return mDecorator; }
        }

        /// <summary>
        /// Berichts-Decorator im Hintergrund, der verschiedene Aufgaben übernimmt.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Berichts-Symbol klein
        /// </summary>
        public virtual System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Berichts-Symbol gross
        /// </summary>
        public virtual System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Excel export is reported as unavailable, and the matching ExportiereInExcel has an empty
        /// body.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
        }

        /// <summary>
        /// Liefert oder setzt die Datenquelle des Berichts.
        /// </summary>
        public IList DatenQuelle
        {
            // The as-cast yields null whenever DataSource holds something that is not an IList,
            // such as a single element set through SetzeDatenquelle<T>(T).
            get { return DataSource as IList; }
            set { DataSource = value; }
        }


        /// <summary>
        ///     Legt fest, ob der berufene Benutzer genügend Rechte hat um den Bericht aufzurufen
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Dereferences mDecorator and its Kontext, so ErzeugeDecorator must have run before
            // this is read.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
        }

        /// <summary>
        /// Es wird ein BerichtDecorator erzeugt. Beim Aufruf dieser Methode soll die erzeugte Instanz innerhalb dieser Methode bereits
        /// vollständig fertig konfiguriert sein.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator; every later call (Initialisiere, filter handling,
            // report events) works on this instance.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisierungsmethode, die direkt nach dem erzeugen des Berichts aufgerufen wird.
        /// BerichtsDecorator wird dem jeweiligen Bericht zugewiesen.
        /// </summary>
        public void Initialisiere()
        {
            // Enforces the call order: ErzeugeDecorator must come before Initialisiere, otherwise
            // there is nothing to bind the report to.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reset der Schnittstelle
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüfung des Berichtes für Aufrufbarkeit bezüglich übergebenen Objektes
        /// </summary>
        /// <param name="pObjektTyp">Zu prüfender Objekttyp</param>
        /// <returns>True, wenn Bericht für übergebenen Objekttyp aufrufbar</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every type, so the report is not offered as a report on a
            // particular object.
            return false;
        }

        /// <summary>
        /// Gibt bekannt ob der Bericht für die Programvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht mittels der Import-/Export Funktionen exportiert oder importiert werden kann
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }


        /// <summary>
        /// Gibt bekannt ob der Bericht ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        ///  Gibt bekannt ob der Bericht von einem Individuellen Benutzer erstellt wurde.
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt bekannt ob der Bericht in der Vorschau angezeigt werden kann.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }


        /// <summary>
        ///     Der Typ, der die Lese-Abfrage auf den Bericht ermöglicht.
        ///     ACHTUNG! Die einzig erlaubte, überladene Quelle ist IList!
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof (BerichtsDaten); }
        }

        /// <summary>
        /// Der Typ, der die Lese-Abfrage auf den Bericht ermöglicht.
        /// ACHTUNG! Die einzig erlaubte, überladene Quelle ist IList!
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Prüfung, ob der Benutzer berechtigt ist, diesen Bericht aufzurufen bzw. ob der Bericht für den Benutzer angezeigt wird.
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien, die für die Berechtigungsprüfung angewendet werden sollen.</param>
        /// <returns>
        /// 	<c>true</c> falls der aktuell angemeldete Benutzer Berichtsdaten ansehen darf.
        /// </returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüfung auf Plausibilität der Werte aus dem Filterdialog.
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien, die es zu prüfen gilt!</param>
        /// <returns><c>true</c> falls Filter gültig, ansonsten <c>false</c></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Both bounds are read as nullable; a criterion that is not set leaves the field null.
            // SetzeDatenquelle takes its date filters only from these two fields.
            mVonDatum = pFilterkriterien.LiefereWert(FilterkriteriumArt.VonDatum, (DateTime?) null);
            mBisDatum = pFilterkriterien.LiefereWert(FilterkriteriumArt.BisDatum, (DateTime?) null);

            // A lifted comparison on DateTime? is false when either side is null, so an open range
            // passes. Only a Bis date strictly before the Von date is rejected; equal dates pass.
            if (mBisDatum < mVonDatum)
            {
                Meldungen.ZeigeInfoMeldung("Das Bis-Datum darf nicht vor dem Von-Datum liegen!");
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Setzt eine Datenquelle mit einem Element
        /// </summary>
        /// <typeparam name="T"> Objekttyp des zu übergebenden Elements </typeparam>
        /// <param name="pElement">Element, das als Datenquelle dient</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt eine Datenquelle mit einer List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElemente">Liste, die als Datenquelle dienen</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt eine Datenquelle mit Filterkriterien
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien, die als Datenquelle dienen</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stored on the decorator first, because ReportStart later builds the period text from
            // mDecorator.Filterkriterien.
            mDecorator.Filterkriterien = pFilterkriterien;

            // No customer in the criteria means no restriction; the header then shows the "all"
            // text from Strings.ComboBoxAlle.
            var lKunde = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde) null);
            mKunde = lKunde == null ? Strings.ComboBoxAlle : lKunde.KundenNameOhneZeilenumbruch;

            var lBesonderheitenIndex = pFilterkriterien.LiefereWert(FilterkriteriumArt.FreiesTextfeldBesonderheiten, (int?) null);
            // The stored integer is looked up in the list built by LiefereFreieTextfelderWerte, so
            // mFreieTextFeldWerteBesonderheiten must already be filled. The resulting display text
            // is what each invoice's attribute value is compared with further down.
            mBesonderheiten = !lBesonderheitenIndex.HasValue ? Strings.ComboBoxAlle : mFreieTextFeldWerteBesonderheiten.FirstOrDefault(x => x.ValueMember == lBesonderheitenIndex).DisplayMember;

            var lAuftraggeberIndex = pFilterkriterien.LiefereWert(FilterkriteriumArt.FreiesTextfeldAuftraggeber, (int?) null);
            // Same lookup for the Auftraggeber field, this time in
            // mFreieTextFeldWerteAuftraggeber.
            mAuftraggeber = !lAuftraggeberIndex.HasValue ? Strings.ComboBoxAlle : mFreieTextFeldWerteAuftraggeber.FirstOrDefault(x => x.ValueMember == lAuftraggeberIndex).DisplayMember;

            // A missing project type is coalesced to Konstanten.AlleID, so "not set" and "all" are
            // handled the same way in both the header text and the query.
            var lSelectedProjectType = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjTypID, (int?) null) ?? Konstanten.AlleID;
            mProjekttypAlsText = lSelectedProjectType == Konstanten.AlleID ? Strings.ComboBoxAlle : BcProjekttyp.Liefere(mDecorator.Kontext, lSelectedProjectType).DisplayMember;

            //Eingänge bezogener Filter
            var lKriterien = Filterkriterien.LeereListe;
            // Die Rechnungssuche liest den Kunden als Organisation bzw. Kontakt (Datum: DatumÄndernVon/-Bis):
            if (lKunde != null)
                lKriterien.FügeHinzu(lKunde.KundenTyp == KundenTyp.Organisation ? FilterkriteriumArt.Organisation : FilterkriteriumArt.Kontakt, lKunde.ID);
            // The project type goes into the invoice query only when a specific one is chosen.
            if (lSelectedProjectType != Konstanten.AlleID)
                lKriterien.FügeHinzu(FilterkriteriumArt.ProjTypID, lSelectedProjectType);
            // The report dates become DatumÄndernVon/DatumÄndernBis criteria. Each bound is added
            // only when it is set, so a missing bound leaves that side of the range unrestricted.
            if (mVonDatum.HasValue)
                lKriterien.FügeHinzu(FilterkriteriumArt.DatumÄndernVon, mVonDatum.Value);
            if (mBisDatum.HasValue)
                lKriterien.FügeHinzu(FilterkriteriumArt.DatumÄndernBis, mBisDatum.Value);

            // The loop then reads time entries, fees, lump sums and attribute values from each
            // invoice, which is why all related tables are requested.
            var lRechnungen = BcRechnung.Liefere(mDecorator.Kontext, lKriterien, IncludeTabelle.ALLE);

            var lDatenliste = new List<BerichtsDaten>();

            // Wir betrachten jede Rechnung:
            foreach (var lRechnung in lRechnungen)
            {
                // Relevant sind nur Rechnungen mit noch nicht in Rechnung gestellten Zeitleistungen:
                var lEffektiveZeitleistungen = lRechnung.Zeiteinträge().Where(x => x.LDurationInvoiced == 0);
                // Keeps only time entries whose LDurationInvoiced is exactly 0; an invoice without
                // such entries is skipped. The Where is deferred, so BerichtsDaten holds a query
                // that is re-run on every enumeration.
                if (!lEffektiveZeitleistungen.Any())
                    continue;

                // Wir sehen nach, ob die Rechnung wenigstens ein Honorar oder eine Pauschalspesen enthält,
                // das wirklich (also nicht tatsächlich als Spesen) verrechnet wurde:
                var lPauschalen = lRechnung.Pauschalen().Where(x => x.Ertragskonto.StrAccountNo != mKonfiguration.KontoNrErtragskontoPauschalSpesen);
                // Lump sums booked to the configured account (default "36700") do not count as
                // fees. Example: an invoice with no Honorare and only lump sums on that account
                // ends up with an empty lPauschalen and is skipped.
                if (!lRechnung.Honorare().Any() && !lPauschalen.Any())
                    continue;

                // Filter greifen für Besonderheiten und Auftrageber?
                var lLumpsumspecialRelevant = mBesonderheiten == Strings.ComboBoxAlle || lRechnung.LiefereAttributWertFormatiert(mKonfiguration.SchlüsselFreiesTextfeldBesonderheiten) == mBesonderheiten;
                var lLumpsumspecialIsAllowed = mAuftraggeber == Strings.ComboBoxAlle || lRechnung.LiefereAttributWertFormatiert(mKonfiguration.SchlüsselFreiesTextfeldAuftraggeber) == mAuftraggeber;
                // Each free-text filter passes either when it is set to the "all" text or when the
                // invoice's formatted attribute value equals the selected display text exactly;
                // both must pass.
                if (!lLumpsumspecialRelevant || !lLumpsumspecialIsAllowed)
                    continue;

                // Da ok, kommt die Rechnung in die Liste für den Bericht:
                lDatenliste.Add(new BerichtsDaten(lRechnung, lEffektiveZeitleistungen, lPauschalen));
            }

            // Rows are sorted ascending by invoice number, and OrderBy keeps equal numbers in
            // their original order. If no invoice qualifies, the data source is an empty list.
            lDatenliste = lDatenliste.OrderBy(x => x.Rechnung.LInvoiceNo).ToList();

            // Both generic overloads only assign DataSource, so the sorted list becomes the report
            // rows and DatenQuelle returns it as an IList.
            SetzeDatenquelle(lDatenliste);
        }

        /// <summary>
        /// Liefert, bzw. setzt den typ des Berichtes.
        /// </summary>
        public BerichtTyp Typ
        {
            // A new BerichtTyp is built on every read from the Leistungsübersicht constant; this
            // is not a setter.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Leistungsübersicht); }
        }

        /// <summary>
        /// Öffnet die Vorschau mit einem leeren Filterkriterum, sodass keine Filterkriterien übergeben werden
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Opens the dialog with a new, empty Filterkriterien, so no criterion is preset.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Wird der Bericht im Menü aufgerufen, wird diese Methode aufgerufen.
        /// Sie öffnet ein Filterungsfenster (kann ein Callcenter-Fenster sein) und
        /// gibt den ausgefüllen Filter an den Bericht weiter.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"> </param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Set before the filter logic is created, because FilterControlsStandardLogik receives
            // mDecorator.Filterkriterien.
            mDecorator.Filterkriterien = pFilterkriterien;

            // An empty or whitespace XML configuration falls back to the defaults in
            // Konfiguration. This must happen before the value lists are built, which use its
            // attribute keys, and before SetzeDatenquelle, which uses its account number.
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // The using block disposes the dialog once the modal ShowDialog returns.
            using (var lFilterDialog = new FilterDialogB1083())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lControlsLogik = new FilterControlsStandardLogik(
                    mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lControlsLogik;

                // The indexer looks up the control by criterion type, and the cast requires that
                // control to be a FilterControlComboBox.
                FilterControlComboBox lBesonderheitenComboBox = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.FreiesTextfeldBesonderheiten];
                // Kept in a field as well as bound to the combo box, because SetzeDatenquelle
                // later turns the selected index back into display text through this same list.
                mFreieTextFeldWerteBesonderheiten = LiefereFreieTextfelderWerte(mKonfiguration.SchlüsselFreiesTextfeldBesonderheiten);
                lBesonderheitenComboBox._Datenquelle = mFreieTextFeldWerteBesonderheiten;

                FilterControlComboBox lAuftraggeberComboBox = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.FreiesTextfeldAuftraggeber];
                // Same handling as above for the Auftraggeber free-text field.
                mFreieTextFeldWerteAuftraggeber = LiefereFreieTextfelderWerte(mKonfiguration.SchlüsselFreiesTextfeldAuftraggeber);
                lAuftraggeberComboBox._Datenquelle = mFreieTextFeldWerteAuftraggeber;

                // Runs after both combo boxes have their lists and the filter logic is attached.
                lFilterDialog.LadeDaten();

                lFilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Reads all values of the given free-text attribute, removes duplicates and sorts them
        /// with the default string comparer. It then puts an "all" entry keyed by Konstanten.AlleID
        /// in front and keys each value by its position. Example: values "B","A","B" give "B","A"
        /// after Distinct, then "A","B" after sorting, so the list is (all, AlleID), ("A",0),
        /// ("B",1). The keys depend on the current attribute values, so they only make sense
        /// against the list built here.
        /// </summary>
        private List<FreiesTextfeldWert> LiefereFreieTextfelderWerte(Guid pSchlüsselFreiesTextFeld)
        {
            var lWerte = BcAttribut.Liefere(mDecorator.Kontext, pSchlüsselFreiesTextFeld).AttributWerte
                .Select(lAttributWert => lAttributWert.WertZeichen)
                .Distinct()
                .ToList();
            // Wir sortieren alphabetisch:
            lWerte.Sort();

            // Wir bauen eine Liste, die Objekte mit DisplayMember vom Wert, und als Key den Index in der Sammlung zurückgibt:
            List<FreiesTextfeldWert> lReturnee = new List<FreiesTextfeldWert> { new FreiesTextfeldWert(Strings.ComboBoxAlle, Konstanten.AlleID) };

            for (int i = 0; i < lWerte.Count; i++)
            {
                lReturnee.Add(new FreiesTextfeldWert(lWerte[i], i));
            }

            return lReturnee;
        }

        /// <summary>
        /// Null until ZeigeAnMitFilter has run; SetzeDatenquelle reads it when a Besonderheiten
        /// value is selected.
        /// </summary>
        private List<FreiesTextfeldWert> mFreieTextFeldWerteBesonderheiten;

        /// <summary>
        /// Same role as the list above, for the Auftraggeber field.
        /// </summary>
        private List<FreiesTextfeldWert> mFreieTextFeldWerteAuftraggeber;

        /// <summary>
        /// Wird ausgelöst wenn ein Berichtsdurchlauf beginnt.
        /// </summary>
        /// <param name="rpt">Wird von AcitveReport bereitgestellt</param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the decorator's current record at the start of every run.
            mDecorator.AktuellerDatensatz = null;

            // Writes header texts that SetzeDatenquelle cached in fields, so that method must have
            // run before the report starts. The period text comes from the stored criteria with "
            // - " as the separator.
            mReport.Decorator.SetzeControlText
                (BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
            mReport.Decorator.SetzeControlText
                (BerichtKopf.Name, mTextBoxFilterKunde.Name, mKunde);
            mReport.Decorator.SetzeControlText
                (BerichtKopf.Name, mTextBoxBesonderheiten.Name, mBesonderheiten);
            mReport.Decorator.SetzeControlText
                (BerichtKopf.Name, mTextBoxAuftraggeber.Name, mAuftraggeber);
            mReport.Decorator.SetzeControlText
                (BerichtKopf.Name, mTextBoxProjekttyp.Name, mProjekttypAlsText);
            // The currency label always shows the system's base currency, not any per-invoice
            // currency.
            mReport.Decorator.SetzeControlText
                (BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.DisplayMember);
            // The footer text is built by the decorator from the context; mDecorator here is the
            // same object as mReport.Decorator above.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Berichtskopf daran ist formatiert zu werden. Inhalt des BerichtsKopf anpassen.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Seitenkopf daran ist formatiert zu werden. Inhalt des SeitenKopf anpassen.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Detailbereich formatiert werden soll.
        /// </summary>		
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Seitenfuss daran ist formatiert zu werden. Inhalt des SeitenFuss anpassen.
        /// </summary>		
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Berichtsfuss daran ist formatiert zu werden. Inhalt des BerichtsFuss anpassen.
        /// </summary>		
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Wird ausgelöst wenn neue Daten vom Datenserver abgeholt werden. Kann verwendet werden um Codeausführungen innerhalb der einzelnen Zeilen zu verhindern.
        /// </summary>
        /// <param name="pEOF">EOF-Flag des Datenservers</param>		
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Fetch events are handled only by the decorator, which also receives the EOF flag.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Wird ausgelöst wenn keine Daten vorhanden sind. Kann verwendet werden um Berichtsinhalte anzupassen, oder auszublenden.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        /// <summary>
        /// These explicit IBericht implementations only forward to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        /// <summary>
        /// Display text for the customer filter, set in SetzeDatenquelle and shown in the header.
        /// </summary>
        private string mKunde;

        private string mBesonderheiten;

        private string mAuftraggeber;

        /// <summary>
        /// Only PrüfeFilterkriterien writes the two date fields; SetzeDatenquelle turns them into
        /// query criteria.
        /// </summary>
        private DateTime? mVonDatum = null;

        private DateTime? mBisDatum = null;

        /// <summary>
        /// Display text for the selected project type, or the "all" text when none is selected.
        /// </summary>
        private string mProjekttypAlsText;

        #region Konfigurationsklasse

        /// <summary>
        /// Holds the keys of the two free-text attributes and the revenue account number that
        /// excludes lump sums. Each has a default that is used when the report definition has no
        /// XML.
        /// </summary>
        public class Konfiguration
        {
            public Guid SchlüsselFreiesTextfeldBesonderheiten { get; set; } = new Guid("9bd7b738-a812-4b40-ae63-4ab63b258e95");

            public Guid SchlüsselFreiesTextfeldAuftraggeber { get; set; } = new Guid("294cc44d-60f0-4418-a174-4cee096357bb");

            // Dieses Konto wird für die Filterung der rein-spesigen Pauschal-Spesen benutzt:
            public string KontoNrErtragskontoPauschalSpesen { get; set; } = "36700";

            /// <summary>
            /// Empty, null or whitespace input returns the defaults; any other input is
            /// deserialized, so values present in the XML replace the defaults.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                    return new Konfiguration();

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
        }

        #endregion Konfigurationsklasse

        /// <summary>
        /// Null until ZeigeAnMitFilter has read it; SetzeDatenquelle dereferences it.
        /// </summary>
        private Konfiguration mKonfiguration;

        #region Hilfsklassen

        /// <summary>
        /// Pairs a display text with an integer key for the filter combo boxes. The explicit
        /// IListenObjekt.ValueMember reads and writes the same public property, and Instanz returns
        /// the object itself.
        /// </summary>
        private class FreiesTextfeldWert : IListenObjekt
        {
            public FreiesTextfeldWert(string pBezeichnung, int pWert)
            {
                DisplayMember = pBezeichnung;
                ValueMember = pWert;
            }

            public string DisplayMember { get; set; }

            public int ValueMember { get; set; }

            public IListenObjekt Instanz
            {
                get { return this; }
            }

            int IListenObjekt.ValueMember
            {
                get { return ValueMember; }
                set { ValueMember = value; }
            }
        }

        /// <summary>
        /// Klasse mit Daten für den Bericht
        /// </summary>
        public class BerichtsDaten : VMRechnung
        {
            /// <summary>
            /// Keeps the invoice together with its already filtered time entries and lump sums. The
            /// invoice is also passed to the VMRechnung base, and the report binds its column
            /// fields to the properties below.
            /// </summary>
            public BerichtsDaten(
                    TInvoice pRechnung,
                    IEnumerable<TTimeService> pZeitleistungen,
                    IEnumerable<TLumpSum> pPauschalen) : base (pRechnung)
            {
                Rechnung = pRechnung;
                Zeitleistungen = pZeitleistungen;
                Pauschalen = pPauschalen;
            }

            public TInvoice Rechnung { get; }

            /// <summary>
            /// These may be deferred LINQ queries, so each total below enumerates them again every
            /// time it is read.
            /// </summary>
            public IEnumerable<TTimeService> Zeitleistungen { get; private set; }
            public IEnumerable<TLumpSum> Pauschalen { get; private set; }

            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// Adds up the rounded net amount of each selected time entry; with no entries the sum
            /// is 0.
            /// </summary>
            public decimal EffektiveZeitleistungskosten
            {
                get { return Zeitleistungen.Sum(x => x.NettoBetragDauerXStundensatzGerundet); }
            }

            /// <summary>
            /// Fees are all of the invoice's Honorare, unfiltered, plus only the lump sums that
            /// passed the account filter.
            /// </summary>
            public decimal Honorarkosten
            {
                get
                {
                    var lHonorarkostenVonHonoraren = Rechnung.Honorare().Sum(x => x.NettoBetrag);

                    var lHonorarkostenVonPauschalspesen = Pauschalen.Sum(x => x.NettoBetrag);

                    return lHonorarkostenVonHonoraren + lHonorarkostenVonPauschalspesen;
                }
            }

            /// <summary>
            /// Fees minus time cost. Example: Honorare 1000 plus lump sums 200 give 1200; with time
            /// entries costing 950 the result is 250. It is negative when the time cost is higher.
            /// </summary>
            public decimal Differenz
            {
                get { return Honorarkosten - EffektiveZeitleistungskosten; }
            }
        }

        #endregion Hilfsklassen

        #region Designer

        /// <summary>
        /// Designer fields; the section names are used as keys in SetzeControlText calls, and the
        /// text boxes' Name values identify the controls.
        /// </summary>
        private IContainer components;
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
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkontoGutschriftenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDifferenz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzSumme;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftHonorarkosten;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorarkostenSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungenSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorarkosten;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizenKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNotizenKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjettyp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBesonderheiten;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAuftraggeber;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then always calls the base
        /// implementation.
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
        /// Builds the layout in this order: report header, page header, column-header group,
        /// detail, totals group footer, page footer and report footer. Detail fields bind by
        /// DataField name to BerichtsDaten properties or paths such as "Rechnung.LInvoiceNo", so
        /// renaming those properties breaks the binding without a compiler error. The three total
        /// boxes sum Honorarkosten, EffektiveZeitleistungskosten and Differenz as group subtotals.
        /// The page is A4 with portrait dimensions and Landscape orientation.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(B1083_Honoraruebersicht));
            mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            mTextBoxAkontoGutschriftenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxHonorarkosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxNotizenKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelSpaltenüberschriftHonorarkosten = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftDifferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftNotizenKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxDifferenzSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxHonorarkostenSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxZeitleistungenSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLabelProjettyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxBesonderheiten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxAuftraggeber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((ISupportInitialize)mLabelReportTitel).BeginInit();
            ((ISupportInitialize)mLabelZeitraum).BeginInit();
            ((ISupportInitialize)mTextBoxZeitraum).BeginInit();
            ((ISupportInitialize)mLabelWährung).BeginInit();
            ((ISupportInitialize)mTextBoxWährung).BeginInit();
            ((ISupportInitialize)mLabelFuss).BeginInit();
            ((ISupportInitialize)mReportInfoFuss).BeginInit();
            ((ISupportInitialize)mTextBoxAkontoGutschriftenTotal).BeginInit();
            ((ISupportInitialize)mTextBoxProjektNr).BeginInit();
            ((ISupportInitialize)mTextBoxZeitleistungen).BeginInit();
            ((ISupportInitialize)mTextBoxHonorarkosten).BeginInit();
            ((ISupportInitialize)mTextBoxKunde).BeginInit();
            ((ISupportInitialize)textBox1).BeginInit();
            ((ISupportInitialize)mTextBoxNotizenKunde).BeginInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftHonorarkosten).BeginInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftZeitleistungen).BeginInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftRechnungsNr).BeginInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftDifferenz).BeginInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftKunde).BeginInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftProjekt).BeginInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftNotizenKunde).BeginInit();
            ((ISupportInitialize)mLabelTotal).BeginInit();
            ((ISupportInitialize)mTextBoxDifferenzSumme).BeginInit();
            ((ISupportInitialize)mTextBoxHonorarkostenSumme).BeginInit();
            ((ISupportInitialize)mTextBoxZeitleistungenSumme).BeginInit();
            ((ISupportInitialize)mLabelProjettyp).BeginInit();
            ((ISupportInitialize)mTextBoxProjekttyp).BeginInit();
            ((ISupportInitialize)mLabelKunde).BeginInit();
            ((ISupportInitialize)mTextBoxFilterKunde).BeginInit();
            ((ISupportInitialize)label1).BeginInit();
            ((ISupportInitialize)mTextBoxBesonderheiten).BeginInit();
            ((ISupportInitialize)label2).BeginInit();
            ((ISupportInitialize)mTextBoxAuftraggeber).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(mLabelReportTitel, "mLabelReportTitel");
            mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(mLinieBerichtKopf, "mLinieBerichtKopf");
            mLinieBerichtKopf.LineWeight = 3F;
            mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            mLinieBerichtKopf.X1 = 0F;
            mLinieBerichtKopf.X2 = 10.07835F;
            mLinieBerichtKopf.Y1 = 1.259449F;
            mLinieBerichtKopf.Y2 = 1.259449F;
            // 
            // mLabelZeitraum
            // 
            resources.ApplyResources(mLabelZeitraum, "mLabelZeitraum");
            mLabelZeitraum.Name = "mLabelZeitraum";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(mTextBoxZeitraum, "mTextBoxZeitraum");
            mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(mLabelWährung, "mLabelWährung");
            mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(mTextBoxWährung, "mTextBoxWährung");
            mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            mLinieSpaltenüberschriften.LineWeight = 1F;
            mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            mLinieSpaltenüberschriften.X1 = 0F;
            mLinieSpaltenüberschriften.X2 = 10.07835F;
            mLinieSpaltenüberschriften.Y1 = 0.2511811F;
            mLinieSpaltenüberschriften.Y2 = 0.2511811F;
            // 
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(mLinieSeitenFuss, "mLinieSeitenFuss");
            mLinieSeitenFuss.LineWeight = 1F;
            mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            mLinieSeitenFuss.X1 = 0F;
            mLinieSeitenFuss.X2 = 10.07835F;
            mLinieSeitenFuss.Y1 = 0F;
            mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(mLabelFuss, "mLabelFuss");
            mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(mReportInfoFuss, "mReportInfoFuss");
            mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mTextBoxAkontoGutschriftenTotal
            // 
            mTextBoxAkontoGutschriftenTotal.DataField = "Differenz";
            resources.ApplyResources(mTextBoxAkontoGutschriftenTotal, "mTextBoxAkontoGutschriftenTotal");
            mTextBoxAkontoGutschriftenTotal.Name = "mTextBoxAkontoGutschriftenTotal";
            // 
            // mTextBoxProjektNr
            // 
            mTextBoxProjektNr.CanShrink = true;
            mTextBoxProjektNr.DataField = "Rechnung.LInvoiceNo";
            resources.ApplyResources(mTextBoxProjektNr, "mTextBoxProjektNr");
            mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            // 
            // mTextBoxZeitleistungen
            // 
            mTextBoxZeitleistungen.DataField = "EffektiveZeitleistungskosten";
            resources.ApplyResources(mTextBoxZeitleistungen, "mTextBoxZeitleistungen");
            mTextBoxZeitleistungen.Name = "mTextBoxZeitleistungen";
            // 
            // mTextBoxHonorarkosten
            // 
            mTextBoxHonorarkosten.DataField = "Honorarkosten";
            resources.ApplyResources(mTextBoxHonorarkosten, "mTextBoxHonorarkosten");
            mTextBoxHonorarkosten.Name = "mTextBoxHonorarkosten";
            // 
            // mTextBoxKunde
            // 
            mTextBoxKunde.CanShrink = true;
            mTextBoxKunde.DataField = "Rechnung.Kunde.KundenNameOhneZeilenumbruch";
            resources.ApplyResources(mTextBoxKunde, "mTextBoxKunde");
            mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // textBox1
            // 
            textBox1.CanShrink = true;
            textBox1.DataField = "Rechnung.ProjektName";
            resources.ApplyResources(textBox1, "textBox1");
            textBox1.Name = "textBox1";
            // 
            // mTextBoxNotizenKunde
            // 
            mTextBoxNotizenKunde.CanShrink = true;
            mTextBoxNotizenKunde.DataField = "Rechnung.Kunde.Notizen";
            resources.ApplyResources(mTextBoxNotizenKunde, "mTextBoxNotizenKunde");
            mTextBoxNotizenKunde.Name = "mTextBoxNotizenKunde";
            // 
            // mLabelSpaltenüberschriftHonorarkosten
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftHonorarkosten, "mLabelSpaltenüberschriftHonorarkosten");
            mLabelSpaltenüberschriftHonorarkosten.Name = "mLabelSpaltenüberschriftHonorarkosten";
            // 
            // mLabelSpaltenüberschriftZeitleistungen
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftZeitleistungen, "mLabelSpaltenüberschriftZeitleistungen");
            mLabelSpaltenüberschriftZeitleistungen.Name = "mLabelSpaltenüberschriftZeitleistungen";
            // 
            // mLabelSpaltenüberschriftRechnungsNr
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftRechnungsNr, "mLabelSpaltenüberschriftRechnungsNr");
            mLabelSpaltenüberschriftRechnungsNr.Name = "mLabelSpaltenüberschriftRechnungsNr";
            // 
            // mLabelSpaltenüberschriftDifferenz
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftDifferenz, "mLabelSpaltenüberschriftDifferenz");
            mLabelSpaltenüberschriftDifferenz.Name = "mLabelSpaltenüberschriftDifferenz";
            // 
            // mLabelSpaltenüberschriftKunde
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
            mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
            // 
            // mLabelSpaltenüberschriftProjekt
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftProjekt, "mLabelSpaltenüberschriftProjekt");
            mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
            // 
            // mLabelSpaltenüberschriftNotizenKunde
            // 
            resources.ApplyResources(mLabelSpaltenüberschriftNotizenKunde, "mLabelSpaltenüberschriftNotizenKunde");
            mLabelSpaltenüberschriftNotizenKunde.Name = "mLabelSpaltenüberschriftNotizenKunde";
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(mLabelTotal, "mLabelTotal");
            mLabelTotal.Name = "mLabelTotal";
            // 
            // mTextBoxDifferenzSumme
            // 
            mTextBoxDifferenzSumme.DataField = "Differenz";
            resources.ApplyResources(mTextBoxDifferenzSumme, "mTextBoxDifferenzSumme");
            mTextBoxDifferenzSumme.Name = "mTextBoxDifferenzSumme";
            mTextBoxDifferenzSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            mTextBoxDifferenzSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxHonorarkostenSumme
            // 
            mTextBoxHonorarkostenSumme.DataField = "Honorarkosten";
            resources.ApplyResources(mTextBoxHonorarkostenSumme, "mTextBoxHonorarkostenSumme");
            mTextBoxHonorarkostenSumme.Name = "mTextBoxHonorarkostenSumme";
            mTextBoxHonorarkostenSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            mTextBoxHonorarkostenSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxZeitleistungenSumme
            // 
            mTextBoxZeitleistungenSumme.DataField = "EffektiveZeitleistungskosten";
            resources.ApplyResources(mTextBoxZeitleistungenSumme, "mTextBoxZeitleistungenSumme");
            mTextBoxZeitleistungenSumme.Name = "mTextBoxZeitleistungenSumme";
            mTextBoxZeitleistungenSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            mTextBoxZeitleistungenSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLinieGruppenFuss
            // 
            resources.ApplyResources(mLinieGruppenFuss, "mLinieGruppenFuss");
            mLinieGruppenFuss.LineWeight = 1F;
            mLinieGruppenFuss.Name = "mLinieGruppenFuss";
            mLinieGruppenFuss.X1 = 0F;
            mLinieGruppenFuss.X2 = 10.07835F;
            mLinieGruppenFuss.Y1 = 0.0472441F;
            mLinieGruppenFuss.Y2 = 0.0472441F;
            // 
            // mLabelProjettyp
            // 
            resources.ApplyResources(mLabelProjettyp, "mLabelProjettyp");
            mLabelProjettyp.Name = "mLabelProjettyp";
            // 
            // mTextBoxProjekttyp
            // 
            resources.ApplyResources(mTextBoxProjekttyp, "mTextBoxProjekttyp");
            mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            // 
            // BerichtKopf
            // 
            BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelReportTitel,
                mLinieBerichtKopf,
                mLabelZeitraum,
                mTextBoxZeitraum,
                mLabelWährung,
                mTextBoxWährung,
                mLabelProjettyp,
                mTextBoxProjekttyp,
                mLabelKunde,
                mTextBoxFilterKunde,
                label1,
                mTextBoxBesonderheiten,
                label2,
                mTextBoxAuftraggeber});
            BerichtKopf.Height = 1.385416F;
            BerichtKopf.Name = "BerichtKopf";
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
            SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLinieSeitenFuss,
                mLabelFuss,
                mReportInfoFuss});
            SeitenFuss.Height = 0.2736221F;
            SeitenFuss.Name = "SeitenFuss";
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mTextBoxHonorarkosten,
                mTextBoxZeitleistungen,
                mTextBoxProjektNr,
                mTextBoxAkontoGutschriftenTotal,
                mTextBoxKunde,
                textBox1,
                mTextBoxNotizenKunde});
            Detail.Height = 0.2440945F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelSpaltenüberschriftHonorarkosten,
                mLabelSpaltenüberschriftZeitleistungen,
                mLabelSpaltenüberschriftRechnungsNr,
                mLabelSpaltenüberschriftDifferenz,
                mLinieSpaltenüberschriften,
                mLabelSpaltenüberschriftKunde,
                mLabelSpaltenüberschriftProjekt,
                mLabelSpaltenüberschriftNotizenKunde});
            GruppenKopfSpaltenüberschriften.Height = 0.3432087F;
            GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelTotal,
                mTextBoxHonorarkostenSumme,
                mTextBoxZeitleistungenSumme,
                mTextBoxDifferenzSumme,
                mLinieGruppenFuss});
            GruppenFussSpaltenüberschriften.Height = 0.3541666F;
            GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(mLabelKunde, "mLabelKunde");
            mLabelKunde.Name = "mLabelKunde";
            // 
            // mTextBoxFilterKunde
            // 
            resources.ApplyResources(mTextBoxFilterKunde, "mTextBoxFilterKunde");
            mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // mTextBoxBesonderheiten
            // 
            resources.ApplyResources(mTextBoxBesonderheiten, "mTextBoxBesonderheiten");
            mTextBoxBesonderheiten.Name = "mTextBoxBesonderheiten";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // mTextBoxAuftraggeber
            // 
            resources.ApplyResources(mTextBoxAuftraggeber, "mTextBoxAuftraggeber");
            mTextBoxAuftraggeber.Name = "mTextBoxAuftraggeber";
            // 
            // B1083_Honoraruebersicht
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 10.24667F;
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
            ((ISupportInitialize)mLabelReportTitel).EndInit();
            ((ISupportInitialize)mLabelZeitraum).EndInit();
            ((ISupportInitialize)mTextBoxZeitraum).EndInit();
            ((ISupportInitialize)mLabelWährung).EndInit();
            ((ISupportInitialize)mTextBoxWährung).EndInit();
            ((ISupportInitialize)mLabelFuss).EndInit();
            ((ISupportInitialize)mReportInfoFuss).EndInit();
            ((ISupportInitialize)mTextBoxAkontoGutschriftenTotal).EndInit();
            ((ISupportInitialize)mTextBoxProjektNr).EndInit();
            ((ISupportInitialize)mTextBoxZeitleistungen).EndInit();
            ((ISupportInitialize)mTextBoxHonorarkosten).EndInit();
            ((ISupportInitialize)mTextBoxKunde).EndInit();
            ((ISupportInitialize)textBox1).EndInit();
            ((ISupportInitialize)mTextBoxNotizenKunde).EndInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftHonorarkosten).EndInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftZeitleistungen).EndInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftRechnungsNr).EndInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftDifferenz).EndInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftKunde).EndInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftProjekt).EndInit();
            ((ISupportInitialize)mLabelSpaltenüberschriftNotizenKunde).EndInit();
            ((ISupportInitialize)mLabelTotal).EndInit();
            ((ISupportInitialize)mTextBoxDifferenzSumme).EndInit();
            ((ISupportInitialize)mTextBoxHonorarkostenSumme).EndInit();
            ((ISupportInitialize)mTextBoxZeitleistungenSumme).EndInit();
            ((ISupportInitialize)mLabelProjettyp).EndInit();
            ((ISupportInitialize)mTextBoxProjekttyp).EndInit();
            ((ISupportInitialize)mLabelKunde).EndInit();
            ((ISupportInitialize)mTextBoxFilterKunde).EndInit();
            ((ISupportInitialize)label1).EndInit();
            ((ISupportInitialize)mTextBoxBesonderheiten).EndInit();
            ((ISupportInitialize)label2).EndInit();
            ((ISupportInitialize)mTextBoxAuftraggeber).EndInit();
            ((ISupportInitialize)this).EndInit();
        }

        #endregion Designer
    }
}
