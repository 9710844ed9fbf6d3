/*
 * Builds an ActiveReports section report that lists open and in-progress projects with their
 * recorded services for display in a preview window. ZeigeAnMitFilter presets the filter dates,
 * loads the stored report configuration and opens a filter dialog.
 * SetzeDatenquelle(Filterkriterien) reads the chosen client setting and cutoff dates, loads
 * projects and six kinds of service entries, and groups them into one BerichtsDaten row per
 * project as the report's data source. The decorator created by ErzeugeDecorator holds the
 * context, filters and report definition these steps share, so it has to exist before they run.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    #region usings

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.Controls;
    using GrapeCity.ActiveReports.SectionReportModel;

    #endregion

    public partial class B1087_Gesamtauftragsliste : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Private Felder

        public B1087_Gesamtauftragsliste mReport;

        private Guid mMandantEinstellungID;
        private TMasterCurrency mWährung;
        private String mMaterialartBezeichnung;
        private DateTime mLeistungsPerDatum;
        private DateTime mRechnungsPerDatum;

        /// <summary>
        /// Read from the report definition's XML in ZeigeAnMitFilter, and
        /// SetzeDatenquelle(Filterkriterien) reads its MaterialartID, so the configuration has to
        /// be loaded before the data source is built.
        /// </summary>
        private Konfiguration mKonfiguration;
        /// <summary>
        /// Assigned only by ErzeugeDecorator; it holds the context, filter criteria and report
        /// definition used for initialisation, filtering and data loading.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion Private Felder

        #region Designer Felder


        #endregion Designer Felder

        #region Konstruktor und Initialisierung

        public B1087_Gesamtauftragsliste()
            : base()
        {
            InitializeComponent();
            mReport = this;
        }

        #endregion Konstruktor und Initialisierung

        #region IBericht Members

        #region Allgemein

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        public Boolean ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator has to be called first, otherwise a general Exception is thrown here.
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
        /// Both cutoff dates are mandatory. The first missing one produces an info message and
        /// false, so the user sees at most one message per check.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.LeistungsPerDatum))
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie ein Leistungs-Per-Datum aus.");
                return false;
            }
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.RechnungsPerDatum))
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie ein Rechnungs-Per-Datum aus.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every filter combination is accepted; the user-level check lives in
        /// HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        #endregion Allgemein

        #region Datenquelle

        /// <summary>
        /// The getter casts the ActiveReports data source with as, so a source that is not an IList
        /// yields null.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return base.DataSource as System.Collections.IList; }
            set { base.DataSource = value; }
        }

        /// <summary>
        /// A single element is wrapped in a one-item list so the report still iterates rows. A null
        /// element gives an empty list rather than a null data source.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            List<T> lListe = new List<T>();
            if (pElement != null)
            {
                lListe.Add(pElement);
            }
            base.DataSource = lListe;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            base.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // Missing criteria fall back to defaults: AlleUniqueidentifier means no client
            // restriction, and both dates default to today.
            mMandantEinstellungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MandantEinstellung, Konstanten.AlleUniqueidentifier);
            mLeistungsPerDatum = pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungsPerDatum, DateTime.Today);
            mRechnungsPerDatum = pFilterkriterien.LiefereWert(FilterkriteriumArt.RechnungsPerDatum, DateTime.Today);

            Filterkriterien lFk = Filterkriterien.LeereListe;
            // Only projects whose status value is Offen or InArbeit qualify, and it is their
            // status IDs that go into the filter.
            IEnumerable<int> lIDs = ProjektStatusListe.Instanz.Where(x => (x.Wert == ProjektStatus.Konstanten.Offen) || x.Wert == ProjektStatus.Konstanten.InArbeit).Select(x => x.ID);
            lFk.FügeHinzu(FilterkriteriumArt.ProjektStatusListe, Filterkriterium.Erzeuge(lIDs));
            // The client criterion is added only for a concrete selection, so choosing the "all"
            // entry leaves the queries unrestricted by client.
            if (mMandantEinstellungID != Konstanten.AlleUniqueidentifier)
            {
                lFk.FügeHinzu(FilterkriteriumArt.MandantEinstellung, mMandantEinstellungID);
            }
            // Projects are loaded with their customer, sorted by project number and then by name
            // for equal numbers. This order becomes the row order of the report.
            List<TProject> lProjekte = BcProjekt.Liefere(mDecorator.Kontext, lFk, IncludeTabelle.Kunde).OrderBy(x => x.StrProjectNo).ThenBy(x => x.StrProjectName).ToList();

            // The same filter list lFk goes to the project query and to each of the six service
            // queries. All results land in one ILeistung list regardless of kind.
            List<ILeistung> lLeistungen = new List<ILeistung>();
            lLeistungen.AddRange(BcZeiteintrag.Liefere(mDecorator.Kontext, lFk, IncludeTabelle.ALLE));
            lLeistungen.AddRange(BcSpeseneintrag.Liefere(mDecorator.Kontext, lFk, IncludeTabelle.ALLE));
            lLeistungen.AddRange(BcPauschale.Liefere(mDecorator.Kontext, lFk, IncludeTabelle.ALLE));
            lLeistungen.AddRange(BcMaterialeintrag.Liefere(mDecorator.Kontext, lFk, IncludeTabelle.ALLE));
            lLeistungen.AddRange(BcHonorar.Liefere(mDecorator.Kontext, lFk, IncludeTabelle.ALLE));
            lLeistungen.AddRange(BcAkontoeintrag.Liefere(mDecorator.Kontext, lFk, IncludeTabelle.ALLE));

            List<BerichtsDaten> lBerichtsDaten = new List<BerichtsDaten>();

            mWährung = mDecorator.Kontext.SystemEinstellungen.Stammwährung;
            // The shared defaults (currency, material type and both cutoff dates) are set on the
            // BerichtsDaten type once, before any row is constructed in the loop below.
            BerichtsDaten.SetzeStandardWerte(mDecorator.Kontext, mWährung, mKonfiguration.MaterialartID, mLeistungsPerDatum, mRechnungsPerDatum);
            foreach (TProject lProjekt in lProjekte)
            {
                // Example: with projects A (ID 1) and B (ID 2) and entries for IDs 1, 1 and 3, A
                // gets two entries. B still gets a row, with an empty list. The entry for ID 3
                // appears in no row. The full service list is scanned again for each project.
                List<ILeistung> lZeitenProjekt = lLeistungen.Where(x => x.ProjektID == lProjekt.ID).ToList();
                BerichtsDaten lBerichtsDatum = new BerichtsDaten(lProjekt, lZeitenProjekt);
                lBerichtsDaten.Add(lBerichtsDatum);
            }

            SetzeDatenquelle<BerichtsDaten>(lBerichtsDaten);
        }

        /// <summary>
        /// The report is not offered for a single selected object, whatever its type.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        #endregion Datenquelle

        #region IAnzeigeeigenschaften

        public Boolean IstVorschauVerfügbar
        {
            get { return true; }
        }

        public Boolean LayoutImportExportMöglich
        {
            get { return true; }
        }

        public Boolean IstHauptbericht
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The passed criteria are adopted and both cutoff dates are preset to today, which
            // gives the filter dialog its initial values.
            mDecorator.Filterkriterien = pFilterkriterien;
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.LeistungsPerDatum, DateTime.Today);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.RechnungsPerDatum, DateTime.Today);

            // A definition without configuration gets a default one serialized into it and saved
            // first, so Konfiguration.Lesen always receives XML.
            if (String.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                mDecorator.Berichtsdefinition.XMLKonfiguration = (new Konfiguration()).Serialisiere<Konfiguration>();
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // When the configuration check fails, the method returns before any dialog is created.
            if (!PrüfeKonfiguration())
            {
                return;
            }

            // The using block disposes the dialog once the modal ShowDialog call returns.
            using (FilterDialogBasis lDialog = new FilterDialogB1087())
            {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
                lDialog.FilterControlsLogik = lLogik;

                // The client combo box gets all client settings sorted by name, with an "all"
                // entry at index 0. That entry's ID is AlleUniqueidentifier, the same value
                // SetzeDatenquelle(Filterkriterien) treats as unrestricted.
                FilterControlComboBox lFcMandant = (FilterControlComboBox)lDialog[FilterkriteriumArt.MandantEinstellung];
                List<MandantEinstellung> lMandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                lMandanten = lMandanten.OrderBy(x => x.Bezeichnung).ToList();
                lMandanten.Insert(0, new MandantEinstellung() { GuidID = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.AlleUniqueidentifier, Bezeichnung = Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle });
                lFcMandant._Datenquelle = lMandanten;

                // Control data is loaded only after the combo source is assigned, so the client
                // list is in place when LadeDaten runs.
                lDialog.LadeDaten();
                lDialog.ShowDialog();
            }
        }

        public Boolean IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public Boolean HatBenutzerGenügendRechte
        {
            // Either ZugriffRechnungswesen.LesenFremdeDaten or ZugriffStatistik.Lesen on the
            // signed-in user is sufficient.
            get { return this.Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten || this.Decorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
        }

        public Daten.BerichtTyp Typ
        {
            // The report is grouped under the Projektstatistik report type, and a new BerichtTyp
            // instance is built on each access.
            get { return new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Projektstatistik); }
        }

        public Boolean IstIndividuell
        {
            get { return true; }
        }

        #endregion IAnzeigeeigenschaften

        #endregion IBericht Members
    }
}
