/*
 * Builds a landscape section report of the time entries booked on one project. Each entry is
 * wrapped, classified by weekday, time of day, holiday and whether its activity is named Kulanz,
 * and summed into a summary block and a date-sorted detail list. ErzeugeDecorator must run before
 * Initialisiere, SetzeDatenquelle or ZeigeAnMitFilter, because they all use mDecorator.
 * SetzeDatenquelle(Filterkriterien) builds a DatenZusammenfassung and binds its sorted list,
 * BerichtEreignis_ReportStart writes the header and summary texts, and the detail and group-footer
 * events keep a running duration sum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Control = GrapeCity.ActiveReports.SectionReportModel.ARControl;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1039_Abostunden_FenrotroAG : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Running sum in seconds of DauerZeitleistungMitOptionalemZuschlag over the detail rows of
        /// the current Zeitleistungen group. BerichtEreignis_DetailFormat adds to it, and
        /// BerichtEreignis_GruppenFussZeitleistungen_Format prints it and resets it to 0.
        /// </summary>
        private int mDauerSummiert;

        //Referenzen
        private B1039_Abostunden_FenrotroAG mReport;
        /// <summary>
        /// Built by ErzeugeBerichtsDaten and null until SetzeDatenquelle(Filterkriterien) has run.
        /// BerichtEreignis_ReportStart skips every summary field while it is null.
        /// </summary>
        private DatenZusammenfassung mDatenZusammenfassung;

        /// <summary>
        /// Created only by ErzeugeDecorator. Most members dereference it without a null check, so
        /// that call has to come first.
        /// </summary>
        protected BerichtDecorator mDecorator;

        #endregion

        #region Konstruktur/Destruktor

        public B1039_Abostunden_FenrotroAG()
        {
            // InitializeComponent creates every section and control. The event handlers later
            // address them by their Name through the decorator.
            InitializeComponent();
            mReport = this; //Replik für implizite Verwendung (Benützung im Designer)
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Returns the instance ErzeugeDecorator created, or null before that call.
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;

        public virtual Bitmap SymbolKlein => Properties.Resources.bericht_projekt_16;

        public virtual Bitmap SymbolGross => Properties.Resources.bericht_projekt_32;

        #endregion

        #region Implementierung IBericht

        public bool ExcelExportIstMöglich => false;

        /// <summary>
        /// Always throws NotImplementedException, which matches ExcelExportIstMöglich returning
        /// false for this report.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads DataSource back as an IList. After SetzeDatenquelle&lt;T&gt;(T) with a single
        /// non-list element, the getter yields null.
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Always true, in the same way that PrüfeBerechtigung grants access for any criteria.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte => true;

        /// <summary>
        /// Each call replaces mDecorator with a new decorator, together with its Filterkriterien
        /// and context.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public virtual void Initialisiere()
        {
            // Enforces the required order: a decorator must exist before it can initialise this
            // report.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null guard, so calling it before ErzeugeDecorator throws a
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Bestimmt, ob es sich beim vorhandenen Berichtstypen um einen eigenen Bericht für diese Objektart handelt.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp) => pObjektTyp.Equals(typeof(TProject)) ||
                                                              pObjektTyp.Equals(typeof(Daten.Interfaces.IKunde));

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => true;

        public bool IstIndividuell => true;

        public bool IstVorschauVerfügbar => true;

        /// <summary>
        /// Report rows are the nested Zeitleistung wrappers, while DatenquelleTypBasis names the
        /// TTimeService type they wrap.
        /// </summary>
        public Type DatenquelleTyp => typeof(Zeitleistung);

        public Type DatenquelleTypBasis => typeof(TTimeService);

        /// <summary>
        /// Prüft, ob der Benutzer auf diesen Bericht der im Berichtstyp definierten Operation benötigt
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) => true;

        /// <summary>
        /// Mit dieser Methode kann ein Bericht im Nachgang prüfen, ob die selektierten Filterkriterien genau dem entsprechen, was
        /// der berichtsausführende Mitarbeiter wissen wollte. Falls nicht, kann der Bericht auch agieren und die Filterkriterien
        /// anpassen und ggf. auch eine Meldung ausgeben.
        /// </summary>
        /// <returns>false, wenn die Erstellung des Berichts abgebrochen werden soll, ansonsten true</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Checks only that a project key is present. A null project value still passes, and
            // BerichtEreignis_ReportStart then shows '-' for both project and customer.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.objProjekt)) return true;

            // Returns false after the hint so that report creation is aborted.
            Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Projekt!");
            return false;
        }

        /// <summary>
        /// Both generic overloads only assign DataSource. The List&lt;Zeitleistung&gt; from
        /// ErzeugeBerichtsDaten is stored the same way whichever overload binds.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator first, so ReportStart later reads the
            // project and DatumBis from this same object.
            mDecorator.Filterkriterien = pFilterkriterien;
            var lBerichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            SetzeDatenquelle(lBerichtsDaten);
        }

        private List<Zeitleistung> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            // Must be set before any Zeitleistung is built, because the setter also assigns
            // Zeitleistung.BerichtDecorator, which the holiday check reads. The value is static,
            // so every instance of this report shares it.
            DatenZusammenfassung.BerichtDecorator = mDecorator;

            // Loads the entries that match the criteria. The project is read separately because
            // DatenZusammenfassung needs it for the Abo attribute lookup.
            var lZeitleistungen = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien);
            // Null when no project criterion holds a value; DatenZusammenfassung keeps whatever is
            // passed.
            var lProjekt = pFilterkriterien.LiefereWert(FilterkriteriumArt.objProjekt, (TProject)null);

            // Replaces the summary of any earlier run, so ReportStart always shows the totals of
            // the data set built last.
            mDatenZusammenfassung = new DatenZusammenfassung(lProjekt, lZeitleistungen);

            // Enumerating this list is what constructs the Zeitleistung objects, because
            // DatenZusammenfassung holds a deferred Select.
            return mDatenZusammenfassung.ZeitleistungenSortiert;
        }

        /// <summary>
        /// Registered under the customer report type constant BERICHT_KUNDE.
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.BERICHT_KUNDE);

        /// <summary>
        /// Zeigt den Bericht im angegebenen Fenster an. Das dem Bericht entsprechende Auswahlformular wird ebenfalls aufgerufen.
        /// Wurde der Benutzer über den Filterdialog beendet, wird der Bericht angezeigt
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts with empty criteria; the overload below adds DatumBis before the dialog
            // opens.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht im angegebenen Fenster an. Das dem Bericht entsprechende Auswahlformular wird ebenfalls aufgerufen.
        /// Wurde der Benutzer über den Filterdialog beendet, wird der Bericht angezeigt
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // Any DatumBis the caller supplied is replaced by today's date, so 'Stand per' and the
            // dialog start from today.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));

            // The using block disposes the dialog once ShowDialog returns.
            using (FilterDialogB1039 lFilterdialog = new FilterDialogB1039())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                // Connects the dialog's filter controls to the decorator's context and criteria.
                // LadeDaten is called only after this logic is assigned to the dialog.
                IFilterControlsLogik lFilterLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik = lFilterLogik;

                lFilterdialog.LadeDaten();

                lFilterdialog.ShowDialog();
            }
        }

        /// <summary>
        /// The explicit IBericht.Run implementations forward to the matching SectionReport.Run
        /// overloads of the base class.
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

        #region Implementierung IBerichtEreignisse

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the record left from any earlier run before the first FetchData.
            mDecorator.AktuellerDatensatz = null;

            var lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.objProjekt, (TProject)null);
            // A missing project yields '-' in both the page header project field and the report
            // header title.
            if (lProjekt == null)
            {
                mDecorator.SetzeControlText(SeitenKopf.Name, mTextBoxProjekt.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mLabelKundenname.Name, "-");
            }
            else
            {
                // For example, a project with number 123 and name Muster gives '123 / Muster'.
                var lProjektBezeichnung = $"{lProjekt.StrProjectNo} / {lProjekt.Name}";
                mDecorator.SetzeControlText(SeitenKopf.Name, mTextBoxProjekt.Name, lProjektBezeichnung);
                // The title in the report header shows the name of the project's customer.
                mDecorator.SetzeControlText(BerichtKopf.Name, mLabelKundenname.Name, lProjekt.Kunde.KundenName);
            }

            // DatumBis is passed to SetzeControlWert as a DateTime value rather than as text;
            // without it 'Stand per' shows '-'.
            var lDatumBis = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
            if (lDatumBis != null)
            {
                mDecorator.SetzeControlWert(SeitenKopf.Name, mTextBoxStandPer.Name, lDatumBis.Value);
            }
            else
            {
                mDecorator.SetzeControlText(SeitenKopf.Name, mTextBoxStandPer.Name, "-");
            }
            
            // Each summary value is written by control name inside GruppenKopfZusammenfassung. The
            // 25% and 50% surcharge strings are written twice, once in their own row and once in
            // the totals row.
            if (mDatenZusammenfassung != null)
            {
                // Standard hours carry no surcharge, so the same string fills both the hours
                // column and the sub-total column.
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxGeleisteteStundenStandardStundensatz.Name, mDatenZusammenfassung.TotalStundenStandardStundensatz);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxGeleisteteStundenStandardStundensatzSubTotal.Name, mDatenZusammenfassung.TotalStundenStandardStundensatz);
                
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.Name, mDatenZusammenfassung.TotalStundenErhöhterStundensatz25);
                // DauerZuschlag25Prozent is null when the computed surcharge is 0.
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxErhöhterStundensatz25Zuschlag.Name, mDatenZusammenfassung.DauerZuschlag25Prozent);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxErhöhterStundensatz25SubTotal.Name, mDatenZusammenfassung.SubTotalErhöhterStundensatz25);
                
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxErhöhterStundensatz50TotalStunden.Name, mDatenZusammenfassung.TotalStundenErhöhterStundensatz50);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxErhöhterStundensatz50Zuschlag.Name, mDatenZusammenfassung.DauerZuschlag50Prozent);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxErhöhterStundensatz50SubTotal.Name, mDatenZusammenfassung.SubTotalErhöhterStundensatz50);

                // The total hours exclude surcharges, whereas the sub-total cell in the same row
                // includes them.
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalGeleisteteStunden.Name, mDatenZusammenfassung.DauerTotalGeleisteteStunden);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalZuschlag25.Name, mDatenZusammenfassung.DauerZuschlag25Prozent);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalZuschlag50.Name, mDatenZusammenfassung.DauerZuschlag50Prozent);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalSubTotal.Name, mDatenZusammenfassung.DauerTotalInklusiveZuschläge);

                // The Kulanz block mirrors the rows above but uses only entries booked on a Kulanz
                // activity.
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxKulanzStandardStundensatz.Name, mDatenZusammenfassung.TotalStundenKulanzStandardStundensatz);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxKulanzStandardStundensatzSubTotal.Name, mDatenZusammenfassung.TotalStundenKulanzStandardStundensatz);

                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxKulanzErhöhterStundenatz25.Name, mDatenZusammenfassung.TotalStundenKulanzErhöhterStundensatz25);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxKulanzErhöhterStundenatz25Zuschlag.Name, mDatenZusammenfassung.DauerZuschlagKulanz25Prozent);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxKulanzErhöhterStundensatz25SubTotal.Name, mDatenZusammenfassung.SubTotalKulanzErhöhterStundensatz25Prozent);

                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxKulanzErhöhterStundenatz50.Name, mDatenZusammenfassung.TotalStundenKulanzErhöhterStundensatz50);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxKulanzErhöhterStundenatz50Zuschlag.Name, mDatenZusammenfassung.DauerZuschlagKulanz50Prozent);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxKulanzErhöhterStundensatz50SubTotal.Name, mDatenZusammenfassung.SubTotalKulanzErhöhterStundensatz50Prozent);
                
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalTotalKulanz.Name, mDatenZusammenfassung.DauerTotalKulanz);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalKulanzZuschlag25.Name, mDatenZusammenfassung.DauerZuschlagKulanz25Prozent);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalKulanzZuschlag50.Name, mDatenZusammenfassung.DauerZuschlagKulanz50Prozent);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalKulanzSubTotal.Name, mDatenZusammenfassung.DauerTotalKulanzInklusiveZuschläge);

                // Both Abo values come from a project attribute, and each shows 'nicht definiert'
                // when no integer value is found.
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalAboStunden.Name, mDatenZusammenfassung.TotalAboStunden);
                mDecorator.SetzeControlText(GruppenKopfZusammenfassung.Name, mTextBoxTotalRestAboStunden.Name, mDatenZusammenfassung.TotalRestAboStunden);

            }


            //Fuss
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }


        /// <summary>
        /// No per-section work is needed here, because all header and footer texts are already set
        /// in ReportStart.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
            // The current record is cast to Zeitleistung. A null or differently typed record adds
            // nothing to the sum.
            var lZeiteintrag = mDecorator.AktuellerDatensatz as Zeitleistung;

            if (lZeiteintrag != null)
            {
                // For example, rows of 3600 and 1800 seconds bring mDauerSummiert to 5400.
                mDauerSummiert += lZeiteintrag.DauerZeitleistungMitOptionalemZuschlag;
            }
        }

        public void BerichtEreignis_GruppenFussZeitleistungen_Format()
        {
            // Converts the seconds accumulated for this group into the text of the group's total
            // cell.
            var lDauerSummiert = KonvertierFunktionen.SekundenToString(mDauerSummiert);
            mDecorator.SetzeControlText(GruppenFussZeitleistungen.Name, mTextBoxDauerSummeTotal.Name, lDauerSummiert);

            // Reset so that the next group, or the next run, starts counting from zero.
            mDauerSummiert = 0;
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is delegated entirely to the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        /// <summary>
        /// Computes every summary figure in seconds from one project's entries and formats it as
        /// text. Each entry falls into exactly one of six lists: Kulanz or not, crossed with
        /// standard, 25% or 50%. The lists stay exclusive because ErfordertZuschlag25Prozent is
        /// false on Sundays and holidays, the only days on which ErfordertZuschlag50Prozent is
        /// true. Nothing is cached, so every property access reruns its filters and sums.
        /// </summary>
        public class DatenZusammenfassung
        {
            #region Felder

            /// <summary>
            /// Shown in both Abo fields when the attribute is missing, empty or not an integer.
            /// </summary>
            private const string WertNichtDefiniert = "nicht definiert";
            /// <summary>
            /// Static backing field shared by all summaries. TotalAboStundenWert reads its Kontext.
            /// </summary>
            private static IBerichtDecorator mBerichtDecorator;

            private readonly TProject mProjekt;
            /// <summary>
            /// A deferred Select over the source entries, so every enumeration creates new
            /// Zeitleistung objects and reruns their classification and holiday lookups.
            /// </summary>
            private readonly IEnumerable<Zeitleistung> mZeitleistungen;

            #endregion

            public static IBerichtDecorator BerichtDecorator
            {
                get { return mBerichtDecorator; }
                set
                {
                    // Also assigning Zeitleistung.BerichtDecorator keeps both classes on the same
                    // context.
                    mBerichtDecorator = value;
                    Zeitleistung.BerichtDecorator = value;
                }
            }

            public DatenZusammenfassung(TProject pProjekt, IEnumerable<TTimeService> pZeitleistungen)
            {
                mProjekt = pProjekt;
                mZeitleistungen = pZeitleistungen.Select(x => new Zeitleistung(x));
            }

            public List<Zeitleistung> ZeitleistungenSortiert
            {
                // OrderBy is stable, so entries on the same date keep the order in which they were
                // loaded.
                get { return mZeitleistungen.OrderBy(lZeitleistung => lZeitleistung.Datum).ToList(); }
            }

            #region Standard Stundensatz

            public string TotalStundenStandardStundensatz
            {
                get { return KonvertierFunktionen.SekundenToString(TotalDauerStandardStundensatz); }
            }

            private int TotalDauerStandardStundensatz
            {
                // For these entries DauerZeitleistungMitOptionalemZuschlag equals the booked
                // LDuration, which the constructor's else branch sets.
                get { return LiefereZeitleistungenZumStandardStundensatz().Sum(x => x.DauerZeitleistungMitOptionalemZuschlag); }
            }

            #endregion

            #region ErhöhterStundensatz25

            public string TotalStundenErhöhterStundensatz25
            {
                // Hours without the surcharge itself, summed over all non-Kulanz 25% entries.
                get { return KonvertierFunktionen.SekundenToString(TotalDauer25ProzentZuschlag); }
            }

            public string DauerZuschlag25Prozent
            {
                get
                {
                    // A zero surcharge returns null rather than a formatted zero.
                    if (Zuschlag25Prozent == 0)
                    {
                        return null;
                    }

                    return KonvertierFunktionen.SekundenToString(Zuschlag25Prozent);
                }
            }

            public string SubTotalErhöhterStundensatz25
            {
                get { return KonvertierFunktionen.SekundenToString(DauerErhöhterStundensatz25InklusiveZuschlag); }
            }

            private int DauerErhöhterStundensatz25InklusiveZuschlag
            {
                // For example, 28800 seconds of 25% entries plus a 7200-second surcharge give
                // 36000.
                get { return TotalDauer25ProzentZuschlag + Zuschlag25Prozent; }
            }

            private int TotalDauer25ProzentZuschlag
            {
                // For entries split at 06:00 or 19:00, each entry contributes its whole booked
                // duration, not only its surcharge part.
                get { return LiefereZeitleistungenMit25ProzentZuschlag().Sum(x => x.DauerZeitleistungMitOptionalemZuschlag); }
            }

            private int Zuschlag25Prozent
            {
                // A quarter of the summed duration, truncated toward zero by the int cast; for
                // example, 3601 seconds gives 900.
                get { return (int)(TotalDauer25ProzentZuschlag * 0.25); }
            }

            #endregion

            #region ErhöhterStundensatz50

            public string TotalStundenErhöhterStundensatz50
            {
                get { return KonvertierFunktionen.SekundenToString(TotalDauer50ProzentZuschlag); }
            }

            public string DauerZuschlag50Prozent
            {
                get
                {
                    if (Zuschlag50Prozent == 0)
                    {
                        return null;
                    }

                    return KonvertierFunktionen.SekundenToString(Zuschlag50Prozent);
                }
            }

            public string SubTotalErhöhterStundensatz50
            {
                get { return KonvertierFunktionen.SekundenToString(DauerErhöhterStundensatz50InklusiveZuschlag); }
            }

            private int DauerErhöhterStundensatz50InklusiveZuschlag
            {
                get { return TotalDauer50ProzentZuschlag + Zuschlag50Prozent; }
            }

            private int TotalDauer50ProzentZuschlag
            {
                get { return LiefereZeitleistungenMit50ProzentZuschlag().Sum(x => x.DauerZeitleistungMitOptionalemZuschlag); }
            }

            private int Zuschlag50Prozent
            {
                // Half of the summed duration, truncated by the int cast; for example, 7201
                // seconds gives 3600.
                get { return (int)(TotalDauer50ProzentZuschlag * 0.5); }
            }

            #endregion

            #region Total

            public string DauerTotalGeleisteteStunden
            {
                get { return KonvertierFunktionen.SekundenToString(TotalGeleisteteStunden); }
            }

            private int TotalGeleisteteStunden
            {
                // Duration without surcharges across the three non-Kulanz lists only; Kulanz
                // entries are excluded.
                get { return TotalDauerStandardStundensatz + TotalDauer25ProzentZuschlag + TotalDauer50ProzentZuschlag; }
            }

            public string DauerTotalInklusiveZuschläge
            {
                get { return KonvertierFunktionen.SekundenToString(TotalInklusiveZuschläge); }
            }

            private int TotalInklusiveZuschläge
            {
                // For example, 72000 standard plus 36000 (25% including surcharge) plus 10800 (50%
                // including surcharge) gives 118800 seconds. TotalRestAboStundenWert subtracts
                // this value from the Abo hours.
                get { return TotalDauerStandardStundensatz + DauerErhöhterStundensatz25InklusiveZuschlag + DauerErhöhterStundensatz50InklusiveZuschlag; }
            }

            #endregion

            #region Kulanz

            #region Standard Stundensatz

            /// <summary>
            /// Same figures as the block above, computed over the entries booked on an activity
            /// named Kulanz.
            /// </summary>
            public string TotalStundenKulanzStandardStundensatz
            {
                get { return KonvertierFunktionen.SekundenToString(TotalDauerKulanzStandardStundensatz); }
            }

            private int TotalDauerKulanzStandardStundensatz
            {
                get { return LiefereZeitleistungenKulanzStandardStundensatz().Sum(x => x.DauerZeitleistungMitOptionalemZuschlag); }
            }

            #endregion

            #region ErhöhterStundensatz25

            public string TotalStundenKulanzErhöhterStundensatz25
            {
                get { return KonvertierFunktionen.SekundenToString(TotalDauerKulanzErhöhterStundensatz25); }
            }

            private int TotalDauerKulanzErhöhterStundensatz25
            {
                get { return LiefereZeitleistungenKulanzMit25ProzentZuschlag().Sum(x => x.DauerZeitleistungMitOptionalemZuschlag); }
            }

            public string DauerZuschlagKulanz25Prozent
            {
                get
                {
                    if (ZuschlagKulanz25Prozent == 0)
                    {
                        return null;
                    }

                    return KonvertierFunktionen.SekundenToString(ZuschlagKulanz25Prozent);
                }
            }

            public string SubTotalKulanzErhöhterStundensatz25Prozent
            {
                get { return KonvertierFunktionen.SekundenToString(DauerKulanzErhöhterStundensatz25InklusiveZuschlag); }
            }

            private int DauerKulanzErhöhterStundensatz25InklusiveZuschlag
            {
                get { return TotalDauerKulanzErhöhterStundensatz25 + ZuschlagKulanz25Prozent; }
            }

            private int ZuschlagKulanz25Prozent
            {
                // Same truncation as Zuschlag25Prozent, applied to the Kulanz 25% entries.
                get { return (int)(TotalDauerKulanzErhöhterStundensatz25 * 0.25); }
            }

            #endregion

            #region ErhöhterStundensatz50

            public string TotalStundenKulanzErhöhterStundensatz50
            {
                get { return KonvertierFunktionen.SekundenToString(TotalDauerKulanzErhöhterStundensatz50); }
            }

            private int TotalDauerKulanzErhöhterStundensatz50
            {
                get { return LiefereZeitleistungenKulanzMit50ProzentZuschlag().Sum(x => x.DauerZeitleistungMitOptionalemZuschlag); }
            }

            public string DauerZuschlagKulanz50Prozent
            {
                get
                {
                    if (ZuschlagKulanz50Prozent == 0)
                    {
                        return null;
                    }

                    return KonvertierFunktionen.SekundenToString(ZuschlagKulanz50Prozent);
                }
            }

            public string SubTotalKulanzErhöhterStundensatz50Prozent
            {
                get { return KonvertierFunktionen.SekundenToString(DauerKulanzErhöhterStundensatz50InklusiveZuschlag); }
            }

            private int DauerKulanzErhöhterStundensatz50InklusiveZuschlag
            {
                get { return TotalDauerKulanzErhöhterStundensatz50 + ZuschlagKulanz50Prozent; }
            }

            private int ZuschlagKulanz50Prozent
            {
                get { return (int)(TotalDauerKulanzErhöhterStundensatz50 * 0.5); }
            }

            #endregion

            #region Total

            public string DauerTotalKulanz
            {
                // Sums the three Kulanz durations inline, without surcharges.
                get { return KonvertierFunktionen.SekundenToString(TotalDauerKulanzStandardStundensatz + TotalDauerKulanzErhöhterStundensatz25 + TotalDauerKulanzErhöhterStundensatz50); }
            }

            public string DauerTotalKulanzInklusiveZuschläge
            {
                get { return KonvertierFunktionen.SekundenToString(TotalKulanzInklusiveZuschläge); }
            }

            private int TotalKulanzInklusiveZuschläge
            {
                // The Kulanz counterpart of TotalInklusiveZuschläge; TotalRestAboStundenWert does
                // not subtract it from the Abo hours.
                get { return TotalDauerKulanzStandardStundensatz + DauerKulanzErhöhterStundensatz25InklusiveZuschlag + DauerKulanzErhöhterStundensatz50InklusiveZuschlag; }
            }

            #endregion

            #region Abo Stunden

            public string TotalAboStunden
            {
                get
                {
                    // Every access to TotalAboStundenWert repeats the attribute query against the
                    // context.
                    if (TotalAboStundenWert != null)
                    {
                        return KonvertierFunktionen.SekundenToString(TotalAboStundenWert.Value);
                    }

                    return WertNichtDefiniert;
                }
            }

            private int? TotalAboStundenWert
            {
                get
                {
                    // Takes the Zeitleistung text attribute with the lowest Position as the Abo
                    // field. FirstOrDefault yields null when no such attribute is defined.
                    var lAttribut = BcAttribut
                                    .Liefere(
                                        mBerichtDecorator.Kontext,
                                        AttributKlasse.Entität.Zeitleistung,
                                        AttributDatentyp.Datentyp.Text
                                    )
                                    .OrderBy(lFreiesTextFeld => lFreiesTextFeld.Position)
                                    .ToList()
                                    .FirstOrDefault();
                    if (lAttribut == null) return null;

                    // Reads the value of that attribute from the project of this summary.
                    var lAttributWert = mProjekt.LiefereAttributWert(lAttribut.AttributID);
                    if (string.IsNullOrEmpty(lAttributWert.WertZeichen))
                    {
                        return null;
                    }

                    int lStunden;
                    // The value must be whole hours. '40' becomes 144000 seconds, while '40.5' or
                    // any other text fails TryParse and yields null.
                    if (int.TryParse(lAttributWert.WertZeichen, out lStunden))
                    {
                        return (lStunden * 3600);
                    }

                    return null;
                }
            }

            public string TotalRestAboStunden
            {
                get
                {
                    if (TotalRestAboStundenWert != null)
                    {
                        return KonvertierFunktionen.SekundenToString(TotalRestAboStundenWert);
                    }

                    return WertNichtDefiniert;
                }
            }

            private int? TotalRestAboStundenWert
            {
                get
                {
                    if (TotalAboStundenWert != null)
                    {
                        // Can become negative when more was booked than the Abo covers. For
                        // example, 144000 minus 118800 leaves 25200 seconds.
                        return TotalAboStundenWert - TotalInklusiveZuschläge;
                    }

                    return null;
                }
            }

            #endregion

            /// <summary>
            /// Kulanz entries with neither surcharge flag set. Each of these filters builds a new
            /// list on every call.
            /// </summary>
            private List<Zeitleistung> LiefereZeitleistungenKulanzStandardStundensatz()
            {
                return mZeitleistungen
                       .Where(lZeitleistung => lZeitleistung.IstAufTätigkeitKulanzRapportiert &&
                                               lZeitleistung.ErfordertZuschlag25Prozent == false &&
                                               lZeitleistung.ErfordertZuschlag50Prozent == false)
                       .ToList();
            }

            /// <summary>
            /// Non-Kulanz entries with neither surcharge flag set, which are the basis of the
            /// standard-rate figures.
            /// </summary>
            private List<Zeitleistung> LiefereZeitleistungenZumStandardStundensatz()
            {
                return mZeitleistungen
                       .Where(lZeitleistung => lZeitleistung.IstAufTätigkeitKulanzRapportiert == false &&
                                               lZeitleistung.ErfordertZuschlag25Prozent == false &&
                                               lZeitleistung.ErfordertZuschlag50Prozent == false)
                       .ToList();
            }

            /// <summary>
            /// Kulanz entries flagged for 25%, which includes Saturdays and weekday evening or
            /// early-morning work.
            /// </summary>
            private List<Zeitleistung> LiefereZeitleistungenKulanzMit25ProzentZuschlag()
            {
                return mZeitleistungen
                       .Where(lZeitleistung => lZeitleistung.IstAufTätigkeitKulanzRapportiert &&
                                               lZeitleistung.ErfordertZuschlag25Prozent)
                       .ToList();
            }

            /// <summary>
            /// Non-Kulanz entries flagged for 25%.
            /// </summary>
            private List<Zeitleistung> LiefereZeitleistungenMit25ProzentZuschlag()
            {
                return mZeitleistungen
                       .Where(lZeitleistung => lZeitleistung.IstAufTätigkeitKulanzRapportiert == false &&
                                               lZeitleistung.ErfordertZuschlag25Prozent)
                       .ToList();
            }

            /// <summary>
            /// Kulanz entries on Sundays or holidays.
            /// </summary>
            private List<Zeitleistung> LiefereZeitleistungenKulanzMit50ProzentZuschlag()
            {
                return mZeitleistungen
                       .Where(lZeitleistung => lZeitleistung.IstAufTätigkeitKulanzRapportiert &&
                                               lZeitleistung.ErfordertZuschlag50Prozent)
                       .ToList();
            }

            /// <summary>
            /// Non-Kulanz entries on Sundays or holidays.
            /// </summary>
            private List<Zeitleistung> LiefereZeitleistungenMit50ProzentZuschlag()
            {
                return mZeitleistungen
                       .Where(lZeitleistung => lZeitleistung.IstAufTätigkeitKulanzRapportiert == false &&
                                               lZeitleistung.ErfordertZuschlag50Prozent)
                       .ToList();
            }

            /// <summary>
            /// Returns the TActivity of the first project activity whose designation is 'Kulanz',
            /// ignoring case, or null when there is none.
            /// </summary>
            private TActivity LiefereKulanzTätigkeit()
            {
                string lKulanz = "Kulanz";
                var lTätigkeiten = BcProjekt.LiefereTätigkeiten(mProjekt);
                foreach (var lStruc in lTätigkeiten)
                {
                    if (lStruc.StrDesignation.Equals(lKulanz, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return lStruc.TActivity;
                    }
                }

                return null;
            }

            #endregion
        }

        /// <summary>
        /// Wraps one TTimeService as a report row, and its constructor decides which columns show
        /// the booked span. Normal-rate time goes to Beginn/Ende, surcharge time to the 25% or 50%
        /// pair, and a weekday entry that crosses 06:00 or 19:00 fills both pairs. DauerZuschlag
        /// holds the surcharge part in seconds, and DauerZeitleistungMitOptionalemZuschlag holds
        /// the duration used in every sum. The static BerichtDecorator must be set before
        /// construction, because the holiday check reads its Kontext.
        /// </summary>
        public class Zeitleistung
        {
            #region Felder

            //Referenzen
            private readonly TTimeService mZeitleistung;

            /// <summary>
            /// The weekday surcharge window runs from 19:00 until 06:00 the next morning, and both
            /// limits are compared against TimeOfDay only.
            /// </summary>
            private static TimeSpan StartZuschlag = new TimeSpan(19, 0, 0);
            private static TimeSpan EndeZuschlag = new TimeSpan(6, 0, 0);

            #endregion

            #region Konstruktor/Destruktor

            public Zeitleistung(TTimeService pZeitleistung)
            {
                mZeitleistung = pZeitleistung;

                // The 25% check runs first but is false on Sundays and holidays, so a Saturday
                // that is a holiday takes the 50% branch.
                if (ErfordertZuschlag25Prozent)
                {
                    BestimmeZuschlag25Prozent();
                }
                else if (ErfordertZuschlag50Prozent)
                {
                    // Sunday or holiday: the whole span is surcharge time, measured from Von and
                    // Bis rather than from LDuration, and the normal and 25% columns are cleared.
                    BeginnZuschlag50Prozent = Von.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    EndeZuschlag50Prozent = Bis.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    var lDauerTotalInSekunden = (int)(Bis - Von).TotalSeconds;
                    DauerZuschlag = lDauerTotalInSekunden;
                    DauerZeitleistungMitOptionalemZuschlag = lDauerTotalInSekunden;
                    EndeZuschlag25Prozent = BeginnZuschlag25Prozent = Ende = Beginn = null;
                }
                else
                {
                    // No surcharge: only Beginn/Ende are shown, DauerZuschlag is 0 and the booked
                    // LDuration is summed.
                    Beginn = Von.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    Ende = Bis.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    DauerZuschlag = 0;
                    DauerZeitleistungMitOptionalemZuschlag = DauerZeitleistung;
                    BeginnZuschlag50Prozent = EndeZuschlag50Prozent = BeginnZuschlag25Prozent = EndeZuschlag25Prozent = null;
                }
            }

            private void BestimmeZuschlag25Prozent()
            {
                // Clears the 50% columns. The branches below are separate ifs checked in order, so
                // when more than one matches, the values of the later branch remain.
                BeginnZuschlag50Prozent = EndeZuschlag50Prozent = null;

                if (IstSamstag)
                {
                    // On a Saturday the whole span counts at 25%, whatever the time of day.
                    BeginnZuschlag25Prozent = Von.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    EndeZuschlag25Prozent = Bis.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    var lDauerTotalInSekunden = (int)(Bis - Von).TotalSeconds;
                    DauerZuschlag = lDauerTotalInSekunden;
                    DauerZeitleistungMitOptionalemZuschlag = lDauerTotalInSekunden;
                    return;
                }

                if (Von.TimeOfDay < EndeZuschlag && Bis.TimeOfDay <= EndeZuschlag)
                {
                    // Entirely before 06:00: for example, 04:00–05:30 gives 5400 surcharge seconds
                    // and clears the normal columns.
                    BeginnZuschlag25Prozent = Von.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    EndeZuschlag25Prozent = Bis.ToString(Konstanten.DatumsFormat.StundenMinuten);

                    var lDauerTotalInSekunden = (int)(Bis - Von).TotalSeconds;
                    DauerZuschlag = lDauerTotalInSekunden;
                    DauerZeitleistungMitOptionalemZuschlag = lDauerTotalInSekunden;
                    Beginn = Ende = null;
                }

                if (Von.TimeOfDay <= EndeZuschlag && Bis.TimeOfDay > EndeZuschlag)
                {
                    // Crossing 06:00: for example, 05:00–08:00 shows 05:00–06:00 in the 25% pair
                    // and 06:00–08:00 in Beginn/Ende, with DauerZuschlag 3600.
                    var lEndzeitZuschlag25 = Von.Date.Add(EndeZuschlag);
                    BeginnZuschlag25Prozent = Von.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    Beginn = EndeZuschlag25Prozent = lEndzeitZuschlag25.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    Ende = Bis.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    DauerZuschlag = (int)(lEndzeitZuschlag25 - Von).TotalSeconds;
                    DauerZeitleistungMitOptionalemZuschlag = DauerZeitleistung;
                }

                // Covers an entry that starts at or before 19:00 and ends after 19:00 or on a
                // later day. The daytime part goes to Beginn/Ende and the rest goes to the 25% columns.
                if (Von.TimeOfDay <= StartZuschlag && (Bis.TimeOfDay > StartZuschlag || Bis.Date > Von.Date))
                {
                    // For example, 17:00–21:00 gives Beginn 17:00, Ende 19:00, the 25% pair
                    // 19:00–21:00 and DauerZuschlag 7200.
                    var lBeginnZeitzuschlag25 = Von.Date.Add(StartZuschlag);
                    Beginn = Von.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    Ende = BeginnZuschlag25Prozent = lBeginnZeitzuschlag25.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    EndeZuschlag25Prozent = Bis.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    DauerZuschlag = (int)(Bis - lBeginnZeitzuschlag25).TotalSeconds;
                    DauerZeitleistungMitOptionalemZuschlag = DauerZeitleistung;
                }

                // Covers an entry that starts at or after 19:00, including one that runs past
                // midnight. The whole duration counts as surcharge time and the normal-rate columns
                // stay empty.
                if (Von.TimeOfDay >= StartZuschlag && (Bis.TimeOfDay >= StartZuschlag || Bis.Date > Von.Date))
                {
                    // An entry starting exactly at 19:00 also matches the branch above, and this
                    // branch overwrites it, so 19:00–21:00 counts all 7200 seconds as surcharge.
                    BeginnZuschlag25Prozent = Von.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    EndeZuschlag25Prozent = Bis.ToString(Konstanten.DatumsFormat.StundenMinuten);
                    var lDauerTotalInSekunden = (int)(Bis - Von).TotalSeconds;
                    DauerZuschlag = lDauerTotalInSekunden;
                    DauerZeitleistungMitOptionalemZuschlag = lDauerTotalInSekunden;
                    Beginn = Ende = null;
                }
            }

            #endregion

            #region Eigenschaften

            public Zeitleistung Instanz => this;

            /// <summary>
            /// The date part of the entry, which decides weekday, Saturday and holiday status and
            /// is also the sort key of the report.
            /// </summary>
            public DateTime Datum => mZeitleistung.DatumOhneZeit;

            public string MitarbeiterName => mZeitleistung.MitarbeiterName;

            public string Tätigkeit => mZeitleistung.TätigkeitName;

            public string Arbeiten => mZeitleistung.ExternerText;

            public string Beginn { get; private set; }

            public string Ende { get; private set; }

            public string BeginnZuschlag25Prozent { get; private set; }

            public string EndeZuschlag25Prozent { get; private set; }

            public string BeginnZuschlag50Prozent { get; private set; }

            public string EndeZuschlag50Prozent { get; private set; }

            /// <summary>
            /// Booked duration in seconds, used as the summed value for normal-rate entries and for
            /// entries split at 06:00 or 19:00.
            /// </summary>
            public int DauerZeitleistung => mZeitleistung.LDuration;

            public int DauerZuschlag { get; private set; }

            /// <summary>
            /// Text of the duration used in all sums, bound to the Total column of the detail row.
            /// </summary>
            public string DauerInklusiveZuschlag => KonvertierFunktionen.SekundenToString(DauerZeitleistungMitOptionalemZuschlag);

            /// <summary>
            /// Internal, so it is not a bound report column; DetailFormat and the summary sums read
            /// it.
            /// </summary>
            internal int DauerZeitleistungMitOptionalemZuschlag { get; private set; }

            /// <summary>
            /// An entry counts as Kulanz when its activity designation equals 'Kulanz', ignoring
            /// case.
            /// </summary>
            internal bool IstAufTätigkeitKulanzRapportiert => mZeitleistung.TActivity.StrDesignation.Equals("Kulanz", StringComparison.InvariantCultureIgnoreCase);

            private DateTime Von => mZeitleistung.DtFrom;

            /// <summary>
            /// When DtTo is missing, the end is derived as DtFrom plus LDuration seconds; for
            /// example, 08:00 with 5400 gives 09:30.
            /// </summary>
            private DateTime Bis => mZeitleistung.DtTo ?? mZeitleistung.DtFrom.Add(TimeSpan.FromSeconds(mZeitleistung.LDuration));

            /// <summary>
            /// Ignores holidays; ErfordertZuschlag25Prozent checks holidays before it reaches this
            /// property.
            /// </summary>
            private bool IstWochentag
            {
                get
                {
                    switch (Datum.DayOfWeek)
                    {
                        case DayOfWeek.Monday:
                        case DayOfWeek.Tuesday:
                        case DayOfWeek.Wednesday:
                        case DayOfWeek.Thursday:
                        case DayOfWeek.Friday:
                            return true;
                        case DayOfWeek.Sunday:
                        case DayOfWeek.Saturday:
                            return false;
                    }

                    throw new NotSupportedException();
                }
            }

            private bool IstSamstag
            {
                get { return Datum.DayOfWeek == DayOfWeek.Saturday; }
            }

            /// <summary>
            /// On weekdays an entry counts as soon as its start falls at or after 19:00 or before
            /// 06:00, or its end after 19:00 or at or before 06:00. A start of exactly 06:00 or an
            /// end of exactly 19:00 alone is not enough.
            /// </summary>
            internal bool ErfordertZuschlag25Prozent
            {
                get
                {
                    // Sundays and holidays belong only to the 50% bucket, so they are excluded
                    // here first.
                    if (IstSonntagOderFeiertag)
                    {
                        return false;
                    }

                    if (IstSamstag)
                    {
                        return true;
                    }

                    if (IstWochentag)
                    {
                        // For example, 18:00–19:00 is not flagged but 18:00–19:01 is, and
                        // 06:00–07:00 is not flagged but 05:59–07:00 is.
                        if (Von.TimeOfDay >= StartZuschlag ||
                            Von.TimeOfDay < EndeZuschlag ||
                            Bis.TimeOfDay > StartZuschlag ||
                            Bis.TimeOfDay <= EndeZuschlag)
                        {
                            return true;
                        }

                        return false;
                    }

                    return false;
                }
            }

            internal bool ErfordertZuschlag50Prozent
            {
                // Depends only on the date: true on a Sunday or on a holiday listed by BcFeiertag.
                get { return IstSonntagOderFeiertag; }
            }

            private bool IstSonntagOderFeiertag
            {
                get
                {
                    // Queries the holiday list on every access and compares DtDate with Datum by
                    // exact DateTime equality. BerichtDecorator must already be set when this
                    // runs.
                    var lIstWarenmarkenFeiertag = BcFeiertag.Liefere(BerichtDecorator.Kontext).Any(x => x.DtDate == Datum);
                    var lIstSonntag = Datum.DayOfWeek == DayOfWeek.Sunday;
                    return lIstWarenmarkenFeiertag || lIstSonntag;
                }
            }

            /// <summary>
            /// Static, so all entries share it; it is assigned through
            /// DatenZusammenfassung.BerichtDecorator.
            /// </summary>
            public static IBerichtDecorator BerichtDecorator { get; set; }

            #endregion
        }
    }
}
