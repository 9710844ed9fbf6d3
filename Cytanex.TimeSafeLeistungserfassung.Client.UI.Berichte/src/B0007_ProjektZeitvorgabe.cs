/*
 * Produces a project time-budget report: it loads the chosen project and flattens its group tree,
 * parent before children, into one row per group. For each row, a subreport lists the activities
 * of that group. The BerichtDecorator made by ErzeugeDecorator holds the shared state (context,
 * filter criteria, current record, currency). It must exist before Initialisiere, the permission
 * check, setting the data source or showing the report, because each of these reads it. The filter
 * dialog, the data source setters and the report events all go through this decorator.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B0007_ProjektZeitvorgabe : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Variablen

        public B0007_ProjektZeitvorgabe mReport;

        /// <summary>
        /// Designer position of the time-budget column label, captured in the constructor and
        /// restored at every report start.
        /// </summary>
        private PointF mLocationLabelZeitvorgabe;

        private PointF mLocationTextBoxZeitvorgabeProjektGruppe;

        private BerichtDecorator mDecorator;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// InitializeComponent must run first, because the two saved locations are read from
        /// controls it creates.
        /// </summary>
        public B0007_ProjektZeitvorgabe()
        {
            InitializeComponent();

            this.mReport = this;

            // These copies let BerichtEreignis_ReportStart put both controls back to their
            // designer positions, so a position change made during one run does not carry over
            // into the next.
            mLocationLabelZeitvorgabe = mLabelZeitvorgabe.Location;
            mLocationTextBoxZeitvorgabeProjektGruppe = mTextBoxZeitvorgabeProjektGruppe.Location;
        }

        #endregion

        #region Properties

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_projekt_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_projekt_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the stored decorator, so later calls to Decorator, Initialisiere and
        /// the events use the newest one.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }
        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must have been called before this method.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        // Zweck:   Berichtsdecorator neu initialisieren
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        // Zweck:   Prüft die Filterkriterien daraufhin, ob der Bericht damit aufgerufen werden darf.
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The report can only run when a project time-budget criterion is present; its value
            // is read later by SetzeDatenquelle and ReportStart.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.FilterkriteriumProjektZeitvorgabe))
            {
                return true;
            }

            Meldungen.ZeigeInfoMeldung(Properties.Strings.FilterkriterienKeinProjektSelektiert);

            return false;
        }

        // Zweck:   Prüft die Berechtigung zum Öffnen des Berichts.
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // When the criterion is missing, PrüfeFilterkriterien has already shown its message,
            // so this returns false without a second one.
            if (PrüfeFilterkriterien(pFilterkriterien))
            {
                // Read access to projects or to statistics is enough by itself. Otherwise the user
                // must be project leader of the selected project.
                if (Decorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen || Decorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
                {
                    return true;
                }
                else if (Decorator.Kontext.AngemeldeterBenutzer.IstProjektleiter(pFilterkriterien[FilterkriteriumArt.FilterkriteriumProjektZeitvorgabe].Projekt))
                {
                    return true;
                }
                else
                {
                    Meldungen.ZeigeInfoMeldung(Properties.Strings.B0007FehlendeBerechtigung);

                    return false;
                }
            }

            return false;
        }

        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The 'as' cast yields null when the current DataSource is not an IList.
                return base.DataSource as System.Collections.IList;
            }
            set
            {
                this.DataSource = (object)value;
            }
        }

        /// <summary>
        /// Wraps a single element into a one-row list. A null element gives an empty list, which
        /// leads to the NoData event and so to cancelling the report.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            List<T> lListe = new List<T>();

            if (pElement != null)
            {
                lListe.Add(pElement);
            }

            this.DataSource = lListe;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle aufgrund der angegebenen Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored first, because the project number is read back through the
            // decorator on the next line.
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // The criterion's Zahl is used as the project number. When no project is found, the
            // list stays empty and the report gets no rows.
            TProject lProjekt = BcProjekt.Liefere(this.mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.FilterkriteriumProjektZeitvorgabe].Zahl);

            List<TStructure> lStrukturen = new List<TStructure>();

            if (lProjekt != null)
            {
                FügeGruppeZurListeHinzu(lProjekt, lStrukturen);
            }

            this.SetzeDatenquelle<TStructure>(lStrukturen);
        }

        private void FügeGruppeZurListeHinzu(IProjektGruppe pGruppe, List<TStructure> pListe)
        {
            // Depth-first pre-order: each group's row is added before its subgroups. For project P
            // with groups G1 and G2, where G1 has child G1a, the rows are P, G1, G1a, G2.
            pListe.Add(pGruppe.Struktur());

            List<IProjektGruppe> lUntergruppen = pGruppe._Untergruppen();
            // The sort index outweighs the name because it is multiplied by ten. For example,
            // indexes 1 and 2 with designations "B" and "A" give 10*(-1)+1 = -9, so index 1 sorts
            // first. Equal indexes compare by designation alone.
            lUntergruppen.Sort(delegate(IProjektGruppe p1, IProjektGruppe p2) { return 10 * p1._LSortIndex.CompareTo(p2._LSortIndex) + p1.StrDesignation.CompareTo(p2.StrDesignation); });

            foreach (IProjektGruppe lUntergruppe in lUntergruppen)
            {
                FügeGruppeZurListeHinzu(lUntergruppe, pListe);
            }
        }

        #endregion

        #region IBericht

        // Zweck:   Prüft, ob dieser Bericht für den angegebenen Objekt-Typ vorgesehen ist.
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Type.Equals matches only TProject itself, not derived types.
            return typeof(TProject).Equals(pObjektTyp);
        }

        // Zweck:	Zeigt die Vorschau existiert im Berichtsmenü
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        // Zweck:   Liefert einen Boolwert, welche anzeigt, dass im Berichtslayout der Import/Export möglich ist.
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        // Zweck:   Liefert einen Boolwert, welche anzeigt, ob der Bericht ein Hauptbericht ist.
        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rows are TStructure groups, while the report is opened for a TProject, as given by
        /// DatenquelleTypBasis.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TStructure); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts the filter dialog with an empty set of criteria.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Zeigt den Bericht an. Ruft den Filterdialog beim Berichtssteuerelement auf, damit dort die Parameter 
        /// angezeigt und bearbeitet werden können
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The criteria must be in the decorator before FilterControlsStandardLogik is built,
            // because that logic is handed mDecorator.Filterkriterien.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The using block disposes the dialog once the modal ShowDialog returns.
            using (FilterDialogBasis lFilterDialog = new FilterDialogKundeProjektNurBudgetierteWerte())
            {

                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);

                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                lFilterDialog.LadeDaten();

                lFilterDialog.ShowDialog();
            }
        }
        #endregion

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }
        
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        public bool IstIndividuell
        {
                get { return false; }
        }

        #region IBerichtEreignisse Members

        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        /// <param name="rpt">ARBerichtsklasse</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears any record left over from a previous run before data is fetched again.
            mDecorator.AktuellerDatensatz = null;

            mDecorator.SetzeBild(this.BerichtKopf.Name, this.mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // LiefereWert returns the given null default when the criterion is absent. In that
            // case both header fields show "-" and the currency is not changed.
            TProject lProjekt = this.mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.FilterkriteriumProjektZeitvorgabe, (TProject)null);

            if (lProjekt == null)
            {
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name, "-");
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekt.Name, "-");
            }
            else
            {
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name, lProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekt.Name, lProjekt.NameMitProjektNummer);

                mDecorator.Währung = lProjekt.TMasterCurrency;
            }

            // Undoes any position change from a previous run, using the locations saved in the
            // constructor.
            mLabelZeitvorgabe.Location = mLocationLabelZeitvorgabe;
            mTextBoxZeitvorgabeProjektGruppe.Location = mLocationTextBoxZeitvorgabeProjektGruppe;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// Runs once per group row, so each group gets its own subreport instance.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // Unterbericht: die Tätigkeiten der Gruppe dieser Zeile.
            mSubReportControl.ReportName = "B0007_01_ProjektZeitvorgabeEinerGruppe";
            TStructure lGruppe = mDecorator.AktuellerDatensatz as TStructure;
            // With no current TStructure row, no subreport is created and the subreport control
            // shows nothing for this row.
            IBericht lUnterbericht = lGruppe == null ? null : mDecorator.ErzeugeUnterbericht(mSubReportControl);
            if (lUnterbericht != null)
                lUnterbericht.SetzeDatenquelle<TActivity>(lGruppe._Tätigkeiten());
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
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
            // The decorator moves through the data source and keeps AktuellerDatensatz up to date,
            // which BerichtEreignis_DetailFormat reads.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // An empty data source, for example an unknown project number, cancels the report
            // instead of rendering an empty page.
            mDecorator.Report.Cancel();
        }

        #endregion

    }
}
