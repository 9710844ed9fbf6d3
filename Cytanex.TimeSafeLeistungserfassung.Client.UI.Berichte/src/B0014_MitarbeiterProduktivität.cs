/*
 * Builds a section report that has a report header, a group header holding one subreport slot, and
 * zero-height page header, detail, group footer and report footer sections. The report header
 * shows the customer logo, period, organisational unit, project, currency and tenant. Call
 * ErzeugeDecorator first and Initialisiere after it, because most other members read mDecorator
 * without checking it. ZeigeAnMitFilter seeds a filter with the current month and opens a modal
 * filter dialog. SetzeDatenquelle(Filterkriterien) stores the filter in the decorator and binds a
 * one-element TDepartment list. BerichtEreignis_ReportStart then reads the decorator's filter and
 * writes each header text through the decorator, addressed by section name and control name.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;
    using GradeCityPageOrientation = GrapeCity.ActiveReports.Document.Section.PageOrientation;

    /// <summary>
    /// Zusammenfassung für B0014_MitarbeiterProduktivität.
    /// </summary>
    public class B0014_MitarbeiterProduktivität : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Refers to this same instance once the constructor has run, so going through mReport
        /// reaches the same decorator as going through this.
        /// </summary>
        public B0014_MitarbeiterProduktivität mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. It carries the context, the filter criteria and the
        /// current record that the other members read.
        /// </summary>
        protected BerichtDecorator mDecorator;

        private PageHeader SeitenKopf;
        private Detail Detail;
        private PageFooter SeitenFuss;
        private ReportHeader BerichtKopf;
        private ReportFooter BerichtFuss;
        private Label mLabelReportTitel;
        private Picture mKundenlogo;
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Label mLabelTitelZeitraum;
        private Label mLabelTitelOrganisationseinheit;
        private Line mLineSeitenFuss;

        private GroupHeader GruppenKopfUnterbericht;

        private GroupFooter GruppenFussUnterbericht;
        private SubReport mSubReportControl;
        private TextBox mTextBoxZeitraum;
        private TextBox mTextBoxOrganisationseinheit;
        private Line mLineBerichtKopf;
        private Label mLabelTitelWährung;
        private TextBox mTextBoxWährung;

        /// <summary>
        /// Zeigt ob der Bericht bereits hinter die Stunden Labels und Textboxen verschoben wurde, welche standardmässig nach unten Verschoben werden wenn das erste Subreport ein Dock hat.
        /// </summary>
        public bool WurdeLinieBerichtkopfVerschoben { get; set; }
        private Label mLabelTitelExklusiveProjekt;
        private TextBox mTextBoxZeitExklusiveProjekt;

        /// <summary>
        /// Abfrage ob einblenden
        /// </summary>
        public bool MandantbezeichnungEinblenden
        {
            get
            {
                // Compares the tenant count from the decorator's context against one: one tenant
                // gives false and two give true. Reading this before ErzeugeDecorator has run
                // throws a NullReferenceException.
                return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1;
            }
        }

        private Label mLabelMandantbezeichnung;
        private TextBox mTextBoxMandantbezeichnung;

        /// <summary>
        /// Erstellt eine neue Instanz.
        /// </summary>
        public B0014_MitarbeiterProduktivität()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // InitializeComponent has already created every section and control at this point, so
            // the self reference is set on a fully built report.
            mReport = this;
        } //B0014_MitarbeiterProduktivität

        /// <summary>
        /// Liefert die kleine Grafik
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16; }
        } //SymbolKlein

        /// <summary>
        /// Liefert die grosse Grafik
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32; }
        } //SymbolGross

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        } //ExcelExportIstMöglich

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        } //ExportiereInExcel

        /// <summary>
        /// Liefert den Dekorator
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        } //Decorator

        /// <summary>
        /// Erzeugt einen Dekorator für den Bericht.
        /// </summary>
        /// <param name="pKontext">Der Kontext.</param>
        /// <returns>Der Dekorator.</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator with a new one built only from this context and
            // definition. Filter criteria set on a previous decorator are not reused, so create
            // the decorator before setting filters or calling Initialisiere.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        } //ErzeugeDecorator

        /// <summary>
        /// Initialisiert den Bericht vollständig.
        /// </summary>
        /// <remarks>Muss vom Parent aufgerufen werden.</remarks>
        public virtual void Initialisiere()
        {
            // Enforces the call order: without ErzeugeDecorator this throws a general Exception
            // with a readable message, instead of a null dereference on the next line.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // Hands this report to the decorator, which needs the report's sections and controls
            // to initialise it.
            mDecorator.Initialisiere(this);
        } //BerichtInitialisiere

        /// <summary>
        /// Reinitialisiert die Config der Controls
        /// </summary>
        /// <remarks>Muss vom Parent aufgerufen werden.</remarks>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere there is no guard here, so calling it before ErzeugeDecorator
            // ends in a NullReferenceException.
            mDecorator.Reinitialisiere();
        }//ReInitialisiere


        /// <summary>
        /// Ereignis ausgelöst, wenn der Bericht erzeugt wird
        /// </summary>
        /// <param name="rpt">The report</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the decorator's current record at the start of each run, before any header
            // value is written.
            mDecorator.AktuellerDatensatz = null;

            // Kundenlogo setzen
            mDecorator.SetzeBild(
                BerichtKopf.Name,
                mKundenlogo.Name,
                mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            // Fusszeile setzen
            mDecorator.SetzeControlText(
                SeitenFuss.Name,
                mLabelFuss.Name,
                BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Zeitraum setzen
            mDecorator.SetzeControlText(
                BerichtKopf.Name,
                mTextBoxZeitraum.Name,
                mDecorator.Filterkriterien.BildeZeitraumText(" - "));

            // Organisationseinheit
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitId))
            {
                // The unit filter carries its id in Zahl. If the lookup finds no unit, the header
                // shows "-". With no unit filter at all, it shows the shared "all" text from the
                // string resources.
                int lOrganisationseinheitID = mDecorator.Filterkriterien[FilterkriteriumArt.OrganisationseinheitId].Zahl;
                TDepartment lOrganisationseinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lOrganisationseinheitID);

                if (lOrganisationseinheit == null)
                    mDecorator.SetzeControlText(
                        BerichtKopf.Name,
                        mTextBoxOrganisationseinheit.Name,
                        "-");
                else
                {
                    mDecorator.SetzeControlText(
                        BerichtKopf.Name,
                        mTextBoxOrganisationseinheit.Name,
                        lOrganisationseinheit.StrDesignation);
                }
            }
            else
                mDecorator.SetzeControlText(
                    BerichtKopf.Name,
                    mTextBoxOrganisationseinheit.Name,
                    Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle);

            // Projekt
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektId))
            {
                // The project filter also reads its id from Zahl. Both a missing filter and an id
                // that finds no project show "-" here, not the "all" text used for the unit. A
                // found project shows NameInklusiveKunde.
                int lProjektID = mDecorator.Filterkriterien[FilterkriteriumArt.ProjektId].Zahl;
                TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektID);
                if (lProjekt == null)
                    mDecorator.SetzeControlText(
                        BerichtKopf.Name,
                        mTextBoxZeitExklusiveProjekt.Name,
                        "-");
                else
                {
                    mDecorator.SetzeControlText(
                        BerichtKopf.Name,
                        mTextBoxZeitExklusiveProjekt.Name,
                        lProjekt.NameInklusiveKunde);
                }
            }
            else
                mDecorator.SetzeControlText(
                    BerichtKopf.Name,
                    mTextBoxZeitExklusiveProjekt.Name,
                    "-");

            // Währung
            mDecorator.SetzeControlText(
                BerichtKopf.Name,
                mTextBoxWährung.Name,
                mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

            // Mandantbezeichnung
            string mandantenSichtbareBezeichnung = string.Empty;

            // Unlike the unit and project filters, the tenant filter is read through
            // UniqueIdentifier and shown by the DisplayMember of the matching setting. With no
            // tenant filter, the "all" text appears instead.
            if( mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MandantId) )
                mandantenSichtbareBezeichnung = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.MandantId].UniqueIdentifier).DisplayMember;
            else
                mandantenSichtbareBezeichnung = Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle;

            // mReport.Decorator returns mDecorator, so this call writes into the same decorator
            // that every earlier call in this method used.
            mReport.Decorator.SetzeControlText(
                BerichtKopf.Name,
                mTextBoxMandantbezeichnung.Name,
                mandantenSichtbareBezeichnung);
        } //BerichtEreignis_ReportStart

        /// <summary>
        /// Ereignis ausgelöst beim Formatieren des Berichtkopfes
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        } //BerichtEreignis_BerichtKopfFormat

        /// <summary>
        /// Ereignis ausgelöst beim Formatieren des Seitenkopfes
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        } //BerichtEreignis_SeitenKopfFormat

        /// <summary>
        /// Ereignis ausgelöst beim Formatieren des Unterbericht Gruppenkopfes
        /// </summary>
        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {
        } //BerichtEreignis_GruppenKopfFormat

        /// <summary>
        /// Ereignis ausgelöst beim Formatieren des Detail_Format
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        } //BerichtEreignis_DetailFormat

        /// <summary>
        /// Ereignis ausgelöst beim Formatieren des Unterbericht Gruppenfusses
        /// </summary>
        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        {
        } //BerichtEreignis_GruppenFussFormat

        /// <summary>
        /// Ereignis ausgelöst beim Formatieren des Seitenfusses
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        } //BerichtEreignis_SeitenFussFormat

        /// <summary>
        /// Ereignis ausgelöst beim  Formatieren des Berichtfusses
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        } //BerichtEreignis_BerichtFussFormat

        /// <summary>
        /// Ereignis ausgelöst, wenn ein Datensatz gelesen wird. EOF resultiert, wenn das Ende der Datenmenge erreicht wird.
        /// </summary>
        /// <param name="pEOF">Das Ende der Datenmenge wird erreicht.</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
        } //BerichtEreignis_FetchData

        /// <summary>
        /// Ereignis ausgelöst, wenn der Bericht keine Daten enthält.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        } //BerichtEreignis_NoData

        /// <summary>
        /// Prüft ob die Kombination der Filterkriterien ein Start ermöglicht.
        /// </summary>
        /// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts every filter combination, so no criterion is required before the report may
            // start.
            return true;
        } //PrüfeFilterkriterien

        /// <summary>
        /// Prüft, ob der Benutzer die nötigen Berechtigunen hat, um diesen Bericht auszuführen.
        /// </summary>
        /// <param name="pFilterkriterien">Die aktuell gesetzten Filterkriterien</param>
        /// <returns>true, wenn das Starten des Berichtes unter Beachtung der Filterkriterien zulässig ist.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Allows every filter combination. The read right for statistics is checked only
            // through HatBenutzerGenügendRechte.
            return true;
        } //PrüfeBerechtigung

        /// <summary>
        /// Setzt ot liefert die Datenquelle des Berichtes.
        /// </summary>
        public new IList DatenQuelle
        {
            // DataSource can also be set through SetzeDatenquelle<T>(T) to an object that is not
            // an IList. In that case the as cast yields null instead of throwing.
            get { return base.DataSource as IList; }
            set { base.DataSource = value; }
        } //DatenQuelle

        /// <summary>
        /// Setzt die Datenquelle.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElement">Das Element.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            base.DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Datenquelle.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElemente">Die Elemente.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            base.DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes auf Grund der Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The filter stored here is the one that BerichtEreignis_ReportStart reads later to
            // fill the header texts.
            mDecorator.Filterkriterien = pFilterkriterien;

            // With a default of null, LiefereWert returns null when the excluding unit criterion
            // is absent, so the block below runs only when that criterion is present.
            int? lOrganisationseinheit = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.OrganisationseinheitIdExkludierend, null);

            if (lOrganisationseinheit.HasValue)
            {
                mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.OrganisationseinheitIdExkludierend);
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ProjektId, lOrganisationseinheit.Value);
            }

            // Without an organisational unit filter nothing is assigned here, and whatever
            // DataSource was set before stays in place.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitId))
            {
                List<TDepartment> lOrganisationseinheiten = new List<TDepartment>();

                // Fetched from the context by the filter's Zahl. It becomes the only element of
                // the list, so the report's data source holds exactly one entry.
                TDepartment lGewählteOrganisationseinheit = BcOrganisationseinheit.Liefere(
                    mDecorator.Kontext,
                    pFilterkriterien[FilterkriteriumArt.OrganisationseinheitId].Zahl);

                lOrganisationseinheiten.Add(lGewählteOrganisationseinheit);

                // The explicit type argument makes T equal List<TDepartment>. The IList<T>
                // overload would then need an IList<List<TDepartment>>, so the single-element
                // overload is chosen, and both overloads set the same DataSource.
                SetzeDatenquelle<List<TDepartment>>(lOrganisationseinheiten);
            }
        } //SetzeDatenquelle

        /// <summary>
        /// Ist der Bericht für eine bestimmte Objektart aufrufbar bzw. liefert richtiges Ergebnisse?
        /// </summary>
        /// <param name="pObjektTyp">Objekt-Typ</param>
        /// <returns>Ist aufrufbar für Objekt</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares Type objects for exact equality, so only TDepartment itself qualifies and a
            // class derived from it returns false. This matches DatenquelleTyp.
            return pObjektTyp == typeof(TDepartment);
        } //IstAufrufbarFürObjekt

        /// <summary>
        /// Darf die Vorschau angezeigt werden.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        } //IstVorschauVerfügbar

        /// <summary>
        /// Ob der LayoutImportExport für diesen Bericht sichtbar ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        } //LayoutImportExportMöglich

        /// <summary>
        /// Ist der Bericht der Hauptbericht
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        } //IstHauptbericht

        /// <summary>
        /// Liefert den Typ der Datenquelle des neuen Berichtes
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TDepartment); }
        }

        /// <summary>
        /// Liefert den Typ der Basis der Datenquelle des neuen Berichtes
        /// </summary>
        public Type DatenquelleTypBasis
        {
            // Returns DatenquelleTyp unchanged, so both type properties always report TDepartment.
            get { return DatenquelleTyp; }
        } //DatenquelleTypBasis

        /// <summary>
        /// Zeigt den Bericht an. Mit neuen Filterkriterien.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty Filterkriterien. The overload below then adds the report period
            // before opening the dialog.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Replaces the decorator's filter with the given one, then adds BerichtVon from
            // DateTime.Today.ErsterTagDesMonats() and BerichtBis from today. Both dates are taken
            // at the moment this method runs.
            mDecorator.Filterkriterien = pFilterkriterien;
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BerichtVon, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BerichtBis, new Filterkriterium(DateTime.Today));

            // ShowDialog is modal, so the dialog is disposed by the using block only after the
            // user closes it. All work with the dialog must finish inside this block.
            using (FilterDialogBasis lFilterdialog = new FilterDialogOrganisationseinheitVonBisProjekt())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;
                // The standard controls logic is built over the dialog's filter controls together
                // with the decorator's filter criteria and context.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik = lFilterControlsLogik;

                // A direct cast: the control registered under MandantId must be a
                // FilterControlComboBox, or this throws an InvalidCastException.
                FilterControlComboBox lFilterControlComboBoxMandantBezeichnung = (FilterControlComboBox)lFilterdialog[FilterkriteriumArt.MandantId];
                var mandantenSichtbareBezeichnung = BcMandanteinstellung.Liefere(mDecorator.Kontext);

                // Tenants are sorted by Bezeichnung before counting. The count is taken before the
                // "all" entry is inserted: with tenants A and B it is 2 and the box is shown,
                // while with only A it is 1 and the box is hidden.
                mandantenSichtbareBezeichnung = mandantenSichtbareBezeichnung.OrderBy(x => x.Bezeichnung).ToList();
                var filterMandantAktivieren = mandantenSichtbareBezeichnung.Count > 1;

                // The "all" entry is always placed at index 0, ahead of the sorted tenants. Its id
                // is Konstanten.AlleUniqueidentifier rather than a real tenant id.
                mandantenSichtbareBezeichnung.Insert(0, new MandantEinstellung() { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle });
                lFilterControlComboBoxMandantBezeichnung._Datenquelle = mandantenSichtbareBezeichnung;

                lFilterControlComboBoxMandantBezeichnung.Visible = filterMandantAktivieren;

                // Fixes the current size as the minimum size, and only when the tenant box is
                // visible.
                if( filterMandantAktivieren )
                    lFilterdialog.MinimumSize = new Size(lFilterdialog.Width, lFilterdialog.Height);
                
                // The tenant list and the box's visibility are prepared before LadeDaten and
                // ShowDialog run.
                lFilterdialog.LadeDaten();
                lFilterdialog.ShowDialog();
            }
        } //ZeigeAnMitFilter

        /// <summary>
        /// Ist dieser Bericht für den aktuell benutzten Lizenztypen verfügbar?
        /// </summary>
        public virtual bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // True for exactly two product variants from the context's license. Any other
                // variant reports the report as unavailable.
                return
                    (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Valvirenl) ||
                    (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Ultimative);
            } //get IstFürLizenzVerfügbar
        } //IstFürProgammVarianteVerfügbar

        /// <summary>
        /// Ist dieser Bericht für den angemeldenen Benutzer überhaupt verfügbar?
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Reads only the logged-in user's read right on statistics. Like the other context
            // members, this needs a decorator to exist.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
        } //HatBenutzerGenügendRechte

        /// <summary>
        /// Der Typ dieser Berichtsdaten
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // Classifies the report under the Allgemein constant of BerichtTyp, building the
                // value on each read.
                return new BerichtTyp(BerichtTyp.Konstanten.Allgemein);
            }
        } //Typ

        public virtual bool IstIndividuell
        {
            get { return false; }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most positions, sizes and texts come from the resource file through ApplyResources. The
        /// line coordinates, section heights, page settings and style rules are set inline, and the
        /// report script is also loaded from resources. The report header holds all filter display
        /// controls, and the group header holds only the subreport control, whose Report stays null
        /// here. Sections are added in order from report header to report footer.
        /// </summary>
        private void InitializeComponent()
        {
            #region Automatisch generierter Code
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0014_MitarbeiterProduktivität));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTitelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelTitelExklusiveProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitExklusiveProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelExklusiveProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitExklusiveProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 7.865355F;
            this.mLineSeitenFuss.Y1 = 0.06299213F;
            this.mLineSeitenFuss.Y2 = 0.06299213F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelTitelZeitraum
            // 
            resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
            this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
            // 
            // mLabelTitelOrganisationseinheit
            // 
            resources.ApplyResources(this.mLabelTitelOrganisationseinheit, "mLabelTitelOrganisationseinheit");
            this.mLabelTitelOrganisationseinheit.Name = "mLabelTitelOrganisationseinheit";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mTextBoxOrganisationseinheit
            // 
            resources.ApplyResources(this.mTextBoxOrganisationseinheit, "mTextBoxOrganisationseinheit");
            this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 7.865355F;
            this.mLineBerichtKopf.Y1 = 1.157874F;
            this.mLineBerichtKopf.Y2 = 1.157874F;
            // 
            // mLabelTitelWährung
            // 
            resources.ApplyResources(this.mLabelTitelWährung, "mLabelTitelWährung");
            this.mLabelTitelWährung.Name = "mLabelTitelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mSubReportControl
            // 
            this.mSubReportControl.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
            this.mSubReportControl.Name = "mSubReportControl";
            this.mSubReportControl.Report = null;
            // 
            // mLabelTitelExklusiveProjekt
            // 
            resources.ApplyResources(this.mLabelTitelExklusiveProjekt, "mLabelTitelExklusiveProjekt");
            this.mLabelTitelExklusiveProjekt.Name = "mLabelTitelExklusiveProjekt";
            // 
            // mTextBoxZeitExklusiveProjekt
            // 
            resources.ApplyResources(this.mTextBoxZeitExklusiveProjekt, "mTextBoxZeitExklusiveProjekt");
            this.mTextBoxZeitExklusiveProjekt.Name = "mTextBoxZeitExklusiveProjekt";
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3307087F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelTitelZeitraum,
            this.mLabelTitelOrganisationseinheit,
            this.mTextBoxZeitraum,
            this.mTextBoxOrganisationseinheit,
            this.mLineBerichtKopf,
            this.mLabelTitelWährung,
            this.mTextBoxWährung,
            this.mLabelTitelExklusiveProjekt,
            this.mTextBoxZeitExklusiveProjekt,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung});
            this.BerichtKopf.Height = 1.259596F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterbericht
            // 
            this.GruppenKopfUnterbericht.CanShrink = true;
            this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl});
            this.GruppenKopfUnterbericht.Height = 0.7393701F;
            this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            // 
            // GruppenFussUnterbericht
            // 
            this.GruppenFussUnterbericht.Height = 0F;
            this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // B0014_MitarbeiterProduktivität
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = ((GrapeCity.ActiveReports.Document.Section.PageOrientation)(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape));
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11575F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelExklusiveProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitExklusiveProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            #endregion
        } //InitializeComponent

        #region IBericht Member

        /// <summary>
        /// Explicit interface member that forwards to the inherited parameterless Run, so code
        /// holding the report only as IBericht can start it.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        /// <summary>
        /// Passes syncDocument unchanged to the inherited Run overload.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }

        #endregion
    }
}
