/*
 * Builds a customer hours report: the customer's time entries, grouped by project, with
 * per-project subtotals of duration and billable duration. ErzeugeDecorator must run first,
 * because nearly every member reads mDecorator. SetzeDatenquelle(Filterkriterien) stores the
 * criteria on the decorator, fetches and sorts the entries, wraps each in BerichtsDaten and
 * computes the report number. ZeigeAnMitFilter rewrites the criteria (current month, no project,
 * fixed customer) and opens the filter dialog. During the run, the BerichtEreignis handlers read
 * the same criteria and report number to fill the header and footer, and hand durations to the
 * decorator.
 */
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1027_StundenrapportAllerProjekteEinesKunden : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Fields

        /// <summary>
        /// Self-reference set in the constructor; ReportStart uses it to reach the criteria through
        /// the Decorator property, which returns mDecorator.
        /// </summary>
        private B1027_StundenrapportAllerProjekteEinesKunden mReport;

        /// <summary>
        /// Null until ErzeugeDecorator runs. Initialisiere checks for this, but the other members
        /// that use it dereference it directly.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Written only by ErzeugeBerichtsDaten and read by ReportStart for the header, so it stays
        /// empty until data has been created from filter criteria.
        /// </summary>
        private string mRapportNummer = string.Empty;

        #endregion

        #region Properties

        public string RapportNummer
        {
            get { return mRapportNummer; }
        }

        #endregion

        #region Constructors

        public B1027_StundenrapportAllerProjekteEinesKunden()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mReport = this;
        }

        #endregion

        #region IBericht Members

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public virtual Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_statistik_16; }
        }

        public virtual Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_statistik_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null when DataSource holds something that is not an IList, for example a single
        /// object set through SetzeDatenquelle&lt;T&gt;(T).
        /// </summary>
        public IList DatenQuelle
        {
            get { return base.DataSource as IList; }
            set { base.DataSource = value; }
        }

        public virtual Boolean HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Fails with an exception when ErzeugeDecorator has not been called, so the decorator is
        /// always bound to this report before use.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// True for IKunde itself and for any type implementing it; IsAssignableFrom returns false
        /// for a null type.
        /// </summary>
        public Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return typeof(IKunde).IsAssignableFrom(pObjektTyp);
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

        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(Daten.TTimeService); }
        }

        public Boolean PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Both generic overloads assign the argument unchanged to DataSource, so which one the
        /// compiler picks for a List argument makes no difference.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            base.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            base.DataSource = pElemente;
        }

        /// <summary>
        /// The criteria are stored on the decorator before data is built, so ReportStart later
        /// renders header texts from the same criteria that selected the rows.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            List<BerichtsDaten> lBerichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            SetzeDatenquelle(lBerichtsDaten);
        }

        /// <summary>
        /// The customer is optional: without a Kunde criterion the report number is reset to empty,
        /// while the entries are still fetched with the full criteria. Missing period bounds are
        /// passed on as null. An empty fetch yields an empty list.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            List<BerichtsDaten> lDaten = new List<BerichtsDaten>();

            // Kundenspezifische Informationen
            IKunde lKunde = null;
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
            {
                lKunde = pFilterkriterien[FilterkriteriumArt.Kunde].Kunde;
            }
            DateTime? lZeitraumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.ZeitraumVon, null);
            DateTime? lZeitraumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.ZeitraumBis, null);

            if (lKunde == null)
            {
                mRapportNummer = string.Empty;
            }
            else
            {
                mRapportNummer = ErzeugeRapportNummer(lKunde.ID, lZeitraumVon, lZeitraumBis);
            }

            // Zeiteinträge einholen, sortieren und Datenquelle zurückgeben
            IEnumerable<TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien);
            // Sorting by project name first keeps the rows of one project name together, which the
            // group on ProjektID needs to print one header and subtotal per project. Inside a
            // project, rows run by date, then activity, then employee.
            lZeiteinträge = lZeiteinträge
                .OrderBy(lZeiteintrag => lZeiteintrag.ProjektName)
                .ThenBy(lZeiteintrag => lZeiteintrag.DatumOhneZeit)
                .ThenBy(lZeiteintrag => lZeiteintrag.TätigkeitNameInklusiveGruppen)
                .ThenBy(lZeiteintrag => lZeiteintrag.MitarbeiterName);
            // The sorted query is evaluated only here, when AddRange enumerates it.
            lDaten.AddRange(lZeiteinträge.Select(x => new BerichtsDaten(x)));
            return lDaten;
        }

        /// <summary>
        /// Format is customer ID padded to at least five digits, then start and end date as
        /// eight-digit yyyyMMdd, joined by hyphens. For example, ID 42 gives the prefix "00042-",
        /// and ID 123456 is not truncated. A missing bound is replaced by DateTime.MinValue or
        /// DateTime.MaxValue, so the number always has three parts.
        /// </summary>
        private string ErzeugeRapportNummer(int pKundenID, DateTime? pDatumVon, DateTime? pDatumBis)
        {
            var lRapportNummer = new System.Text.StringBuilder();
            lRapportNummer.AppendFormat("{0:00000}-", pKundenID);

            // Wenn Datum eines Zeitraums nicht angegeben, Sentinel-Wert verwenden
            if (pDatumVon.HasValue)
            {
                lRapportNummer.AppendFormat("{0}-", pDatumVon.Value.ToString("yyyyMMdd"));
            }
            else
            {
                lRapportNummer.AppendFormat("{0}-", DateTime.MinValue.ToString("yyyyMMdd"));
            }

            if (pDatumBis.HasValue)
            {
                lRapportNummer.Append(pDatumBis.Value.ToString("yyyyMMdd"));
            }
            else
            {
                lRapportNummer.Append(DateTime.MaxValue.ToString("yyyyMMdd"));
            }

            return lRapportNummer.ToString();
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Excel); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The incoming period is always replaced by the current month, and any project criterion
        /// is removed. The dialog therefore starts from these values whatever the caller passed.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // Zeitraum: aktueller Monat
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitraumVon);
            mDecorator.Filterkriterien.FügeHinzu(
                FilterkriteriumArt.ZeitraumVon,
                new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));

            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitraumBis);
            mDecorator.Filterkriterien.FügeHinzu(
                FilterkriteriumArt.ZeitraumBis,
                new Filterkriterium(DateTime.Today.LetzterTagDesMonats()));

            // Projekt: nicht filterbar.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Projekt);

            // Kunde gilt dann als statischer Parameter
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.KundeOderKostenträger))
            {
                // A KundeOderKostenträger criterion is turned into a plain Kunde criterion. If its
                // Kunde is null, a Kunde criterion with null is added. ReportStart then shows an
                // empty organisation instead of "Alle", and no report number is built.
                IKunde lKunde = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.KundeOderKostenträger).Kunde;
                mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.KundeOderKostenträger);
                mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Kunde);
                mDecorator.Filterkriterien.FügeHinzu(
                    FilterkriteriumArt.Kunde,
                    new Filterkriterium(lKunde));
            }

            // ShowDialog is modal, so the using block disposes the dialog only after the user has
            // closed it.
            using (FilterDialogBasis lFilterformular = new FilterDialogB1027())
            {
                lFilterformular.Bericht = this;
                lFilterformular.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                                                                                            lFilterformular.FilterControls,
                                                                                            mDecorator.Filterkriterien);

                lFilterformular.FilterControlsLogik = lFilterControlsLogik;

                #region Kostenträger im ComboBox setzen
                FilterControlComboBox lFilterControlKostenträgerAuswahl =
                    (FilterControlComboBox)lFilterformular[FilterkriteriumArt.AuswahlKostenträger];

                List<TCostUnit> lKostenträgerListeMitEintrag = new List<TCostUnit>();
                // The "all" entry with AlleID goes to index 0, ahead of the active cost units
                // added next.
                lKostenträgerListeMitEintrag.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
                lKostenträgerListeMitEintrag.AddRange(BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv, null));
                // The combo box receives its list before LadeDaten is called on the form.
                lFilterControlKostenträgerAuswahl._Datenquelle = lKostenträgerListeMitEintrag;
                #endregion Kostenträger im ComboBox setzen

                lFilterformular.LadeDaten();
                lFilterformular.ShowDialog();
            }
        }

        /// <summary>
        /// Explicit interface members that forward to SectionReport.Run, so callers holding an
        /// IBericht can start the report.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #region IBerichtEreignisse Members

        /// <summary>
        /// Clears the decorator's current record so the run starts without a leftover row. The
        /// organisation text has three cases: no Kunde criterion gives "Alle", a Kunde criterion
        /// with null gives an empty text, and otherwise the customer's name is shown.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            mDecorator.AktuellerDatensatz = null;

            // Organisation
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
            {
                IKunde lKunde = mDecorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde, null);
                if (lKunde == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisation.Name, string.Empty);
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisation.Name, lKunde.KundenName);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisation.Name, "Alle");
            }

            // Zeitraum
            String lZeitraum;
            lZeitraum = mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, lZeitraum);
            // Shows the number computed by the last ErzeugeBerichtsDaten call, or an empty text if
            // none has run.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxRapportnummer.Name, mRapportNummer);

            // Benutzer und Systemdatum
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
            // Wird nur einmal ausgeführt...
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
            // Wird bei jeder neuen Seite ausgeführt...
        }

        /// <summary>
        /// Reads the bound raw durations, converts them to Int64 (Convert.ToInt64 yields 0 for
        /// null) and passes them to the decorator's SetzeControlText for the row.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer.Name, Convert.ToInt64(mTextBoxDauer.Value));
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, Convert.ToInt64(mTextBoxDauerVerrechenbar.Value));
        }

        /// <summary>
        /// At this point the footer boxes hold subtotals of Dauer and DauerVerrechenbar summed over
        /// the current ProjektID group. They are passed as Int64 in the same way as the detail
        /// rows.
        /// </summary>
        public void BerichtEreignis_GruppenFussProjekt_Format()
        {
            mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxDauerTotalProjekt.Name, Convert.ToInt64(mTextBoxDauerTotalProjekt.Value));
            mDecorator.SetzeControlText(GruppenFussProjekt.Name, mTextBoxDauerVerrechenbarTotalprojekt.Name, Convert.ToInt64(mTextBoxDauerVerrechenbarTotalprojekt.Value));
        }

        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
            // Wird bei jeder neuen Seite ausgeführt...
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
            // Wird nur einmal ausgeführt...
        }

        /// <summary>
        /// Forwards the end-of-data flag so the decorator can track the current record.
        /// </summary>
        public void BerichtEreignis_FetchData(Boolean pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Wird ausgeführt, wenn die Datenquelle leer ist...
        }

        #endregion

        #endregion

        #region Datenklasse für Berichtsdaten

        /// <summary>
        /// Read-only row wrapper around one time entry. Its property names must match the DataField
        /// names bound in the layout (ProjektID, ProjektName, DatumLeistung, Tätigkeit,
        /// MitarbeiterName, Text, Dauer, DauerVerrechenbar), so renaming one breaks that column or
        /// grouping.
        /// </summary>
        public class BerichtsDaten
        {
            private readonly TTimeService mZeiteintrag;

            public BerichtsDaten(TTimeService pZeiteintrag)
            {
                mZeiteintrag = pZeiteintrag;
            }
            public BerichtsDaten Instanz
            {
                get { return this; }
            }
            public Int32 ProjektID
            {
                get { return mZeiteintrag.ProjektID; }
            }
            public String ProjektName
            {
                // Taken from the entry's TProject, while sorting uses the entry's own ProjektName
                // property.
                get { return mZeiteintrag.TProject.Name; }
            }
            public DateTime DatumLeistung
            {
                get { return mZeiteintrag.DatumOhneZeit; }
            }
            public String Tätigkeit
            {
                get { return mZeiteintrag.TätigkeitNameInklusiveGruppen; }
            }
            public String MitarbeiterName
            {
                get { return mZeiteintrag.MitarbeiterName; }
            }
            /// <summary>
            /// Shows the entry's external text.
            /// </summary>
            public String Text
            {
                get { return mZeiteintrag.ExternerText; }
            }
            /// <summary>
            /// Raw Int64 value that the detail row displays and the project footer sums.
            /// </summary>
            public Int64 Dauer
            {
                get { return mZeiteintrag.LDuration; }
            }
            public Int64 DauerVerrechenbar
            {
                get { return mZeiteintrag.LDurationInvoiced; }
            }
        }

        #endregion
    }
}
