/*
 * Defines a contact-list subreport for a section report. The report layout is built in the
 * designer part, and this part implements the report interfaces by handing most work to a
 * BerichtDecorator. Callers must call ErzeugeDecorator before Initialisiere, ReInitialisiere or
 * any forwarded report event, because those use the decorator without checking for null. Data
 * comes from the report's DataSource, which the SetzeDatenquelle overloads and DatenQuelle set.
 * The report cannot be shown on its own, offers no Excel export, and has no checks on filters or
 * permissions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using MessageBox = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1031_01_KontakteZuOrganisation : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Membervariables

        /// <summary>
        /// Points back to this same instance and is set in the constructor.
        /// </summary>
        public B1031_01_KontakteZuOrganisation mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs; the event handlers and ReInitialisiere use it
        /// without a null check.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion
        public B1031_01_KontakteZuOrganisation()
        {
            InitializeComponent();
            this.mReport = this;
        }

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        #region Exportieren
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region BerichtEreignisse

        /// <summary>
        /// Gives the decorator the first record before any row is fetched. When the source is
        /// missing, empty or not an IList, the current record is set to null instead.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            //Erster Datensatz einlesen
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            } else
            {
                mDecorator.AktuellerDatensatz = null;
            }
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
        }

        /// <summary>
        /// Record-by-record handling, including the end-of-data flag, is left entirely to the
        /// decorator.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no rows at all, the report run is cancelled rather than rendered empty.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        #endregion

        #region IBericht

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Throws when ErzeugeDecorator has not run, so this call order is required.
		/// </summary>
		public void Initialisiere()
        {
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Because of the "as" cast, the getter returns null whenever DataSource holds something
        /// other than an IList, for example a single element.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Stores the element unchanged; unless it is itself an IList, DatenQuelle then reads null,
        /// so ReportStart sees no first record.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Filter-driven loading is not supported, so data must be supplied through the other
        /// overloads.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException("SetzeDatenquelle");
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// The element type expected in the data source, with DatenquelleTypBasis giving its base
        /// data type.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(B1031_Organisationsdaten_Lornezo_AG.Kontakt); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(Daten.TContact); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Both overloads only show an informational message from the string resources and never
        /// use the preview window, since this report has to be embedded.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            MessageBox.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        public Daten.BerichtTyp Typ
        {
            // Returns a new BerichtTyp on each call, built from the contact constant.
            get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Kontakt); }
        }

        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        #endregion
    }
}
