using System;
using System.Collections;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1077_01_Rechnungsdaten : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Public Fields

        public B1077_01_Rechnungsdaten mReport;

        #endregion

        #region Private Fields

        private BerichtDecorator mDecorator;

        #endregion        

        #region Construction and Destruction

        public B1077_01_Rechnungsdaten()
        {
            InitializeComponent();
            // Exposes the instance as a public field pointing to itself.
            this.mReport = this;
        }

        #endregion

        #region Properties Implementation of IBericht

        /// <summary>
        /// Liefert das Bitmap Kleines Symbol
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Liefert das Bitmap Grosses Symbol
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Liefert zurück, ob die ExcelExport-Funktion möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }
        /// <summary>
        /// Exportiert diesen Bericht in Excel.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Matches ExcelExportIstMöglich returning false; callers are expected to check that
            // first.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Liefert den zum Bericht zugehörigen Decorator.
        /// Zur Zeit werden nur definierte Interface-Felder
        /// vom Decorator ausgelesen. Es ist aber auch denkbar,
        /// dass hier mehr verlangt wird.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Erzeugt einen neuen Decorator
        /// </summary>
        /// <returns>Der neue Decorator</returns>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator
            (
            Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext,
            Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition
            )
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// Initialisiert den Report mit dem Decorator zusammen
        /// Muss nach dem Erzeugen des Decorators aufgerufen werden.
        /// </summary>
        public void Initialisiere()
        {
            // Initialisiere depends on ErzeugeDecorator having run first; without a decorator it
            // throws instead of failing later inside the decorator.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Initialisiert den Report über den Decorator neu.
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere there is no null check here, so calling this before
            // ErzeugeDecorator throws NullReferenceException.
            this.mDecorator.Reinitialisiere();

        }

        #endregion

        #region BerichtEreignisse

        /// <summary>
        /// Muss codetechnisch vom Bericht selbst behandelt werden, weil der Bericht selbst (durch Teilimplementierung des Decorators)
        /// implementiert!
        /// </summary>
        /// <param name="rpt">Nicht genutzt</param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the current record at report start so a rerun does not begin with the last
            // record of a previous run.
            this.mDecorator.AktuellerDatensatz = null;
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record advancement is left to the decorator; pEOF is passed through unchanged.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no data the run is cancelled, so no empty sub-report is rendered inside the
            // main report.
            this.mDecorator.Report.Cancel();
        }

        #endregion

        #region FilterkriterienSteuerung

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüft, ob die Filterkiterien einen Benutzer berechtigen, dann den Bericht zu starten.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <returns>true, wenn der Benutzer den Bericht starten darf (Standard).</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        #endregion

        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The getter casts to IList<Rechnungsdaten> before IList, so it throws
                // InvalidCastException when DataSource holds any other type, e.g. a list of
                // BerichtsDaten or a single element set through SetzeDatenquelle<T>. A null
                // DataSource passes both casts and returns null.
                return (System.Collections.IList)(System.Collections.Generic.IList<Rechnungsdaten>)this.DataSource;
            }
            set
            {
                this.DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Only stores the filter on the decorator; the data itself is set through DataSource or
        /// the generic overloads. Throws NullReferenceException before ErzeugeDecorator.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            this.mDecorator.Filterkriterien = pFilterkriterien;
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich { get { return true; } }

        /// <summary>
        /// Marks this as a sub-report, which runs inside a main invoice report.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return false; }
        }

        /// <summary>
        /// Der eigentliche Datenquellentyp (DataRow Parameter)
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(Rechnungsdaten); }
        }

        /// <summary>
        /// Nur bei DataRow... der normale Datenquellentyp
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }

        /// <summary>
        /// Zeigt den Bericht mit Filter an.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht mit einem bestimmten Filter an.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This is a sub-report and cannot be shown on its own, so any attempt only shows an
            // info message; both overloads end here and the filter is ignored.
            Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ => new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Vorlage);

        public bool IstIndividuell
        {
            get { return true; }
        }
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Explicit implementations pass IBericht calls straight to the SectionReport run methods.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #region Hilfsklassen

        public class BerichtsDaten
        {
            public BerichtsDaten(string pTitel, decimal pBetrag, Rechnungsdaten pRechnungsdaten)
            {
                this.Titel = pTitel;
                this.Betrag = pBetrag;
                this.Rechnungsdaten = pRechnungsdaten;
            }

            /// <summary>
            /// Uses the project name without its number as the project part of the title.
            /// </summary>
            public BerichtsDaten(Rechnungsdaten pRechnungsdaten, Leistungsart pLeistungsart)
                : this(pRechnungsdaten, pRechnungsdaten.ProjektOhneNr, pLeistungsart)
            { }

            /// <summary>
            /// Title and amount are both derived from the same service type, so one call fixes the
            /// pair that a line shows.
            /// </summary>
            public BerichtsDaten(Rechnungsdaten pRechnungsdaten, string pProjekt, Leistungsart pLeistungsart)
                : this(LiefereTitel(pRechnungsdaten, pProjekt, pLeistungsart), LiefereBetrag(pRechnungsdaten, pLeistungsart), pRechnungsdaten)
            {

            }

            /// <summary>
            /// Builds the title as the service type's label, one space, then the project.
            /// Honorar and Honorarauftrag share the fee label. Any other service type throws
            /// NotSupportedException, so a new value in Leistungsart needs a case here and in
            /// LiefereBetrag.
            /// </summary>
            private static string LiefereTitel(Rechnungsdaten pRechnungsdaten, string pProjekt, Leistungsart pLeistungsart)
            {
                switch (pLeistungsart)
                {
                    case Leistungsart.Akonto:
                        return pRechnungsdaten.AkontoLabel + " " + pProjekt;

                    case Leistungsart.Honorar:
                    case Leistungsart.Honorarauftrag:
                        return pRechnungsdaten.HonorareLabel + " " + pProjekt;

                    case Leistungsart.Material:
                        return pRechnungsdaten.MaterialleistungenLabel + " " + pProjekt;

                    case Leistungsart.Pauschale:
                        return pRechnungsdaten.PauschalenLabel + " " + pProjekt;

                    case Leistungsart.Spesen:
                        return pRechnungsdaten.SpesenLabel + " " + pProjekt;

                    case Leistungsart.Zeit:
                        return pRechnungsdaten.ZeitleistungenLabel + " " + pProjekt;

                    default:
                        throw new NotSupportedException("Die Leistungsart '" + pLeistungsart + "' wird nicht unterstützt!");
                }
            }

            /// <summary>
            /// Must stay in step with LiefereTitel: each service type has to pick the total that
            /// matches the label chosen there, otherwise a line shows one type's title with another
            /// type's amount.
            /// </summary>
            private static decimal LiefereBetrag(Rechnungsdaten pRechnungsdaten, Leistungsart pLeistungsart)
            {
                switch (pLeistungsart)
                {
                    case Leistungsart.Akonto:
                        return pRechnungsdaten.AkontoTotal;

                    case Leistungsart.Honorar:
                    case Leistungsart.Honorarauftrag:
                        return pRechnungsdaten.HonorareTotal;

                    case Leistungsart.Material:
                        return pRechnungsdaten.MaterialleistungenTotal;

                    case Leistungsart.Pauschale:
                        return pRechnungsdaten.PauschalenTotal;

                    case Leistungsart.Spesen:
                        return pRechnungsdaten.SpesenTotal;

                    case Leistungsart.Zeit:
                        return pRechnungsdaten.ZeitleistungenTotal;

                    default:
                        throw new NotSupportedException("Die Leistungsart '" + pLeistungsart + "' wird nicht unterstützt!");
                }
            }

            /// <summary>
            /// Returns the object itself, so a report field can bind to the whole line rather than
            /// to one property.
            /// </summary>
            public BerichtsDaten Instanz { get { return this; } }

            public Rechnungsdaten Rechnungsdaten { get; private set; }

            public string Titel { get; private set; }

            /// <summary>
            /// Read through the stored Rechnungsdaten on each access, so it throws
            /// NullReferenceException if the object was built with null Rechnungsdaten.
            /// </summary>
            public string Währung { get { return Rechnungsdaten.Währung; } }

            public decimal Betrag { get; private set; }
        }

        #endregion
    }
}
