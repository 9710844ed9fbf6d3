using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


#pragma warning disable CS1584,CS1574,CS1580,CS1581,CS1584,CS1591

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung der Zeitleistungen.<br />
    /// Die Einträge sind nach Tätigkeit gruppiert. Jeder Datensatz hat die Summe der Dauer als Wert.
    /// </summary>
    /// <seealso cref="GrapeCity.ActiveReports.SectionReport" />
    /// <seealso cref="Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht" />
    public partial class B1036_01_ZeitleistungenGruppiertUndSummiert :
        GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Always refers to this instance; it is set in the constructor after InitializeComponent.
        /// </summary>
        public B1036_01_ZeitleistungenGruppiertUndSummiert mReport;
        private BerichtDecorator mDecorator;

        #endregion


        #region Konstruktoren

        public B1036_01_ZeitleistungenGruppiertUndSummiert()
        {
            // Erforderlich für die Unterstützung des Berichtsdesigners.
            InitializeComponent();
            
            mReport = this;
        }

        #endregion

        #region Eigenschaften

        public Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;

        public Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;


        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel() => throw new NotImplementedException();

        public IBerichtDecorator Decorator => mDecorator;

        public IBerichtDecorator ErzeugeDecorator(
            IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // The decorator must come from ErzeugeDecorator before Initialisiere; ReInitialisiere
            // and the report events assume it is set and have no check of their own.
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

        #endregion

        #region Berichtsereignisse

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Reset at every report start so a rerun does not carry over the last row of the
            // previous run.
            mDecorator.AktuellerDatensatz = null;            
        }

        public void BerichtEreignis_SeitenKopf_Format() {}
        
        public void BerichtEreignis_DetailFormat() {}

        public void BerichtEreignis_GruppenFussSummen_Format() {}

        public void BerichtEreignis_SeitenFuss_Format() { }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no data the report is cancelled rather than printing an empty part.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Datenquellen

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            // The double cast throws if DataSource holds anything other than a list of
            // Berichtsdaten, for example after the generic SetzeDatenquelle<T>(T) overload was
            // given a single element.
            get => (IList) (IList<Berichtsdaten>) DataSource;
            set => DataSource = value;
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// The filter is stored on the decorator first because ErzeugeBerichsdaten reads it back
        /// from there.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            var lDatenquelle = ErzeugeBerichsdaten(mDecorator.Filterkriterien);
            SetzeDatenquelle(lDatenquelle);
        }

        /// <summary>
        /// Liefere die passenden Zeiteinträge für diesen Bericht anhand der übergeben Filterkriterien.
        /// Dabei werden die eigentlichen Zeiteinträge summiert und zusätzlich mit den Ferientagen verrechnet.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public List<Berichtsdaten> ErzeugeBerichsdaten(Filterkriterien pFilterkriterien)
        {
            // Zuerst müssen die einzelnen Einträge erstellt werden, da der Activity der Dauer nicht die Ferientage enthält.
            var lBasisdaten = Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, 
                    pFilterkriterien, IncludeTabelle.KEINE)
                .Select(lLeistung => new Berichtsdaten(lLeistung)); 

            // Nun werden die Datensätze starch verallgemeinert, in dem die Summen (!) von Datum + TActivity gebildet werden.
            var lDatensätze = new List<Berichtsdaten>();
            // Merges all entries of one calendar day and one activity into a single row whose
            // duration is the sum of their seconds, e.g. 3600 + 1800 on the same day and activity
            // give one row of 5400. The rows built from it have no Zeiteintrag, only Datum,
            // Tätigkeit and the sum.
            lDatensätze = lBasisdaten
                .GroupBy(lDatensatz => new { lDatensatz.Zeiteintrag.DatumOhneZeit, TActivity = lDatensatz.Zeiteintrag.TActivity })
                .Select(lGruppe => new Berichtsdaten(lGruppe.Key.DatumOhneZeit, lGruppe.Key.TActivity, lGruppe.Sum(l => l.DauerInSekunden)))
                .OrderBy(lDatensatz => lDatensatz.KundenName)
                .ThenBy(lDatensatz => lDatensatz.KundenID)
                .ThenBy(lDatensatz => lDatensatz.ProjektName)
                .ThenBy(lDatensatz => lDatensatz.ProjektID)
                .ThenBy(lDatensatz => lDatensatz.Datum)
                .ThenBy(lDatensatz => lDatensatz.Tätigkeitsbezeichnung)
                .ToList();

            // Nun werden noch die Ferientage bestimmt.
            var lZeilenabstandInTageFilter = pFilterkriterien[FilterkriteriumArt.MitarbeiterIdFür1Mitarbeiter].Zahl;
            // Holiday days are worked out per grouped row, after summing, so each date and
            // activity is asked for only once, however many entries it merged.
            foreach (var lBerichtsdaten in lDatensätze)
            {
                // Wenn der entsprechende Bericht zu den Ferientätigkeiten gehört, der Ferienbezug in Tagen
                // für diese Tätigkeit am zutreffenden Datum berechnen.

                if (!BcProjekt.IstFerientätigkeit(mDecorator.Kontext, lBerichtsdaten.Tätigkeit))
                {
                    // Non-holiday rows get 0 explicitly so the holiday column shows zero rather
                    // than being left to a later calculation.
                    lBerichtsdaten.Ferienbezug = 0;
                    continue;
                }

                // Datum.Value is only safe here because every row in lDatensätze comes from the
                // grouping constructor, which always sets Datum. A row built from a single
                // Zeiteintrag has no Datum and would throw at this point. Start and end date are
                // the same, so the result is the holiday share of that one day.
                lBerichtsdaten.Ferienbezug = BcMitarbeiter.BerechneFerienbezügeInTagen(
                    mDecorator.Kontext, lZeilenabstandInTageFilter, lBerichtsdaten.Datum.Value, lBerichtsdaten.Datum.Value);
            }

            return lDatensätze;
        }
        #endregion

        #region Aufruflogik

        /// <summary>
        /// Prüfung ob für den angegebenen Typ eine Aufrufmöglichkeit besteht.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returning false means no object type can open this report directly.
            return false;
        }

        /// <summary>
        /// Gibt an ob die Vorschau gestattet ist.
        /// </summary>
        public bool IstVorschauVerfügbar => false;

        /// <summary>
        /// Gibt an, ob der Bericht für den Import und Export der Layouts verfügbar ist.
        /// </summary>
        public bool LayoutImportExportMöglich => true;

        /// <summary>
        /// Gets a value indicating whether the report is the master report.
        /// </summary>
        public bool IstHauptbericht => false;

        /// <summary>
        /// Der Typ der Datenquelle für diesen Bericht.
        /// </summary>
        public Type DatenquelleTyp => typeof(Berichtsdaten);

        /// <summary>
        /// Der Typ der Basisdatenquelle für diesen Bericht.
        /// </summary>
        public Type DatenquelleTypBasis => DatenquelleTyp;

        /// <summary>
        /// (Alternativmethode) Ruft die Anzeige mit leeren Filterkriterien auf.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Falls through to the overload below and so also shows only the message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// (Standardmethode) Meldet, dass der Unterbericht nicht eigenständig angezeigt werden kann.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This part is only shown inside a larger report, so opening it on its own only shows
            // a message and never runs the report.
            Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Gibt an, ob der Bericht für die aktuelle Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar => true;

        /// <summary>
        /// Prüft, ob der Benutzer genügend Rechte für diesen Bericht hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte => true;

        #endregion

        #region Berichtsparameter

        /// <summary>
        /// Liefert den Berichtstyp.
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.LeistungSummiert);

        /// <summary>
        /// Gibt an, ob die Definition des Berichts in die Installation gespeichert werden soll.
        /// </summary>
        public bool IstIndividuell => false;

        #endregion

        #region Wird ignoriert von Berichstdefinitionsklasse mDecorator

        public void BerichtEreignis_BerichtKopf_Format() { }

        public void BerichtEreignis_BerichtFuss_Format() { }

        #endregion

        #region Ausführung

        void IBericht.Run()
        {
            // Explicit interface members forward to SectionReport.Run so callers that only hold
            // IBericht can start the report.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion


        #region DataClassName

        /// <summary>
        /// Berichtsdaten für einen einzelnen Eintrag der Zeiterfassung.
        /// Im Wesentlichen gehören zu jedem Eintrag ein Datum, eine Tätigkeitsbeschreibung und eine Dauer.
        /// </summary>
        public  class Berichtsdaten
        {
            #region Konstruktoren
            /// <summary>
            /// Setze die ursprünglichen Zeiteinträge als Berichtsdaten. Der DauerInSekunden ist die
            /// Dauer des Zeiteintrags.
            /// </summary>
            /// <param name="pZeiteintrag">Zeiteintrag für den diese Daten sind.</param>
            public Berichtsdaten(TTimeService pZeiteintrag)
                : this(pZeiteintrag.TActivity)
            {
                // Only rows built this way carry the original entry; Datum stays null on them.
                Zeiteintrag = pZeiteintrag;
                DauerInSekunden = pZeiteintrag.LDuration;
            }

            /// <summary>
            /// Setze die verallgemeinerten Grunddaten für diesen Bericht.
            /// Diese sind dadurch gekennzeichnend, dass sie ein Datum und einen TActivity haben.
            /// Da Datensätze dieser Art gebildet werden durch die Zusammenlegung mehrerer Zeiteinträge
            /// desselben Tages mit selbem TActivity, ist die Dauer die Summe der betroffenen Zeiteinträge.
            /// </summary>
            /// <param name="pDatum">Datum des Eintrags</param>
            /// <param name="pTätigkeit">Tätigkeit des Eintrags</param>
            /// <param name="pDauerInSekunden">Summe der Dauer von einem oder mehreren Zeiteinträgen, jeweils auf den selben Tag mit selbem TActivity.</param>
            public Berichtsdaten(DateTime pDatum, TActivity pTätigkeit, long pDauerInSekunden)
                : this(pTätigkeit)
            {
                // Datum is given without a time part, since the grouping key is DatumOhneZeit.
                Datum = pDatum;
                DauerInSekunden = pDauerInSekunden;
            }

            /// <summary>
            /// Every row needs a Tätigkeit: customer, project and description are all read through
            /// it, so a null activity would throw as soon as the report or the sort reads those
            /// values.
            /// </summary>
            private Berichtsdaten(TActivity pTätigkeit)
            {
                Tätigkeit = pTätigkeit;
            }
            #endregion

            #region Eigenschaften

            /// <summary>
            /// Das Datum des Zeiteintrags ohne Zeit.
            /// </summary>
            public DateTime? Datum { get; private set; }

            /// <summary>
            /// Die Zeiterfassungsdaten über die ursprünglichen Zeiteinträge. Dies kann <c>null</c> sein,
            /// falls ein verallgemeinerter Bericht abgerufen wird.
            /// </summary>
            public TTimeService Zeiteintrag { get; private set; }

            /// <summary>
            /// Die Tätigkeit des übergebenen Zeiteintrags
            /// </summary>
            public TActivity Tätigkeit { get; private set; }

            /// <summary>
            /// Die Kunden-ID des übergebenen Zeiteintrags
            /// </summary>
            public int KundenID => Tätigkeit.TProject().Kunde.KundenID;

#pragma warning disable CS0618
            /// <summary>
            /// Der Kundenname des übergebenen Zeiteintrags
            /// </summary>
            public string KundenName => Tätigkeit.TProject()._KundenName;
#pragma warning restore CS0618

            /// <summary>
            /// Die Projekt-ID des übergebenen Zeiteintrags
            /// </summary>
            public int ProjektID => Tätigkeit.TProject().ID;

            /// <summary>
            /// Der Projektname des übergebenen Zeiteintrags
            /// </summary>
            public string ProjektName => Tätigkeit.TProject().StrProjectName;

            /// <summary>
            /// Die Tätigkeitsbeschreibung des übergebenen Zeiteintrags
            /// </summary>
            public string Tätigkeitsbezeichnung => Tätigkeit.Struktur().BezeichnungMitGruppen;

            /// <summary>
            /// Die Dauer des übergebenen Zeiteintrags in Sekunden.
            /// </summary>
            public long DauerInSekunden { get; private set; }

            /// <summary>
            /// Die Dauer des übergebenen Zeiteintrags formatiert in der Darstellung (hh:mm:ss).
            /// </summary>
            public string DauerFormatiert => KonvertierFunktionen.SekundenToString(DauerInSekunden);

            /// <summary>
            /// Falls der Zeiteintrag einer Ferientätigkeit zugeordnet wird hier der Anteil der Ferientage bestimmt.
            /// </summary>
            public decimal Ferienbezug { get; set; }

            /// <summary>
            /// Selbstreferenz um zur Laufzeit des Berichts von der Enumdarstelllung auf die Objektdarstelllung zu switchen.
            /// </summary>
            public Berichtsdaten Instanz => this;
            #endregion
        }
        #endregion
    }
}
