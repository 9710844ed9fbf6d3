/*
 * Exports one employee's time figures on external projects as a semicolon-separated CSV file in
 * the temp folder and then opens that file. ZeigeAnMitFilter first fills in default criteria: the
 * current month up to today, and an employee the user may read. It then shows the filter dialog,
 * restricted by the user's read rights. SetzeDatenquelle takes the chosen criteria and builds one
 * BerichtsDaten row per open external project. It then writes a filter block, a header, the rows,
 * a totals line and a mean label. ErzeugeDecorator must run before the members that use
 * mDecorator, and the BerichtsDatenListe constructor sets the static context that BerichtsDaten
 * needs for currency conversion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Der Bericht "B1080 Mitarbeiterauswertung extern".
    /// </summary>
    public partial class B1080_Mitarbeiterauswertung_extern : IBericht
    {
        /// <summary>
        /// Holds the context and the filter criteria. Only ErzeugeDecorator assigns it, and most
        /// other members dereference it directly, so ErzeugeDecorator has to be called first.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Der Decorator des Berichts.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary> Prüft, ob der aktuelle Benutzer genügend Rechte hat um den Bericht auszuführen.
        /// Im Normalfall gibt es keinen Anlass, diese Methode zu übersteuern. Falls der Bericht nur für bestimmte Benutzer 
        /// zugänglich sein soll, muss diese Methode übersteuert werden.
        /// </summary>
        /// <returns>Wahr, falls er die HatBenutzerGenügendRechte() hat, um den Bericht auszufürhren, ansonsten Falsch.</returns>
        public bool HatBenutzerGenügendRechte
        {
            // Always true; what the user may see is narrowed later by
            // ErgänzeFilterkriterienVorgaben and by the dialog restrictions in ZeigeAnMitFilter.
            get { return true; }
        }


        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // A second call replaces the earlier decorator, and with it any filter criteria stored
            // there.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht. 
        /// </summary>
        public void Initialisiere()
        {
            // Enforces the precondition that ErzeugeDecorator has run; the other members use
            // mDecorator without testing it for null.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        /// <summary>Prüft, ob für ein bestimmtes Objekt der Bericht ausgeführt werden kann.
        /// Diese Methode ist vor allem für die Plartformversion wichtig.</summary>
        /// <param name="pObjektTyp">Objekt, für das geprüft werden soll.</param>
        /// <returns>Wahr, falls der Bericht für das Objekt aufgerufen werden kann.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Exact type comparison: true only for TEmployee itself, false for derived types and
            // for null.
            return typeof(TEmployee).Equals(pObjektTyp);
        }

        /// <summary>Identifiziert die Programmvarianten, für die der Bericht verfügbar ist.
        /// Für Berichte, die für alle Programmvarianten verfügbar sind, sollte True 
        /// zurückgegeben werden. Das ist der Normalfall. Für Varianten-spezifische Berichte
        /// darf true nur für die entsprechende Programmvariante zurückgegeben werden.</summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }


        /// <summary>Gibt ein bool (True/False) zurück, ob es sich um einen Hauptbericht handelt.</summary>
        /// <returns>True/False</returns>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>Gibt ein bool (True/False) zurück, ob ein Berichtstyp in der Datenbank definiert ist resp. eine Berichtsdefinition dafür vorliegt.</summary>
        /// <returns>True wenn ein type definiert ist, ansonsten false</returns>
        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>Prüft, ob die Vorschau verfügbar ist.</summary>
        /// <returns>Wahr, falls die Vorschau vefügbar ist, ansonsten Falsch.</returns>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Prüft, ob Export und Import in XML-Datei möglich ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Die Datenquelle des Berichts.
        /// </summary>
        /// <returns>Die Datenquelle des Berichts.</returns>
        public Type DatenquelleTyp
        {
            // Rows are computed from TTimeService entries, the same type that
            // LiefereZeitleistungen queries per project.
            get { return typeof(TTimeService); }
        }

        /// <summary>
        /// Der Basistyp der Datenquelle des Berichts.
        /// </summary>
        /// <returns>Der Basistyp der Basisdatenquelle des Berichts.</returns>
        public Type DatenquelleTypBasis
        {
            // There is no separate base type; this returns the same TTimeService type as
            // DatenquelleTyp.
            get { return DatenquelleTyp; }
        }

        ///<summary>
        /// Prüft, ob der ausführende Benutzer die Berechtigung für diesen Bericht hat.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüft ob die gesetzten Filterkriterien (zulässige Werteebereiche, konsistent usw.) ok sind.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The target billability is optional, but when its key is present the text must parse
            // as a decimal in the current culture. For example "80" passes, while "80%" or an
            // empty value fails and blocks the run with a message.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.ZielVerrechenbarkeit))
            {
                if (!LiefereZielVerrechenbarkeitAusFilter(pFilterkriterien).HasValue)
                {
                    Meldungen.ZeigeInfoMeldung("Bitte geben Sie einen güligen Wert ein für die Ziel Verrechenbarkeit!");
                    return false;
                }
            }

            // The employee is mandatory because the rest of the run reads the resolved employee's
            // ID and name directly.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie den Mitarbeiter!");
                return false;
            }

            return true;
        }

        /// <summary>Reinitialisiert den Bericht wieder, sodass der Bericht erneut ausgeführt werden kann.</summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>Setzt die Filterkriterien für die Datenquelle.</summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator first because ErzeugeBerichtsDatenListe
            // reads them from there rather than from the parameter.
            mDecorator.Filterkriterien = pFilterkriterien;

            var listeDatensätze = ErzeugeBerichtsDatenListe(mDecorator);

            // The list is empty when no project passes the state filter or, with the entries-only
            // option, when none has entries in the period. In that case no file is written or
            // opened.
            if (!listeDatensätze.Any())
            {
                Meldungen.ZeigeInfoMeldung("Es sind keine externen Projekte vorhanden.");
                return;
            }

            // The target lies in the user's temp folder. The path goes through
            // BildeFreienDateinamen, and the returned name is used both for writing and for
            // opening.
            var dateiName = HilfsFunktionen
                .BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), "Mitarbeiterauswertung_extern.csv"));

            // CSV-Datei schreiben:
            SchreibeCSV(listeDatensätze, dateiName);
            
            // Datei starten:
            HilfsFunktionen.StarteProgrammZuDatei(dateiName);
        }

        /// <summary>
        /// Liefert das Bild des Berichts in grossem Format.
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.export_32;
            }
        }

        /// <summary>
        /// Liefert das Bild des Berichts in kleinem Format.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.export_16;
            }
        }

        public BerichtTyp Typ
        {
            get
            {
                // Each read creates a new BerichtTyp from the report's constant.
                return new BerichtTyp(BerichtTyp.Konstanten.B1080_Mitarbeiterauswertung_extern);
            }
        }

        /// <summary>
        /// Prüft, ob ExcelExport möglich ist.
        /// </summary>
        public Boolean ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Ergänzt die Filterkriterien für diesen Bericht. Kann von davon abgeleiteten Klassen überladen werden.
        /// </summary>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            // The date range is always reset, overriding any dates the caller passed: it starts on
            // the first day of the current month and ends today. For example, run on the 15th it
            // covers the 1st to the 15th. Each default is removed before it is added, so the
            // caller's value is replaced.
            pFilterkriterien.Entferne(FilterkriteriumArt.Datum_Von);
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Datum_Von,
                                       new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));

            pFilterkriterien.Entferne(FilterkriteriumArt.Datum_Bis);
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.Datum_Bis, new Filterkriterium(DateTime.Today));

            // A preset employee is kept only if the logged-in user may read that employee's
            // entries. Otherwise it is swapped for the logged-in user's own ID, and the dialog
            // opens preset to the user.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
            {
                var mitarbeiterID = pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl;
                var mitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterID);

                if (!Decorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(mitarbeiter))
                {
                    pFilterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter);
                    pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(Decorator.Kontext.AngemeldeterBenutzer.ID));
                }
            }
            else
                //wenn Mitarbeiter nicht im Filter mitgegeben wird, für den angemeldeten Mitarbeiter ausführen
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Defaults are applied before the criteria reach the decorator and the filter control
            // logic, so the dialog opens already showing them.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
            
            mDecorator.Filterkriterien = pFilterkriterien;

            // The dialog is disposed when the using block ends, which is after the modal
            // ShowDialog has returned.
            using (FilterDialogBasis dlgFilter = new FilterDialogB1080())
            {
                dlgFilter.Bericht = this;

                // Binds the dialog's filter controls to the decorator's criteria object within the
                // current user's context.
                IFilterControlsLogik filterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                                                                                           dlgFilter.FilterControls,
                                                                                           mDecorator.Filterkriterien);


                dlgFilter.FilterControlsLogik = filterControlsLogik;

                // The cast throws if the employee control is not a FilterControlComboBox. The
                // "all" option is switched off because the export resolves exactly one employee
                // ID.
                var filterControlCombobox = (FilterControlComboBox)dlgFilter[FilterkriteriumArt.Mitarbeiter];
                filterControlCombobox._OptionAlle = false;

                // There are three access levels. LesenFremdeDaten leaves the dialog unrestricted.
                // LesenFremdeDatenEigeneOE adds a hidden department filter taken from the user's
                // own employee record. Without either right, the employee and visibility controls
                // become read-only and keep the employee set by ErgänzeFilterkriterienVorgaben.
                if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                {
                    if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
                    {
                        filterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(
                            FilterkriteriumArt.Department,
                            new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
                    }
                    else
                    {
                        dlgFilter[FilterkriteriumArt.SichtbarkeitMitarbeiter]._Schreibgeschützt = true;
                        filterControlCombobox._Schreibgeschützt = true;
                    }
                }

                // The restrictions are set before LadeDaten, so the controls load their data with
                // them already in place.
                dlgFilter.LadeDaten();

                dlgFilter.ShowDialog();
            }
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria set; ErgänzeFilterkriterienVorgaben then adds the date
            // range and the logged-in user as employee.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Schreibt der Bericht als CSV-Datei.
        /// </summary>
        /// <param name="pBerichtsDatenListe">Die Daten des Berichts.</param>
        /// <param name="pDateiname">Der Name der Datei.</param>
        private static void SchreibeCSV(BerichtsDatenListe pBerichtsDatenListe, string pDateiname)
        {
            try
            {
                // The same separator character is given to the section writers and to the
                // CsvExport instance.
                char trennzeichen = ';';

                // Passing false overwrites an existing file instead of appending to it.
                // Encoding.Default selects the platform's default encoding rather than a fixed
                // one.
                using (StreamWriter strWriter = new StreamWriter(pDateiname, false, Encoding.Default))
                {
                    CsvExport csvExport = new CsvExport(trennzeichen);

                    // The file is written in this order: filter block plus blank line, header, one
                    // line per project, totals line, mean label. Every field is followed by the
                    // separator, so each line ends with one.
                    SchreibeFilterInformationen(strWriter, trennzeichen, csvExport, pBerichtsDatenListe);
                    SchreibeSpaltenüberschriten(strWriter, trennzeichen);

                    foreach (BerichtsDaten daten in pBerichtsDatenListe)
                        SchreibeDatenSpalten(strWriter, trennzeichen, csvExport, daten);

                    SchreibeSummeSpalten(strWriter, trennzeichen, csvExport, pBerichtsDatenListe);
                    SchreibeMittelwertSpalte(strWriter, trennzeichen);
                }
            }
            catch (Exception ex)
            {
                // Any failure while writing is rethrown as one exception whose message adds the
                // original text on a new line, with the original kept as the inner exception.
                throw new Exception(string.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message), ex);
            }
        }

        /// <summary>
        /// Writes four label/value lines (employee, period, target billability, project scope),
        /// then an empty line that separates this block from the header.
        /// </summary>
        private static void SchreibeFilterInformationen(StreamWriter pStreamWriter, char pTrennzeichen, CsvExport pCsvExport, BerichtsDatenListe pBerichtsDatenListe)
        {
            pStreamWriter.Write("Mitarbeiter{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.Mitarbeiter), pTrennzeichen);
            pStreamWriter.WriteLine();

            pStreamWriter.Write("Zeitraum{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.Zeitraum), pTrennzeichen);
            pStreamWriter.WriteLine();

            pStreamWriter.Write("Ziel Verrechenbarkeit{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.ZielVerrechenbarkeitInProzent), pTrennzeichen);
            pStreamWriter.WriteLine();

            pStreamWriter.Write("Projekte{0}", pTrennzeichen);
            pStreamWriter.Write("{0}{1}", pCsvExport.AdaptiereWert(pBerichtsDatenListe.TätigkeitenFilterText), pTrennzeichen);
            pStreamWriter.WriteLine();

            pStreamWriter.WriteLine();
        }

        /// <summary>
        /// The header has thirteen columns. Data rows leave both budget columns and both percentage
        /// columns empty, and they write no field at all for the two difference columns.
        /// </summary>
        private static void SchreibeSpaltenüberschriten(StreamWriter pStreamWriter, char pTrennzeichen)
        {
            pStreamWriter.Write("Kundenname{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Externe Projekte{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Budget in CHF{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Budget in h{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Externer Stundensatz{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Geleistete Zeit in h{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Geleistete Zeit in %{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Geleistete Zeit in CHF{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Verrechenbare Zeit in h{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Verrechenbare Zeit in %{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Verrechenbare Zeit in CHF{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Differenz versus Budget in h{0}"
                , pTrennzeichen);

            pStreamWriter.Write("Differenz versus Budget in CHF{0}"
                , pTrennzeichen);

            pStreamWriter.WriteLine();
        }

        /// <summary>
        /// Writes eleven fields in header order; the bare separators keep the unfilled budget and
        /// percentage columns aligned under their headings.
        /// </summary>
        private static void SchreibeDatenSpalten(StreamWriter pStreamWriter, char pTrennzeichen, CsvExport pCsvExport, BerichtsDaten pBerichtsDaten)
        {
            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDaten.Kundenname)
                , pTrennzeichen);

            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDaten.ProjektBezeichnung)
                , pTrennzeichen);

            // These two bare separators are the empty Budget in CHF and Budget in h fields.
            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            // Can be null for a project that has no hourly rate and no entries in the period.
            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDaten.ExternerStundensatz)
                , pTrennzeichen);

            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDaten.GeleisteteZeitInStunden)
                , pTrennzeichen);

            // Empty field under Geleistete Zeit in %.
            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDaten.GeleisteteZeitInCHF)
                , pTrennzeichen);

            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDaten.VerrechenbareZeitInStunden)
                , pTrennzeichen);

            // Empty field under Verrechenbare Zeit in %.
            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDaten.VerrechenbareZeitInCHF)
                , pTrennzeichen);

            pStreamWriter.WriteLine();
        }

        /// <summary>
        /// The label sits under Kundenname and is followed by four empty fields, so the sums line
        /// up with the header. Hour totals add the rows' already rounded values: two rows of 4010 s
        /// each (1.11 h) give 2.22, whereas 8020 s rounded once would give 2.23.
        /// </summary>
        private static void SchreibeSummeSpalten(StreamWriter pStreamWriter, char pTrennzeichen, CsvExport pCsvExport, BerichtsDatenListe pBerichtsDatenListe)
        {
            pStreamWriter.Write("Summe{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDatenListe.Sum(x => x.GeleisteteZeitInStunden))
                , pTrennzeichen);

            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            // CHF totals add the rows' decimal amounts without rounding again.
            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDatenListe.Sum(x => x.GeleisteteZeitInCHF))
                , pTrennzeichen);

            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDatenListe.Sum(x => x.VerrechenbareZeitInStunden))
                , pTrennzeichen);

            pStreamWriter.Write("{0}"
                , pTrennzeichen);

            pStreamWriter.Write("{0}{1}"
                , pCsvExport.AdaptiereWert(pBerichtsDatenListe.Sum(x => x.VerrechenbareZeitInCHF))
                , pTrennzeichen);

            pStreamWriter.WriteLine();
        }

        /// <summary>
        /// Writes only the label and a separator, with no values and no line break after it.
        /// </summary>
        private static void SchreibeMittelwertSpalte(StreamWriter pStreamWriter, char pTrennzeichen)
        {
            pStreamWriter.Write("Mittelwert{0}"
                , pTrennzeichen);
        }

        /// <summary>
        /// Filter values and the project list are loaded once. Then one time-entry query runs per
        /// project, always with the same criteria object, whose project entry is replaced on each
        /// pass.
        /// </summary>
        private static BerichtsDatenListe ErzeugeBerichtsDatenListe(BerichtDecorator pDecorator)
        {
            var filterWerte = LiefereFilterWerte(pDecorator.Filterkriterien, pDecorator.Kontext);

            var externProjekte = LiefereExterneProjekte(pDecorator.Kontext);

            var filterkriterienZeitleistungen = ErstelleFilterkriterienFürZeitleistungen(filterWerte, pDecorator.Filterkriterien);

            BerichtsDatenListe listeDatensätze = new BerichtsDatenListe(pDecorator.Kontext, filterWerte, pDecorator.Filterkriterien);

            foreach (TProject lProjekt in externProjekte)
            {
                var lZeitleistungen = LiefereZeitleistungen(filterkriterienZeitleistungen, lProjekt, pDecorator.Kontext);

                // With the entries-only option off, projects without entries in the period are
                // still listed, with zero hours.
                if (!filterWerte.NurProjekteMitZeitleistungenImZeitraum || lZeitleistungen.Any())
                {
                    BerichtsDaten datensatz = ErzeugeProjektBerichtsDaten(pDecorator, lProjekt, lZeitleistungen);
                    listeDatensätze.Add(datensatz);
                }
            }

            return listeDatensätze;
        }

        /// <summary>
        /// The entries-only flag defaults to false when its criterion is missing.
        /// </summary>
        private static FilterWerte LiefereFilterWerte(Filterkriterien pFilterkriterien, IKontext pKontext)
        {
            var lMitarbeiter = LiefereMitarbeiterAusFilter(pFilterkriterien, pKontext);
            var lZielVerrechenbarkeit = LiefereZielVerrechenbarkeitAusFilter(pFilterkriterien);
            var lNurTätigkeitenMitZeitleistungenImZeitraum = pFilterkriterien.LiefereWert(FilterkriteriumArt.NurTätigkeitenMitZeitleistungenImZeitraum, false);

            return new FilterWerte(lMitarbeiter, lZielVerrechenbarkeit, lNurTätigkeitenMitZeitleistungenImZeitraum);
        }

        private static TEmployee LiefereMitarbeiterAusFilter(Filterkriterien pFilterkriterien, IKontext pKontext)
        {
            // Returns null when the criteria hold no employee ID, or when BcMitarbeiter.Liefere
            // returns null for that ID.
            int? lMitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, (int?)null);

            if (!lMitarbeiterID.HasValue)
                return null;

            var lMitarbeiter = BcMitarbeiter.Liefere(pKontext, lMitarbeiterID.Value);

            if (lMitarbeiter == null)
                return null;

            return lMitarbeiter;
        }

        private static decimal? LiefereZielVerrechenbarkeitAusFilter(Filterkriterien pFilterkriterien)
        {
            // The value is read as a string. Null or non-numeric text makes TryParse fail, and the
            // method returns null. PrüfeFilterkriterien rejects that null only when the key is
            // present.
            var strZielVerrechenbarkeit = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZielVerrechenbarkeit, (string)null);

            decimal lZielVerrechenbarkeit;
            if (decimal.TryParse(strZielVerrechenbarkeit, out lZielVerrechenbarkeit))
                return lZielVerrechenbarkeit;

            return null;
        }

        /// <summary>
        /// Loads the projects through BcProjekt.Liefere and filters them in memory by their
        /// TinState value.
        /// </summary>
        private static List<TProject> LiefereExterneProjekte(IKontext pKontext)
        {
            var lProjekte = BcProjekt.Liefere(pKontext);

            // Closed, internal and in-preparation projects are excluded. Sorting by customer name
            // then project name fixes the row order in the file.
            List<TProject> externProjekte = lProjekte.Where(x => x.TinState != (int)ProjectState.Closed && x.TinState != (int)ProjektStatus.Konstanten.Intern && x.TinState != (int)ProjectState.InPreparation)
                                                     .OrderBy(x => x.Kunde.KundenNameOhneZeilenumbruch)
                                                     .ThenBy(x => x.StrProjectName)
                                                     .ToList();

            return externProjekte;
        }

        /// <summary>
        /// The entry query carries the employee and any date bounds present in the report criteria.
        /// The project criterion is added per project by LiefereZeitleistungen. The employee must
        /// be resolved, because its ID is read without a null check.
        /// </summary>
        private static Filterkriterien ErstelleFilterkriterienFürZeitleistungen(FilterWerte pFilterWerte, Filterkriterien pFilterkriterien)
        {
            Filterkriterien filterkriterienZeitleistungen = Filterkriterien.LeereListe;
            filterkriterienZeitleistungen.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pFilterWerte.Mitarbeiter.ID);

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Datum_Von))
                filterkriterienZeitleistungen.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Datum_Von));

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Datum_Bis))
                filterkriterienZeitleistungen.FügeHinzu(pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.Datum_Bis));

            return filterkriterienZeitleistungen;
        }

        private static List<TTimeService> LiefereZeitleistungen(Filterkriterien pFilterkriterienZeitleistungen, TProject pProjekt, IKontext pKontext)
        {
            // The same criteria object is reused for each project, so the previous project's
            // criterion is removed first and only the current project remains in the query.
            pFilterkriterienZeitleistungen.Entferne(FilterkriteriumArt.Project);
            pFilterkriterienZeitleistungen.FügeHinzu(FilterkriteriumArt.Project, new Filterkriterium(pProjekt));

            // IncludeTabelle.KEINE loads no related tables with the entries.
            return BcZeiteintrag.Liefere(pKontext, pFilterkriterienZeitleistungen, IncludeTabelle.KEINE);
        }

        /// <summary>
        /// The row keeps only the project and its entries; all figures are computed when its
        /// properties are read.
        /// </summary>
        private static BerichtsDaten ErzeugeProjektBerichtsDaten(BerichtDecorator pDecorator, TProject lProjekt, List<TTimeService> lZeitleistungen)
        {
            return new BerichtsDaten(lProjekt, lZeitleistungen);
        }

        /// <summary>
        /// Holds the filter values resolved once per run. The target billability is exposed only as
        /// display text for the CSV header block.
        /// </summary>
        public class FilterWerte
        {
            public FilterWerte(TEmployee pMitarbeiter, decimal? pZielVerrechenbarkeit, bool pNurTätigkeitenMitZeitleistungenImZeitraum)
            {
                Mitarbeiter = pMitarbeiter;
                ZielVerrechenbarkeit = pZielVerrechenbarkeit;
                NurProjekteMitZeitleistungenImZeitraum = pNurTätigkeitenMitZeitleistungenImZeitraum;
            }

            public TEmployee Mitarbeiter { get; private set; }
            private decimal? ZielVerrechenbarkeit { get; set; }
            /// <summary>
            /// For example, a parsed value of 80 becomes "80%". A missing value stays null.
            /// </summary>
            public string ZielVerrechenbarkeitInProzent
            {
                get
                {
                    if (ZielVerrechenbarkeit == null)
                        return null;
                    else
                        return ZielVerrechenbarkeit + "%";
                }
            }
            public bool NurProjekteMitZeitleistungenImZeitraum { get; private set; }
            /// <summary>
            /// Text for the Projekte line of the CSV filter block, chosen by the entries-only flag.
            /// </summary>
            public string TätigkeitenFilterText
            {
                get
                {
                    if (NurProjekteMitZeitleistungenImZeitraum)
                        return "Nur Projekte mit Zeitleistungen im Zeitraum";
                    else
                        return "Sämtliche Projekte ausser interne";
                }
            }
        }

        /// <summary>
        /// Besides the rows, it holds the four texts for the filter block. Its constructor sets the
        /// static context used by BerichtsDaten, so it has to be built before any row's CHF amounts
        /// or hourly rate are read. The constructor also reads the employee's full name, which
        /// requires a resolved employee.
        /// </summary>
        public class BerichtsDatenListe : List<BerichtsDaten>
        {
            public BerichtsDatenListe(IKontext pKontext, FilterWerte pFilterWerte, Filterkriterien pFilterkriterien)
            {
                BerichtsDaten.SetzeGlobaleDaten(pKontext);

                Mitarbeiter = pFilterWerte.Mitarbeiter.GanzerName;
                ZielVerrechenbarkeitInProzent = pFilterWerte.ZielVerrechenbarkeitInProzent;
                TätigkeitenFilterText = pFilterWerte.TätigkeitenFilterText;
                // Builds the period text from the date criteria, with " bis " between the two
                // bounds.
                Zeitraum = pFilterkriterien.BildeZeitraumText(" bis ");

            }
            public string Mitarbeiter { get; private set; }
            public string ZielVerrechenbarkeitInProzent { get; private set; }
            public string Zeitraum { get; private set; }
            public string TätigkeitenFilterText { get; private set; }
        }

        /// <summary>
        /// One CSV row per project. Nothing is cached: each property read walks the entries again,
        /// and the CHF properties convert currencies anew.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Static and shared by all instances. SetzeGlobaleDaten replaces it for every existing
            /// row, not only for rows created afterwards.
            /// </summary>
            private static IKontext mKontext;
            private TProject mProjekt;
            private List<TTimeService> mZeitleistungen;

            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            public BerichtsDaten(TProject pProjekt, List<TTimeService> pZeitleistungen)
            {
                mProjekt = pProjekt;
                mZeitleistungen = pZeitleistungen;
            }

            /// <summary>
            /// Called by the BerichtsDatenListe constructor before any rows are added.
            /// </summary>
            public static void SetzeGlobaleDaten(IKontext pKontext)
            {
                mKontext = pKontext;
            }

            public string Kundenname
            {
                get { return mProjekt.Kunde.KundenNameOhneZeilenumbruch; }
            }

            public string ProjektBezeichnung
            {
                get { return mProjekt.StrProjectName; }
            }

            public decimal? ExternerStundensatz
            {
                get
                {
                    // A project rate takes precedence and is converted from the project's master
                    // currency with the project's rounding rule. Without a rate, a project with no
                    // entries yields null, and one with zero billable seconds yields 0, which
                    // avoids dividing by zero below.
                    if (mProjekt.DecHourlyRate != null)
                    {
                        var lExternerStundensatz = (decimal)mProjekt.DecHourlyRate;
                        return mKontext.Währungsrechner.Umrechnen(lExternerStundensatz, mProjekt.TMasterCurrency, null, mProjekt.Rundungsart);
                    }
                    else if (!mZeitleistungen.Any())
                        return null;
                    else if (VerrechenbareZeitInSekunden == 0)
                        return 0;
                    else
                    {
                        // Derives the rate from billable CHF divided by billable hours and rounds
                        // it with the project's rule. For example, 900 CHF over 27000 s (7.5 h)
                        // gives 120.
                        decimal lSumCht = VerrechenbareZeitInCHF;
                        decimal lSummeStunden = (decimal)VerrechenbareZeitInSekunden / 3600;
                        decimal lRohStundensatz = lSumCht / lSummeStunden;
                        return mProjekt.Rundungsart.Runde(lRohStundensatz);
                    }
                }
            }

            /// <summary>
            /// Sums LDuration over all entries as a long; the hour conversion treats the values as
            /// seconds.
            /// </summary>
            private long GeleisteteZeitInSekunden
            {
                get { return mZeitleistungen.Sum(x => x.LDuration); }
            }

            /// <summary>
            /// Seconds are divided by 3600 and rounded to two places with Math.Round's default
            /// to-even rule. For example, 5400 s gives 1.5, and 450 s (0.125 h) gives 0.12.
            /// </summary>
            public double GeleisteteZeitInStunden
            {
                get { return Math.Round(GeleisteteZeitInSekunden / 3600.0, 2); }
            }

            /// <summary>
            /// Each entry's amount is its rate times its seconds divided by 3600; for example, 150
            /// × 5400 / 3600 = 225. That amount is converted from the entry's currency, with its
            /// invoice and its own rounding rule, so rounding happens per entry before summing.
            /// With no entries the result is 0.
            /// </summary>
            public decimal GeleisteteZeitInCHF
            {
                get
                {
                    decimal lSummeCHF = 0;

                    foreach (TTimeService zeitleistung in mZeitleistungen)
                    {
                        decimal lRuheloserBetrag = (zeitleistung.StundensatzDB * (decimal)zeitleistung.LDuration / 3600);

                        Rundungsart lRundungsart = Rundungsart.Liefere(zeitleistung);

                        var lBetrag = mKontext.Währungsrechner.Umrechnen(lRuheloserBetrag, zeitleistung.Währung, zeitleistung.Rechnung, lRundungsart);

                        lSummeCHF += lBetrag;
                    }

                    return lSummeCHF;
                }
            }

            /// <summary>
            /// Sums LDurationInvoiced, the billable seconds, which feed the billable hours column
            /// and the derived hourly rate.
            /// </summary>
            private long VerrechenbareZeitInSekunden
            {
                get { return mZeitleistungen.Sum(x => x.LDurationInvoiced); }
            }

            public double VerrechenbareZeitInStunden
            {
                get { return Math.Round(VerrechenbareZeitInSekunden / 3600.0, 2); }
            }

            public decimal VerrechenbareZeitInCHF
            {
                get
                {
                    // Net revenue is computed by BcLeistungen over the entries passed as
                    // ILeistung, including every billing status via
                    // Verrechnungsstatus.Konstanten.Alle.
                    var lSummeNetto = BcLeistungen.BildeSummeNettoErtrag(mKontext, mZeitleistungen.ToList<ILeistung>(), mKontext.Währungsrechner,
                                       Verrechnungsstatus.Konstanten.Alle);

                    return lSummeNetto;
                }
            }
        }
    }
}
