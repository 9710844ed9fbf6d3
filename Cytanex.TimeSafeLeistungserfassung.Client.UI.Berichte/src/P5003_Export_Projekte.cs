/*
 * Exports every loaded project as one semicolon-separated CSV file in the temporary folder and
 * then opens that file, acting as a report that is driven through the IBericht members.
 * ErzeugeDecorator must run first, because the stored decorator supplies the context that the
 * rights check, the project query and the attribute queries all read. ZeigeAnMitFilter loads the
 * projects with their customers, orders them, builds the file name and hands the list to
 * ExportiereCSV, which writes one header line and then one line per project. The layout has fixed
 * columns plus one column per project attribute of type text, date or yes/no, so the width depends
 * on the attributes defined in the data. Most other interface members return fixed answers, for
 * example false for preview, Excel export and layout import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Daten;

using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Diese Klasse erstellt den Export aller Projekte in eine CSV-Datei.
    /// </summary>
    public class P5003_Export_Projekte : IBericht
    {
        /// <summary>
        /// Holds the decorator created by ErzeugeDecorator; it stays null until then, and every
        /// member that reads Kontext needs it to be set.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Leaves mDecorator null; the decorator is only created by ErzeugeDecorator.
        /// </summary>
        public P5003_Export_Projekte()
        {

        }

        public System.Collections.IList DatenQuelle
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public IBerichtDecorator Decorator
        {
            // Returns null until ErzeugeDecorator has been called.
            get { return mDecorator; }
        }

        /// <summary>
        /// Always false, so Excel export is reported as unavailable for this report.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public bool HatBenutzerGenügendRechte
        {
            // Returns the Lesen flag of the logged-in user's project access, read from the
            // decorator's context after a cast to IZugriffsController. Reading mDecorator.Kontext
            // throws while mDecorator is still null, so ErzeugeDecorator must come first.
            get { return ((IZugriffsController)mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte).Lesen; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previously stored decorator, so the context and report
            // definition of the latest call are used by all later calls.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Only checks that ErzeugeDecorator ran; nothing is loaded here, because loading and
            // writing both happen in ZeigeAnMitFilter.
            if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for any type passed in.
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

        /// <summary>
        /// Always false; ZeigeAnMitFilter does not use the preview window it receives but writes a
        /// file and opens it.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            // The data source type is TProject, the same type ZeigeAnMitFilter loads and
            // ExportiereCSV writes.
            get { return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject); }
        }

        public Type DatenquelleTypBasis
        {
            // There is no separate base type, so this returns DatenquelleTyp, which is TProject.
            get { return this.DatenquelleTyp; }
        }

        public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Accepts any filter criteria without examining them.
            return true;
        }

        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Accepts any filter criteria without examining them.
            return true;
        }

        /// <summary>
        /// Nothing to reset, because the only state the report keeps is mDecorator.
        /// </summary>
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

        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32; }
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16; }
        }

        public Daten.BerichtTyp Typ
        {
            // A new BerichtTyp is built from the constant Bericht2 on every read, so two reads
            // return separate instances.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Bericht2); }
        }

        /// <summary>
        /// Runs the whole export on the calling thread in four steps: load, sort, write, open.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Loads projects with Filterkriterien.LeereListe and includes the customer table,
            // because ExportiereCSV reads vProjekt.Kunde for every row. Needs mDecorator to be
            // set.
            List<TProject> vProjekte = BcProjekt.Liefere(this.mDecorator.Kontext, Filterkriterien.LeereListe, IncludeTabelle.Kunde);
            // Orders by LProjectID from highest to lowest, for example IDs 3, 7, 5 become 7, 5, 3;
            // ToList builds a new list, so the list returned by the query is not reordered in
            // place.
            vProjekte = vProjekte.OrderByDescending(lProjekt => lProjekt.LProjectID).ToList();
            // The name starts from Projekte.csv in the folder given by Path.GetTempPath; the
            // result of BildeFreienDateinamen is used both as the write target and as the file
            // that is opened afterwards.
            string vDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), "Projekte.csv"));
            ExportiereCSV(vProjekte, vDateiname);
            // Runs only after ExportiereCSV has returned, and its StreamWriter has been disposed
            // by then, so the file handed to StarteProgrammZuDatei is closed and fully flushed.
            HilfsFunktionen.StarteProgrammZuDatei(vDateiname, null);
            return;
        }

        /// <summary>
        /// Writes a header line and one data line per project to pDateiname, replacing any existing
        /// content. Every cell, the last one included, is followed by the delimiter. Header and
        /// data loop must write the same sections in the same order with the same number of cells,
        /// or values end up under the wrong headings: 1 ID column, 16 in section 1, 14 in section
        /// 3, 8 each in sections 4 and 5, 7 in section 6 and 4 in section 7, plus the attribute
        /// columns. An empty project list yields only the header line.
        /// </summary>
        private void ExportiereCSV(List<TProject> pProjekte, string pDateiname)
        {
            // Any exception raised here, including one from the attribute queries, is rethrown in
            // the catch block below; the using block closes the file first, and what was written
            // so far stays on disk.
            try
            {
                // One delimiter serves the header, the data cells and CsvExport, so all three
                // agree on the separator.
                char vDelimiter = ';';
                // Project attributes are fetched separately for the data types text, date and
                // yes/no, and each list is sorted once. The header and every data row walk these
                // same sorted lists, so each attribute value lands under its own name. Attributes
                // of any other data type are not exported.
                var vAlleAttributeMitDatentypZeichenKette = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Projekt, AttributDatentyp.Datentyp.ZeichenKette);
                vAlleAttributeMitDatentypZeichenKette = BcAttribut.Sortiere(vAlleAttributeMitDatentypZeichenKette);
                var vAlleAttributeMitDatentypDatum = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Projekt, AttributDatentyp.Datentyp.Datum);
                vAlleAttributeMitDatentypDatum = BcAttribut.Sortiere(vAlleAttributeMitDatentypDatum);
                var vAlleAttributeMitDatentypJaNein = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Projekt, AttributDatentyp.Datentyp.JaNein);
                vAlleAttributeMitDatentypJaNein = BcAttribut.Sortiere(vAlleAttributeMitDatentypJaNein);

                // Jetzt die Datei wegschreiben
                using (StreamWriter vSW = new StreamWriter(pDateiname, false, System.Text.Encoding.Default))
                {
                    // Anzeigename aller benötigten Datenfelder schreiben
                    vSW.Write("Datenbank-ID");
                    vSW.Write(vDelimiter);
                    // 1. Abschnitt
                    vSW.Write("Projekt-Nr");
                    vSW.Write(vDelimiter);
                    vSW.Write("Projekt");
                    vSW.Write(vDelimiter);
                    vSW.Write("Kunden-Nr");
                    vSW.Write(vDelimiter);
                    vSW.Write("Kunde");
                    vSW.Write(vDelimiter);
                    vSW.Write("Kunde Adresse 1");
                    vSW.Write(vDelimiter);
                    vSW.Write("Kunde Adresse 2");
                    vSW.Write(vDelimiter);
                    vSW.Write("Kunde PLZ");
                    vSW.Write(vDelimiter);
                    vSW.Write("Kunde Ort");
                    vSW.Write(vDelimiter);
                    vSW.Write("Status");
                    vSW.Write(vDelimiter);
                    vSW.Write("Projekttyp");
                    vSW.Write(vDelimiter);
                    vSW.Write("Kostenträger");
                    vSW.Write(vDelimiter);
                    vSW.Write("Produktiv");
                    vSW.Write(vDelimiter);
                    vSW.Write("Bestellung");
                    vSW.Write(vDelimiter);
                    vSW.Write("Beginn");
                    vSW.Write(vDelimiter);
                    vSW.Write("Abschluss");
                    vSW.Write(vDelimiter);
                    vSW.Write("Projektleiter");
                    vSW.Write(vDelimiter);

                    // 2. Abschnitt
                    // Alle Attribute in der Datei schreiben
                    foreach (Attribut vAttribut in vAlleAttributeMitDatentypZeichenKette)
                    {
                        // Semicolons in an attribute name become commas, so a name cannot split
                        // into two header cells; for example "Ort; Land" becomes "Ort, Land".
                        // Names are written without AdaptiereWert.
                        string vInhalt = vAttribut.Bezeichnung.Replace(vDelimiter, ',') + vDelimiter;
                        vSW.Write(vInhalt);
                    }

                    // Date attributes follow the text attributes, and yes/no attributes follow
                    // them, in the same order the data loop uses.
                    foreach (Attribut vAttribut in vAlleAttributeMitDatentypDatum)
                    {
                        string vInhalt = vAttribut.Bezeichnung.Replace(vDelimiter, ',') + vDelimiter;
                        vSW.Write(vInhalt);
                    }

                    foreach (Attribut vAttribut in vAlleAttributeMitDatentypJaNein)
                    {
                        string vInhalt = vAttribut.Bezeichnung.Replace(vDelimiter, ',') + vDelimiter;
                        vSW.Write(vInhalt);
                    }

                    // 3. Abschnitt
                    vSW.Write("Für alle sichtbar");
                    vSW.Write(vDelimiter);
                    vSW.Write("Zeit nach Aufwand");
                    vSW.Write(vDelimiter);
                    vSW.Write("Spesen nach Aufwand");
                    vSW.Write(vDelimiter);
                    vSW.Write("Projektstundensatz");
                    vSW.Write(vDelimiter);
                    vSW.Write("Stundensatz Vorgabe");
                    vSW.Write(vDelimiter);
                    vSW.Write("Währung");
                    vSW.Write(vDelimiter);
                    vSW.Write("Zahlungskondition");
                    vSW.Write(vDelimiter);
                    vSW.Write("Rundungsart");
                    vSW.Write(vDelimiter);
                    vSW.Write("Ertragskonto");
                    vSW.Write(vDelimiter);
                    vSW.Write("Rechnungsdruck-Definition");
                    vSW.Write(vDelimiter);
                    vSW.Write("Projektspezifischer Rechnungstext");
                    vSW.Write(vDelimiter);
                    vSW.Write("MWST Regel");
                    vSW.Write(vDelimiter);
                    vSW.Write("Projekt nicht in FIBU verbuchen");
                    vSW.Write(vDelimiter);
                    vSW.Write("Rechnungsadresse");
                    vSW.Write(vDelimiter);


                    // 4. Abschnitt
                    // Projektbudget
                    vSW.Write("Budget Ertrag Zeit");
                    vSW.Write(vDelimiter);
                    vSW.Write("Budget Aufwand Zeit");
                    vSW.Write(vDelimiter);
                    vSW.Write("Budget Ertrag Spesen");
                    vSW.Write(vDelimiter);
                    vSW.Write("Budget Aufwand Spesen");
                    vSW.Write(vDelimiter);
                    vSW.Write("Budget Ertrag Material");
                    vSW.Write(vDelimiter);
                    vSW.Write("Budget Aufwand Material");
                    vSW.Write(vDelimiter);
                    vSW.Write("Budget Ertrag Pauschalen");
                    vSW.Write(vDelimiter);
                    vSW.Write("Budget Ertrag Honorare");
                    vSW.Write(vDelimiter);

                    // 5. Abschnitt
                    // Freie Textfelder auf dem Projekt
                    vSW.Write("Notizen 1 Titel");
                    vSW.Write(vDelimiter);
                    vSW.Write("Notizen 1");
                    vSW.Write(vDelimiter);
                    vSW.Write("Notizen 2 Titel");
                    vSW.Write(vDelimiter);
                    vSW.Write("Notizen 2");
                    vSW.Write(vDelimiter);
                    vSW.Write("Notizen 3 Titel");
                    vSW.Write(vDelimiter);
                    vSW.Write("Notizen 3");
                    vSW.Write(vDelimiter);
                    vSW.Write("Notizen 4 Titel");
                    vSW.Write(vDelimiter);
                    vSW.Write("Notizen 4");
                    vSW.Write(vDelimiter);

                    // 6. Abschnitt
                    // Vermittlerdaten
                    vSW.Write("Vermittler");
                    vSW.Write(vDelimiter);
                    vSW.Write("Vermittler Kunden-Nr");
                    vSW.Write(vDelimiter);
                    vSW.Write("Vermittler Kunde");
                    vSW.Write(vDelimiter);
                    vSW.Write("Vermittler Adresse 1");
                    vSW.Write(vDelimiter);
                    vSW.Write("Vermittler Adresse 2");
                    vSW.Write(vDelimiter);
                    vSW.Write("Vermittler PLZ");
                    vSW.Write(vDelimiter);
                    vSW.Write("Vermittler Ort");
                    vSW.Write(vDelimiter);
                    // 7. Abschnitt
                    // Card-Spalten
                    vSW.Write("Erstellung");
                    vSW.Write(vDelimiter);
                    vSW.Write("Ersteller");
                    vSW.Write(vDelimiter);
                    vSW.Write("Letzte Änderung");
                    vSW.Write(vDelimiter);
                    vSW.Write("Letzter Änderer");
                    vSW.Write(vDelimiter);

                    // Ends the header line with the writer's NewLine string; each data line ends
                    // the same way.
                    vSW.Write(vSW.NewLine);

                    // CsvExport is given the same delimiter; every data value below goes through
                    // its AdaptiereWert before it is written, while the header texts above are
                    // written directly.
                    CsvExport vCsvExport = new CsvExport(vDelimiter);

                    // Rows follow the order of pProjekte, which ZeigeAnMitFilter sorted by
                    // LProjectID from highest to lowest.
                    foreach (TProject vProjekt in pProjekte)
                    {
                        // ID
                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.ID));
                        vSW.Write(vDelimiter);

                        // 1. Abschnitt
                        // Projektdaten
                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrProjectNo));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrProjectName));
                        vSW.Write(vDelimiter);

                        // Customer fields come from vProjekt.Kunde, which the query in
                        // ZeigeAnMitFilter loaded through IncludeTabelle.Kunde.
                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Kunde.KundenNr));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Kunde.KundenName));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Kunde.Adresse1));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Kunde.Adresse2));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Kunde.PLZ));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Kunde.Ort));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Status.Bezeichnung));
                        vSW.Write(vDelimiter);

                        // Project type, cost unit and revenue account may be null; in that case an
                        // empty cell is written so that the row keeps the header's column count.
                        if (vProjekt.TProjectType == null)
                        {
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                        }
                        else
                        {
                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.TProjectType.StrDesignation));
                            vSW.Write(vDelimiter);
                        }

                        if (vProjekt.TCostUnit == null)
                        {
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                        }
                        else
                        {
                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.TCostUnit.StrDesignation));
                            vSW.Write(vDelimiter);
                        }

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.BProductive));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DtOrder));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DtStart));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DtEnd));
                        vSW.Write(vDelimiter);

                        {
                            // The project leaders come back from
                            // BcProjekt.LiefereProjektleiterListeFormatiert as one string and fill
                            // the single Projektleiter cell; the braces only limit the scope of
                            // the local variable.
                            string pProjektleiterAlsString = BcProjekt.LiefereProjektleiterListeFormatiert(vProjekt);
                            vSW.Write(vCsvExport.AdaptiereWert(pProjektleiterAlsString));
                            vSW.Write(vDelimiter);
                        }

                        // 2. Abschnitt
                        // Attribute schreiben
                        foreach (Attribut vAttribut in vAlleAttributeMitDatentypZeichenKette)
                        {
                            // Values are looked up per project by AttributID, one cell per
                            // attribute; for example 3 text, 2 date and 1 yes/no attribute give 6
                            // cells in this section for every project. Text attributes use
                            // WertZeichen.
                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.LiefereAttributWert(vAttribut.AttributID).WertZeichen));
                            vSW.Write(vDelimiter);
                        }

                        foreach (Attribut vAttribut in vAlleAttributeMitDatentypDatum)
                        {
                            // Date attributes use the WertDatum of the looked-up value.
                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.LiefereAttributWert(vAttribut.AttributID).WertDatum));
                            vSW.Write(vDelimiter);
                        }

                        foreach (Attribut vAttribut in vAlleAttributeMitDatentypJaNein)
                        {
                            // Yes/no attributes use the WertJaNein of the looked-up value.
                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.LiefereAttributWert(vAttribut.AttributID).WertJaNein));
                            vSW.Write(vDelimiter);
                        }

                        // 3. Abschnitt
                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.BVisibleForAll));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.BTimeServicesInvoicible));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.BExpenseServicesInvoicible));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecHourlyRate));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecHourlyRateDefault));
                        vSW.Write(vDelimiter);

                        // Fills the Währung column with the currency designation of the project's
                        // master currency.
                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.TMasterCurrency.StrCurrency));
                        vSW.Write(vDelimiter);

                        {
                            // The payment condition's designation is taken in the project's own
                            // language, TLanguage.Sprache.
                            string vZahlungskondition = vProjekt.TMasterInvCondition.LiefereBezeichnung(vProjekt.TLanguage.Sprache);
                            vSW.Write(vCsvExport.AdaptiereWert(vZahlungskondition));
                            vSW.Write(vDelimiter);
                        }

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Rundungsart.Bezeichnung));
                        vSW.Write(vDelimiter);

                        // Same empty-cell rule as for project type and cost unit.
                        if (vProjekt.TMasterAccount == null)
                        {
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                        }
                        else
                        {
                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.TMasterAccount.StrDesignation));
                            vSW.Write(vDelimiter);
                        }

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.TInvoiceRptDefinition.StrDesignation));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrInvoiceText));
                        vSW.Write(vDelimiter);

                        // Fills the MWST Regel column with a German text chosen by the value from
                        // BcProjekt.LiefereMwStVerwendung; each of the three listed cases writes
                        // exactly one cell and its delimiter.
                        switch (BcProjekt.LiefereMwStVerwendung(vProjekt))
                        {
                            case Konstanten.MwStVerwendung.KeineMehrwertsteuer:
                                vSW.Write(vCsvExport.AdaptiereWert("Keine MWST verrechnen"));
                                vSW.Write(vDelimiter);
                                break;
                            case Konstanten.MwStVerwendung.SelektierterSchlüssel:
                                // Only this case names the project's own tax key; for example a
                                // key with designation "Normal" gives "Schlüssel Normal wird
                                // verwendet".
                                vSW.Write(vCsvExport.AdaptiereWert(string.Format("Schlüssel {0} wird verwendet", vProjekt.TMasterTaxKey.StrDesignation)));
                                vSW.Write(vDelimiter);
                                break;
                            case Konstanten.MwStVerwendung.StammdatenSchlüssel:
                                vSW.Write(vCsvExport.AdaptiereWert("MWST-Schlüssel der Stammdaten"));
                                vSW.Write(vDelimiter);
                                break;
                        }

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.BDoNotBookToFIBU));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.Rechnungsadresse));
                        vSW.Write(vDelimiter);

                        // 4. Abschnitt
                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecTimeBudgetInc));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecTimeBudgetExp));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecExpBudgetInc));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecExpBudgetExp));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecMaterialBudgetInc));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecMaterialBudgetExp));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecLumpSumBudgetInc));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DecFeeBudgetInc));
                        vSW.Write(vDelimiter);

                        // 5. Abschnitt
                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrNotice1Title));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrNotice1));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrNotice2Title));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrNotice2));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrNotice3Title));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrNotice3));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrNotice4Title));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrNotice4));
                        vSW.Write(vDelimiter);

                        // 6. Abschnitt
                        // Vermittlerdaten
                        if (vProjekt.KundeVermittler == null)
                        {
                            // With no broker customer, all seven broker columns are filled with
                            // empty cells, so the row stays as wide as section 6 of the header.
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                            vSW.Write(string.Empty);
                            vSW.Write(vDelimiter);
                        }
                        else
                        {
                            // The Vermittler column holds the full name with salutation from
                            // TContact2; the other six columns come from KundeVermittler.
                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.TContact2.GanzerNameMitAnrede));
                            vSW.Write(vDelimiter);

                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.KundeVermittler.KundenNr));
                            vSW.Write(vDelimiter);

                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.KundeVermittler.KundenName));
                            vSW.Write(vDelimiter);

                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.KundeVermittler.Adresse1));
                            vSW.Write(vDelimiter);

                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.KundeVermittler.Adresse2));
                            vSW.Write(vDelimiter);

                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.KundeVermittler.PLZ));
                            vSW.Write(vDelimiter);

                            vSW.Write(vCsvExport.AdaptiereWert(vProjekt.KundeVermittler.Ort));
                            vSW.Write(vDelimiter);
                        }

                        // 7. Abschnitt
                        // Card-Spalten
                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DtCreation));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrCreator));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.DtEdited));
                        vSW.Write(vDelimiter);

                        vSW.Write(vCsvExport.AdaptiereWert(vProjekt.StrEditor));
                        vSW.Write(vDelimiter);

                        // Ends this project's line, so the next project starts on a new line.
                        vSW.Write(vSW.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message joins a fixed German text, a line break and the original message;
                // the original exception is passed as the inner exception, so its type and stack
                // trace are kept.
                throw new Exception(string.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message), ex);
            }

        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Runs the export with new, empty Filterkriterien and passes the window argument
            // through unchanged.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
    }
}
