/*
 * Fills one detail row per fee record (TFee) in a sub-report. ErzeugeDecorator must run before
 * Initialisiere, and the report events hand their work to the decorator it creates. ReportStart
 * points the decorator at the first record of the list. Each DetailFormat converts the current
 * record's amount with the decorator's currency converter and writes the formatted value and
 * currency code into the detail controls. The list overload of SetzeDatenquelle stores the given
 * list as is, without reloading it. Preview and Excel export are not available for this report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SqlClient;
using System.Collections;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B2000_02_HonorareAufDeckblatt : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Membervariablen

        /// <summary>
        /// Set to this instance in the constructor. Its Decorator is therefore the same object as
        /// mDecorator.
        /// </summary>
        public B2000_02_HonorareAufDeckblatt mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. The non-empty event handlers dereference it without
        /// checking.
        /// </summary>
        private BerichtDecorator mDecorator;
        #endregion

        #region Konstruktoren

        public B2000_02_HonorareAufDeckblatt()
        {
            InitializeComponent();
            mReport = this;
        }
        #endregion

        #region Eigenschaften
        public System.Drawing.Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
        public System.Drawing.Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;


        #endregion

        #region Excel
        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel()
        {
            // Throws on every call. ExcelExportIstMöglich returns false, so callers that check it
            // first never get here.
            throw new NotSupportedException();
        }
        #endregion

        #region Methoden

        #region Berichts-Harness

        public IBerichtDecorator Decorator => mDecorator;

        /// <summary>
        /// Replaces any earlier decorator. Later events and the Decorator property use the one
        /// returned here.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Enforces the order ErzeugeDecorator, then Initialisiere. Without this check the next
            // line would fail with a null reference instead of this message.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null check, so it also depends on ErzeugeDecorator having run.
            mDecorator.Reinitialisiere();
        }

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // A non-list DataSource makes DatenQuelle null. In that case, as with an empty list,
            // there is no current record.
            if ((DatenQuelle != null) && (DatenQuelle.Count > 0))
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
            // The cast expects a TFee. A null current record would make reading DecAmount throw.
            TFee t              = (TFee)mDecorator.AktuellerDatensatz;
            decimal werteinhalt = t.DecAmount;
            // The rounding mode comes from the record. It is passed, together with the record's
            // master currency and invoice, to the converter, and the converted amount, not the
            // stored DecAmount, is printed.
            Rundungsart r       = Rundungsart.Liefere(t);
            werteinhalt         = mReport.Decorator.Währungsrechner.Umrechnen(werteinhalt, t.TMasterCurrency, t.TInvoice, r);

            // Controls are addressed through the decorator by section name and control name.
            // Renaming them in the designer changes these keys.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(werteinhalt));
            // The designer marks this text box invisible, but it is still filled for every row.
            mReport.Decorator.SetzeControlText(Detail.Name, mTextBoxWährung.Name, (mReport.Decorator.Währung.StrCurrency));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Moving to the next record is left to the decorator. pEOF is passed on unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows, the report is cancelled instead of being rendered empty.
            mDecorator.Report.Cancel();
        }
        #endregion

        #region Datenherkunft

        /// <summary>
        /// Accepts any criteria. PrüfeBerechtigung below grants access in the same way.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            // The as cast yields null for a non-list DataSource instead of throwing.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Übergebe ein Datenelement als Datenquelle.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The list object is stored directly, with no reload and no type check on its
            // elements. The DetailFormat cast then needs TFee items.
            DataSource = pElemente;
        }

        /// <summary>
        /// Leaves DataSource unchanged. This report gets its rows only through the two overloads
        /// above.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
        }
        #endregion

        #region Sonstiges

        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // Returns false for every object type.
            return false;
        }

        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => false;

        /// <summary>
        /// der Typ der Fachlogik-Komponente, die für den Einlesen-Teil des Berichts benutzt werden soll.
        /// </summary>
        public System.Type DatenquelleTyp => typeof(TFee);

        /// <summary>
        /// der Typ der Fachlogik-Komponente, die für den Einlesen-Teil des Berichts benutzt werden soll.
        /// </summary>
        public Type DatenquelleTypBasis => DatenquelleTyp;
        #endregion

        #region Berichtsvorschau

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Forwards with empty criteria, which the overload below ignores.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Shows a message that this sub-report cannot be displayed on its own instead of
            // opening a preview.
            Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }
        #endregion

        #region Einstellungen für diese Programmvariante

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool HatBenutzerGenügendRechte => true;
        #endregion

        #region für Bericht-Jahrgangs-Definition

        /// <summary>
        /// Builds a new BerichtTyp from the sub-report constant on every read.
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.UNTER_2000_02_HonorareAufDeckblatt);

        public bool IstIndividuell => false;
        #endregion

        #endregion
    }
}
