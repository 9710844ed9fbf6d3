/*
 * Builds a per-employee export of time booked on internal projects, writes it as a
 * semicolon-separated CSV file in the temp folder and opens that file. ZeigeAnMitFilter fills in
 * defaults (the current month and an employee the user may read), limits the filter dialog to the
 * user's access rights and shows it. PrüfeFilterkriterien requires a parseable internal hourly
 * rate and an employee, and SetzeDatenquelle turns the criteria into rows and writes them.
 * ErzeugeBerichtsDatenListe loads the internal projects sorted by name, fetches the employee's
 * time entries per project, and appends one project row followed by that project's activity rows.
 * The hourly rate lives in a static field of BerichtsDaten set by the BerichtsDatenListe
 * constructor, and ErzeugeDecorator must run before the filter and data methods because they all
 * read mDecorator.
 */
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Resources = Cytanex.TimeSafeLeistungserfassung.Properties.Resources;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Bericht, der die geleistete Zeit eines Mitarbeiters auf internen Projekten als CSV-Datei exportiert.
    /// </summary>
    public class B1079_Mitarbeiterauswertung_intern : IBericht
    {
        #region Spezifische Definitionen
        
        /// <summary>
        /// Die für den Druck erforderlichen Daten.
        /// </summary>
        public class BerichtsDatenListe : List<BerichtsDaten>
        {
            public string Mitarbeiter { get; private set; }
            public decimal InternerStundensatzInCHF { get; private set; }            
            public string Zeitraum { get; private set; }
            public string TätigkeitenFilterText { get; private set; }
            /// <summary>
            /// Both totals are summed only from project rows in FügeProjektHinzu; activity rows are
            /// not counted because their time entries are subsets of their project's entries.
            /// </summary>
            public double GeleisteteZeitInStundenTotal { get; private set; }
            public decimal GeleisteteZeitInCHFTotal { get; private set; }


            /// <summary>
            /// Must run before any BerichtsDaten.GeleisteteZeitInCHF is read, because it sets the
            /// static hourly rate those amounts use. pFilterWerte.Mitarbeiter must be non-null,
            /// since GanzerName is read without a check.
            /// </summary>
            public BerichtsDatenListe(FilterWerte pFilterWerte, Filterkriterien pFilterkriterien)
            {
                BerichtsDaten.SetzeGlobaleDaten(pFilterWerte.InternerStundensatzInCHF);

                Mitarbeiter = pFilterWerte.Mitarbeiter.GanzerName;
                InternerStundensatzInCHF = pFilterWerte.InternerStundensatzInCHF;
                TätigkeitenFilterText = pFilterWerte.TätigkeitenFilterText;
                // The period text is built from the date criteria with " bis " between the two
                // dates.
                Zeitraum = pFilterkriterien.BildeZeitraumText(" bis ");
            }

            /// <summary>
            /// Adds a project row and adds its hours and CHF to the running totals, so the totals
            /// equal the sum of all project rows.
            /// </summary>
            public void FügeProjektHinzu(BerichtsDaten pBerichtsDaten)
            {
                Add(pBerichtsDaten);
                GeleisteteZeitInStundenTotal += pBerichtsDaten.GeleisteteZeitInStunden;
                GeleisteteZeitInCHFTotal += pBerichtsDaten.GeleisteteZeitInCHF;
            }

            /// <summary>
            /// Appends activity rows without touching the totals; they repeat time already counted
            /// in the preceding project row.
            /// </summary>
            public void FügeTätigkeitenHinzu(List<BerichtsDaten> pBerichtsDaten)
            {
                AddRange(pBerichtsDaten);
            }
        }

        /// <summary>
        /// Enthält Daten für einen Bericht
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Shared by every BerichtsDaten instance. The last SetzeGlobaleDaten call sets it, so
            /// building a second list with a different rate changes the CHF amounts of rows created
            /// earlier.
            /// </summary>
            private static decimal mInternerStundensatzInCHF;
            private List<TTimeService> mZeitleistungen;

            public BerichtsDaten Instanz { get { return this; } }

            public BerichtsDaten(string pBezeichnung, List<TTimeService> pZeitleistungen)
            {
                Bezeichnung = pBezeichnung;
                mZeitleistungen = pZeitleistungen;
            }

            public static void SetzeGlobaleDaten(decimal pInterStundensatzInCHF)
            {
                mInternerStundensatzInCHF = pInterStundensatzInCHF;
            }

            public string Bezeichnung { get; set; }

            /// <summary>
            /// Sums the raw durations of all entries in seconds; an empty list gives 0, so the row
            /// shows 0 hours and 0 CHF.
            /// </summary>
            private int GeleisteteZeitInSekunden => mZeitleistungen.Sum(x => x.LDuration);
            /// <summary>
            /// Converts seconds to hours rounded to two decimals, e.g. 5400 s gives 1.5 and 1000 s
            /// gives 0.2777… which rounds to 0.28; Math.Round's default rounds midpoints to even.
            /// </summary>
            public double GeleisteteZeitInStunden => Math.Round(GeleisteteZeitInSekunden / 3600d, 2);
            public decimal GeleisteteZeitInCHF
            {
                get
                {
                    decimal vGeleisteteZeitInCHF = 0;
                    foreach (var vZeitleistung in mZeitleistungen)
                    {
                        // The price is computed and rounded per entry rather than from the total,
                        // e.g. rate 120 and 1800 s gives 120 * 1800 / 3600 = 60 before rounding;
                        // the sum of rounded prices can differ from rounding the total.
                        var vPreis = mInternerStundensatzInCHF * vZeitleistung.LDuration / 3600m;
                        // The rounding rule is chosen per time entry, so entries on the same row
                        // may round differently.
                        decimal vPreisGerundet = Rundungsart.Liefere(vZeitleistung).Runde(vPreis);
                        vGeleisteteZeitInCHF += vPreisGerundet;
                    }

                    return vGeleisteteZeitInCHF;
                }
            }
        }

        /// <summary>
        /// Filterwerte für die Auswertung.
        /// </summary>
        public class FilterWerte
        {
            public FilterWerte(TEmployee pMitarbeiter, decimal pInternerStundensatz, bool pNurTätigkeitenMitZeitleistungenImZeitraum)
            {
                Mitarbeiter = pMitarbeiter;
                InternerStundensatzInCHF = pInternerStundensatz;
                NurTätigkeitenMitZeitleistungenImZeitraum = pNurTätigkeitenMitZeitleistungenImZeitraum;
            }

            public TEmployee Mitarbeiter { private set; get; }
            public decimal InternerStundensatzInCHF { private set; get; }
            public bool NurTätigkeitenMitZeitleistungenImZeitraum { private set; get; }
            /// <summary>
            /// Label written into the CSV header block; it reflects whether activities without time
            /// in the period are left out.
            /// </summary>
            public string TätigkeitenFilterText
            {
                get
                {
                    if (NurTätigkeitenMitZeitleistungenImZeitraum)
                        return "Nur Tätigkeiten mit Zeitleistungen im Zeitraum";
                    return "Sämtliche Tätigkeiten von sämtlichen internen Projekten";
                }
            }
        }
        #endregion

        /// <summary>
        /// Set only by ErzeugeDecorator; stays null until then, which Initialisiere checks.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary />
        public B1079_Mitarbeiterauswertung_intern()
        {
        }

        #region IBericht Member

        /// <summary>
        /// Wird von diesem Bericht nicht unterstützt.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // This report takes its data through SetzeDatenquelle(Filterkriterien); the list-based
            // data source throws in both directions.
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }


        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Zeigt an ob der Export in Excel möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Bericht in Excel.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Zeigt an, dass wenn der Benutzer genügend Rechte hat um diesen einzelnen Bericht sehen.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Initialisert das Berichtsdecorator-Objekt.
        /// </summary>
        /// <param name="pKontext">Aktueller Applikationskontext</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition des Berichtes für den der Decorator erzeugt werden soll.</param>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, and the filter criteria stored on the old
            // one are lost.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisert den Bericht. Prüft, ob ein Berichtsdecorator erzeugt wurde.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        /// <summary>
        /// Zeigt an ob dieser Bericht für einen bestimmten Objekttyp aufrufbar ist.
        /// </summary>
        /// <param name="pObjektTyp">Typ des Objektes.</param>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Exact type comparison: only TEmployee itself matches, not a derived type.
            return typeof(TEmployee).Equals(pObjektTyp);
        }

        /// <summary>
        /// Zeigt an, dass der Bericht in dieser Programmvariante überhaupt verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar => true;

        /// <summary>
        /// Zeigt an, dass der Bericht ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht => true;

        /// <summary>
        /// Zeigt an, ob der Bericht individuell auf den Kunden angepasst wurde und sich dadurch von
        /// der ursprünglichen TimeSafe-Version abhebt.
        /// </summary>
        /// <value>true - wenn der Bericht individualisiert wurde; false - wenn nicht.</value>
        public bool IstIndividuell => true;

        /// <summary>
        /// Zeigt an ob eine Vorschau zur Verfügung steht.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Zeigt an dass die eine generische Import / Exportfähigkeit besitzt.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Typ der Quelle für den Bericht.
        /// </summary>
        public Type DatenquelleTyp => typeof(TTimeService);

        /// <summary>
        /// Typ auf welchem die Datenquelle dann basiert (m.a.W. Die erste Basisklasse).
        /// </summary>
        public Type DatenquelleTypBasis => DatenquelleTyp;

        /// <summary>
        /// Prüft die Berechtigung.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüft die Filterkriterien, die vor dem Ausdruck zu erfassen sind.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The rate must be present as a criterion before its text is parsed; each failed check
            // shows a message and returns false at the first problem.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.B1079_InternerStundensatz))
            {
                Meldungen.ZeigeInfoMeldung("Bitte definieren Sie den internen Stundensatz!");
                return false;
            }

            // A present but non-numeric value, e.g. "abc", yields null here and is rejected;
            // LiefereFilterWerte later relies on this check when it calls .Value.
            decimal? vInternerStundensatz = LiefereInternenStundensatzInCHFAusFilter(pFilterkriterien);
            if (!vInternerStundensatz.HasValue)
            {
                Meldungen.ZeigeInfoMeldung("Bitte geben Sie einen güligen Wert ein für den internen Stundensatz!");
                return false;
            }

            // Only the presence of the employee ID is checked, not whether the employee can be
            // loaded.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.LesenMitarbeiterID))
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie den Mitarbeiter!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wenn die Datenquelle neu gesetzt wird, ohne dass der Bericht nochmals neu initialisert
        /// wird, kann über diese Methode auch das Datenmodell des Berichtes neu erstellt werden.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        public void Run()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        /// <param name="syncDocument">Bericht synchronisieren</param>
        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Wird von diesem Bericht nicht unterstützt.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Erzeugt die Berichtsdaten mit den Filterkriterien als Datengrundlage und exportiert sie in eine CSV-Datei.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Stores the criteria on the decorator because ErzeugeBerichtsDatenListe reads them
            // from there.
            mDecorator.Filterkriterien = pFilterkriterien;

            var vBerichtsDatenListe = ErzeugeBerichtsDatenListe(mDecorator);

            // Every internal project contributes at least its project row, so the list is empty
            // only when no internal projects exist.
            if (!vBerichtsDatenListe.Any())
            {
                Meldungen.ZeigeInfoMeldung("Es sind keine internen Projekte vorhanden.");
                return;
            }

            // BildeFreienDateinamen gets the base name in the temp directory, so the export does
            // not depend on a folder chosen by the user.
            string vCSVDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), "Mitarbeiterauswertung_intern.csv"));
            SchreibeCSV(vBerichtsDatenListe, vCSVDateiname);
            // Opens the written file with the program registered for it; nothing is shown inside
            // the application.
            HilfsFunktionen.StarteProgrammZuDatei(vCSVDateiname, null);
        }

        /// <summary>
        /// Wird von diesem Bericht nicht unterstützt.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Liefert das grosse Symbol für den Bericht.
        /// </summary>
        public Bitmap SymbolGross => Resources.export_32;

        /// <summary>
        /// Liefert das kleine Symbol für den Bericht.
        /// </summary>
        public Bitmap SymbolKlein => Resources.export_16;

        /// <summary>
        /// Der Berichtstyp.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiter); }
        }

        /// <summary>
        /// Ermöglicht Filterkriterien-Vorgaben, welche vor der Anzeige des Filter-Dialog abgefüllt werden können.<br />
        /// <b>Beispiel:</b> Man will im aktuellen Monat immer von gestern bis heute drucken.
        /// </summary>
        /// <param name="pFilterkriterien">Parameter übergeben die abgeändert werden können.</param>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            // Any incoming dates are replaced: the period always starts as the first day of the
            // current month up to today, e.g. on the 17th it covers the 1st to the 17th.
            pFilterkriterien.Entferne(FilterkriteriumArt.FilterDatumVon);
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.FilterDatumVon, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));

            pFilterkriterien.Entferne(FilterkriteriumArt.FilterDatumBis);
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.FilterDatumBis, new Filterkriterium(DateTime.Today));

            // Uses mDecorator, so ErzeugeDecorator must have been called before this method.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.LesenMitarbeiterID))
            {
                int vMitarbeiterID = pFilterkriterien[FilterkriteriumArt.LesenMitarbeiterID].Zahl;
                var vMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, vMitarbeiterID);

                // If the logged-in user may not read the preset employee's time entries, the
                // preset is replaced with the user's own ID.
                if (!Decorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(vMitarbeiter))
                {
                    pFilterkriterien.Entferne(FilterkriteriumArt.LesenMitarbeiterID);
                    pFilterkriterien.FügeHinzu(FilterkriteriumArt.LesenMitarbeiterID, new Filterkriterium(Decorator.Kontext.AngemeldeterBenutzer.ID));
                }
            }
            else
            {
                // Without a preset employee the logged-in user's ID is used, so the dialog always
                // starts with one employee selected.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.LesenMitarbeiterID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
            }
        }

        /// <summary>
        /// Zeigt den Filterdialog des Berichtes an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster des Berichtes.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The defaults are applied to the caller's criteria object before it is handed to the
            // decorator and the dialog logic.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
            mDecorator.Filterkriterien = pFilterkriterien;

            using (FilterDialogBasis vDialog = new FilterDialogB1079())
            {
                vDialog.Bericht = this;
                IFilterControlsLogik vLogik = new FilterControlsStandardLogik(mDecorator.Kontext, vDialog.FilterControls, mDecorator.Filterkriterien);
                vDialog.FilterControlsLogik = vLogik;

                // PrüfeFilterkriterien needs exactly one employee ID, and _OptionAlle is turned
                // off on this combo box.
                var vFilterControlMitarbeiterID = (FilterControlComboBox)vDialog[FilterkriteriumArt.LesenMitarbeiterID];
                vFilterControlMitarbeiterID._OptionAlle = false;

                // Users without the right to read other people's data either get a hidden
                // department criterion for their own department, or have the department and
                // employee controls set read-only so they stay on their own ID set above.
                if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                {
                    if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
                    {
                        vLogik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.AbteilungID, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
                    }
                    else
                    {
                        vDialog[FilterkriteriumArt.VorgabeOEID]._Schreibgeschützt = true;
                        vFilterControlMitarbeiterID._Schreibgeschützt = true;
                    }
                }

                // Data is loaded only after the logic, the option setting and any read-only flags
                // are in place, then the dialog is shown modally and disposed by the using block.
                vDialog.LadeDaten();
                vDialog.ShowDialog();
            }
        }

        /// <summary>
        /// In dieser Version ohne Filter
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
                
        /// <summary>
        /// Writes the file in a fixed order: filter block, column headers, one row per project or
        /// activity in list order, then the total row.
        /// </summary>
        private static void SchreibeCSV(BerichtsDatenListe pBerichtsDatenListe, string pDateiname)
        {
            try
            {
                char vTrennzeichen = ';';

                // false overwrites an existing file of that name; Encoding.Default uses the
                // system's default encoding.
                using (StreamWriter vStreamWriter = new StreamWriter(pDateiname, false, Encoding.Default))
                {
                    CsvExport vCsvExport = new CsvExport(vTrennzeichen);

                    SchreibeFilterInformationen(vStreamWriter, vTrennzeichen, vCsvExport, pBerichtsDatenListe);
                    SchreibeSpaltenüberschriten(vStreamWriter, vTrennzeichen);

                    foreach (var vBerichtsDaten in pBerichtsDatenListe)
                    {
                        SchreibeDatenSpalten(vStreamWriter, vTrennzeichen, vCsvExport, vBerichtsDaten);
                    }

                    SchreibeTotalSpalten(vStreamWriter, vTrennzeichen, vCsvExport, pBerichtsDatenListe);
                }
            }
            catch (Exception vException)
            {
                // Any failure while writing is rethrown with a German message that includes the
                // original text, and the original exception is kept as the inner exception.
                throw new Exception($"Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{Environment.NewLine}{vException.Message}", vException);
            }
        }

        /// <summary>
        /// Writes four label;value lines, each ending with a separator, then an empty line that
        /// separates this block from the table.
        /// </summary>
        private static void SchreibeFilterInformationen(StreamWriter pStreamWriter, char pTrennzeichen, CsvExport pCsvExport, BerichtsDatenListe pBerichtsDatenListe)
        {
            pStreamWriter.Write("Mitarbeiter{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.Mitarbeiter), pTrennzeichen);
            pStreamWriter.WriteLine();

            pStreamWriter.Write("Interner Stundensatz in CHF{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.InternerStundensatzInCHF), pTrennzeichen);
            pStreamWriter.WriteLine();

            pStreamWriter.Write("Zeitraum{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.Zeitraum), pTrennzeichen);
            pStreamWriter.WriteLine();

            pStreamWriter.Write("Tätigkeiten{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.TätigkeitenFilterText), pTrennzeichen);
            pStreamWriter.WriteLine();

            pStreamWriter.WriteLine();
        }

        /// <summary>
        /// Seven column headers; data and total rows fill only the name, the two empty budget
        /// columns and the two geleistete Zeit columns.
        /// </summary>
        private static void SchreibeSpaltenüberschriten(StreamWriter pStreamWriter, char pTrennzeichen)
        {            
            pStreamWriter.Write("Interne Projekte{0}", pTrennzeichen);
            pStreamWriter.Write("Budget in CHF{0}", pTrennzeichen);
            pStreamWriter.Write("Budget in h{0}", pTrennzeichen);
            pStreamWriter.Write("Geleistete Zeit in h{0}", pTrennzeichen);
            pStreamWriter.Write("Geleistete Zeit in CHF{0}", pTrennzeichen);
            pStreamWriter.Write("Differenz zu Budget in h{0}", pTrennzeichen);
            pStreamWriter.Write("Differenz zu Budget in CHF{0}", pTrennzeichen);
            pStreamWriter.WriteLine();
        }

        /// <summary>
        /// Writes the name, leaves the two budget columns empty by writing only their separators,
        /// then the hours and CHF; no values follow for the two difference columns.
        /// </summary>
        private static void SchreibeDatenSpalten(StreamWriter pStreamWriter, char pTrennzeichen, CsvExport pCsvExport, BerichtsDaten pBerichtsDaten)
        {            
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDaten.Bezeichnung), pTrennzeichen);
            // These two bare separators keep hours and CHF under the fourth and fifth headers.
            pStreamWriter.Write("{0}", pTrennzeichen);
            pStreamWriter.Write("{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDaten.GeleisteteZeitInStunden), pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDaten.GeleisteteZeitInCHF), pTrennzeichen);
            pStreamWriter.WriteLine();
        }

        /// <summary>
        /// Uses the same column layout as the data rows, with the totals from BerichtsDatenListe in
        /// the hours and CHF columns.
        /// </summary>
        private static void SchreibeTotalSpalten(StreamWriter pStreamWriter, char pTrennzeichen, CsvExport pCsvExport, BerichtsDatenListe pBerichtsDatenListe)
        {
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert($"Total {pBerichtsDatenListe.Mitarbeiter}"), pTrennzeichen);
            pStreamWriter.Write("{0}", pTrennzeichen);
            pStreamWriter.Write("{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.GeleisteteZeitInStundenTotal), pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.GeleisteteZeitInCHFTotal), pTrennzeichen);
        }

        /// <summary>
        /// Project rows come in name order, each followed directly by its activity rows, which is
        /// the order SchreibeCSV writes them.
        /// </summary>
        private static BerichtsDatenListe ErzeugeBerichtsDatenListe(BerichtDecorator pDecorator)
        {
            var vFilterWerte = LiefereFilterWerte(pDecorator.Filterkriterien, pDecorator.Kontext);
            var vProjekte = LiefereInterneProjekte(pDecorator.Kontext);
            // One criteria set is built once and reused for every project; LiefereZeitleistungen
            // only swaps the project ID inside it.
            Filterkriterien vFilterkriterienZeitleistungen = ErstelleFilterkriterienFürZeitleistungen(vFilterWerte, pDecorator.Filterkriterien);
            // Creating the list here sets the static hourly rate before any CHF amount is read.
            var vBerichtsDatenListe = new B1079_Mitarbeiterauswertung_intern.BerichtsDatenListe(vFilterWerte, pDecorator.Filterkriterien);

            foreach (var vProjekt in vProjekte)
            {
                var vZeitleistungen = LiefereZeitleistungen(vFilterkriterienZeitleistungen, vProjekt, pDecorator.Kontext);
                // The project row holds all of the employee's entries for the project in the
                // period, so its totals are the basis for the list totals.
                var vBudgetDaten = new B1079_Mitarbeiterauswertung_intern.BerichtsDaten(vProjekt.StrProjectName, vZeitleistungen);
                vBerichtsDatenListe.FügeProjektHinzu(vBudgetDaten);

                // Activity rows are built from the same entries, split by activity.
                var vTätigkeiten = ErstelleBerichtsDatenTätigkeiten(vZeitleistungen, vProjekt, vFilterWerte.NurTätigkeitenMitZeitleistungenImZeitraum);
                vBerichtsDatenListe.FügeTätigkeitenHinzu(vTätigkeiten);
            }

            return vBerichtsDatenListe;
        }

        private static FilterWerte LiefereFilterWerte(Filterkriterien pFilterkriterien, IKontext pKontext)
        {
            var vMitarbeiter = LiefereMitarbeiterAusFilter(pFilterkriterien, pKontext);
            // .Value throws if the rate text does not parse; PrüfeFilterkriterien rejects that
            // case beforehand.
            var vInternerStundensatz = LiefereInternenStundensatzInCHFAusFilter(pFilterkriterien).Value;
            // A missing criterion means false, so all activities of each internal project are
            // listed.
            var vNurTätigkeitenMitZeitleistungenImZeitraum = pFilterkriterien.LiefereWert<bool>(FilterkriteriumArt.B1079_NurTätigkeitenMitZeitleistungenImZeitraum, false);

            return new FilterWerte(vMitarbeiter, vInternerStundensatz, vNurTätigkeitenMitZeitleistungenImZeitraum);
        }

        /// <summary>
        /// Returns null when no employee ID is set or the ID cannot be loaded; later code reads the
        /// employee's name and ID without a check.
        /// </summary>
        private static TEmployee LiefereMitarbeiterAusFilter(Filterkriterien pFilterkriterien, IKontext pKontext)
        {
            int? vMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.LesenMitarbeiterID, null);
            if (vMitarbeiterID == null)
                return null;

            var vMitarbeiter = BcMitarbeiter.Liefere(pKontext, vMitarbeiterID.Value);
            if (vMitarbeiter == null)
                return null;

            return vMitarbeiter;
        }

        private static decimal? LiefereInternenStundensatzInCHFAusFilter(Filterkriterien pFilterkriterien)
        {
            // A null string makes TryParse return false, so a missing criterion also yields null.
            // Parsing follows the current culture, e.g. "95" gives 95.
            bool vWertOK = decimal.TryParse(pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.B1079_InternerStundensatz, null), out decimal vInternerStundensatz);
            if (vWertOK)
                return vInternerStundensatz;

            return null;
        }

        private static List<TProject> LiefereInterneProjekte(IKontext pKontext)
        {
            Filterkriterien vFilterkriterien = Filterkriterien.LeereListe;
            vFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjektStatus, (int)ProjektStatus.Konstanten.Intern);
            // Loads projects with the internal status and all related tables, then sorts them by
            // name for the output order.
            return BcProjekt.Liefere(pKontext, vFilterkriterien, IncludeTabelle.ALLE).OrderBy(x => x.StrProjectName).ToList();
        }

        private static Filterkriterien ErstelleFilterkriterienFürZeitleistungen(FilterWerte pFilterWerte, Filterkriterien pFilterkriterien)
        {
            Filterkriterien vFilterkriterienZeitleistungen = Filterkriterien.LeereListe;
            // Limits the entries to the chosen employee; the dates are copied only when present,
            // so a missing bound leaves that side of the period open.
            vFilterkriterienZeitleistungen.FügeHinzu(FilterkriteriumArt.LesenMitarbeiterID, pFilterWerte.Mitarbeiter.ID);

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FilterDatumVon))
                vFilterkriterienZeitleistungen.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.FilterDatumVon));

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FilterDatumBis))
                vFilterkriterienZeitleistungen.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.FilterDatumBis));

            return vFilterkriterienZeitleistungen;
        }

        private static List<TTimeService> LiefereZeitleistungen(Filterkriterien pFilterkriterienZeitleistungen, TProject pProjekt, IKontext pKontext)
        {
            // Removes the previous project's ID before adding the current one, so the shared
            // criteria set never carries two project IDs across loop iterations.
            pFilterkriterienZeitleistungen.Entferne(FilterkriteriumArt.ProjektID);
            pFilterkriterienZeitleistungen.FügeHinzu(FilterkriteriumArt.ProjektID, new Filterkriterium(pProjekt));

            return BcZeiteintrag.Liefere(pKontext, pFilterkriterienZeitleistungen);
        }

        private static List<BerichtsDaten> ErstelleBerichtsDatenTätigkeiten(List<TTimeService> pZeitleistungen, TProject pProjekt, bool pNurTätigkeitenMitZeitleistungenImZeitraum)
        {
            // Activities are ordered by their sort index and then by their name with groups, which
            // gives the order of the activity rows under each project.
            var vGruppierteTätigkeiten = BcProjekt.LiefereTätigkeiten(pProjekt).OrderBy(x => x.LSortIndex).ThenBy(x => x.BezeichnungMitGruppen).ToList();
            List<BerichtsDaten> vBerichtsDaten = new List<BerichtsDaten>();

            foreach (var vTätigkeit in vGruppierteTätigkeiten)
            {
                // Assigns each time entry to an activity by matching StrukturID to the activity's
                // LStructureID; entries matching no activity appear only in the project row.
                var vZeitleistungenProTätigkeit = pZeitleistungen.Where(x => x.StrukturID == vTätigkeit.LStructureID).ToList();

                // With the flag off every activity gets a row, including those with no entries,
                // which show 0 hours and 0 CHF.
                if (!pNurTätigkeitenMitZeitleistungenImZeitraum || vZeitleistungenProTätigkeit.Any())
                {
                    // The leading space sets activity names apart from project names in the first
                    // column.
                    string vBezeichnung = $" {vTätigkeit.BezeichnungMitGruppen}";
                    vBerichtsDaten.Add(new BerichtsDaten(vBezeichnung, vZeitleistungenProTätigkeit));
                }
            }

            return vBerichtsDaten;
        }
        
        #endregion IBericht Member
    }
}
