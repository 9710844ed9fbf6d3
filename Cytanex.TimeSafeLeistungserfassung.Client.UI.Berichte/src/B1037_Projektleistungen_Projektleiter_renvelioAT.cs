/*
 * Builds a per-project report of time, material and on-call services for a project leader. Time
 * entries are split between the logged-in user's organisational unit and all other units.
 * ErzeugeDecorator must run first. ZeigeAnMitFilter then fills default criteria, reads the
 * Konfiguration and opens the filter dialog, and SetzeDatenquelle(Filterkriterien) calls
 * ErzeugeBerichtsdaten to turn the criteria into one VMProjekt per project. While the report runs,
 * BerichtEreignis_ReportStart fills the header from the criteria, the project group header binds
 * two time sub-reports to the current project's lists and adds its hours to
 * mSummeDauerStundenTotal, and the report footer prints that sum. mDecorator holds the criteria,
 * context and current record that all these steps share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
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
    /// B1037 Auswertung aller Leistungen gruppiert nach Projekt für Projektleiter (nur eigene Organisationseinheit)
    /// </summary>
    public class B1037_Projektleistungen_Projektleiter_renvelioAT : SectionReport, IBericht, IBerichtEreignisse
    {
        // Datentypen

        #region Berichtsdatentyp und -properties
        public class VMProjekt
        {
            /// <summary>
            /// One row of the report data source, built per project in ErzeugeBerichtsdaten.
            /// pProjekt must not be null, because its ID and Name are read here at once. None of
            /// the lists is checked for null, so a null list would only fail later, when a total
            /// over it is read.
            /// </summary>
            public VMProjekt(TProject pProjekt, List<TTimeService> pZeiteinträgeEigeneOrgEinheit, List<TTimeService> pZeiteinträgeAndereOrgEinheit,
                List<TMaterialService> pMaterialleistungen, List<TMaterialService> pPikettleistungen, List<TTimeService> pAlleZeiteinträgeZumProjekt)
            {
                // Lists are stored by reference. The totals are computed on each read, so changes
                // to the lists show up in the totals.
                ProjektInstanz = pProjekt;
                // Copied once, so these two values stay fixed even if ProjektInstanz changes
                // later. GruppenKopfProjekt groups on ProjektID through its DataField, and
                // mTextBoxProjektname is bound to ProjektName.
                ProjektID = pProjekt.ID;
                ProjektName = pProjekt.Name;
                ZeiteinträgeEigeneOrgEinheit = pZeiteinträgeEigeneOrgEinheit;
                ZeiteinträgeAndereOrgEinheit = pZeiteinträgeAndereOrgEinheit;
                Materialleistungen = pMaterialleistungen;
                Pikettleistungen = pPikettleistungen;
                AlleZeiteinträgeZumProjekt = pAlleZeiteinträgeZumProjekt;
            }

            /// <summary>
            /// Unfiltered by date, unlike the two organisational-unit lists. See
            /// ErzeugeBerichtsdaten.
            /// </summary>
            private List<TTimeService> AlleZeiteinträgeZumProjekt { get; set; }

            /// <summary>
            /// The full project entity, kept next to the copied ID and name.
            /// </summary>
            public TProject ProjektInstanz { get; private set; }
            /// <summary>
            /// Exposes the object itself as a bindable field for the designer.
            /// </summary>
            public VMProjekt Instanz { get { return this; } }
            public Int32 ProjektID { get; private set; }
            public String ProjektName { get; private set; }
            /// <summary>
            /// Bound as data source of the first time sub-report in the project group header. It
            /// holds the entries of the chosen period whose employee is in the logged-in user's
            /// unit, sorted by day, employee name and external text.
            /// </summary>
            public List<TTimeService> ZeiteinträgeEigeneOrgEinheit { get; private set; }
            /// <summary>
            /// Bound to the second time sub-report: the period's entries of every other unit,
            /// including entries whose employee has no unit.
            /// </summary>
            public List<TTimeService> ZeiteinträgeAndereOrgEinheit { get; private set; }
            /// <summary>
            /// LDurationInvoiced is summed in seconds as Int64. SekundenToString turns it into
            /// hours:minutes.
            /// </summary>
            public Int64 ZeiteinträgeEigeneOrgEinheitStundenTotal { get { return ZeiteinträgeEigeneOrgEinheit.Sum(x => x.LDurationInvoiced); } }
            /// <summary>
            /// Sums BruttoBetrag. An empty list gives 0, not an error.
            /// </summary>
            public Decimal ZeiteinträgeEigeneOrgEinheitBetragTotal { get { return ZeiteinträgeEigeneOrgEinheit.Sum(x => x.BruttoBetrag); } }
            /// <summary>
            /// Example: two entries of 3600 and 5400 seconds give 9000.
            /// AndereTotalStundenFormatiert formats this value for mTextBoxStundenAndereOrgEinheit.
            /// </summary>
            public Int64 ZeiteinträgeAndereOrgEinheitStundenTotal { get { return ZeiteinträgeAndereOrgEinheit.Sum(x => x.LDurationInvoiced); } }
            /// <summary>
            /// Bound to mTextBoxBetragAndereOrgEinheit in the other-unit group header.
            /// </summary>
            public Decimal ZeiteinträgeAndereOrgEinheitBetragTotal { get { return ZeiteinträgeAndereOrgEinheit.Sum(x => x.BruttoBetrag); } }

            /// <summary>
            /// Totale Stunden aller Zeiteinträge
            /// </summary>
            public Int64 ZeiteinträgeGesamtStundenTotal { get { return AlleZeiteinträgeZumProjekt.Sum(x => x.LDurationInvoiced); } }
            /// <summary>
            /// Totaler Betrag aller Zeiteinträge
            /// </summary>
            public Decimal ZeiteinträgeGesamtBetragTotal { get { return AlleZeiteinträgeZumProjekt.Sum(x => x.BruttoBetrag); } }
            /// <summary>
            /// Formatierter Total Stundenwert des Berichts
            /// </summary>
            public String EigeneTotalStundenFormatiert { get { return KonvertierFunktionen.SekundenToString(ZeiteinträgeEigeneOrgEinheitStundenTotal); } }
            /// <summary>
            /// Hours of other organisational units, in the same format as
            /// EigeneTotalStundenFormatiert.
            /// </summary>
            public String AndereTotalStundenFormatiert { get { return KonvertierFunktionen.SekundenToString(ZeiteinträgeAndereOrgEinheitStundenTotal); } }
            /// <summary>
            /// Formatierter Total Stundenwert des Berichts
            /// </summary>
            public String GesamtStundenFormatiert { get { return KonvertierFunktionen.SekundenToString(ZeiteinträgeGesamtStundenTotal); } }

            /// <summary>
            /// Material and on-call come from one query and are split by the configured PikettIDs,
            /// so an entry is in exactly one of these two lists.
            /// </summary>
            public List<TMaterialService> Materialleistungen { get; private set; }
            public List<TMaterialService> Pikettleistungen { get; private set; }

            /// <summary>
            /// Material amounts only. These are not part of GesamtTotal.
            /// </summary>
            public Decimal TotalBetragMaterialleistungen { get { return Materialleistungen.Sum(x => x.BruttoBetrag); } }
            /// <summary>
            /// Bound to mTextBoxPikettTotal. Like the material amount, it is not counted in
            /// GesamtTotal or in the footer's amount total.
            /// </summary>
            public Decimal TotalBetragPikettleistungen { get { return Pikettleistungen.Sum(x => x.BruttoBetrag); } }

            /// <summary>
            /// Same value as ZeiteinträgeGesamtBetragTotal. It covers all time entries of the
            /// project, not the period split and not material or on-call.
            /// </summary>
            public Decimal GesamtTotal { get { return AlleZeiteinträgeZumProjekt.Sum(x => x.BruttoBetrag); } }


        #endregion
        }

        /// <summary>
        /// Liefert, ob die Ausgabe der Spalte Text geschalten werden soll. <br />Ansonsten bleibt die Spalte leer. Bei bestimmten Filterkriterien macht es Sinn, hier zu unterdrücken.
        /// </summary>
        public Boolean VolltextZuLeistungenAnzeigen 
        { 
            get 
            {
                // mDecorator exists only after ErzeugeDecorator. Before that this getter throws.
                Filterkriterien aktuelleFilterkriterien = mDecorator.Filterkriterien;

                // No criteria means no full text. The sub-reports then leave the text column
                // empty.
                if (aktuelleFilterkriterien == null) { return false; }

                Boolean volltextAnzeigen = aktuelleFilterkriterien.LiefereWert(FilterkriteriumArt.VolltextZuLeistungenAnzeigen, false);

                return volltextAnzeigen;
            } 
            
        }

        /// <summary>
        /// Null until ErzeugeDecorator has run. BerichtEreignis_ReportStart writes the title
        /// through this property via mReport.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        #region IBericht Metoden und Properties

        /// <summary>
        /// Symbol 16 x 16 für Navigationsbuttons
        /// </summary>
        public Bitmap SymbolKlein { get { return Resources.bericht_16; } }
        /// <summary>
        /// Symbol 32 x 32 für Vorschaufenster
        /// </summary>
        public Bitmap SymbolGross { get { return Resources.bericht_32; } }

        #region Excel

        /// <summary>
        /// Liefert, ob Excelexport möglich ist.
        /// </summary>
        public Boolean ExcelExportIstMöglich { get { return false; } }

        /// <summary>
        /// Exportiert den Bericht in Excel.
        /// </summary>
        public void ExportiereInExcel()
        {
        }
        #endregion

        /// <summary>
        /// Erstellt den Decorator. 
        /// </summary>
        /// <param name="pKontext">Kontext des Berichtes</param>
        /// <param name="pBerichtsDefinition">Berichtsdefinitin für den Filter (nicht zum Abspeichern)</param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Must be called before Initialisiere, ReInitialisiere and every report event, since
            // they all use mDecorator without a null check.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            // The caller receives the same instance this report keeps in mDecorator, so both work
            // on one set of criteria and context.
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht falls notwendig (EditierBarMachen, ManuelleDatenbehandlung etc.).  
        /// </summary>
        public void Initialisiere()
        {
            // Fails early with a clear message instead of a later NullReferenceException.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Unlike Initialisiere, this has no null check and throws a NullReferenceException when
        /// ErzeugeDecorator has not run.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        #endregion

        // Instanzvariablen
        public B1037_Projektleistungen_Projektleiter_renvelioAT mReport;
        public TTimeService mAktuellerDatensatz;

        /// <summary>
        /// Set only in ErzeugeDecorator. Every event handler and the data building read criteria,
        /// context and the current record through it.
        /// </summary>
        BerichtDecorator mDecorator;

        /// <summary>
        /// Seconds, summed over every project group during one run. Example: projects with 7200 and
        /// 1800 seconds of all-time entries give 9000 in the footer.
        /// </summary>
        Int64 mSummeDauerStundenTotal;

        #region Konstruktor

        /// <summary>
        /// mReport refers to this instance. The start event uses it to reach the decorator.
        /// </summary>
        public B1037_Projektleistungen_Projektleiter_renvelioAT()
        {
            InitializeComponent();

            mReport = this;
        }

        #endregion

        /// <summary>
        /// Konfigurationsdaten des Berichts
        /// </summary>
        Konfiguration mKonfiguration;

        #region IBerichtEreignisse

        /// <summary>
        /// Ereignis beim Berichts Start. Lokale Variablen Initialisieren etc. 
        /// </summary>
        /// <param name="rpt"></param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Resets run state so that a second Run on the same instance does not add to the
            // previous total.
            mAktuellerDatensatz = null;

            // Accumulated per project in the group header, then written to the footer.
            mSummeDauerStundenTotal = 0;

            // Runs before the single SetzeControlText calls below, so the values those calls write
            // are the ones that stay in the header.
            mDecorator.SetzeTextBoxenText(BerichtKopf.Name, String.Empty);
            // SeitenFuss and mLabelFuss are created with Visible = false in InitializeComponent.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            #region Kunde

            // Header text shows "-" for each filter that is not set.
            IKunde lKunde = mDecorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde, null);

            if (lKunde == null)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
            }
            else
            {
                // Joins three customer fields as "name, postal code place". mTextBoxKunde is
                // created invisible in InitializeComponent.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, String.Format("{0}, {1} {2}", lKunde.KundenName, lKunde.PLZ, lKunde.Ort));
            }
            #endregion

            #region Verrechnungsstatus

            // A missing status falls back to 0 and is cast to the enum unchecked.
            Verrechnungsstatus.Konstanten lStatus = (Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Verrechnungsstatus, 0);

            // The header shows the status's Bezeichnung, not its numeric value.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, new Verrechnungsstatus(lStatus).Bezeichnung);

            #endregion
            #region Projektleiter-Name

            // The leader criterion is read as a nullable employee ID, so an unset filter is told
            // apart from any real ID.
            Int32? lMitarbeiterID = mDecorator.Filterkriterien.LiefereWert<Int32?>(FilterkriteriumArt.Projektleiter, null);

            if (lMitarbeiterID != null)
            {
                // The leader's name is only looked up when a leader filter is set. An ID without a
                // matching employee also shows "-".
                TEmployee lProjektleiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID.Value);

                if (lProjektleiter == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mLabelProjektleiter.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mLabelProjektleiter.Name, lProjektleiter.GanzerName);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mLabelProjektleiter.Name, "-");
            }
            #endregion
            #region Daten von

            // mTextBoxVon is created with Visible = false, so this value is set even though the
            // designer hides the box.
            DateTime? lVon = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon, null);

            if (lVon != null)
            {
                // Swiss date format dd.MM.yyyy, the same as in the title line.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVon.Name, lVon.Value.ToString("dd.MM.yyyy"));

            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVon.Name, "-");
            }
            #endregion
            #region Daten bis

            // Only decides between the two title variants; the date itself is read again from the
            // criterion below.
            DateTime? lBis = mDecorator.Filterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis, null);

            if (lBis != null)
            {
                // Reads the date from the criterion itself, not from lBis. The title shows the
                // to-date of the period.
                String mProjektleistungenPer = String.Format("Aktive Projekte per {0}", mDecorator.Filterkriterien[FilterkriteriumArt.DatumBis].Datum.ToString("dd.MM.yyyy"));
                // The control is addressed by its name string. Renaming mLabelProjektleistungenPer
                // in the designer breaks this silently.
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, "mLabelProjektleistungenPer", mProjektleistungenPer);
            }
            else
            {
                // Without a to-date the title still gets its fixed prefix, ending in "-".
                String mProjektleistungenPer = String.Format("Aktive Projekte per {0}", "-");
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, "mLabelProjektleistungenPer", mProjektleistungenPer);
            }
            #endregion
        }

        /// <summary>
        /// Reads the current row from the decorator, binds both time sub-reports to its lists and
        /// adds its hours to the report total. A second run on the same instance starts from zero
        /// again because BerichtEreignis_ReportStart resets the sum.
        /// </summary>
        public void BerichtEreignis_GruppenKopfProjekt_Format()
        {
            // The cast returns null if the current record is not a VMProjekt, and the next lines
            // would then throw.
            VMProjekt lVMProjekt = mDecorator.AktuellerDatensatz as VMProjekt;

            #region Untereberichte

            //Hier die Unterberichte zuweisen.
            IBericht lUntereberichtZuZeitenEigeneOrgEinheit = mDecorator.ErzeugeUnterbericht(mSubReportControlZeitleistungenEigeneOrgEinheit);

            // Each group header creates fresh sub-reports bound to the current project's lists.
            // They only show that one project's entries.
            lUntereberichtZuZeitenEigeneOrgEinheit.SetzeDatenquelle(lVMProjekt.ZeiteinträgeEigeneOrgEinheit);

            // Same steps as for the own unit, but for the other-unit sub-report control and list.
            IBericht lUntereberichtZuZeitenAndereOrgEinheit = mDecorator.ErzeugeUnterbericht(mSubReportControlZeitleistungenAndereOrgEinheit);

            lUntereberichtZuZeitenAndereOrgEinheit.SetzeDatenquelle(lVMProjekt.ZeiteinträgeAndereOrgEinheit);


            // The hard cast assumes both controls are backed by B1037_01_Zeitleistungen. Another
            // sub-report type throws InvalidCastException here.
            B1037_01_Zeitleistungen lUnterberichtZeitenEigeneOrgEinheit = (B1037_01_Zeitleistungen) lUntereberichtZuZeitenEigeneOrgEinheit;
            B1037_01_Zeitleistungen lUnterberichtZeitenAndereOrgEinheit = (B1037_01_Zeitleistungen) lUntereberichtZuZeitenAndereOrgEinheit;

            #region Volltextspalte anzeigen
            // Both sub-reports get the same full-text setting from the filter.
            lUnterberichtZeitenEigeneOrgEinheit.VolltextAnzeigen = lUnterberichtZeitenAndereOrgEinheit.VolltextAnzeigen = this.VolltextZuLeistungenAnzeigen;
            #endregion
            #endregion

            #region Summenübernahmne von Gruppe in Gefühl

            // Adds the unfiltered project hours, not the sum of the two organisational-unit lists.
            // This total covers all entries of the project regardless of the period. The report
            // footer shows it in BerichtEreignis_BerichtFuss_Format.
            mSummeDauerStundenTotal += lVMProjekt.ZeiteinträgeGesamtStundenTotal;


            #endregion
        }

        /// <summary>
        /// These empty handlers leave their sections as designed. The header texts are set once in
        /// BerichtEreignis_ReportStart instead.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
            //nix
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
            //nix
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
            //nix
        }

        public void BerichtEreignis_DetailFormat()
        {
            //nix
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
            //nix
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
            //nix
        }

        /// <summary>
        /// Only the hours are written here from code. The amount beside it,
        /// mTextBoxBerichtsTotalBetragBerichtFuss, is a GrandTotal the report engine sums over
        /// ZeiteinträgeGesamtBetragTotal, as set in InitializeComponent.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
            //In den Bericht übernehmen
      
            String lText = KonvertierFunktionen.SekundenToString(mSummeDauerStundenTotal);
            // The control is addressed by name, as in the report header.
            mDecorator.SetzeControlText(BerichtFuss.Name, "mTextBoxBerichtsTotalStundenBerichtFuss", lText);
            

        }

        /// <summary>
        /// Record fetching is left fully to the decorator; pEOF is passed on unchanged.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Without data the run is cancelled, so no empty report with only headers is produced.
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Logikmethoden

        /// <summary>
        /// Any criteria are accepted, including an empty set. Missing dates and status are filled
        /// with defaults in ErzeugeBerichtsdaten.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            //Keine Prüfung notwendig
            return true;
        }

        /// <summary>
        /// Always grants access. HatBenutzerGenügendRechte likewise always returns true.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            //Hier Konfiguration auf Rechte prüfen.
            return true;
        }

        /// <summary>
        /// Datenquelle
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // Returns null when no data source is set, or when it is not a non-generic IList.
            get
            {
                // Returns null if the data source is not an IList.
                return base.DataSource as System.Collections.IList;
            }
            // Writes straight through to the SectionReport data source, like the SetzeDatenquelle
            // overloads.
            set
            {
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Setzt ein einzelnes Element als Datenquelle.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElement"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // A new list each call, so callers never share the list this report binds.
            List<T> lElemente = new List<T>();

            // A null element gives an empty list, not a list with one null entry. The report then
            // runs with no rows.
            if (pElement != null)
            {
                lElemente.Add(pElement);
            }

            // Replaces any earlier data source of this report.
            base.DataSource = lElemente;
        }

        /// <summary>
        /// Setzt eine Liste von Lemente als Datenquelle.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElemente"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Takes the list as given, without copying it. Later changes to the caller's list are
            // seen by the report.
            base.DataSource = pElemente;
        }

        /// <summary>
        /// Setzt Datenquelle gemäss übergebenen Filterkriterien zusammen.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria must be set before ErzeugeBerichtsdaten, which reads them through
            // mDecorator.
            mDecorator.Filterkriterien = pFilterkriterien;

            //hier die Datenquelle jeglicher art zusammensetzen
            List<VMProjekt> lDatenquelle = ErzeugeBerichtsdaten();

            // The explicit type argument picks the IList<T> overload. Without it, inference would
            // choose SetzeDatenquelle<T>(T) with T = List<VMProjekt>, an identity match that beats
            // the interface conversion. The report would then get a one-row list whose only row is
            // the whole list.
            this.SetzeDatenquelle<VMProjekt>(lDatenquelle);
        }

        /// <summary>
        /// False when no criteria exist yet.
        /// </summary>
        public Boolean OptimierenFürExcel { get { Filterkriterien lAktuelleFilterkriterien = mDecorator.Filterkriterien; if (lAktuelleFilterkriterien == null) { return false; } Boolean lExcelOptimiert = lAktuelleFilterkriterien.LiefereWert(FilterkriteriumArt.OptimierenFürExcel, false); return lExcelOptimiert; } }

        /// <summary>
        /// Builds one VMProjekt per project that matches the project-level criteria. Projects
        /// without any entries are still included, with empty lists and zero totals. Each project
        /// costs three service queries, so the run time grows with the number of projects.
        /// </summary>
        public List<VMProjekt> ErzeugeBerichtsdaten()
        {
            // mKonfiguration is set only in ZeigeAnMitFilter. SetzeDatenquelle must not run before
            // that, or this line throws a NullReferenceException.
            List<Int32> lPikettIDs = mKonfiguration.PikettIDs;
            //Zuerst alle Projekte laden
            Filterkriterien lProjektFilter = new Filterkriterien();

            // Only project-level criteria go into lProjektFilter. Dates and billing status do not
            // limit which projects are listed. They only limit the entries loaded for each project
            // further down.
            Filterkriterium lKunde = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Kunde);
            if (lKunde != null) lProjektFilter.FügeHinzu(FilterkriteriumArt.Kunde, lKunde);

            Filterkriterium lProjektverantwortlicher = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Projektverantwortlicher);
            if (lProjektverantwortlicher != null) lProjektFilter.FügeHinzu(FilterkriteriumArt.Projektverantwortlicher, lProjektverantwortlicher);

            Filterkriterium lProjektstatus = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Projektstatus);
            if (lProjektstatus != null) lProjektFilter.FügeHinzu(FilterkriteriumArt.Projektstatus, lProjektstatus);

            Filterkriterium lProjektleiter = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Projektleiter);
            if (lProjektleiter != null) lProjektFilter.FügeHinzu(FilterkriteriumArt.Projektleiter, lProjektleiter);

            // Set when the dialog narrows the report to a single project.
            Filterkriterium lProjektId = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Projekt);

            if (lProjektId != null) lProjektFilter.FügeHinzu(FilterkriteriumArt.Projekt, lProjektId);

            // IncludeTabelle.ALLE loads the related tables. VMProjekt and the sorting further down
            // read the project's navigation data.
            List<TProject> lAlleProjekte = BcProjekt.Liefere(mDecorator.Kontext, lProjektFilter, IncludeTabelle.ALLE);

            // Filled in project load order, then sorted at the end.
            List<VMProjekt> lBerichtsDatenListe = new List<VMProjekt>();

            #region Ins Objekt
            // Time in industrial minutes is switched on exactly when the Excel-optimised output is
            // chosen.
            mDecorator.ZeitInIndustrieminuten = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.OptimierenFürExcel, false);
            #endregion

            #region Wer ist der Angemeldete Benutzer und zu welcher Organisationseinheit gehört er
            //Ich ermittel die Organisationseinheit des angemeldeten Benutzers
            Int32? lIDEigeneOrgEinheit = mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.LDepartmentID;
            // This check comes before the loop so the message appears once per report, not once
            // per project.
            if (lIDEigeneOrgEinheit == null)
            {
                Meldungen.ZeigeInfoMeldung("Achtung, der angemeldete Benutzer ist in keiner Organisationseinheit.");
                // With -1, only entries whose employee has department -1 land in the own-unit
                // list. All other entries, including those with no department, go to the
                // other-unit list, so no hours are dropped.
                lIDEigeneOrgEinheit = -1; //dann der falsche Wert, dass man damit wieder rechnen kann
            }
            #endregion

            //Ich durchlaufe alle Projekte um zu ermitteln ob darauf ein Leistung erfasst ist und in eines meine (Projektleiter) aktive Projekte 
            foreach (TProject lProjekt in lAlleProjekte)
            {

                #region Im Filter alle Zeitleistungen des Projektes laden

                // Each project gets its own criteria list. It holds the project ID plus the
                // billing status and the period from the dialog.
                Filterkriterien lFilter = Filterkriterien.LeereListe;

                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, lProjekt.LProjectID);

                //Verrechnungstatus: die Leistungsabfragen lesen ihn unter LeistungenVerrechnungsstatus; Offen ist hier das Gegenstück zu Verrechnet (nicht verrechnet)
                Int32 lVerrechnungsstatus = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Verrechnungsstatus, (Int32)Verrechnungsstatus.Konstanten.Alle);
                if (lVerrechnungsstatus == (Int32)Verrechnungsstatus.Konstanten.Offen) lVerrechnungsstatus = (Int32)Verrechnungsstatus.Konstanten.NichtVerrechnet;
                // The same status value is reused for lFilterAlleZeiten, so the dated and undated
                // time queries see the same billing state.
                lFilter.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, lVerrechnungsstatus);

                //Datum von
                DateTime lVon = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, SqlDateTime.MinValue.Value);
                // SqlDateTime.MinValue and MaxValue are the bounds of SQL Server's datetime type.
                // A missing bound therefore opens the range without going outside what the
                // database accepts.
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, lVon);

                //Datum bis
                DateTime lBis = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, SqlDateTime.MaxValue.Value);
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, lBis);


                // Time entries of this project within the period and billing status. They are
                // split and sorted next.
                List<TTimeService> angefallenArbeiten = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilter);

                // The two Where clauses are exact complements of each other. Every time entry of
                // the period therefore lands in exactly one of the two lists.
                List<TTimeService> lArbeitenMeineOrgEinheit = angefallenArbeiten.Where(x => x.Mitarbeiter.LDepartmentID == lIDEigeneOrgEinheit).ToList();
                List<TTimeService> lArbeitenAndereOrgEinheit = angefallenArbeiten.Where(x => x.Mitarbeiter.LDepartmentID != lIDEigeneOrgEinheit).ToList();

                // Sorting is by calendar day first, then employee name, then external text. Two
                // entries on the same day by the same person are therefore ordered by their text.
                lArbeitenMeineOrgEinheit = lArbeitenMeineOrgEinheit.OrderBy(x => x.DatumOhneZeit).
                    ThenBy(x => x.MitarbeiterName).ThenBy(x => x.ExternerText)
                    .ToList();

                lArbeitenAndereOrgEinheit = lArbeitenAndereOrgEinheit.OrderBy(x => x.DatumOhneZeit).
                    ThenBy(x => x.MitarbeiterName).ThenBy(x => x.ExternerText)
                    .ToList();

                #endregion

                #region Im Filter alle Materialleistungen des Projektes laden und splitten in Material unf Pikett
                
                // Reuses lFilter, so material and on-call entries are limited to the same project,
                // billing status and period as the time entries.
                List<TMaterialService> angefallenMaterials = BcMaterialeintrag.Liefere(mDecorator.Kontext, lFilter);

                // An entry counts as on-call only if its master material ID is in the configured
                // PikettIDs. Everything else is material. Both lists together always hold all
                // material entries of the filter.
                List<TMaterialService> lMaterialleistungen = angefallenMaterials.Where(x => !(lPikettIDs.Contains(x.TMasterMaterial.ID))).ToList();
                List<TMaterialService> lPikettleistungen = angefallenMaterials.Where(x => lPikettIDs.Contains(x.TMasterMaterial.ID)).ToList();

                #endregion
                #region Filter für alle Zeitleistungen des Projektes

                // Filterkriterien.LeereListe is fetched again rather than reusing lFilter, so the
                // date criteria added above do not leak into this query.
                Filterkriterien lFilterAlleZeiten = Filterkriterien.LeereListe;

                //Projekt
                lFilterAlleZeiten.FügeHinzu(FilterkriteriumArt.Projekt, lProjekt.LProjectID);

                //Verrechnungstatus
                lFilterAlleZeiten.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, lVerrechnungsstatus);


                // Only the project and billing status are filtered here, with no date range. So
                // ZeiteinträgeGesamt* and GesamtTotal count every period of the project. The
                // eigene/andere lists count only the chosen period.
                List<TTimeService> lAlleZeitenImProjekt = BcZeiteintrag.Liefere(mDecorator.Kontext, lFilterAlleZeiten);
                #endregion
                //ich fülle meine Datenquellen zusammen; wenn es nur Daten in der anderen Org-Einheit hat, gebe ich das ehrlich wider
                VMProjekt lVmProjekt = new VMProjekt(lProjekt, lArbeitenMeineOrgEinheit, lArbeitenAndereOrgEinheit, lMaterialleistungen, lPikettleistungen,  lAlleZeitenImProjekt);

                // Added even when every list is empty, so the project still gets a group with zero
                // totals.
                lBerichtsDatenListe.Add(lVmProjekt);
            }
            #region Sortiere nach ProjektID zum abschluss
            // The second OrderBy replaces the first as the primary key. Projects end up ordered by
            // ProjektID, and ProjektName only breaks ties, because LINQ's OrderBy is stable.
            // GruppenKopfProjekt groups on ProjektID, so rows with the same ID must stay adjacent.
            lBerichtsDatenListe = lBerichtsDatenListe.OrderBy(x=>x.ProjektName). OrderBy(x=>x.ProjektID).ToList();
            #endregion

            // Sorted by ProjektID. SetzeDatenquelle(Filterkriterien) binds this list as the report
            // data source.
            return lBerichtsDatenListe;
        }

        #endregion

        #region IBericht
        /// <summary>
        /// Compares exact types with Equals, so a type that merely implements or derives from
        /// IKunde or TEmployee gives false. A null pObjektTyp throws.
        /// </summary>
        public Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report can be called from a customer or an employee context.
            return pObjektTyp.Equals(typeof(IKunde)) || pObjektTyp.Equals(typeof(TEmployee));
        }

        /// <summary>
        /// Fixed values that do not depend on the criteria or the user.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Matches the row type that SetzeDatenquelle(Filterkriterien) binds. GruppenKopfProjekt
        /// and the bound text boxes use field names of this type.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(B1037_Projektleistungen_Projektleiter_renvelioAT.VMProjekt);
            }
        }

        /// <summary>
        /// The same type as DatenquelleTyp.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Starts from empty criteria. The dates and project status are then filled by the overload
        /// below.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // An empty configuration is replaced by a serialised default and saved once. Later
            // runs then read the same settings from the report definition.
            if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                mDecorator.Berichtsdefinition.XMLKonfiguration = new B1037_Projektleistungen_Projektleiter_renvelioAT.Konfiguration().Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false);
            }

            // Must run before the dialog opens, because the dialog can trigger
            // ErzeugeBerichtsdaten, which reads mKonfiguration.
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // Default period is the whole previous calendar month. For example, if today falls in
            // March, from is the first of February and to is the last day of February.
            // AddMonths(1).AddDays(-1) handles month lengths of 28 to 31 days.
            DateTime lVon = DateTimeExtensions.ErsterTagDesMonats(DateTime.Today.AddMonths(-1));
            DateTime lBis = lVon.AddMonths(1).AddDays(-1);

            // Each key is removed before it is added again, so a criterion already passed in is
            // replaced, not duplicated. These defaults always override incoming date and
            // project-status values.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumVon);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(lVon));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(lBis));
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Projektstatus);
            // Preselects project status 1 in the dialog.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Projektstatus, 1);

            // The using block disposes the dialog once ShowDialog has returned.
            using (FilterDialogBasis lFilterdialog = new FilterDialogB1037())
            {
                // The dialog gets this report and the preview window, so it can set the data
                // source and show the result.
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                // Binds the dialog's controls to the same criteria object the decorator holds, so
                // choices made in the dialog reach ErzeugeBerichtsdaten.
                IFilterControlsLogik lFilterControlLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik = lFilterControlLogik;

                // The control may be absent from the dialog, so the default is only set when it
                // exists.
                FilterControlBasis lVolltextZuLeistungenAnzeigen = lFilterControlLogik.LiefereFilterControl(FilterkriteriumArt.VolltextZuLeistungenAnzeigen);

                if (lVolltextZuLeistungenAnzeigen != null)
                {
                    // The full-text column starts switched off, whatever the incoming criteria
                    // say.
                    lVolltextZuLeistungenAnzeigen._Filterkriterium = new Filterkriterium(false);
                }

                // Order of the combo-box entries: Offen, Alle, Verrechnet. Alle is the preselected
                // value.
                List<Verrechnungsstatus> verrechnungsStatusValues = new List<Verrechnungsstatus>();
                

                // Kept in a variable because the same instance is also used as the preselected
                // criterion below.
                Verrechnungsstatus alleStatus = new Verrechnungsstatus(Verrechnungsstatus.Konstanten.Alle);
                verrechnungsStatusValues.Add(new Verrechnungsstatus(Verrechnungsstatus.Konstanten.Offen));
                verrechnungsStatusValues.Add(alleStatus);
                verrechnungsStatusValues.Add(new Verrechnungsstatus(Verrechnungsstatus.Konstanten.Verrechnet));



                // The as cast yields null when the control is missing or is not a combo box. Then
                // the list and preselection are skipped.
                FilterControlComboBox lVerrechnungsststatus = lFilterControlLogik.LiefereFilterControl(FilterkriteriumArt.Verrechnungsstatus) as FilterControlComboBox;
                if (lVerrechnungsststatus != null)
                {
                    lVerrechnungsststatus._Datenquelle = verrechnungsStatusValues;
                    // The criterion holds the same instance that is in the data source, so the
                    // combo box can match it as the selected item.
                    lVerrechnungsststatus._Filterkriterium = new Filterkriterium(alleStatus);
                }

              
                // Controls must be filled before ShowDialog. The dialog then runs the report
                // through the preview window.
                lFilterdialog.LadeDaten();

                // Modal, so ZeigeAnMitFilter only returns after the dialog closes.
                lFilterdialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Typ des Berichts
        /// </summary>
        public BerichtTyp Typ
        {
            // A new BerichtTyp instance on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Auswertung); }
        }


        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// Explicit interface members, so calls through IBericht reach SectionReport.Run directly.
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

        #region IDisposable Support

        /// <summary>
        /// No own resources to release; disposal is left to SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Active Reports 6 Designer generierter Code

        /// <summary>
        /// Sections are added in layout order: report header, page header, six group headers, the
        /// detail, the matching group footers in reverse order, page footer and report footer. Only
        /// GruppenKopfProjekt has a DataField, so only it starts a new group per ProjektID. The
        /// detail has zero height and is invisible, so every visible row comes from the group
        /// headers. mLabelProjektleistungenPer and mTextBoxBerichtsTotalStundenBerichtFuss are
        /// found by their Name strings in code, so those names must stay as they are.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1037_Projektleistungen_Projektleiter_renvelioAT));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelProjektleistungenPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVon = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mPictureRenvelioLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelOrganisationseinheitIDAdministration = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrganisationseinheitIDTechnischerDienst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.mLabelVisumMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieVisumMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieTotal = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBerichtsTotalStundenBerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBerichtsTotalBetragBerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelVorgestzterUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportControlSummen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportControlDetails = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelStunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetragDatumTDKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragDatumTotalKopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfZeitleistungenEigeneOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportControlZeitleistungenEigeneOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelZeitleistungenEigeneOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStundenEigeneOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussZeitleistungenEigeneOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfZeitleistungenAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportControlZeitleistungenAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelZeitleistungenAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStundenAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussZeitleistungenAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfMaterialPikett = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPikett = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMaterialTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPikettTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLiniePikettDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieMaterial = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussMaterialPikett = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLiniePikettDetail2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleistungenPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureRenvelioLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationseinheitIDAdministration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationseinheitIDTechnischerDienst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVisumMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerichtsTotalStundenBerichtFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerichtsTotalBetragBerichtFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVorgestzterUnterschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDatumTDKopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDatumTotalKopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenEigeneOrgEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenEigeneOrgEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenAndereOrgEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAndereOrgEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAndereOrgEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPikett)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPikettTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelProjektleistungenPer,
            this.mLabelKunde,
            this.mLabelVon,
            this.mTextBoxKunde,
            this.mTextBoxVon,
            this.mLineBerichtKopf1,
            this.mPictureRenvelioLogo,
            this.label1,
            this.mLabelProjektleiter,
            this.label2,
            this.mTextBoxBis,
            this.mLineBerichtKopf2,
            this.mLabelOrganisationseinheitIDAdministration,
            this.mLabelOrganisationseinheitIDTechnischerDienst,
            this.label3,
            this.mTextBoxVerrechnungsstatus});
            this.BerichtKopf.Height = 1.750098F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelProjektleistungenPer
            // 
            this.mLabelProjektleistungenPer.ClassName = "Titel";
            this.mLabelProjektleistungenPer.Height = 0.3854331F;
            this.mLabelProjektleistungenPer.HyperLink = null;
            this.mLabelProjektleistungenPer.Left = 0F;
            this.mLabelProjektleistungenPer.Name = "mLabelProjektleistungenPer";
            this.mLabelProjektleistungenPer.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; font-weight: bold; vertica" +
    "l-align: middle; ddo-char-set: 1";
            this.mLabelProjektleistungenPer.Text = "Aktive Projekte per dd.MM.yyyy";
            this.mLabelProjektleistungenPer.Top = 0.7562992F;
            this.mLabelProjektleistungenPer.Width = 6.767717F;
            // 
            // mLabelKunde
            // 
            this.mLabelKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKunde.Height = 0.2F;
            this.mLabelKunde.HyperLink = null;
            this.mLabelKunde.Left = 3.86378F;
            this.mLabelKunde.Name = "mLabelKunde";
            this.mLabelKunde.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 1";
            this.mLabelKunde.Text = "Kunde:";
            this.mLabelKunde.Top = 1.879134F;
            this.mLabelKunde.Visible = false;
            this.mLabelKunde.Width = 1.502362F;
            // 
            // mLabelVon
            // 
            this.mLabelVon.ClassName = "FilterkriteriumBezeichner";
            this.mLabelVon.Height = 0.2F;
            this.mLabelVon.HyperLink = null;
            this.mLabelVon.Left = 3.863781F;
            this.mLabelVon.Name = "mLabelVon";
            this.mLabelVon.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 1";
            this.mLabelVon.Text = "Detail Leistungen von:";
            this.mLabelVon.Top = 2.279134F;
            this.mLabelVon.Visible = false;
            this.mLabelVon.Width = 1.502362F;
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.ClassName = "FilterkriteriumWert";
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 5.366141F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 1";
            this.mTextBoxKunde.Text = "renvelio Genossenschaft / Areale + Technik National";
            this.mTextBoxKunde.Top = 1.879134F;
            this.mTextBoxKunde.Visible = false;
            this.mTextBoxKunde.Width = 4.546455F;
            // 
            // mTextBoxVon
            // 
            this.mTextBoxVon.ClassName = "FilterkriteriumWert";
            this.mTextBoxVon.Height = 0.2F;
            this.mTextBoxVon.Left = 5.366141F;
            this.mTextBoxVon.Name = "mTextBoxVon";
            this.mTextBoxVon.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 1";
            this.mTextBoxVon.Text = "01.01.2011";
            this.mTextBoxVon.Top = 2.279134F;
            this.mTextBoxVon.Visible = false;
            this.mTextBoxVon.Width = 4.546455F;
            // 
            // mLineBerichtKopf1
            // 
            this.mLineBerichtKopf1.Height = 0F;
            this.mLineBerichtKopf1.Left = 0F;
            this.mLineBerichtKopf1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLineBerichtKopf1.LineWeight = 3F;
            this.mLineBerichtKopf1.Name = "mLineBerichtKopf1";
            this.mLineBerichtKopf1.Top = 1.262992F;
            this.mLineBerichtKopf1.Width = 9.9126F;
            this.mLineBerichtKopf1.X1 = 0F;
            this.mLineBerichtKopf1.X2 = 9.9126F;
            this.mLineBerichtKopf1.Y1 = 1.262992F;
            this.mLineBerichtKopf1.Y2 = 1.262992F;
            // 
            // mPictureRenvelioLogo
            // 
            this.mPictureRenvelioLogo.Height = 0.5964567F;
            this.mPictureRenvelioLogo.HyperLink = null;
            this.mPictureRenvelioLogo.ImageBytes = ((byte[])(resources.GetObject("mPictureRenvelioLogo.ImageBytes")));
            this.mPictureRenvelioLogo.Left = 0F;
            this.mPictureRenvelioLogo.Name = "mPictureRenvelioLogo";
            this.mPictureRenvelioLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mPictureRenvelioLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.mPictureRenvelioLogo.Top = 0F;
            this.mPictureRenvelioLogo.Width = 6.767716F;
            // 
            // label1
            // 
            this.label1.ClassName = "Titel";
            this.label1.Height = 0.2480315F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; ver" +
    "tical-align: middle; ddo-char-set: 1";
            this.label1.Text = "Projektleiter*in";
            this.label1.Top = 1.377953F;
            this.label1.Width = 1.023622F;
            // 
            // mLabelProjektleiter
            // 
            this.mLabelProjektleiter.ClassName = "Titel";
            this.mLabelProjektleiter.Height = 0.2480315F;
            this.mLabelProjektleiter.HyperLink = null;
            this.mLabelProjektleiter.Left = 1.023622F;
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            this.mLabelProjektleiter.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left;" +
    " vertical-align: middle; ddo-char-set: 1";
            this.mLabelProjektleiter.Text = "Hans Muster";
            this.mLabelProjektleiter.Top = 1.377953F;
            this.mLabelProjektleiter.Width = 5.744095F;
            // 
            // label2
            // 
            this.label2.ClassName = "FilterkriteriumBezeichner";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.863781F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 1";
            this.label2.Text = "Detail Leistungen bis:";
            this.label2.Top = 2.479134F;
            this.label2.Visible = false;
            this.label2.Width = 1.502362F;
            // 
            // mTextBoxBis
            // 
            this.mTextBoxBis.ClassName = "FilterkriteriumWert";
            this.mTextBoxBis.Height = 0.2F;
            this.mTextBoxBis.Left = 5.366141F;
            this.mTextBoxBis.Name = "mTextBoxBis";
            this.mTextBoxBis.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 1";
            this.mTextBoxBis.Text = "01.01.2011";
            this.mTextBoxBis.Top = 2.479134F;
            this.mTextBoxBis.Visible = false;
            this.mTextBoxBis.Width = 4.546455F;
            // 
            // mLineBerichtKopf2
            // 
            this.mLineBerichtKopf2.Height = 0F;
            this.mLineBerichtKopf2.Left = 0F;
            this.mLineBerichtKopf2.LineWeight = 1F;
            this.mLineBerichtKopf2.Name = "mLineBerichtKopf2";
            this.mLineBerichtKopf2.Top = 3.365355F;
            this.mLineBerichtKopf2.Width = 9.912599F;
            this.mLineBerichtKopf2.X1 = 0F;
            this.mLineBerichtKopf2.X2 = 9.912599F;
            this.mLineBerichtKopf2.Y1 = 3.365355F;
            this.mLineBerichtKopf2.Y2 = 3.365355F;
            // 
            // mLabelOrganisationseinheitIDAdministration
            // 
            this.mLabelOrganisationseinheitIDAdministration.ClassName = "FilterkriteriumBezeichner";
            this.mLabelOrganisationseinheitIDAdministration.Height = 0.2F;
            this.mLabelOrganisationseinheitIDAdministration.HyperLink = null;
            this.mLabelOrganisationseinheitIDAdministration.Left = 3.86378F;
            this.mLabelOrganisationseinheitIDAdministration.Name = "mLabelOrganisationseinheitIDAdministration";
            this.mLabelOrganisationseinheitIDAdministration.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; vertical-align: middle;" +
    " ddo-char-set: 1";
            this.mLabelOrganisationseinheitIDAdministration.Tag = "1";
            this.mLabelOrganisationseinheitIDAdministration.Text = "ID Organisationseinheit \'Administration\' aus Eigenschaft \'Tag\'";
            this.mLabelOrganisationseinheitIDAdministration.Top = 2.965354F;
            this.mLabelOrganisationseinheitIDAdministration.Visible = false;
            this.mLabelOrganisationseinheitIDAdministration.Width = 6.04882F;
            // 
            // mLabelOrganisationseinheitIDTechnischerDienst
            // 
            this.mLabelOrganisationseinheitIDTechnischerDienst.ClassName = "FilterkriteriumBezeichner";
            this.mLabelOrganisationseinheitIDTechnischerDienst.Height = 0.2F;
            this.mLabelOrganisationseinheitIDTechnischerDienst.HyperLink = null;
            this.mLabelOrganisationseinheitIDTechnischerDienst.Left = 3.86378F;
            this.mLabelOrganisationseinheitIDTechnischerDienst.Name = "mLabelOrganisationseinheitIDTechnischerDienst";
            this.mLabelOrganisationseinheitIDTechnischerDienst.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; vertical-align: middle;" +
    " ddo-char-set: 1";
            this.mLabelOrganisationseinheitIDTechnischerDienst.Tag = "3";
            this.mLabelOrganisationseinheitIDTechnischerDienst.Text = "ID Organisationseinheit \'Technischer Dienst\' aus Eigenschaft \'Tag\'";
            this.mLabelOrganisationseinheitIDTechnischerDienst.Top = 3.165355F;
            this.mLabelOrganisationseinheitIDTechnischerDienst.Visible = false;
            this.mLabelOrganisationseinheitIDTechnischerDienst.Width = 6.04882F;
            // 
            // label3
            // 
            this.label3.ClassName = "FilterkriteriumBezeichner";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.86378F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 1";
            this.label3.Text = "Verrechnungsstatus:";
            this.label3.Top = 2.079134F;
            this.label3.Visible = false;
            this.label3.Width = 1.502362F;
            // 
            // mTextBoxVerrechnungsstatus
            // 
            this.mTextBoxVerrechnungsstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxVerrechnungsstatus.Height = 0.2F;
            this.mTextBoxVerrechnungsstatus.Left = 5.366141F;
            this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
            this.mTextBoxVerrechnungsstatus.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; verti" +
    "cal-align: middle; ddo-char-set: 1";
            this.mTextBoxVerrechnungsstatus.Text = "Nicht verrechnet";
            this.mTextBoxVerrechnungsstatus.Top = 2.079134F;
            this.mTextBoxVerrechnungsstatus.Visible = false;
            this.mTextBoxVerrechnungsstatus.Width = 4.546455F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanGrow = false;
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelVisumMitarbeiter,
            this.mLinieVisumMitarbeiter,
            this.mLabelTotal,
            this.mLinieTotal,
            this.mLinieTotalUnten,
            this.mTextBoxBerichtsTotalStundenBerichtFuss,
            this.mTextBoxBerichtsTotalBetragBerichtFuss,
            this.mLabelVorgestzterUnterschrift});
            this.BerichtFuss.Height = 1.192914F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // mLabelVisumMitarbeiter
            // 
            this.mLabelVisumMitarbeiter.Height = 0.2F;
            this.mLabelVisumMitarbeiter.HyperLink = null;
            this.mLabelVisumMitarbeiter.Left = 0F;
            this.mLabelVisumMitarbeiter.Name = "mLabelVisumMitarbeiter";
            this.mLabelVisumMitarbeiter.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; dd" +
    "o-char-set: 1";
            this.mLabelVisumMitarbeiter.Text = "Datum/Unterschrift Projektleiter*in";
            this.mLabelVisumMitarbeiter.Top = 0.9929135F;
            this.mLabelVisumMitarbeiter.Width = 6.767717F;
            // 
            // mLinieVisumMitarbeiter
            // 
            this.mLinieVisumMitarbeiter.Height = 0F;
            this.mLinieVisumMitarbeiter.Left = 2.401575F;
            this.mLinieVisumMitarbeiter.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieVisumMitarbeiter.LineWeight = 1F;
            this.mLinieVisumMitarbeiter.Name = "mLinieVisumMitarbeiter";
            this.mLinieVisumMitarbeiter.Top = 1.153937F;
            this.mLinieVisumMitarbeiter.Width = 2.362205F;
            this.mLinieVisumMitarbeiter.X1 = 2.401575F;
            this.mLinieVisumMitarbeiter.X2 = 4.76378F;
            this.mLinieVisumMitarbeiter.Y1 = 1.153937F;
            this.mLinieVisumMitarbeiter.Y2 = 1.153937F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: left; ddo-char-set: 1";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0.007874012F;
            this.mLabelTotal.Width = 3.937008F;
            // 
            // mLinieTotal
            // 
            this.mLinieTotal.Height = 0F;
            this.mLinieTotal.Left = 0F;
            this.mLinieTotal.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLinieTotal.LineWeight = 3F;
            this.mLinieTotal.Name = "mLinieTotal";
            this.mLinieTotal.Top = 0.007874017F;
            this.mLinieTotal.Width = 2.792127F;
            this.mLinieTotal.X1 = 0F;
            this.mLinieTotal.X2 = 2.792127F;
            this.mLinieTotal.Y1 = 0.007874017F;
            this.mLinieTotal.Y2 = 0.007874017F;
            // 
            // mLinieTotalUnten
            // 
            this.mLinieTotalUnten.Height = 0F;
            this.mLinieTotalUnten.Left = 0F;
            this.mLinieTotalUnten.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieTotalUnten.LineWeight = 1F;
            this.mLinieTotalUnten.Name = "mLinieTotalUnten";
            this.mLinieTotalUnten.Top = 0.207874F;
            this.mLinieTotalUnten.Width = 2.792127F;
            this.mLinieTotalUnten.X1 = 0F;
            this.mLinieTotalUnten.X2 = 2.792127F;
            this.mLinieTotalUnten.Y1 = 0.207874F;
            this.mLinieTotalUnten.Y2 = 0.207874F;
            // 
            // mTextBoxBerichtsTotalStundenBerichtFuss
            // 
            this.mTextBoxBerichtsTotalStundenBerichtFuss.CanShrink = true;
            this.mTextBoxBerichtsTotalStundenBerichtFuss.Height = 0.2F;
            this.mTextBoxBerichtsTotalStundenBerichtFuss.Left = 3.937008F;
            this.mTextBoxBerichtsTotalStundenBerichtFuss.Name = "mTextBoxBerichtsTotalStundenBerichtFuss";
            this.mTextBoxBerichtsTotalStundenBerichtFuss.OutputFormat = resources.GetString("mTextBoxBerichtsTotalStundenBerichtFuss.OutputFormat");
            this.mTextBoxBerichtsTotalStundenBerichtFuss.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
            this.mTextBoxBerichtsTotalStundenBerichtFuss.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: right; vertical-align: middle; ddo-char-set: 1";
            this.mTextBoxBerichtsTotalStundenBerichtFuss.Text = "9\'999:99";
            this.mTextBoxBerichtsTotalStundenBerichtFuss.Top = 0.007874017F;
            this.mTextBoxBerichtsTotalStundenBerichtFuss.Width = 0.8267715F;
            // 
            // mTextBoxBerichtsTotalBetragBerichtFuss
            // 
            this.mTextBoxBerichtsTotalBetragBerichtFuss.CanShrink = true;
            this.mTextBoxBerichtsTotalBetragBerichtFuss.DataField = "ZeiteinträgeGesamtBetragTotal";
            this.mTextBoxBerichtsTotalBetragBerichtFuss.Height = 0.2F;
            this.mTextBoxBerichtsTotalBetragBerichtFuss.Left = 4.76378F;
            this.mTextBoxBerichtsTotalBetragBerichtFuss.Name = "mTextBoxBerichtsTotalBetragBerichtFuss";
            this.mTextBoxBerichtsTotalBetragBerichtFuss.OutputFormat = resources.GetString("mTextBoxBerichtsTotalBetragBerichtFuss.OutputFormat");
            this.mTextBoxBerichtsTotalBetragBerichtFuss.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: right; vertical-align: middle; ddo-char-set: 1";
            this.mTextBoxBerichtsTotalBetragBerichtFuss.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxBerichtsTotalBetragBerichtFuss.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxBerichtsTotalBetragBerichtFuss.Text = "9\'999\'999:99";
            this.mTextBoxBerichtsTotalBetragBerichtFuss.Top = 0.007874017F;
            this.mTextBoxBerichtsTotalBetragBerichtFuss.Width = 0.8681092F;
            // 
            // mLabelVorgestzterUnterschrift
            // 
            this.mLabelVorgestzterUnterschrift.Height = 0.2F;
            this.mLabelVorgestzterUnterschrift.HyperLink = null;
            this.mLabelVorgestzterUnterschrift.Left = 0F;
            this.mLabelVorgestzterUnterschrift.Name = "mLabelVorgestzterUnterschrift";
            this.mLabelVorgestzterUnterschrift.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left; d" +
    "do-char-set: 1";
            this.mLabelVorgestzterUnterschrift.Text = "Die Projektleistungen wurden kontrolliert und in der Kreditkontrolle erfasst.";
            this.mLabelVorgestzterUnterschrift.Top = 0.3362205F;
            this.mLabelVorgestzterUnterschrift.Width = 6.767717F;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss1,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.2007874F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Segoe UI; font-size: 9.75pt";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.8582678F;
            this.mLabelFuss.Visible = false;
            this.mLabelFuss.Width = 1.876378F;
            // 
            // mReportInfoFuss1
            // 
            this.mReportInfoFuss1.FormatString = "{PageNumber}/{PageCount}";
            this.mReportInfoFuss1.Height = 0.2007874F;
            this.mReportInfoFuss1.Left = 0F;
            this.mReportInfoFuss1.Name = "mReportInfoFuss1";
            this.mReportInfoFuss1.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right";
            this.mReportInfoFuss1.Top = 0F;
            this.mReportInfoFuss1.Visible = false;
            this.mReportInfoFuss1.Width = 6.767717F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 0F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.8582678F;
            this.mLineSeitenFuss.Visible = false;
            this.mLineSeitenFuss.Width = 9.912599F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 9.912599F;
            this.mLineSeitenFuss.Y1 = 0.8582678F;
            this.mLineSeitenFuss.Y2 = 0.8582678F;
            // 
            // GruppenKopfUnterbericht
            // 
            this.GruppenKopfUnterbericht.CanShrink = true;
            this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlSummen,
            this.mSubReportControlDetails});
            this.GruppenKopfUnterbericht.Height = 0F;
            this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            this.GruppenKopfUnterbericht.Visible = false;
            // 
            // mSubReportControlSummen
            // 
            this.mSubReportControlSummen.CloseBorder = false;
            this.mSubReportControlSummen.Height = 0.6456693F;
            this.mSubReportControlSummen.Left = 0F;
            this.mSubReportControlSummen.Name = "mSubReportControlSummen";
            this.mSubReportControlSummen.Report = null;
            this.mSubReportControlSummen.ReportName = "B1037_01_ProjektleistungenGruppiertNachProjekt";
            this.mSubReportControlSummen.Top = 0F;
            this.mSubReportControlSummen.Visible = false;
            this.mSubReportControlSummen.Width = 9.9126F;
            // 
            // mSubReportControlDetails
            // 
            this.mSubReportControlDetails.CloseBorder = false;
            this.mSubReportControlDetails.Height = 0.6456693F;
            this.mSubReportControlDetails.Left = 0F;
            this.mSubReportControlDetails.Name = "mSubReportControlDetails";
            this.mSubReportControlDetails.Report = null;
            this.mSubReportControlDetails.ReportName = "B1037_01_ProjektleistungenGruppiertNachProjekt";
            this.mSubReportControlDetails.Top = 0.6456694F;
            this.mSubReportControlDetails.Visible = false;
            this.mSubReportControlDetails.Width = 9.9126F;
            // 
            // GruppenFussUnterbericht
            // 
            this.GruppenFussUnterbericht.Height = 0F;
            this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSpaltenüberschriften,
            this.mLabelProjekt,
            this.mLabelBetrag,
            this.mLabelStunden});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2150263F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0.04370165F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 1.256693F;
            this.mLinieSpaltenüberschriften.Visible = false;
            this.mLinieSpaltenüberschriften.Width = 9.912596F;
            this.mLinieSpaltenüberschriften.X1 = 0.04370165F;
            this.mLinieSpaltenüberschriften.X2 = 9.956297F;
            this.mLinieSpaltenüberschriften.Y1 = 1.256693F;
            this.mLinieSpaltenüberschriften.Y2 = 1.256693F;
            // 
            // mLabelProjekt
            // 
            this.mLabelProjekt.ClassName = "Spaltenüberschrift";
            this.mLabelProjekt.Height = 0.2F;
            this.mLabelProjekt.HyperLink = null;
            this.mLabelProjekt.Left = 0F;
            this.mLabelProjekt.Name = "mLabelProjekt";
            this.mLabelProjekt.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; ddo-char-set: 1";
            this.mLabelProjekt.Text = "Projekt";
            this.mLabelProjekt.Top = 0F;
            this.mLabelProjekt.Width = 3.937008F;
            // 
            // mLabelBetrag
            // 
            this.mLabelBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelBetrag.Height = 0.2F;
            this.mLabelBetrag.HyperLink = null;
            this.mLabelBetrag.Left = 4.76378F;
            this.mLabelBetrag.Name = "mLabelBetrag";
            this.mLabelBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: right; ddo-char-set: 1";
            this.mLabelBetrag.Text = "Betrag CHF";
            this.mLabelBetrag.Top = 0F;
            this.mLabelBetrag.Width = 0.8681099F;
            // 
            // mLabelStunden
            // 
            this.mLabelStunden.ClassName = "Spaltenüberschrift";
            this.mLabelStunden.Height = 0.2F;
            this.mLabelStunden.HyperLink = null;
            this.mLabelStunden.Left = 3.937008F;
            this.mLabelStunden.Name = "mLabelStunden";
            this.mLabelStunden.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.mLabelStunden.Text = "Stunden";
            this.mLabelStunden.Top = 0F;
            this.mLabelStunden.Width = 0.8267725F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.CanShrink = true;
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektname,
            this.mLinieGruppenKopfProjekt,
            this.mTextBoxBetragDatumTDKopf,
            this.mTextBoxBetragDatumTotalKopf,
            this.mLinieGruppenKopf});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.Height = 0.2148185F;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // mTextBoxProjektname
            // 
            this.mTextBoxProjektname.CanShrink = true;
            this.mTextBoxProjektname.DataField = "ProjektName";
            this.mTextBoxProjektname.Height = 0.2F;
            this.mTextBoxProjektname.Left = 0F;
            this.mTextBoxProjektname.Name = "mTextBoxProjektname";
            this.mTextBoxProjektname.OutputFormat = resources.GetString("mTextBoxProjektname.OutputFormat");
            this.mTextBoxProjektname.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; vert" +
    "ical-align: middle; ddo-char-set: 1";
            this.mTextBoxProjektname.Text = "7120 - Ersatzbau Agrarhalle Kölliken (KST 6185)";
            this.mTextBoxProjektname.Top = 0.007874016F;
            this.mTextBoxProjektname.Width = 4.015749F;
            // 
            // mLinieGruppenKopfProjekt
            // 
            this.mLinieGruppenKopfProjekt.Height = 1.043081E-07F;
            this.mLinieGruppenKopfProjekt.Left = 0F;
            this.mLinieGruppenKopfProjekt.LineColor = System.Drawing.Color.DimGray;
            this.mLinieGruppenKopfProjekt.LineWeight = 1F;
            this.mLinieGruppenKopfProjekt.Name = "mLinieGruppenKopfProjekt";
            this.mLinieGruppenKopfProjekt.Top = 0.2078739F;
            this.mLinieGruppenKopfProjekt.Width = 3.937008F;
            this.mLinieGruppenKopfProjekt.X1 = 0F;
            this.mLinieGruppenKopfProjekt.X2 = 3.937008F;
            this.mLinieGruppenKopfProjekt.Y1 = 0.207874F;
            this.mLinieGruppenKopfProjekt.Y2 = 0.2078739F;
            // 
            // mTextBoxBetragDatumTDKopf
            // 
            this.mTextBoxBetragDatumTDKopf.CanShrink = true;
            this.mTextBoxBetragDatumTDKopf.DataField = "GesamtStundenFormatiert";
            this.mTextBoxBetragDatumTDKopf.Height = 0.2F;
            this.mTextBoxBetragDatumTDKopf.Left = 3.937008F;
            this.mTextBoxBetragDatumTDKopf.Name = "mTextBoxBetragDatumTDKopf";
            this.mTextBoxBetragDatumTDKopf.OutputFormat = resources.GetString("mTextBoxBetragDatumTDKopf.OutputFormat");
            this.mTextBoxBetragDatumTDKopf.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
            this.mTextBoxBetragDatumTDKopf.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetragDatumTDKopf.Text = "9\'999:99";
            this.mTextBoxBetragDatumTDKopf.Top = 0.007874017F;
            this.mTextBoxBetragDatumTDKopf.Width = 0.8267725F;
            // 
            // mTextBoxBetragDatumTotalKopf
            // 
            this.mTextBoxBetragDatumTotalKopf.CanShrink = true;
            this.mTextBoxBetragDatumTotalKopf.DataField = "GesamtTotal";
            this.mTextBoxBetragDatumTotalKopf.Height = 0.2F;
            this.mTextBoxBetragDatumTotalKopf.Left = 4.76378F;
            this.mTextBoxBetragDatumTotalKopf.MultiLine = false;
            this.mTextBoxBetragDatumTotalKopf.Name = "mTextBoxBetragDatumTotalKopf";
            this.mTextBoxBetragDatumTotalKopf.OutputFormat = resources.GetString("mTextBoxBetragDatumTotalKopf.OutputFormat");
            this.mTextBoxBetragDatumTotalKopf.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetragDatumTotalKopf.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxBetragDatumTotalKopf.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.None;
            this.mTextBoxBetragDatumTotalKopf.Text = "250\'000.00";
            this.mTextBoxBetragDatumTotalKopf.Top = 0.007874016F;
            this.mTextBoxBetragDatumTotalKopf.Width = 0.8681101F;
            // 
            // mLinieGruppenKopf
            // 
            this.mLinieGruppenKopf.Height = 0F;
            this.mLinieGruppenKopf.Left = 0F;
            this.mLinieGruppenKopf.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLinieGruppenKopf.LineWeight = 3F;
            this.mLinieGruppenKopf.Name = "mLinieGruppenKopf";
            this.mLinieGruppenKopf.Top = 0.007874016F;
            this.mLinieGruppenKopf.Width = 9.912597F;
            this.mLinieGruppenKopf.X1 = 0F;
            this.mLinieGruppenKopf.X2 = 9.912597F;
            this.mLinieGruppenKopf.Y1 = 0.007874016F;
            this.mLinieGruppenKopf.Y2 = 0.007874016F;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Height = 0F;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // GruppenKopfZeitleistungenEigeneOrgEinheit
            // 
            this.GruppenKopfZeitleistungenEigeneOrgEinheit.CanShrink = true;
            this.GruppenKopfZeitleistungenEigeneOrgEinheit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungenEigeneOrgEinheit,
            this.mLabelZeitleistungenEigeneOrgEinheit,
            this.mTextBoxStundenEigeneOrgEinheit,
            this.mTextBoxBetragDetail});
            this.GruppenKopfZeitleistungenEigeneOrgEinheit.Height = 0.5311024F;
            this.GruppenKopfZeitleistungenEigeneOrgEinheit.Name = "GruppenKopfZeitleistungenEigeneOrgEinheit";
            // 
            // mSubReportControlZeitleistungenEigeneOrgEinheit
            // 
            this.mSubReportControlZeitleistungenEigeneOrgEinheit.CloseBorder = false;
            this.mSubReportControlZeitleistungenEigeneOrgEinheit.Height = 0.2913386F;
            this.mSubReportControlZeitleistungenEigeneOrgEinheit.Left = 0F;
            this.mSubReportControlZeitleistungenEigeneOrgEinheit.Name = "mSubReportControlZeitleistungenEigeneOrgEinheit";
            this.mSubReportControlZeitleistungenEigeneOrgEinheit.Report = null;
            this.mSubReportControlZeitleistungenEigeneOrgEinheit.ReportName = "B1037_01_Zeitleistungen";
            this.mSubReportControlZeitleistungenEigeneOrgEinheit.Top = 0.2F;
            this.mSubReportControlZeitleistungenEigeneOrgEinheit.Width = 6.767717F;
            // 
            // mLabelZeitleistungenEigeneOrgEinheit
            // 
            this.mLabelZeitleistungenEigeneOrgEinheit.Height = 0.1980315F;
            this.mLabelZeitleistungenEigeneOrgEinheit.HyperLink = null;
            this.mLabelZeitleistungenEigeneOrgEinheit.Left = 0F;
            this.mLabelZeitleistungenEigeneOrgEinheit.Name = "mLabelZeitleistungenEigeneOrgEinheit";
            this.mLabelZeitleistungenEigeneOrgEinheit.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.mLabelZeitleistungenEigeneOrgEinheit.Text = "Anteil Zeitleistungen eigene Organisationseinheit";
            this.mLabelZeitleistungenEigeneOrgEinheit.Top = 0F;
            this.mLabelZeitleistungenEigeneOrgEinheit.Width = 4.015749F;
            // 
            // mTextBoxStundenEigeneOrgEinheit
            // 
            this.mTextBoxStundenEigeneOrgEinheit.CanShrink = true;
            this.mTextBoxStundenEigeneOrgEinheit.DataField = "EigeneTotalStundenFormatiert";
            this.mTextBoxStundenEigeneOrgEinheit.Height = 0.2F;
            this.mTextBoxStundenEigeneOrgEinheit.Left = 3.937008F;
            this.mTextBoxStundenEigeneOrgEinheit.Name = "mTextBoxStundenEigeneOrgEinheit";
            this.mTextBoxStundenEigeneOrgEinheit.OutputFormat = resources.GetString("mTextBoxStundenEigeneOrgEinheit.OutputFormat");
            this.mTextBoxStundenEigeneOrgEinheit.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
            this.mTextBoxStundenEigeneOrgEinheit.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-a" +
    "lign: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxStundenEigeneOrgEinheit.Text = "9\'999:99";
            this.mTextBoxStundenEigeneOrgEinheit.Top = 0F;
            this.mTextBoxStundenEigeneOrgEinheit.Width = 0.826772F;
            // 
            // mTextBoxBetragDetail
            // 
            this.mTextBoxBetragDetail.CanShrink = true;
            this.mTextBoxBetragDetail.DataField = "ZeiteinträgeEigeneOrgEinheitBetragTotal";
            this.mTextBoxBetragDetail.Height = 0.2F;
            this.mTextBoxBetragDetail.Left = 4.76378F;
            this.mTextBoxBetragDetail.Name = "mTextBoxBetragDetail";
            this.mTextBoxBetragDetail.OutputFormat = resources.GetString("mTextBoxBetragDetail.OutputFormat");
            this.mTextBoxBetragDetail.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; " +
    "ddo-char-set: 0";
            this.mTextBoxBetragDetail.Text = "250\'000.00";
            this.mTextBoxBetragDetail.Top = 0F;
            this.mTextBoxBetragDetail.Width = 0.8681106F;
            // 
            // GruppenFussZeitleistungenEigeneOrgEinheit
            // 
            this.GruppenFussZeitleistungenEigeneOrgEinheit.Height = 0F;
            this.GruppenFussZeitleistungenEigeneOrgEinheit.Name = "GruppenFussZeitleistungenEigeneOrgEinheit";
            // 
            // GruppenKopfZeitleistungenAndereOrgEinheit
            // 
            this.GruppenKopfZeitleistungenAndereOrgEinheit.CanShrink = true;
            this.GruppenKopfZeitleistungenAndereOrgEinheit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungenAndereOrgEinheit,
            this.mLabelZeitleistungenAndereOrgEinheit,
            this.mTextBoxStundenAndereOrgEinheit,
            this.mTextBoxBetragAndereOrgEinheit,
            this.mLinieAndereOrgEinheit});
            this.GruppenKopfZeitleistungenAndereOrgEinheit.Height = 0.5311024F;
            this.GruppenKopfZeitleistungenAndereOrgEinheit.Name = "GruppenKopfZeitleistungenAndereOrgEinheit";
            // 
            // mSubReportControlZeitleistungenAndereOrgEinheit
            // 
            this.mSubReportControlZeitleistungenAndereOrgEinheit.CloseBorder = false;
            this.mSubReportControlZeitleistungenAndereOrgEinheit.Height = 0.2913386F;
            this.mSubReportControlZeitleistungenAndereOrgEinheit.Left = 0F;
            this.mSubReportControlZeitleistungenAndereOrgEinheit.Name = "mSubReportControlZeitleistungenAndereOrgEinheit";
            this.mSubReportControlZeitleistungenAndereOrgEinheit.Report = null;
            this.mSubReportControlZeitleistungenAndereOrgEinheit.ReportName = "B1037_01_Zeitleistungen";
            this.mSubReportControlZeitleistungenAndereOrgEinheit.Top = 0.2F;
            this.mSubReportControlZeitleistungenAndereOrgEinheit.Width = 6.767717F;
            // 
            // mLabelZeitleistungenAndereOrgEinheit
            // 
            this.mLabelZeitleistungenAndereOrgEinheit.Height = 0.1980315F;
            this.mLabelZeitleistungenAndereOrgEinheit.HyperLink = null;
            this.mLabelZeitleistungenAndereOrgEinheit.Left = 0F;
            this.mLabelZeitleistungenAndereOrgEinheit.Name = "mLabelZeitleistungenAndereOrgEinheit";
            this.mLabelZeitleistungenAndereOrgEinheit.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.mLabelZeitleistungenAndereOrgEinheit.Text = "Anteil Zeitleistungen andere Organisationseinheit";
            this.mLabelZeitleistungenAndereOrgEinheit.Top = 0F;
            this.mLabelZeitleistungenAndereOrgEinheit.Width = 4.015749F;
            // 
            // mTextBoxStundenAndereOrgEinheit
            // 
            this.mTextBoxStundenAndereOrgEinheit.CanShrink = true;
            this.mTextBoxStundenAndereOrgEinheit.DataField = "AndereTotalStundenFormatiert";
            this.mTextBoxStundenAndereOrgEinheit.Height = 0.2F;
            this.mTextBoxStundenAndereOrgEinheit.Left = 3.937008F;
            this.mTextBoxStundenAndereOrgEinheit.Name = "mTextBoxStundenAndereOrgEinheit";
            this.mTextBoxStundenAndereOrgEinheit.OutputFormat = resources.GetString("mTextBoxStundenAndereOrgEinheit.OutputFormat");
            this.mTextBoxStundenAndereOrgEinheit.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
            this.mTextBoxStundenAndereOrgEinheit.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-a" +
    "lign: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxStundenAndereOrgEinheit.Text = "9\'999:99";
            this.mTextBoxStundenAndereOrgEinheit.Top = 0F;
            this.mTextBoxStundenAndereOrgEinheit.Width = 0.8267725F;
            // 
            // mTextBoxBetragAndereOrgEinheit
            // 
            this.mTextBoxBetragAndereOrgEinheit.CanShrink = true;
            this.mTextBoxBetragAndereOrgEinheit.DataField = "ZeiteinträgeAndereOrgEinheitBetragTotal";
            this.mTextBoxBetragAndereOrgEinheit.Height = 0.2F;
            this.mTextBoxBetragAndereOrgEinheit.Left = 4.76378F;
            this.mTextBoxBetragAndereOrgEinheit.Name = "mTextBoxBetragAndereOrgEinheit";
            this.mTextBoxBetragAndereOrgEinheit.OutputFormat = resources.GetString("mTextBoxBetragAndereOrgEinheit.OutputFormat");
            this.mTextBoxBetragAndereOrgEinheit.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; " +
    "ddo-char-set: 0";
            this.mTextBoxBetragAndereOrgEinheit.Text = "250\'000.00";
            this.mTextBoxBetragAndereOrgEinheit.Top = 0F;
            this.mTextBoxBetragAndereOrgEinheit.Width = 0.8681106F;
            // 
            // mLinieAndereOrgEinheit
            // 
            this.mLinieAndereOrgEinheit.Height = 5.960464E-08F;
            this.mLinieAndereOrgEinheit.Left = 0F;
            this.mLinieAndereOrgEinheit.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieAndereOrgEinheit.LineWeight = 1F;
            this.mLinieAndereOrgEinheit.Name = "mLinieAndereOrgEinheit";
            this.mLinieAndereOrgEinheit.Top = 0F;
            this.mLinieAndereOrgEinheit.Width = 3.937008F;
            this.mLinieAndereOrgEinheit.X1 = 0F;
            this.mLinieAndereOrgEinheit.X2 = 3.937008F;
            this.mLinieAndereOrgEinheit.Y1 = 5.960464E-08F;
            this.mLinieAndereOrgEinheit.Y2 = 0F;
            // 
            // GruppenFussZeitleistungenAndereOrgEinheit
            // 
            this.GruppenFussZeitleistungenAndereOrgEinheit.Height = 0F;
            this.GruppenFussZeitleistungenAndereOrgEinheit.Name = "GruppenFussZeitleistungenAndereOrgEinheit";
            // 
            // GruppenKopfMaterialPikett
            // 
            this.GruppenKopfMaterialPikett.CanGrow = false;
            this.GruppenKopfMaterialPikett.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelMaterial,
            this.mLabelPikett,
            this.mTextBoxMaterialTotal,
            this.mTextBoxPikettTotal,
            this.mLiniePikettDetail,
            this.mLinieMaterial,
            this.mLiniePikettDetail2});
            this.GruppenKopfMaterialPikett.Height = 0.6291667F;
            this.GruppenKopfMaterialPikett.Name = "GruppenKopfMaterialPikett";
            // 
            // mLabelMaterial
            // 
            this.mLabelMaterial.Height = 0.1980315F;
            this.mLabelMaterial.HyperLink = null;
            this.mLabelMaterial.Left = 0F;
            this.mLabelMaterial.Name = "mLabelMaterial";
            this.mLabelMaterial.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.mLabelMaterial.Text = "Anteil Material";
            this.mLabelMaterial.Top = 0F;
            this.mLabelMaterial.Width = 4.76378F;
            // 
            // mLabelPikett
            // 
            this.mLabelPikett.Height = 0.1980315F;
            this.mLabelPikett.HyperLink = null;
            this.mLabelPikett.Left = 0F;
            this.mLabelPikett.Name = "mLabelPikett";
            this.mLabelPikett.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.mLabelPikett.Text = "Anteil Piketteinsätze";
            this.mLabelPikett.Top = 0.2F;
            this.mLabelPikett.Width = 4.76378F;
            // 
            // mTextBoxMaterialTotal
            // 
            this.mTextBoxMaterialTotal.CanShrink = true;
            this.mTextBoxMaterialTotal.DataField = "TotalBetragMaterialleistungen";
            this.mTextBoxMaterialTotal.Height = 0.2F;
            this.mTextBoxMaterialTotal.Left = 4.76378F;
            this.mTextBoxMaterialTotal.Name = "mTextBoxMaterialTotal";
            this.mTextBoxMaterialTotal.OutputFormat = resources.GetString("mTextBoxMaterialTotal.OutputFormat");
            this.mTextBoxMaterialTotal.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; " +
    "ddo-char-set: 0";
            this.mTextBoxMaterialTotal.Text = "250\'000.00";
            this.mTextBoxMaterialTotal.Top = 0F;
            this.mTextBoxMaterialTotal.Width = 0.8681106F;
            // 
            // mTextBoxPikettTotal
            // 
            this.mTextBoxPikettTotal.CanShrink = true;
            this.mTextBoxPikettTotal.DataField = "TotalBetragPikettleistungen";
            this.mTextBoxPikettTotal.Height = 0.2F;
            this.mTextBoxPikettTotal.Left = 4.76378F;
            this.mTextBoxPikettTotal.Name = "mTextBoxPikettTotal";
            this.mTextBoxPikettTotal.OutputFormat = resources.GetString("mTextBoxPikettTotal.OutputFormat");
            this.mTextBoxPikettTotal.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; " +
    "ddo-char-set: 0";
            this.mTextBoxPikettTotal.Text = "250\'000.00";
            this.mTextBoxPikettTotal.Top = 0.2F;
            this.mTextBoxPikettTotal.Width = 0.8681106F;
            // 
            // mLiniePikettDetail
            // 
            this.mLiniePikettDetail.Height = 0F;
            this.mLiniePikettDetail.Left = 0F;
            this.mLiniePikettDetail.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLiniePikettDetail.LineWeight = 1F;
            this.mLiniePikettDetail.Name = "mLiniePikettDetail";
            this.mLiniePikettDetail.Top = 0.1980315F;
            this.mLiniePikettDetail.Width = 3.937009F;
            this.mLiniePikettDetail.X1 = 0F;
            this.mLiniePikettDetail.X2 = 3.937009F;
            this.mLiniePikettDetail.Y1 = 0.1980315F;
            this.mLiniePikettDetail.Y2 = 0.1980315F;
            // 
            // mLinieMaterial
            // 
            this.mLinieMaterial.Height = 5.960464E-08F;
            this.mLinieMaterial.Left = 0F;
            this.mLinieMaterial.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieMaterial.LineWeight = 1F;
            this.mLinieMaterial.Name = "mLinieMaterial";
            this.mLinieMaterial.Top = 0F;
            this.mLinieMaterial.Width = 3.937008F;
            this.mLinieMaterial.X1 = 0F;
            this.mLinieMaterial.X2 = 3.937008F;
            this.mLinieMaterial.Y1 = 5.960464E-08F;
            this.mLinieMaterial.Y2 = 0F;
            // 
            // GruppenFussMaterialPikett
            // 
            this.GruppenFussMaterialPikett.CanShrink = true;
            this.GruppenFussMaterialPikett.Height = 0F;
            this.GruppenFussMaterialPikett.Name = "GruppenFussMaterialPikett";
            this.GruppenFussMaterialPikett.Visible = false;
            // 
            // mLiniePikettDetail2
            // 
            this.mLiniePikettDetail2.Height = 0F;
            this.mLiniePikettDetail2.Left = 0F;
            this.mLiniePikettDetail2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLiniePikettDetail2.LineWeight = 1F;
            this.mLiniePikettDetail2.Name = "mLiniePikettDetail2";
            this.mLiniePikettDetail2.Top = 0.3980315F;
            this.mLiniePikettDetail2.Width = 3.937009F;
            this.mLiniePikettDetail2.X1 = 0F;
            this.mLiniePikettDetail2.X2 = 3.937009F;
            this.mLiniePikettDetail2.Y1 = 0.3980315F;
            this.mLiniePikettDetail2.Y2 = 0.3980315F;
            // 
            // B1037_Projektleistungen_Projektleiter_renvelioAT
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.8125F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.GruppenKopfZeitleistungenEigeneOrgEinheit);
            this.Sections.Add(this.GruppenKopfZeitleistungenAndereOrgEinheit);
            this.Sections.Add(this.GruppenKopfMaterialPikett);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussMaterialPikett);
            this.Sections.Add(this.GruppenFussZeitleistungenAndereOrgEinheit);
            this.Sections.Add(this.GruppenFussZeitleistungenEigeneOrgEinheit);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussUnterbericht);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleistungenPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureRenvelioLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationseinheitIDAdministration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationseinheitIDTechnischerDienst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVisumMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerichtsTotalStundenBerichtFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerichtsTotalBetragBerichtFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVorgestzterUnterschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDatumTDKopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDatumTotalKopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenEigeneOrgEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenEigeneOrgEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenAndereOrgEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAndereOrgEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAndereOrgEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPikett)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPikettTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Its Name is passed with each control name to SetzeControlText in
        /// BerichtEreignis_ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleistungenPer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVon;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVon;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mPictureRenvelioLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBis;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisationseinheitIDAdministration;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisationseinheitIDTechnischerDienst;
        /// <summary>
        /// Its Name is used when the footer hours are written in
        /// BerichtEreignis_BerichtFuss_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlSummen;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlDetails;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStunden;
        /// <summary>
        /// Group key is ProjektID. Its text boxes show GesamtStundenFormatiert and GesamtTotal,
        /// which cover every period of the project.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektname;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDatumTDKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDatumTotalKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfZeitleistungenEigeneOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussZeitleistungenEigeneOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfZeitleistungenAndereOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussZeitleistungenAndereOrgEinheit;
        /// <summary>
        /// Handed to mDecorator.ErzeugeUnterbericht for each project group. Its ReportName is
        /// B1037_01_Zeitleistungen, matching the hard cast in the group header handler.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungenEigeneOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitleistungenEigeneOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenEigeneOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDetail;
        /// <summary>
        /// Same sub-report type as the own-unit control, filled with the other-unit list.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungenAndereOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitleistungenAndereOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenAndereOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAndereOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVisumMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieVisumMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten;
        /// <summary>
        /// Has no DataField. Its text comes only from BerichtEreignis_BerichtFuss_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBerichtsTotalStundenBerichtFuss;
        /// <summary>
        /// Summed by the report engine as a GrandTotal, not computed in code.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBerichtsTotalBetragBerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieAndereOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMaterialPikett;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPikett;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterialTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPikettTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLiniePikettDetail;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMaterialPikett;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVorgestzterUnterschrift;
        /// <summary>
        /// Zero height and invisible, so it adds no rows of its own.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLiniePikettDetail2;

        #endregion

        /// <summary>
        /// Konfiguration
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// Leaves PikettIDs at its field default until deserialisation or the setter replaces
            /// it.
            /// </summary>
            public Konfiguration()
            {
            }

            /// <summary>
            /// Liest das Konfigurationsobjekt aus einem XML Text (oder erstellt ein neues Objekt falls es nicht im Text enthalten ist)
            /// </summary>
            /// <param name="pXMLKonfiguration"></param>
            /// <returns></returns>
            public static Konfiguration Lesen(String pXMLKonfiguration)
            {
                // Wenn noch nichts im Bericht konfiguriert wurde => erzeuge neu
                if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    // An empty or whitespace-only string gives the default configuration,
                    // including the default PikettIDs.
                    return new Konfiguration();
                }
                else
                {
                    // A saved configuration replaces the defaults completely. A saved empty
                    // PikettIDs list means no material counts as on-call.
                    return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
                }
            }

            /// <summary>
            /// Default material master IDs treated as on-call whenever no configuration has been
            /// saved.
            /// </summary>
            List<int> mPikettIDs = new List<int> { 2, 3, 4, 5 };

            /// <summary>
            /// The setter is needed so that XML deserialisation can replace the list.
            /// </summary>
            public List<int> PikettIDs { get { return mPikettIDs; } set { mPikettIDs = value; } }

        }

    }
}
