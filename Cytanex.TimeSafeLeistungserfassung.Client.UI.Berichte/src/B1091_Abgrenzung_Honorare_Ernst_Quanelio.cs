/*
 * Builds a report of fees whose billing period runs past a chosen cutoff date, showing the share
 * of each fee still to be deferred, grouped by revenue account. ErzeugeDecorator must run first.
 * ZeigeAnMitFilter then loads or creates the stored configuration, checks its free field and opens
 * the filter dialog. SetzeDatenquelle with criteria takes the cutoff and start month out of the
 * decorator's criteria and derives the fiscal year. It then loads fees invoiced in that range,
 * wraps each in a BerichtsDaten row and drops rows whose period ended by the cutoff. Rows compute
 * their values from static fields the report sets beforehand.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B1091_Abgrenzung_Honorare_Ernst_Quanelio.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Bezeichner", "CA1709:Bezeichner sollten Groß-/Kleinschreibung korrekt verwenden", Justification = "Gross-/Kleinschreibung wie in der Fachklasse TFeeTask.")]
    public class B1091_Abgrenzung_Honorare_Ernst_Quanelio : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Eigenschaftsdefinitionen

        /// <summary>
        /// Die Abrenzungsdaten der Honorare.
        /// </summary>
        public DateTime FilterAbrenzungsdatum { get; private set; }

        /// <summary>
        /// Das Buchhaltungsjahr.
        /// </summary>
        public DateTime FilterBuchhaltungsjahrVon { get; private set; }

        /// <summary>
        /// Das Buchhaltungsjahr.
        /// </summary>
        public DateTime FilterBuchhaltungsjahrBis { get; private set; }

        /// <summary>
        /// Die Mandantbezeichnung.
        /// </summary>
        public string FilterMandantbezeichnung { get; private set; }
        /// <summary>
        /// Gibt an, ob die die Mandantbezeichnung im Bericht angezeigt wird
        /// </summary>
        public bool MandantbezeichnungEinblenden
        {
            // The client name appears only when more than one client setting exists.
            get { return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1; }
        }

        #endregion
        /// <summary>
        /// Always points at this instance once the constructor has run. ReportStart uses it to
        /// reach the decorator through the IBericht Decorator property.
        /// </summary>
        private B1091_Abgrenzung_Honorare_Ernst_Quanelio mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. Every member that reads the context, criteria or
        /// currency converter dereferences it, so those members need the decorator to exist first.
        /// </summary>
        protected BerichtDecorator mDecorator = null;

        /// <summary>
        /// Konfigurationsdaten.
        /// </summary>

        private B1091_Abgrenzung_Honorare_Ernst_Quanelio.Konfiguration mKonfiguration;
        /// <summary>
        /// Builds the designer layout, then stores the self reference. No decorator, criteria or
        /// configuration exists yet.
        /// </summary>
        public B1091_Abgrenzung_Honorare_Ernst_Quanelio()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // Assigned after InitializeComponent, so nothing in the layout setup can rely on
            // mReport.
            mReport = this;
        }

        #region Implementierung der Schnittstelle IBericht

        /// <summary>
        /// Returns the same object as mDecorator, typed as the interface, or null before
        /// ErzeugeDecorator.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }
        /// <summary>
        /// Eine 16x16 bis 32x32 Bitmap, welche im Auswahldialog (ZeigeBerichtAuswahlanzeigeFenster)
        /// des Reportsystems beim Bericht angezeigt wird.
        /// </summary>
        public virtual System.Drawing.Bitmap SymbolKlein
        {
            // Served from the project resources on each read.
            get { return Properties.Resources.honorarauftrag_16; }
        }
        /// <summary>
        /// Eine 64x64 bis 128x128 Bitmap, welche in der Berichtsvorschau angezeigt wird.
        /// </summary>
        public virtual System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.honorarauftrag_32; }
        }
        /// <summary>
        /// True: Excel Export ist möglich, false: Excel Export nicht möglich.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                // Excel export is disabled, and ExportiereInExcel throws if called anyway.
                return false;
            }
        }
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Read side of the report's data source, which SetzeDatenquelle fills with the sorted List
        /// of BerichtsDaten rows.
        /// </summary>
        public IList DatenQuelle
        {
            // Returns null when the data source is not an IList.
            get { return DataSource as IList; }

            // Accepts any IList, whose elements need the property names the text boxes bind to
            // through DataField.
            set { DataSource = value; }
        }
        /// <summary>
        /// Prüft, ob der angemeldete Benutzer genügend Rechte hat, um den Bericht auszuführen.
        /// </summary>
        /// <returns></returns>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Reads the logged-in user from the decorator's context, so ErzeugeDecorator must have
            // run before this is asked.
            get
            {
                // Running the report requires read access to other users' accounting data.
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;
            }
        }
        /// <summary>
        /// Initialisiert den Decorator.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, and with it any criteria and current
            // record it held.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            // The caller receives the same instance that this report keeps in mDecorator.
            return mDecorator;
        }
        /// <summary>
        /// Fails fast with a plain Exception, rather than a null dereference deeper in the
        /// decorator, when the decorator is missing.
        /// </summary>
        public virtual void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere; most members dereference
            // mDecorator without checking it.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // The decorator is handed this report so it can work on its sections and controls.
            mDecorator.Initialisiere(this);
        }
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this has no null check, so it needs a decorator created
            // earlier.
            mDecorator.Reinitialisiere();
        }
        /// <summary>
        /// Prüft, ob der Bericht für das übergebene Objekt aufgerufen werden kann.
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is never offered from an object's context; it is started only as a main
            // report.
            return false;
        }
        /// <summary>
        /// True: Bericht herführ verfügbar, false: Bericht nicht verfügbar.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // Only the three listed product variants offer this report; any other variant
                // hides it.
                switch (mDecorator.Kontext.Lizenz.ProduktVariante)
                {
                    case Lizenz.ProduktVarianten.Professional:
                    case Lizenz.ProduktVarianten.Office:
                    case Lizenz.ProduktVarianten.Standalone:
                        return true;
                    default:
                        // The switch returns from every branch, so unknown or newly added variants
                        // fall here and hide the report.
                        return false;
                }
            }
        }
        /// <summary>
        /// True: Eine Layoutdatei kann im- oder exportiert werden, false:
        /// ein Im- bzw. Export ist nicht möglich.
        /// </summary>
        /// <returns>True: Der Bericht kann im- bzw. exportiert werden;
        /// False kann nicht im- bzw. exportiert werden.</returns>
        public bool LayoutImportExportMöglich
        {
            get
            {
                // Constant; importing or exporting a layout is always offered for this report.
                return true;
            }
        }

        /// <summary>
        /// True: Der Bericht kann als Hauptbericht aufgerufen, false: der bericht kann nicht als Hauptbericht
        /// aufgerufen werden. Diese Informationen wird im Berichtsauswahldialog
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                // Constant true, so the report appears in the selection dialog as a main report.
                return true;
            }
        }

        /// <summary>
        /// True: Der Bericht ist Kundenindividuell angepasst, false: der Bericht ist nicht Kundenindividuell angepasst
        /// </summary>
        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True: Die Berichtsvorschau wird angezeigt, false: die Berichtsvorschau wird nicht angezeigt
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Der Typ der Datenquelle
        /// </summary>
        public Type DatenquelleTyp
        {
            // The rows built in ErzeugeBerichtsDaten are of this type. Their property names
            // (KundenName, ProjektName, Fälligkeit, ExternerText, BetragInStammwährung, Intervall,
            // ProjektNr, AbrenzungsBetragInStammwährung, ErtragskontoBezeichnung) are the
            // DataField strings used by the layout.
            get { return typeof(BerichtsDaten); }
        }

        /// <summary>
        /// Der Basis-Typ der Datenquelle. Wird z.B. zur Einschränkung der Felder im Feldchooser verwendet
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // Reports TFeeTask as the base type, while each row wraps a TFee and reaches its task
            // through Honorarauftrag.
            get { return typeof(TFeeTask); }
        }

        /// <summary>
        /// Prüft, ob der Benutzer berechtig ist, bestimmte Projekte, Mitarbeiter, etc. einzusehen. Muss außerdem die
        /// Filterkriterien für den Datenadapter modifizieren, so dass nur Datensätze die der Benutzer einsehen darf enthalten sind.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Accepts every criteria set and leaves it unchanged. Access is limited only by
            // HatBenutzerGenügendRechte.
            return true;
        }


        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts any criteria, including ones without a date or month.
            // BereiteFilterkriterienAuf reads both without checking that they are present.
            return true;
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // The element itself becomes the data source, with no wrapping or copying in this
            // method.
            DataSource = pElement;
        }
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Stores the list as the data source, the same assignment as the single-element form.
            DataSource = pElemente;
        }
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria object is stored by reference, and the data build below removes the
            // date and month from it, so the caller's object changes too.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Building the data also strips date and month from the decorator's criteria, so
            // calling this twice with the same criteria object finds them missing.
            var mBerichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            // Overload resolution picks the generic SetzeDatenquelle<T>(T) form here, because
            // List<BerichtsDaten> matches T exactly. Both generic forms assign DataSource the same
            // way.
            SetzeDatenquelle(mBerichtsDaten);
        }
        /// <summary>
        /// Steps run in a fixed order: static row context, criteria preparation, fee query, cutoff,
        /// wrapping, period filter, sort. Each step reads values the earlier ones set.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            // These statics are shared by all BerichtsDaten instances and by every report
            // instance. They must be set before any row property is read, and the last report to
            // build data determines them.
            BerichtsDaten.BerichtDecorator = mDecorator;
            // mKonfiguration is loaded only in ZeigeAnMitFilter, and Fälligkeit reads it for every
            // row, so that method must have run before data is built.
            BerichtsDaten.Konfiguration = mKonfiguration;

            // Must precede LiefereHonorare, whose invoice-date filter uses the cutoff and
            // fiscal-year bounds set here.
            BereiteFilterkriterienAuf();

            // Fees returned here already lie inside the fiscal year and were invoiced no later
            // than the cutoff.
            var mHonorare = LiefereHonorare();

            List<BerichtsDaten> mResult = new List<BerichtsDaten>();

            // The cutoff must be assigned before the filter below, because it reads
            // AbrenzungsBetrag's inputs through Fälligkeit and the cutoff.
            BerichtsDaten.AbgrenzungsDatum = FilterAbrenzungsdatum;
            // One row per fee. Rows store only the fee reference, and their values are computed
            // each time a property is read.
            foreach (var mHonorar in mHonorare)
            {
                mResult.Add(new BerichtsDaten(mHonorar));
            }

            // Entfernen derjenigen Honorare, deren Periode bis zum Abgrenzungsdatum abgelaufen ist.
            mResult = mResult.Where(delegate (BerichtsDaten x)
            {
                // A fee whose due date lies after the cutoff is kept in full.
                if (x.Fälligkeit.Date > FilterAbrenzungsdatum)
                {
                    return true;
                }
                if (x.Fälligkeit.Date <= FilterAbrenzungsdatum)
                {
                    // The period runs from the due date for the task's interval in months, ending
                    // the day before. For example, due 1 Jan with interval 3 ends 31 Mar. The fee
                    // is kept only if that end lies after the cutoff.
                    DateTime mLetzerTagDerPeriode = x.Fälligkeit.Date.AddMonths(x.Honorarauftrag.TFeeTask.LInterval).AddDays(-1);
                    // Example: due 1 Jan, interval 1, so the period ends 31 Jan. A 31 Jan cutoff
                    // drops the fee; a 30 Jan cutoff keeps it.
                    if (mLetzerTagDerPeriode.Date > FilterAbrenzungsdatum)
                    {
                        return true;
                    }
                }

                // Reached only when the period ended on or before the cutoff, so nothing of that
                // fee remains to defer.
                return false;
            }).ToList();

            // Sortieren von Datenquelle
            mResult = mResult
                .OrderBy(x => x.ErtragskontoBezeichnung)
                .ThenBy(x => x.KundenName)
                .ThenBy(x => x.ProjektName).ToList();
            // Sorted by revenue account first because the account group header starts a new group
            // whenever ErtragskontoBezeichnung changes. Without this order, one account's rows
            // would split into several groups and subtotals.
            return mResult;
        }

        /// <summary>
        /// Loads fee tasks with IncludeTabelle.ALLE, using a separate Filterkriterien built from
        /// the decorator's criteria rather than the decorator's object itself.
        /// </summary>
        private List<TFeeTask> LiefereHonoraraufträge()
        {
            // A new Filterkriterien instance is built from the decorator's criteria and passed on
            // instead of the decorator's own object.
            var mFilter = new Filterkriterien(mDecorator.Filterkriterien);
            var mHonoraraufträge = BcHonorarauftrag.Liefere(mDecorator.Kontext,
                mFilter, IncludeTabelle.ALLE);

            return mHonoraraufträge;
        }
        private List<TFee> LiefereHonorare()
        {
            var mFilter = new Filterkriterien(mDecorator.Filterkriterien);
            // A fixed criterion is added only to this query's criteria list.
            mFilter.FügeHinzu(FilterkriteriumArt.EDISenender, 2);
            // The filter below and the BerichtsDaten properties read Rechnung, Projekt,
            // Honorarauftrag, Ertragskonto and TMasterCurrency from each returned fee.
            var mAktuelleHonorare = BcHonorar.Liefere(mDecorator.Kontext,
                mFilter, IncludeTabelle.ALLE);
            // Fees are kept only if their invoice date is on or before the cutoff and inside the
            // fiscal year, both inclusive. Dates are compared without time of day.
            var mListe = mAktuelleHonorare.Where(x => x.Rechnung.DtInvoiceDate.Date <= FilterAbrenzungsdatum.Date &&
                (x.Rechnung.DtInvoiceDate.Date >= FilterBuchhaltungsjahrVon.Date &&
                x.Rechnung.DtInvoiceDate.Date <= FilterBuchhaltungsjahrBis.Date)).ToList();
            // Example: start month 1 and cutoff 30 Jun give a fiscal year from 1 Jan to 31 Dec.
            // Only invoices dated 1 Jan through 30 Jun of that year remain.
            return mListe;
        }

        private void BereiteFilterkriterienAuf()
        {
            // The cutoff date and start month are read and then removed from the criteria. The
            // remaining criteria are passed on to the fee query, so this method must run before
            // LiefereHonorare.
            FilterAbrenzungsdatum = mDecorator.Filterkriterien[FilterkriteriumArt.Datum].Datum.Date;
            // From here on, FilterAbrenzungsdatum holds the cutoff for the header text, the fee
            // query and the row filter.
            mDecorator.Filterkriterien.Remove(FilterkriteriumArt.Datum);

            // Zahl is used as a month number, so it must lie between 1 and 12, or the DateTime
            // constructor below throws ArgumentOutOfRangeException.
            int mAnfangsmonat = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.Monat).Zahl;
            mDecorator.Filterkriterien.Remove(FilterkriteriumArt.Monat);

            // The fiscal year starts in the start month of the cutoff's year, or of the year
            // before when the cutoff month is earlier. Example: cutoff 15 Feb with start month 4
            // gives 1 Apr of the previous year to 31 Mar of the cutoff's year.
            int mAnfangsjahr = FilterAbrenzungsdatum.Month >= mAnfangsmonat ? FilterAbrenzungsdatum.Year : FilterAbrenzungsdatum.Year - 1;
            // A cutoff in the start month itself counts as the current year. Example: cutoff 10
            // Apr with start month 4 gives 1 Apr of the cutoff's year.
            FilterBuchhaltungsjahrVon = new DateTime(mAnfangsjahr, mAnfangsmonat, 1);
            // The end is one day before the same start a year later, so the range is inclusive on
            // both ends.
            FilterBuchhaltungsjahrBis = FilterBuchhaltungsjahrVon.AddYears(1).AddDays(-1);

            // Without a client criterion the header shows the "all" text instead of a client name.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MandantEinstellungUid))
            {
                // The header shows the DisplayMember of the client setting whose UID the criterion
                // holds.
                FilterMandantbezeichnung =
                    BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.MandantEinstellungUid].UniqueIdentifier).DisplayMember;
            }
            else
            {
                // The same resource text as the "all" entry at the top of the dialog's client
                // combo box.
                FilterMandantbezeichnung = Properties.Strings.ComboBoxAlle;
            }
        }


        /// <summary>
        /// Der Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            // A new BerichtTyp is created on every read, always of the Ertrag kind.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Ertrag); }
        }

        /// <summary>
        /// Initialisiert den Bericht (ruft unter anderem den Filterdialog auf)
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria set, to which the date criterion is added before the
            // dialog opens.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        /// <summary>
        /// Ruft den Filterdialog ein.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Stored before the configuration check, so the decorator holds these criteria even
            // when the dialog is never shown.
            mDecorator.Filterkriterien = pFilterkriterien;
            // When no configuration is stored yet, a default one is serialized and saved, so the
            // next run reads it back.
            if (String.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                // A default Konfiguration is serialized with the 3-month shift from its
                // initializer.
                mDecorator.Berichtsdefinition.XMLKonfiguration = new B1091_Abgrenzung_Honorare_Ernst_Quanelio.Konfiguration().Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            // Read from the stored definition on every call, so a changed XML configuration takes
            // effect the next time the filter is shown.
            mKonfiguration = B1091_Abgrenzung_Honorare_Ernst_Quanelio.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            // If the configured free field does not exist, a message is shown and the filter
            // dialog is not opened.
            if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext)) { return; }
            // The date criterion is always reset to today before the dialog opens, replacing any
            // date passed in.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Datum);
            // DateTime.Today carries no time of day, so the cutoff compares as a whole date.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Datum, new Filterkriterium(DateTime.Today));

            // Opens the dialog only after the decorator holds the criteria and mKonfiguration is
            // loaded.
            ZeigeFilterAn(pVorschaufenster);
        }
        private void ZeigeFilterAn(IBerichtVorschau pVorschaufenster)
        {
            // The dialog is disposed when the using block ends, after ShowDialog returns.
            using (var mFilterDialog = new FilterDialogB1091())
            {
                mFilterDialog.Bericht = this;
                // The dialog is given both the report and the preview window to work with.
                mFilterDialog.Vorschaufenster = pVorschaufenster;

                // Set Parameter
                var mFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, mFilterDialog.FilterControls, mDecorator.Filterkriterien);
                // The control logic is built on the decorator's own criteria object, not a copy.
                mFilterDialog.FilterControlsLogik = mFilterControlsLogik;
                // Month entries carry the current year, but only the month number is used to
                // compute the fiscal year start. January is preselected.
                var mMonateListe = new List<Monat>();
                // Runs from 1 to 12 inclusive, one entry per calendar month.
                for (int mCounter = 1; mCounter <= 12; mCounter++)
                {
                    mMonateListe.Add(new Monat(mCounter, DateTime.Today.Year));
                }

                // The indexer returns the control for a criterion kind. The cast assumes the month
                // control is a FilterControlComboBox.
                var mMonate = (FilterControlComboBox)mFilterDialog[FilterkriteriumArt.Monat];
                mMonate._Datenquelle = mMonateListe;
                // Find returns the entry whose Monatszahl is 1, and that becomes the preselected
                // criterion.
                mMonate._Filterkriterium = new Filterkriterium(mMonateListe.Find(pMonat => pMonat.Monatszahl == 1));

                var mMandanten = (FilterControlComboBox)mFilterDialog[FilterkriteriumArt.MandantEinstellungUid];
                var mKontakte = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                // Clients are sorted by Bezeichnung before the "all" entry is inserted, so that
                // entry stays at index 0.
                mKontakte = mKontakte.OrderBy(x => x.Bezeichnung).ToList();
                // An "all" entry is placed first, ahead of the clients sorted by name.
                mKontakte.Insert(0, new MandantEinstellung { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Properties.Strings.ComboBoxAlle });
                // The combo box lists the "all" entry followed by every client setting.
                mMandanten._Datenquelle = mKontakte;
                // The client choice is hidden when only the "all" entry would be listed.
                mMandanten.Visible = mKontakte.Count > 1;


                // Loads the dialog's data only after the month and client controls have their data
                // sources.
                mFilterDialog.LadeDaten();

                // Modal call that blocks until the dialog closes.
                mFilterDialog.ShowDialog();
            }
        }
        #endregion


        #region IBerichtEreignisse Member

        /// <summary>
        /// Fills the header and footer texts from values that SetzeDatenquelle set earlier. Without
        /// that call, the date fields still hold the default DateTime.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clearing the current record makes the decorator start fetching from the first row.
            mDecorator.AktuellerDatensatz = null;

            // Shows the code of the base currency, which is also the currency of both amount
            // columns.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name,
                mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
            // Formatted with ToShortDateString, so the text follows the current culture's short
            // date pattern.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterDatum.Name,
                 this.FilterAbrenzungsdatum.ToShortDateString());
            // The fiscal year range is passed as from and to dates only to produce the header
            // text.
            var mFilter = Filterkriterien.LeereListe;
            // DatumAb carries the start of the fiscal year and Datum its end, both inclusive.
            mFilter.FügeHinzu(FilterkriteriumArt.DatumAb, this.FilterBuchhaltungsjahrVon);
            mFilter.FügeHinzu(FilterkriteriumArt.Datum, this.FilterBuchhaltungsjahrBis);
            // The text is built from these two dates with " - " as separator, and the temporary
            // list is not stored anywhere else.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxBuchhaltungsjahr.Name, mFilter.BildeZeitraumText(" - "));
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandantbezeichnung.Name,
                 this.FilterMandantbezeichnung);
            // The footer text comes from a static helper on BerichtDecorator fed with the current
            // context.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name,
                BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        /// This and the following format handlers are empty, because all values come from DataField
        /// bindings and the texts set in ReportStart.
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
            // Row advancing is delegated to the decorator, which walks the data source.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Nothing is done when there are no rows; the report then shows its headers and empty
        /// totals.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }
        #endregion

        #region Dispose-Methode des Berichts, hier nichts ändern

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true,
        /// then the base report is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer-generierter Code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One detail line per BerichtsDaten row, kept together on a page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFälligAm;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntervall;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAbgrenzungsbetrag;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPerDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
        /// <summary>
        /// Report footer and page header have zero height and hold no controls.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        /// <summary>
        /// Prints page number and page count using the format string set in InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        /// <summary>
        /// Has no DataField, so it forms one group around all rows. It repeats the column headings
        /// on each page, and its footer holds the grand totals.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligAm;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntervall;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAbgrenzungsbetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        /// <summary>
        /// Grouped on ErtragskontoBezeichnung, which relies on the rows being sorted by that text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfErtragskonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEtragskonto;
        /// <summary>
        /// Shows "Total " plus the account text, with subtotals of both base-currency amounts for
        /// the group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussErtragskonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEtragskonto2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeEtragskonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAbgrenzungsbetragSummeErtragskonto;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussErtragskonto1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussErtragskonto2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussSpaltenüberschriften1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussSpaltenüberschriften2;
        /// <summary>
        /// Grand totals of the fee amount and the deferred amount over all rows, both in base
        /// currency.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAbgrenzungsbetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBuchhaltungsjahr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBuchhaltungsjahr;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0025_Abgrenzung_Honorare));
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFälligAm = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntervall = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragAbgrenzungsbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelSpaltenüberschriftProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFälligAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIntervall = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAbgrenzungsbetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragAbgrenzungsbetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppenFussSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieGruppenFussSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxEtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEtragskonto2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeEtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppenFussErtragskonto1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieGruppenFussErtragskonto2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelBuchhaltungsjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBuchhaltungsjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntervall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntervall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgrenzungsbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEtragskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEtragskonto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeEtragskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhaltungsjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBuchhaltungsjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.CanGrow = false;
            this.mTextBoxKunde.DataField = "KundenName";
            this.mTextBoxKunde.MultiLine = false;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxProjektName
            // 
            resources.ApplyResources(this.mTextBoxProjektName, "mTextBoxProjektName");
            this.mTextBoxProjektName.CanGrow = false;
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.MultiLine = false;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            // 
            // mTextBoxFälligAm
            // 
            resources.ApplyResources(this.mTextBoxFälligAm, "mTextBoxFälligAm");
            this.mTextBoxFälligAm.CanGrow = false;
            this.mTextBoxFälligAm.DataField = "Fälligkeit";
            this.mTextBoxFälligAm.MultiLine = false;
            this.mTextBoxFälligAm.Name = "mTextBoxFälligAm";
            // 
            // mTextBoxText
            // 
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.CanGrow = false;
            this.mTextBoxText.DataField = "ExternerText";
            this.mTextBoxText.MultiLine = false;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
            // 
            // mTextBoxBetrag
            // 
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.CanGrow = false;
            this.mTextBoxBetrag.DataField = "BetragInStammwährung";
            this.mTextBoxBetrag.MultiLine = false;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxIntervall
            // 
            resources.ApplyResources(this.mTextBoxIntervall, "mTextBoxIntervall");
            this.mTextBoxIntervall.CanGrow = false;
            this.mTextBoxIntervall.DataField = "Intervall";
            this.mTextBoxIntervall.MultiLine = false;
            this.mTextBoxIntervall.Name = "mTextBoxIntervall";
            this.mTextBoxIntervall.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // mTextBoxProjektNr
            // 
            resources.ApplyResources(this.mTextBoxProjektNr, "mTextBoxProjektNr");
            this.mTextBoxProjektNr.CanGrow = false;
            this.mTextBoxProjektNr.DataField = "ProjektNr";
            this.mTextBoxProjektNr.MultiLine = false;
            this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            // 
            // mTextBoxBetragAbgrenzungsbetrag
            // 
            resources.ApplyResources(this.mTextBoxBetragAbgrenzungsbetrag, "mTextBoxBetragAbgrenzungsbetrag");
            this.mTextBoxBetragAbgrenzungsbetrag.CanGrow = false;
            this.mTextBoxBetragAbgrenzungsbetrag.DataField = "AbrenzungsBetragInStammwährung";
            this.mTextBoxBetragAbgrenzungsbetrag.MultiLine = false;
            this.mTextBoxBetragAbgrenzungsbetrag.Name = "mTextBoxBetragAbgrenzungsbetrag";
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.11811F;
            this.mLinieBerichtKopf.Y1 = 1.092126F;
            this.mLinieBerichtKopf.Y2 = 1.092126F;
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelPerDatum
            // 
            resources.ApplyResources(this.mLabelPerDatum, "mLabelPerDatum");
            this.mLabelPerDatum.Name = "mLabelPerDatum";
            // 
            // mTextBoxFilterDatum
            // 
            resources.ApplyResources(this.mTextBoxFilterDatum, "mTextBoxFilterDatum");
            this.mTextBoxFilterDatum.Name = "mTextBoxFilterDatum";
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            this.mLabelMandantbezeichnung.Padding = new GrapeCity.ActiveReports.PaddingEx(60, 0, 0, 0);
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.11811F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelSpaltenüberschriftProjektNummer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektNummer, "mLabelSpaltenüberschriftProjektNummer");
            this.mLabelSpaltenüberschriftProjektNummer.Name = "mLabelSpaltenüberschriftProjektNummer";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 10.11811F;
            this.mLinieSpaltenüberschriften.Y1 = 0.3480315F;
            this.mLinieSpaltenüberschriften.Y2 = 0.3480315F;
            // 
            // mLabelSpaltenüberschriftProjektName
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektName, "mLabelSpaltenüberschriftProjektName");
            this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
            // 
            // mLabelSpaltenüberschriftFälligAm
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftFälligAm, "mLabelSpaltenüberschriftFälligAm");
            this.mLabelSpaltenüberschriftFälligAm.Name = "mLabelSpaltenüberschriftFälligAm";
            // 
            // mLabelSpaltenüberschriftText
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            this.mLabelSpaltenüberschriftText.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 3, 0);
            // 
            // mLabelSpaltenüberschriftIntervall
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftIntervall, "mLabelSpaltenüberschriftIntervall");
            this.mLabelSpaltenüberschriftIntervall.Name = "mLabelSpaltenüberschriftIntervall";
            // 
            // mLabelSpaltenüberschriftAbgrenzungsbetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAbgrenzungsbetrag, "mLabelSpaltenüberschriftAbgrenzungsbetrag");
            this.mLabelSpaltenüberschriftAbgrenzungsbetrag.Name = "mLabelSpaltenüberschriftAbgrenzungsbetrag";
            this.mLabelSpaltenüberschriftAbgrenzungsbetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // mLabelSpaltenüberschriftProjektNr
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektNr, "mLabelSpaltenüberschriftProjektNr");
            this.mLabelSpaltenüberschriftProjektNr.Name = "mLabelSpaltenüberschriftProjektNr";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            this.mLabelSpaltenüberschriftBetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mTextBoxBetragSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
            this.mTextBoxBetragSummeTotal.DataField = "BetragInStammwährung";
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            this.mTextBoxBetragSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxBetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxBetragAbgrenzungsbetragSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxBetragAbgrenzungsbetragSummeTotal, "mTextBoxBetragAbgrenzungsbetragSummeTotal");
            this.mTextBoxBetragAbgrenzungsbetragSummeTotal.DataField = "AbrenzungsBetragInStammwährung";
            this.mTextBoxBetragAbgrenzungsbetragSummeTotal.MultiLine = false;
            this.mTextBoxBetragAbgrenzungsbetragSummeTotal.Name = "mTextBoxBetragAbgrenzungsbetragSummeTotal";
            this.mTextBoxBetragAbgrenzungsbetragSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxBetragAbgrenzungsbetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mLinieGruppenFussSpaltenüberschriften1
            // 
            resources.ApplyResources(this.mLinieGruppenFussSpaltenüberschriften1, "mLinieGruppenFussSpaltenüberschriften1");
            this.mLinieGruppenFussSpaltenüberschriften1.LineWeight = 1F;
            this.mLinieGruppenFussSpaltenüberschriften1.Name = "mLinieGruppenFussSpaltenüberschriften1";
            this.mLinieGruppenFussSpaltenüberschriften1.X1 = 0F;
            this.mLinieGruppenFussSpaltenüberschriften1.X2 = 10.11811F;
            this.mLinieGruppenFussSpaltenüberschriften1.Y1 = 0.05905512F;
            this.mLinieGruppenFussSpaltenüberschriften1.Y2 = 0.05905512F;
            // 
            // mLinieGruppenFussSpaltenüberschriften2
            // 
            resources.ApplyResources(this.mLinieGruppenFussSpaltenüberschriften2, "mLinieGruppenFussSpaltenüberschriften2");
            this.mLinieGruppenFussSpaltenüberschriften2.LineWeight = 1F;
            this.mLinieGruppenFussSpaltenüberschriften2.Name = "mLinieGruppenFussSpaltenüberschriften2";
            this.mLinieGruppenFussSpaltenüberschriften2.X1 = 0F;
            this.mLinieGruppenFussSpaltenüberschriften2.X2 = 10.11811F;
            this.mLinieGruppenFussSpaltenüberschriften2.Y1 = 0.2590551F;
            this.mLinieGruppenFussSpaltenüberschriften2.Y2 = 0.2590551F;
            // 
            // mTextBoxEtragskonto
            // 
            resources.ApplyResources(this.mTextBoxEtragskonto, "mTextBoxEtragskonto");
            this.mTextBoxEtragskonto.CanShrink = true;
            this.mTextBoxEtragskonto.DataField = "ErtragskontoBezeichnung";
            this.mTextBoxEtragskonto.Name = "mTextBoxEtragskonto";
            // 
            // mTextBoxEtragskonto2
            // 
            resources.ApplyResources(this.mTextBoxEtragskonto2, "mTextBoxEtragskonto2");
            this.mTextBoxEtragskonto2.CanShrink = true;
            this.mTextBoxEtragskonto2.DataField = "=\"Total \" + ErtragskontoBezeichnung";
            this.mTextBoxEtragskonto2.Name = "mTextBoxEtragskonto2";
            // 
            // mTextBoxBetragSummeEtragskonto
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeEtragskonto, "mTextBoxBetragSummeEtragskonto");
            this.mTextBoxBetragSummeEtragskonto.DataField = "BetragInStammwährung";
            this.mTextBoxBetragSummeEtragskonto.Name = "mTextBoxBetragSummeEtragskonto";
            this.mTextBoxBetragSummeEtragskonto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxBetragSummeEtragskonto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxBetragAbgrenzungsbetragSummeErtragskonto
            // 
            resources.ApplyResources(this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto, "mTextBoxBetragAbgrenzungsbetragSummeErtragskonto");
            this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.DataField = "AbrenzungsBetragInStammwährung";
            this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.MultiLine = false;
            this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.Name = "mTextBoxBetragAbgrenzungsbetragSummeErtragskonto";
            this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLinieGruppenFussErtragskonto1
            // 
            resources.ApplyResources(this.mLinieGruppenFussErtragskonto1, "mLinieGruppenFussErtragskonto1");
            this.mLinieGruppenFussErtragskonto1.LineWeight = 1F;
            this.mLinieGruppenFussErtragskonto1.Name = "mLinieGruppenFussErtragskonto1";
            this.mLinieGruppenFussErtragskonto1.X1 = 0F;
            this.mLinieGruppenFussErtragskonto1.X2 = 10.11811F;
            this.mLinieGruppenFussErtragskonto1.Y1 = 0.05354333F;
            this.mLinieGruppenFussErtragskonto1.Y2 = 0.05354333F;
            // 
            // mLinieGruppenFussErtragskonto2
            // 
            resources.ApplyResources(this.mLinieGruppenFussErtragskonto2, "mLinieGruppenFussErtragskonto2");
            this.mLinieGruppenFussErtragskonto2.LineWeight = 1F;
            this.mLinieGruppenFussErtragskonto2.Name = "mLinieGruppenFussErtragskonto2";
            this.mLinieGruppenFussErtragskonto2.X1 = 0F;
            this.mLinieGruppenFussErtragskonto2.X2 = 10.11811F;
            this.mLinieGruppenFussErtragskonto2.Y1 = 0.2535433F;
            this.mLinieGruppenFussErtragskonto2.Y2 = 0.2535433F;
            // 
            // mLabelBuchhaltungsjahr
            // 
            resources.ApplyResources(this.mLabelBuchhaltungsjahr, "mLabelBuchhaltungsjahr");
            this.mLabelBuchhaltungsjahr.Name = "mLabelBuchhaltungsjahr";
            this.mLabelBuchhaltungsjahr.Padding = new GrapeCity.ActiveReports.PaddingEx(60, 0, 0, 0);
            // 
            // mTextBoxBuchhaltungsjahr
            // 
            resources.ApplyResources(this.mTextBoxBuchhaltungsjahr, "mTextBoxBuchhaltungsjahr");
            this.mTextBoxBuchhaltungsjahr.Name = "mTextBoxBuchhaltungsjahr";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde,
            this.mTextBoxProjektName,
            this.mTextBoxFälligAm,
            this.mTextBoxText,
            this.mTextBoxBetrag,
            this.mTextBoxIntervall,
            this.mTextBoxProjektNr,
            this.mTextBoxBetragAbgrenzungsbetrag});
            this.Detail.Height = 0.2472441F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLabelPerDatum,
            this.mTextBoxFilterDatum,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung,
            this.mLabelBuchhaltungsjahr,
            this.mTextBoxBuchhaltungsjahr});
            this.BerichtKopf.Height = 1.15625F;
            this.BerichtKopf.Name = "BerichtKopf";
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
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektNummer,
            this.mLabelSpaltenüberschriftProjektName,
            this.mLabelSpaltenüberschriftFälligAm,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftIntervall,
            this.mLabelSpaltenüberschriftAbgrenzungsbetrag,
            this.mLabelSpaltenüberschriftProjektNr,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLinieSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4161254F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxBetragSummeTotal,
            this.mTextBoxBetragAbgrenzungsbetragSummeTotal,
            this.mLinieGruppenFussSpaltenüberschriften1,
            this.mLinieGruppenFussSpaltenüberschriften2});
            this.GruppenFussSpaltenüberschriften.Height = 0.3125F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfErtragskonto
            // 
            this.GruppenKopfErtragskonto.CanShrink = true;
            this.GruppenKopfErtragskonto.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEtragskonto});
            this.GruppenKopfErtragskonto.DataField = "ErtragskontoBezeichnung";
            this.GruppenKopfErtragskonto.Name = "GruppenKopfErtragskonto";
            // 
            // GruppenFussErtragskonto
            // 
            this.GruppenFussErtragskonto.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxEtragskonto2,
            this.mTextBoxBetragSummeEtragskonto,
            this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto,
            this.mLinieGruppenFussErtragskonto2,
            this.mLinieGruppenFussErtragskonto1});
            this.GruppenFussErtragskonto.Height = 0.3427821F;
            this.GruppenFussErtragskonto.Name = "GruppenFussErtragskonto";
            // 
            // B1091_Abgrenzung_Honorare_Ernst_Quanelio
            // 
            this.MasterReport = false;
            resources.ApplyResources(this, "$this");
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = ((GrapeCity.ActiveReports.Document.Section.PageOrientation)(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape));
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.86811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfErtragskonto);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussErtragskonto);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntervall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntervall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgrenzungsbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEtragskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEtragskonto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeEtragskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAbgrenzungsbetragSummeErtragskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBuchhaltungsjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBuchhaltungsjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region IBericht Member

        /// <summary>
        /// Explicit interface implementations that forward to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // Passes syncDocument through unchanged to the base Run.
            base.Run(syncDocument);
        }

        #endregion

        #region BerichtsDatenklasse

        /// <summary>
        /// Datenquelle für den Bericht.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// The wrapped fee. Every row property reads through it on each access, and nothing is
            /// cached.
            /// </summary>
            private TFee mHonorar;
            /// <summary>
            /// Das aktuelle Abgrenzungsdatum.
            /// </summary>
            public static DateTime AbgrenzungsDatum;

            /// <summary>
            /// Die BerichtsDecorator-Instanz.
            /// </summary>
            public static BerichtDecorator BerichtDecorator;
            /// <summary>
            /// Die Konfiguration.
            /// </summary>
            public static Konfiguration Konfiguration;
            /// <summary>
            /// Stores the fee only. Values that depend on the static cutoff and configuration are
            /// computed later, when read.
            /// </summary>
            public BerichtsDaten(TFee pHonorar)
            {
                mHonorar = pHonorar;
            }
            /// <summary>
            /// Die Berichtsdaten-Instanz.
            /// </summary>
            public BerichtsDaten Instanz
            {
                // Returns the row object itself.
                get { return this; }
            }
            /// <summary>
            /// Honorarauftrag
            /// </summary>
            public TFee Honorarauftrag { get { return mHonorar; } }

            /// <summary>
            /// Intervall
            /// </summary>
            public Int32 Intervall { get { return mHonorar.Honorarauftrag.LInterval; } }

            /// <summary>
            /// KundenName
            /// </summary>
            public String KundenName { get { return mHonorar.Projekt._KundenName; } }

            /// <summary>
            /// Projektnummer
            /// </summary>
            public string ProjektNr { get { return mHonorar.Projekt.StrProjectNo; } }

            /// <summary>
            /// Projektname
            /// </summary>
            public string ProjektName { get { return mHonorar.Projekt.Name; } }

            /// <summary>
            /// Fälligkeit
            /// </summary>
            public DateTime Fälligkeit
            {
                // Recomputed on every read, and the filter and AbrenzungsBetrag read it several
                // times per row. Examples: a free-field date of 29 Feb with a fee due in a
                // non-leap year clamps to 28 Feb through Math.Min. Without a free-field date, a
                // fee due 15 Jan with a 3-month shift gives 15 Apr.
                get
                {
                    // The due date used here is not the fee's own due date. If the project has a
                    // date in the configured free field, its month and day are taken with the year
                    // of the fee's due date. Otherwise the fee's due date is shifted by the
                    // configured number of months, which defaults to 3.
                    var mWert = mHonorar.Projekt.LiefereAttributWert(Konfiguration.FreiesFeldProjektFälligkeit)?.WertDatum;
                    // The free-field year is ignored. Only month and day come from the attribute,
                    // so the result moves with each fee's year.
                    return mWert.HasValue ? new DateTime(mHonorar.DtDueDate.Year, mWert.Value.Month, Math.Min(mWert.Value.Day, DateTime.DaysInMonth(mHonorar.DtDueDate.Year, mWert.Value.Month))) :
                        mHonorar.DtDueDate.AddMonths(Konfiguration.AnzahlMonateFälligkeitZuFrüh);
                }
            }
            /// <summary>
            /// ExternerText
            /// </summary>
            public string ExternerText { get { return mHonorar.ExternerText; } }
            /// <summary>
            /// Honorarbetrag in Originalwährung
            /// </summary>
            public decimal Betrag
            {
                // Net amount in the fee's own currency, without conversion or proration.
                get { return mHonorar.NettoBetrag; }
            }


            /// <summary>
            /// Honorarbetrag in  Stammwährung.
            /// </summary>
            public decimal BetragInStammwährung
            {
                // Converts the full net amount; the deferred share is converted separately in
                // AbrenzungsBetragInStammwährung.
                get
                {
                    // The amount is converted from the fee's currency into the base currency using
                    // the fee's rounding mode.
                    return BerichtDecorator.Währungsrechner.Umrechnen(mHonorar.NettoBetrag, mHonorar.TMasterCurrency,
                    null, Rundungsart.Liefere(mHonorar));
                }
            }
            /// <summary>
            /// Abrenzungsbetrag in Originalwährung
            /// </summary>
            public decimal AbrenzungsBetrag
            {
                get
                {
                    // A due date after the cutoff defers the whole net amount.
                    if (Fälligkeit.Date > AbgrenzungsDatum)
                    {
                        // Whole amount when the period has not started by the cutoff.
                        return mHonorar.NettoBetrag;
                    }
                    // A due date on the cutoff itself also defers the whole amount. No day of the
                    // period has elapsed yet.
                    if (Fälligkeit.Date == AbgrenzungsDatum)
                    {
                        // Equal dates take the same result as the branch above, so neither branch
                        // prorates.
                        return mHonorar.NettoBetrag;
                    }
                    // For a due date before the cutoff, the share is the days from the cutoff to
                    // the period end divided by the days from the due date to the period end. Both
                    // are plain date differences, so the period end day is not counted. Example:
                    // due 1 Jan, interval 3, cutoff 28 Feb. Period end is 31 Mar, days in period
                    // 89, remaining 31, so factor 31/89 of the net amount.
                    DateTime mLetzerTagDerPeriode = Fälligkeit.AddMonths(Intervall).AddDays(-1);
                    // This divisor becomes zero when Intervall is 0, because the period end is
                    // then the day before the due date and the result is negative, not zero. An
                    // interval of one month over a 31-day month gives 30.
                    var mAnzahlTageInPeriode = (mLetzerTagDerPeriode.Date - Fälligkeit.Date).TotalDays;
                    // Both differences come from whole dates, so TotalDays holds whole numbers and
                    // the casts to decimal are exact. The division itself is done in decimal.
                    decimal mFaktor = (decimal)(mLetzerTagDerPeriode.Date - AbgrenzungsDatum).TotalDays / (decimal)mAnzahlTageInPeriode;
                    // The prorated product is returned unrounded.
                    return mHonorar.NettoBetrag * mFaktor;
                }
            }

            /// <summary>
            /// Abrenzungsbetrag in  Stammwährung.
            /// </summary>
            public decimal AbrenzungsBetragInStammwährung
            {
                get
                {
                    // The prorated amount is converted after proration, so rounding is applied to
                    // the deferred share and not to the full fee.
                    return BerichtDecorator.Währungsrechner.Umrechnen(AbrenzungsBetrag, mHonorar.TMasterCurrency,
                    null, Rundungsart.Liefere(mHonorar));
                }
            }

            /// <summary>
            /// Ertragskontobezeichnung, wird in GruppeErtragskonto angezegt.
            /// </summary>
            public String ErtragskontoBezeichnung
            {
                // This text is both the group key and the sort key, so two accounts with the same
                // display text merge into one group.
                get { return mHonorar.Ertragskonto.DisplayMember; }
            }
        }
        /// <summary>
        /// Konfigurationsklasse
        /// </summary>

        public class Konfiguration
        {


            /// <summary>
            /// Das freie Feld für die Fälligkeit im Projekt.
            /// </summary>
            public Guid FreiesFeldProjektFälligkeit { get; set; } = Guid.Empty;
            /// <summary>
            /// Anzahl Monate Fälligkeit zu früh.
            /// </summary>
            public int AnzahlMonateFälligkeitZuFrüh { get; set; } = 3;
            /// <summary>
            /// Keeps the defaults from the property initializers: a shift of 3 months.
            /// </summary>
            public Konfiguration()
            {

            }
            /// <summary>
            /// Liest die Konfiguration aus dem XMLText.
            /// </summary>
            /// <param name="pXMLKonfiguration"></param>
            /// <returns></returns>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // A null, empty or blank text yields the default configuration, with a 3-month
                // shift.
                if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }
                // Any other text is passed to DeSerialisiere as is, to produce a Konfiguration.
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
            /// <summary>
            /// Prüft die Konsistenz der Konfiguration.
            /// </summary>
            /// <param name="pKontext"></param>
            /// <returns></returns>
            public bool PrüfeKonfiguration(IKontext pKontext)
            {
                // Only existence of the attribute is checked, not that it holds dates.
                var mAttribut = BcAttribut.Liefere(pKontext, FreiesFeldProjektFälligkeit);
                // A null result means no attribute exists for the configured free-field ID.
                if (mAttribut == null)
                {
                    // The message names the ID that could not be found, so the configuration can
                    // be corrected.
                    Meldungen.ZeigeInfoMeldung($"Es existiert kein freies Feld mit der ID '{FreiesFeldProjektFälligkeit}'. Bitte überprüfen Sie die Konfiguration.");
                    // False makes ZeigeAnMitFilter return before the filter dialog opens.
                    return false;
                }
                return true;
            }
        }
        #endregion
    }
}
