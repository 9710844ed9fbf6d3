/*
 * Builds an annual sales statistics report whose report header prints the active filter settings
 * and whose group header holds a subreport control. Almost all state sits in a BerichtDecorator,
 * which carries the context and the Filterkriterien and must be created with ErzeugeDecorator
 * before Initialisiere, the filter methods or the print events use it. ZeigeAnMitFilter sets the
 * current year as the period, fills the combo boxes of FilterDialogB0019 and shows it modally.
 * SetzeDatenquelle(Filterkriterien) stores the criteria, turns an organisational-unit criterion
 * into a one-element TDepartment list as the data source, and reads the sort order. At run start
 * BerichtEreignis_ReportStart writes the logo, the footer text and one text per filter into header
 * controls it addresses by name; most Filter...Bezeichnung properties show the 'all' text for a
 * missing criterion and '-' for an ID that finds no record.
 */
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{

    /// <summary>
    /// Der Bericht B0019_Umsatzverlauf.
    /// </summary>
    public class B0019_Umsatzverlauf : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Fabrikate
        /// <summary>
        /// Public self-reference set in the constructor. FilterNettoerträgeJaNeinAlsText reads the
        /// criteria through mReport.Decorator, which returns the same object as mDecorator.
        /// </summary>
        public B0019_Umsatzverlauf mReport;

        #region Berichtsdesigner Elemente ========================================================
        /// <summary>
        /// Holds the context, the filter criteria and the current record of this report. It is null
        /// until ErzeugeDecorator runs. Initialisiere checks for it explicitly, while the other
        /// members that use it assume it already exists.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Section and control fields are created in InitializeComponent. The event methods pass
        /// the Name strings of these objects, not the objects, so the decorator can find a control
        /// by section name plus control name.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss = null;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf = null;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelJahr;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht = null;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenstelle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenstelle;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektStatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektStatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterNettoerträge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterNettoErträge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
        /// <summary>
        /// Gibt an, dass die Linie im Berichtskopf verschoben wurde
        /// </summary>
        public bool WurdeLinieBerichtkopfVerschoben { get; set; }
        /// <summary>
        /// Gibt an, dass die Mandantbezeichnung eingeblendet werden soll.
        /// </summary>
        /// <remarks>Falls es 0 oder 1 Mandanten gibt, muss die mandantbezeichnung nicht eingeblendet werden.</remarks>
        public bool MandantbezeichnungEinblenden
        {
            // Counts the client settings in the current context. With 2 or more clients the result
            // is true; with 0 or 1 it is false and the client label need not appear.
            get { return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1; }
        }
        #endregion

        /// <summary>
        ///   Wie wird der Bericht sortiert.
        /// </summary>
        public BerichtSortierung.Konstanten SortiertNach = BerichtSortierung.Konstanten.Kunde;

        #endregion

        /// <summary>
        /// Only builds the layout and stores the self-reference. No decorator exists yet, so
        /// callers must still call ErzeugeDecorator and then Initialisiere before they set filters
        /// or run the report.
        /// </summary>
        public B0019_Umsatzverlauf()
        {
            InitializeComponent();
            mReport = this;
        }

        /// <summary>
        ///   Gibt das zur Berichtsdefinition passende Berichtssymbol und gleichzeitig den Berichtstyp als Image mit 16x16 Pixel
        ///   zurück.
        /// </summary>
        /// <value>Die Bitmap als <see cref="Bitmap">.NET-Datentyp</see>.</value>
        public Bitmap SymbolKlein
        {
            get
            {
                // Uses the shared statistics-report icon, which fits the Statistik type that Typ
                // returns; SymbolGross uses the 32-pixel version of the same resource.
                return Properties.Resources.bericht_statistik_16;
            }
        }

        /// <summary>
        ///   Gibt das zur Berichtsdefinition passende Berichtssymbol und gleichzeitig den Berichtstyp als Image mit 32x32 Pixel
        ///   zurück.
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_statistik_32;
            }
        }

        /// <summary>
        ///   Bestimmt ob die excel-Ausgabe des Berichts möglich ist.
        /// </summary>
        /// <returns>
        ///   <c>True</c> falls der Bericht nach Excel exportierbar ist, ansonsten <c>False</c>
        /// </returns>
        public bool ExcelExportIstMöglich => false;

        /// <summary>
        /// Excel export is not offered for this report. ExcelExportIstMöglich is false, and a call
        /// here always throws NotSupportedException, whatever the state.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        #region IBericht Interface
        #region Dekorativ ========================================================================
        /// <summary>
        ///   Liefert den Berichtsdecorator zurück
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        ///  Erzeugt einen neuen Berichtsdecorator der auf diesem Bericht registriert wird.
        /// </summary>
        /// <returns>Baut einen Berichtsdecorator</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, together with any filter criteria it
            // held. It must therefore come before SetzeDatenquelle and ZeigeAnMitFilter, which
            // write their criteria into the current decorator.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht
        /// </summary>
        public void Initialisiere()
        {
            // Enforces the call order: ErzeugeDecorator first, then Initialisiere, which hands
            // this report instance to the decorator.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Initialisiert den Bericht erneut
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere there is no guard here, so the decorator must already exist
            // when this is called.
            mDecorator.Reinitialisiere();
        }
        #endregion

        #region BerichtEreignisse ================================================================
        /// <summary>
        /// Setzt die Daten beim Start des Berichts
        /// </summary>
        /// <param name="rpt">Der Bericht, von dem die Daten geholt werden</param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Each run starts with no current record in the decorator before any header text is
            // set.
            mDecorator.AktuellerDatensatz = null;

            // The logo bytes come from the system settings of the context and go into the picture
            // control inside the report header.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            // The footer text is built by a static decorator helper from the context alone and
            // does not depend on any filter.
            mDecorator.SetzeControlText(SeitenFuss.Name,
                                        mLabelFuss.Name,
                                        BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Unlike the other criteria, the billing year is read through the indexer without a
            // ContainsKey check, so it is expected to be present when the report starts. Its Zahl
            // is printed as plain digits.
            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxJahr.Name,
                                        mDecorator.Filterkriterien[FilterkriteriumArt.Abrechnungsjahr].Zahl.ToString());

            // Shows Yes or No from the Projektdatum criterion; see
            // FilterNettoerträgeJaNeinAlsText.
            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxFilterNettoErträge.Name,
                                        FilterNettoerträgeJaNeinAlsText);
            // Each of the following header fields takes its text from a Filter...Bezeichnung
            // property. These properties run their master-data lookups at the moment they are
            // read, so the lookups happen once for each report start.
            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxVerrechnungsstatus.Name,
                                        FilterVerrrechnungsstatusBezeichnung);

            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxMitarbeiter.Name,
                                        FilterMitarbeiterBezeichnung);

            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxOrganisationseinheit.Name,
                                        FilterOrganisationseinheitBezeichnung);

            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxKostenstelle.Name,
                                        FilterKostenstelleBezeichnung);

            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxKostenträger.Name,
                                        FilterKostenträgerBezeichnung);

            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxProjekttyp.Name,
                                        FilterProjekttypBezeichnung);

            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxProjektleiter.Name,
                                        FilterProjektleiterBezeichnung);

            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxMandantbezeichnung.Name,
                                        FilterMandantBezeichnung);


            // The currency field always shows the base currency from the system settings, not a
            // filter value.
            mDecorator.SetzeControlText(BerichtKopf.Name,
                                        mTextBoxWährung.Name,
                                        mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

            // Joins the selected project states with ", ". Strings.ComboBoxAlle is passed for the
            // decorator to use as its alternative text.
            string filterStatus = mDecorator.BildeProjektStatusFilterAusgabe(", ", Strings.ComboBoxAlle);
            mDecorator.SetzeControlText(BerichtKopf.Name,
                          mTextBoxProjektStatus.Name,
                          filterStatus);

            // Customer and project are set last, in a helper, because the customer text depends on
            // whether a project criterion exists.
            SetzteFilterausgabeProjektKunde();
        }

        /// <summary>
        /// Bestimmt wie das Berichtskopf-Feld 'Kunde' ausgegeben wird.
        /// </summary>
        private void SetzteFilterausgabeProjektKunde()
        {
            // Kunden und Projektname setzen
            var projekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjektGanz, (TProject)null);
            // A full project criterion takes precedence: the customer shown is the project's own
            // customer, and any KundeGanzerID criterion is not consulted.
            if (projekt != null)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name,
                                            mTextBoxKunde.Name,
                                            projekt.Kunde.KundenName);
                mDecorator.SetzeControlText(BerichtKopf.Name,
                                            mTextBoxProjekt.Name,
                                            projekt.NameMitProjektNummer);
            }
            else
            {
                // With no project criterion, the project field shows the 'all' text. Customer
                // cases: key present with a customer gives its name; key present but the value
                // comes back null gives empty text; key absent gives the 'all' text.
                mDecorator.SetzeControlText(BerichtKopf.Name,
                                            mTextBoxProjekt.Name,
                                            Strings.ComboBoxAlle);

                // Kunden setzen
                if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.KundeGanzerID))
                {
                    IKunde kunde = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.KundeGanzerID, (IKunde)null);

                    if (kunde == null)
                        mDecorator.SetzeControlText(BerichtKopf.Name,
                                                    mTextBoxKunde.Name,
                                                    string.Empty);
                    else
                        mDecorator.SetzeControlText(BerichtKopf.Name,
                                                    mTextBoxKunde.Name,
                                                    kunde.KundenName);
                }
                else
                    mDecorator.SetzeControlText(BerichtKopf.Name,
                                                mTextBoxKunde.Name,
                                                Strings.ComboBoxAlle);
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zur Verrechnungsstatus.
        /// </summary>
        private string FilterVerrrechnungsstatusBezeichnung
        {
            get
            {
                // An absent key means no restriction and is shown as the 'all' text.
                if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.VerrechnungsstatusID))
                {
                    return Strings.ComboBoxAlle;
                }

                // The stored number is cast to Verrechnungsstatus.Konstanten and wrapped so that
                // its Bezeichnung can be printed. 0 is passed as the default to LiefereWert.
                var status = new Verrechnungsstatus((Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.VerrechnungsstatusID, 0));

                return status.Bezeichnung;
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zum Mitarbeiter.
        /// </summary>
        private string FilterMitarbeiterBezeichnung
        {
            get
            {
                // Unlike its siblings, this property reads MitarbeiterAbGültigkeitFilter as a
                // nullable int instead of testing ContainsKey. A value without HasValue yields the
                // 'all' text.
                var mitarbeiterID = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterAbGültigkeitFilter, default(int?));

                if (!mitarbeiterID.HasValue)
                    return Strings.ComboBoxAlle;
                TEmployee mitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterID.Value);
                // An ID that no longer resolves to an employee prints "-" instead of a name.
                if (mitarbeiter == null)
                    return "-";
                return mitarbeiter.GanzerName;
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zur Organisationseinheit.
        /// </summary>
        private string FilterOrganisationseinheitBezeichnung
        {
            get
            {
                if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitGanzRekursiv))
                {
                    return Strings.ComboBoxAlle;
                }

                // Zahl holds the unit ID. The same criterion also builds the data source in
                // SetzeDatenquelle(Filterkriterien).
                var organisationseinheitID = mDecorator.Filterkriterien[FilterkriteriumArt.OrganisationseinheitGanzRekursiv].Zahl;
                TDepartment organisationseinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, organisationseinheitID);
                if (organisationseinheit == null)
                    return "-";
                return organisationseinheit.StrDesignation;
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zur Kostenstelle.
        /// </summary>
        private string FilterKostenstelleBezeichnung
        {
            get
            {
                if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.KostenstelleGanz))
                {
                    return Strings.ComboBoxAlle;
                }

                var kostenstelleID = mDecorator.Filterkriterien[FilterkriteriumArt.KostenstelleGanz].Zahl;
                TCostCenter kostenstelle = BcKostenstelle.Liefere(mDecorator.Kontext, kostenstelleID);

                if (kostenstelle == null)
                    return "-";

                // Number and designation are joined with " - ". For example, number "100" and
                // designation "Sales" give "100 - Sales". Cost units in
                // FilterKostenträgerBezeichnung use the same format.
                return kostenstelle.StrCostCenterNo + " - " + kostenstelle.StrDesignation;
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zum Kostenträger.
        /// </summary>
        private string FilterKostenträgerBezeichnung
        {
            get
            {
                if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.KostenträgerGanz))
                {
                    return Strings.ComboBoxAlle;
                }

                var kostenträgerID = mDecorator.Filterkriterien[FilterkriteriumArt.KostenträgerGanz].Zahl;
                // Only cost units found by this ID are formatted; an unknown ID falls through to
                // "-".
                var kostenträger = BcKostenträger.Liefere(mDecorator.Kontext, kostenträgerID);

                if (kostenträger == null)
                    return "-";

                return kostenträger.StrCostUnitNo + " - " + kostenträger.StrDesignation;
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zur Projektart.
        /// </summary>
        private string FilterProjekttypBezeichnung
        {
            get
            {
                if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektartGanz))
                {
                    return Strings.ComboBoxAlle;
                }

                var projekttypID = mDecorator.Filterkriterien[FilterkriteriumArt.ProjektartGanz].Zahl;
                // The project type is looked up by the numeric Zahl of ProjektartGanz, and its
                // designation alone is shown.
                TProjectType projektart = BcProjekttyp.Liefere(mDecorator.Kontext, projekttypID);

                if (projektart == null)
                    return "-";

                return projektart.StrDesignation;
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zum Projektleiter.
        /// </summary>
        private string FilterProjektleiterBezeichnung
        {
            get
            {
                if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektleiterGanz))
                {
                    return Strings.ComboBoxAlle;
                }

                var projektleiterID = mDecorator.Filterkriterien[FilterkriteriumArt.ProjektleiterGanz].Zahl;
                // Project leaders are employees, so the lookup goes through BcMitarbeiter like the
                // employee filter, but keyed by the numeric Zahl.
                TEmployee projektleiter = BcMitarbeiter.Liefere(mDecorator.Kontext, projektleiterID);

                if (projektleiter == null)
                    return "-";

                return projektleiter.GanzerName;
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zum Mandant.
        /// </summary>
        private string FilterMandantBezeichnung
        {
            get
            {
                if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MandantUId))
                {
                    return Strings.ComboBoxAlle;
                }

                // Clients are keyed by a unique identifier, not by the numeric Zahl that the other
                // criteria use.
                var ident = mDecorator.Filterkriterien[FilterkriteriumArt.MandantUId].UniqueIdentifier;
                MandantEinstellung mandant = BcMandanteinstellung.Liefere(mDecorator.Kontext, ident);

                return mandant.DisplayMember;
            }
        }

        /// <summary>
        /// Lieferte eine verständliche Darstellung des Filters zu den Nettoerträgen.
        /// </summary>
        private string FilterNettoerträgeJaNeinAlsText
        {
            get
            {
                // Goes through mReport.Decorator, which is mDecorator. A true value from the
                // Projektdatum criterion prints Strings.Ja; anything else prints Strings.Nein.
                if (mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projektdatum))
                    return Strings.Ja;
                else
                    return Strings.Nein;
            }
        }

        /// <summary>
        /// Setzt die Werte während der Berichtsausgabe
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        { }

        /// <summary>
        /// Setzt die Werte während der Berichtsausgabe
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        { }

        /// <summary>
        /// Setzt die Werte während der Berichtsausgabe
        /// </summary>
        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        { }
        /// <summary>
        /// Setzt die Werte während der Berichtsausgabe
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        { }
        /// <summary>
        /// Setzt die Werte während der Berichtsausgabe
        /// </summary>
        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        { }
        /// <summary>
        /// Setzt die Werte während der Berichtsausgabe
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        { }
        /// <summary>
        /// Setzt die Werte während der Berichtsausgabe
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        ///  Wird beim Datenaustausch ausgelöst
        /// </summary>
        /// <param name="pEOF">Gibt an, ob das Ende der Daten erreicht ist</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        { }

        /// <summary>
        ///  Wird getriggered wenn der Bericht leer ist
        /// </summary>
        public void BerichtEreignis_NoData()
        { }
        #endregion

        #region Filter ===========================================================================
        /// <summary>
        /// Prüft die Filterkriterien der Berichtsdefinition
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns><c>True</c> falls berichtbar</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // No criteria are rejected: every filter set counts as reportable.
            return true;
        }

        /// <summary>
        /// Prüft die Berechtigunskriterien der zu berichtenden Daten
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns><c>True</c> falls berichtbar</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // There is no check for each data item. In this class, access is expressed only
            // through HatBenutzerGenügendRechte.
            return true;
        }

        #endregion
        #region Datenquelle ======================================================================

        /// <summary>
        /// Gibt die Datenquelle zurück
        /// </summary>
        public IList DatenQuelle
        {
            // The as-cast returns null when DataSource holds a single object, set through
            // SetzeDatenquelle<T>(T), that is not an IList.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        ///  Einzelnes Element
        /// </summary>
        /// <typeparam name="T">Datentyp</typeparam>
        /// <param name="pElement">Datenobjekt</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // The element is stored as it is, not wrapped in a list, so DatenQuelle may then read
            // null.
            DataSource = pElement;
        }

        /// <summary>
        ///  Mehrere Elemente
        /// </summary>
        /// <typeparam name="T">Datentyp</typeparam>
        /// <param name="pElemente">Liste von Datenobjekten</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The list is stored as the DataSource object, so DatenQuelle returns this same list.
            DataSource = pElemente;
        }

        /// <summary>
        ///  Mehrere Elemente mit festgelegten Filterkriterien
        /// </summary>
        /// <param name="pFilterkriterien">Liste von Filterkriterien, die angewendet werden</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria object is stored in the decorator first, so the header texts set later
            // at report start read these same criteria.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Only an organisational-unit criterion sets the data source. Without one, the
            // existing DataSource stays as it was.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitGanzRekursiv))
            {
                var organisationseinheiten = new List<TDepartment>();
                TDepartment organisationseinheit =
                    BcOrganisationseinheit.Liefere(mDecorator.Kontext,
                                                   pFilterkriterien[FilterkriteriumArt.OrganisationseinheitGanzRekursiv].Zahl);

                // The list always holds exactly one element, the unit that Liefere returned for
                // the ID, which matches DatenquelleTyp TDepartment.
                organisationseinheiten.Add(organisationseinheit);

                // Binds to the IList<T> overload, so DatenQuelle later returns this one-element
                // list.
                SetzeDatenquelle(organisationseinheiten);
            }

            // The sort criterion's number is cast to BerichtSortierung.Konstanten. Without it,
            // SortiertNach keeps its current value, which starts as Kunde.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BerichtSortierung))
            {
                var filter = mDecorator.Filterkriterien[FilterkriteriumArt.BerichtSortierung];
                SortiertNach = (BerichtSortierung.Konstanten)filter.Zahl;
            }
        }


        /// <summary>
        ///  Prüft ob der Bericht für das jeweilige Objekt-Verwendung findet
        /// </summary>
        /// <param name="pObjektTyp">Datentyp der zu prüfen ist</param>
        /// <returns><c>True</c> falls berichtbar</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Exact type comparison: only TDepartment itself matches, not a derived type.
            return pObjektTyp.Equals(typeof(TDepartment));
        }
        #endregion

        /// <summary>
        /// Bestimmt, ob dieser Bericht eine Vorschau besitzt.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Bestimmt, ob für diesen Bericht ein Import-/Exportlayout verfügbar ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Bestimmt, ob dieser Bericht alleinstehend ausgewählt, oder nur im Zusammenhang mit anderen Berichtsdefinitionen ausgeführt werden kann.
        /// </summary>
        public bool IstHauptbericht => true;

        /// <summary>
        /// Liefert den Datentyp der verwendeten Datenquelle.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                // Matches the one-element TDepartment list that SetzeDatenquelle builds from the
                // organisational-unit criterion.
                return typeof(TDepartment);
            }
        }

        public Type DatenquelleTypBasis
        {
            // The base type is the same as the data-source type.
            get { return DatenquelleTyp; }
        }


        /// <summary>
        /// Zeigt den Bericht mit leeren Filterkriterien an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster das Details anzeigt</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria set, which the overload then fills with the current
            // year's date range.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }


        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster das Details anzeigt</param>
        /// <param name="pFilterkriterien">Liste von Filterkriterien, die angewendet werden</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The caller's criteria object is stored and then changed in place, so the caller also
            // sees the two date entries added next.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The default period is the current calendar year, from its first day under TzeDatum
            // to its last day under TzeDatum2.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.TzeDatum, new Filterkriterium(DateTime.Today.ErsterTagDesJahres()));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.TzeDatum2, new Filterkriterium(DateTime.Today.LetzterTagDesJahres()));

            // The dialog is disposed when the using block ends, after the modal ShowDialog
            // returns. The report, preview window and filter logic are attached before any data is
            // loaded.
            using (FilterDialogB0019 dialog = new FilterDialogB0019())
            {
                dialog.Bericht = this;
                dialog.Vorschaufenster = pVorschaufenster;

                //Logik des Filterdialogs
                var df = new FilterControlsStandardLogik(mDecorator.Kontext, dialog.FilterControls, mDecorator.Filterkriterien);
                // The standard filter logic gets the decorator's criteria object, so the dialog's
                // controls and this report work on the same criteria.
                dialog.FilterControlsLogik = df;

                // Abrechnungsjahr befüllen
                var yearFirst = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
                // Year choices run from the system start year to five years past the current year,
                // inclusive. For example, a start five years back gives 11 entries.
                var yearLast = DateTime.Today.Year + 5;
                var jahrList = new List<Jahr>();
                for (var i = yearFirst; i <= yearLast; i++)
                {
                    jahrList.Add(new Jahr(i));
                }

                // Controls are fetched from the dialog by criterion kind and cast through
                // UserControl to FilterControlComboBox. The cast throws if the dialog holds a
                // different control type for that kind.
                var jahrCombobox = (FilterControlComboBox)(UserControl)dialog[FilterkriteriumArt.Abrechnungsjahr];
                jahrCombobox._Datenquelle = jahrList;
                // Preselects the current year. Find returns null if the system start year lies
                // after the current year, and the criterion is then built around null.
                jahrCombobox._Filterkriterium = new Filterkriterium(jahrList.Find(pJahr => pJahr.Jahreszahl == DateTime.Today.Year));

                // Gruppen befüllen
                List<BerichtGruppierung> gruppierungen = BildeGruppierungen();
                var gruppenCombobox = (FilterControlComboBox)(UserControl)dialog[FilterkriteriumArt.Gruppe1];
                gruppenCombobox._Datenquelle = gruppierungen;
                // Preselects grouping by customer. First throws if BildeGruppierungen stops
                // including Kunde.
                gruppenCombobox._Filterkriterium = new Filterkriterium(gruppierungen.First(x => x.ID == (int)BerichtGruppierung.Konstanten.Kunde));


                // Kostenstelle befüllen
                var kostenstelleCombobox = (FilterControlComboBox)(UserControl)dialog[FilterkriteriumArt.KostenstelleGanz];
                var kostenstellen = new List<TCostCenter>();
                // An 'all' entry with Konstanten.AlleID is placed at the top, followed only by
                // active cost centres.
                kostenstellen.Insert(0, new TCostCenter(Strings.ComboBoxAlle, Konstanten.AlleID));
                kostenstellen.AddRange(BcKostenstelle.Liefere(mDecorator.Kontext,
                                                              Konstanten.StammdatenStatus.Aktiv,
                                                              null));
                kostenstelleCombobox._Datenquelle = kostenstellen;

                // Kostenträger befüllen
                var kostenträgerCombobox = (FilterControlComboBox)(UserControl)dialog[FilterkriteriumArt.KostenträgerGanz];
                var kostenträger = new List<TCostUnit>();
                // Same pattern as cost centres: an 'all' entry first, then only the active cost
                // units.
                kostenträger.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
                kostenträger.AddRange(BcKostenträger.Liefere(mDecorator.Kontext,
                                                             Konstanten.StammdatenStatus.Aktiv,
                                                             null));
                kostenträgerCombobox._Datenquelle = kostenträger;

                // Sortierung befüllen
                var sortierungen = new List<BerichtSortierung>();
                // Only two sort orders are offered, project and customer. Unlike year and
                // grouping, no preselection is made here.
                sortierungen.Add(new BerichtSortierung(BerichtSortierung.Konstanten.Projekt));
                sortierungen.Add(new BerichtSortierung(BerichtSortierung.Konstanten.Kunde));
                var sortierungCombobox = (FilterControlComboBox)(UserControl)dialog[FilterkriteriumArt.BerichtSortierung];
                sortierungCombobox._Datenquelle = sortierungen;

                // Mandantenauswahl
                var mandantCombobox = (FilterControlComboBox)(UserControl)dialog[FilterkriteriumArt.MandantUId];
                var mandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                // Clients are sorted by Bezeichnung before the 'all' entry is inserted, so 'all'
                // always stays first.
                mandanten = mandanten.OrderBy(x => x.Bezeichnung).ToList();

                // Visibility is decided from the real clients, counted before 'all' is added. One
                // client hides the combo box; two or more show it.
                var sichtbarkeit = mandanten.Count > 1;
                mandanten.Insert(0, new MandantEinstellung() { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });

                mandantCombobox._Datenquelle = mandanten;
                mandantCombobox.Visible = sichtbarkeit;
                // When the client box is visible, the dialog's current size becomes its minimum
                // size.
                if (sichtbarkeit)
                    dialog.MinimumSize = new System.Drawing.Size(dialog.Width, dialog.Height);


                // LadeDaten runs only after all combo-box sources and preselections are set, then
                // the dialog is shown modally.
                dialog.LadeDaten();

                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Liefert alle für diesen Bereich notwendigen Gruppierungen (Filter)
        /// </summary>
        private static List<BerichtGruppierung> BildeGruppierungen()
        {
            // Offers nine groupings, from customer through cost centre.
            var list = new List<BerichtGruppierung>()
                           {
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Kunde),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.VerrechnungsMitarbeiter),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Monat),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.KwMonat),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.KwJahr),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.OrgehKunde),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.OrgehMitarbeiter),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Gruppe1),
                               new BerichtGruppierung(BerichtGruppierung.Konstanten.Kostenstelle)
                           };

            // Sorted by Bezeichnung, so the order shown to the user follows the display text, not
            // the order of the list above.
            return list.OrderBy(x => x.Bezeichnung).ToList();
        }
        #endregion

        #region IBerichtBasis Implementierung

        /// <summary>
        /// True only for the two product variants checked here; any other licence variant gives
        /// false.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar => (mDecorator.Kontext.Lizenz.ProduktVariante == Programmvariante.Professionell) || (mDecorator.Kontext.Lizenz.ProduktVariante == Programmvariante.CyvilinStdDb4);

        /// <summary>
        /// Access depends only on the logged-in user's read right for statistics.
        /// </summary>
        public bool HatBenutzerGenügendRechte => mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen;

        public BerichtTyp Typ
        {
            // A new Statistik BerichtTyp instance is created on each read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Statistik); }
        }

        /// <summary>
        /// Bestimmt, ob ein Berichtsbearbeiter vorhanden ist bzw. der Bericht eine Bearbeitung zulässt.
        /// </summary>
        public bool IstIndividuell => false;

        #endregion

        /// <summary>
        /// The explicit interface implementations forward to the ActiveReports base Run, so callers
        /// that use IBericht run the layout defined here.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// syncDocument is passed to the base Run unchanged.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #region Berichtsdesigner ================================================================

        /// <summary>
        /// Adds no cleanup of its own; disposal is left entirely to the base SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, applies text and position from this class's resources, adds the
        /// controls to their sections, and adds the seven sections to the report in print order.
        /// The BeginInit and EndInit pairs bracket the property setup. The page is A4 landscape.
        /// The page header, detail, group footer and report footer have height 0, so only the
        /// report header, the group header with the subreport and the page footer take up space.
        /// The page footer shows "Seite {PageNumber} von {PageCount}". The group header has
        /// RepeatStyle OnPageIncludeNoDetail. The report script is also read from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0019_Umsatzverlauf));
            mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelTitelJahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelFilterNettoerträge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxFilterNettoErträge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelJahr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxJahr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelKunde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKunde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelVerrechnungsstatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxVerrechnungsstatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelMitarbeiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxMitarbeiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelKostenstelle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKostenstelle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelOrganisationseinheit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxOrganisationseinheit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelKostenträger).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKostenträger).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelProjekttyp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjekttyp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelProjektleiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektleiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelWährung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxWährung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelProjektStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFilterNettoerträge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFilterNettoErträge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelProjekt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjekt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelMandantbezeichnung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxMandantbezeichnung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(mLabelFuss, "mLabelFuss");
            mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(mReportInfoFuss, "mReportInfoFuss");
            mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(mLineSeitenFuss, "mLineSeitenFuss");
            mLineSeitenFuss.LineWeight = 1F;
            mLineSeitenFuss.Name = "mLineSeitenFuss";
            mLineSeitenFuss.X1 = 0F;
            mLineSeitenFuss.X2 = 7.865355F;
            mLineSeitenFuss.Y1 = 0.06299213F;
            mLineSeitenFuss.Y2 = 0.06299213F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(mKundenlogo, "mKundenlogo");
            mKundenlogo.ImageBytes = null;
            mKundenlogo.Name = "mKundenlogo";
            mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(mLabelReportTitel, "mLabelReportTitel");
            mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelTitelJahr
            // 
            resources.ApplyResources(mLabelTitelJahr, "mLabelTitelJahr");
            mLabelTitelJahr.Name = "mLabelTitelJahr";
            // 
            // mTextBoxJahr
            // 
            resources.ApplyResources(mTextBoxJahr, "mTextBoxJahr");
            mTextBoxJahr.Name = "mTextBoxJahr";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(mLineBerichtKopf, "mLineBerichtKopf");
            mLineBerichtKopf.LineWeight = 1F;
            mLineBerichtKopf.Name = "mLineBerichtKopf";
            mLineBerichtKopf.X1 = 0F;
            mLineBerichtKopf.X2 = 8.312F;
            mLineBerichtKopf.Y1 = 1.11811F;
            mLineBerichtKopf.Y2 = 1.11811F;
            // 
            // mSubReportControl
            // 
            mSubReportControl.CloseBorder = false;
            resources.ApplyResources(mSubReportControl, "mSubReportControl");
            mSubReportControl.Name = "mSubReportControl";
            mSubReportControl.Report = null;
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(mLabelKunde, "mLabelKunde");
            mLabelKunde.Name = "mLabelKunde";
            // 
            // mTextBoxKunde
            // 
            mTextBoxKunde.CanShrink = true;
            resources.ApplyResources(mTextBoxKunde, "mTextBoxKunde");
            mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLabelVerrechnungsstatus
            // 
            resources.ApplyResources(mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
            mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
            // 
            // mTextBoxVerrechnungsstatus
            // 
            resources.ApplyResources(mTextBoxVerrechnungsstatus, "mTextBoxVerrechnungsstatus");
            mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(mLabelMitarbeiter, "mLabelMitarbeiter");
            mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            // 
            // mTextBoxMitarbeiter
            // 
            resources.ApplyResources(mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mLabelKostenstelle
            // 
            resources.ApplyResources(mLabelKostenstelle, "mLabelKostenstelle");
            mLabelKostenstelle.Name = "mLabelKostenstelle";
            // 
            // mTextBoxKostenstelle
            // 
            mTextBoxKostenstelle.CanShrink = true;
            resources.ApplyResources(mTextBoxKostenstelle, "mTextBoxKostenstelle");
            mTextBoxKostenstelle.Name = "mTextBoxKostenstelle";
            // 
            // mLabelOrganisationseinheit
            // 
            resources.ApplyResources(mLabelOrganisationseinheit, "mLabelOrganisationseinheit");
            mLabelOrganisationseinheit.Name = "mLabelOrganisationseinheit";
            // 
            // mTextBoxOrganisationseinheit
            // 
            mTextBoxOrganisationseinheit.CanShrink = true;
            resources.ApplyResources(mTextBoxOrganisationseinheit, "mTextBoxOrganisationseinheit");
            mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
            // 
            // mLabelKostenträger
            // 
            resources.ApplyResources(mLabelKostenträger, "mLabelKostenträger");
            mLabelKostenträger.Name = "mLabelKostenträger";
            // 
            // mTextBoxKostenträger
            // 
            mTextBoxKostenträger.CanShrink = true;
            resources.ApplyResources(mTextBoxKostenträger, "mTextBoxKostenträger");
            mTextBoxKostenträger.Name = "mTextBoxKostenträger";
            // 
            // mLabelProjekttyp
            // 
            resources.ApplyResources(mLabelProjekttyp, "mLabelProjekttyp");
            mLabelProjekttyp.Name = "mLabelProjekttyp";
            // 
            // mTextBoxProjekttyp
            // 
            resources.ApplyResources(mTextBoxProjekttyp, "mTextBoxProjekttyp");
            mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            // 
            // mLabelProjektleiter
            // 
            resources.ApplyResources(mLabelProjektleiter, "mLabelProjektleiter");
            mLabelProjektleiter.Name = "mLabelProjektleiter";
            // 
            // mTextBoxProjektleiter
            // 
            resources.ApplyResources(mTextBoxProjektleiter, "mTextBoxProjektleiter");
            mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(mLabelWährung, "mLabelWährung");
            mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(mTextBoxWährung, "mTextBoxWährung");
            mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mTextBoxProjektStatus
            // 
            resources.ApplyResources(mTextBoxProjektStatus, "mTextBoxProjektStatus");
            mTextBoxProjektStatus.Name = "mTextBoxProjektStatus";
            // 
            // mLabelProjektStatus
            // 
            resources.ApplyResources(mLabelProjektStatus, "mLabelProjektStatus");
            mLabelProjektStatus.Name = "mLabelProjektStatus";
            // 
            // mLabelFilterNettoerträge
            // 
            resources.ApplyResources(mLabelFilterNettoerträge, "mLabelFilterNettoerträge");
            mLabelFilterNettoerträge.Name = "mLabelFilterNettoerträge";
            // 
            // mTextBoxFilterNettoErträge
            // 
            resources.ApplyResources(mTextBoxFilterNettoErträge, "mTextBoxFilterNettoErträge");
            mTextBoxFilterNettoErträge.Name = "mTextBoxFilterNettoErträge";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(mLabelProjekt, "mLabelProjekt");
            mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            mTextBoxProjekt.CanShrink = true;
            resources.ApplyResources(mTextBoxProjekt, "mTextBoxProjekt");
            mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // SeitenKopf
            // 
            SeitenKopf.Height = 0F;
            SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            Detail.Height = 0F;
            Detail.Name = "Detail";
            // 
            // SeitenFuss
            // 
            SeitenFuss.CanShrink = true;
            SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mLabelFuss,
                mReportInfoFuss,
                mLineSeitenFuss});
            SeitenFuss.Height = 0.3307087F;
            SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            BerichtKopf.CanShrink = true;
            BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mKundenlogo,
                mLabelReportTitel,
                mLabelTitelJahr,
                mTextBoxJahr,
                mLineBerichtKopf,
                mLabelKunde,
                mTextBoxKunde,
                mLabelVerrechnungsstatus,
                mTextBoxVerrechnungsstatus,
                mLabelMitarbeiter,
                mTextBoxMitarbeiter,
                mLabelKostenstelle,
                mTextBoxKostenstelle,
                mLabelOrganisationseinheit,
                mTextBoxOrganisationseinheit,
                mLabelKostenträger,
                mTextBoxKostenträger,
                mLabelProjekttyp,
                mTextBoxProjekttyp,
                mLabelProjektleiter,
                mTextBoxProjektleiter,
                mLabelWährung,
                mTextBoxWährung,
                mTextBoxProjektStatus,
                mLabelProjektStatus,
                mLabelFilterNettoerträge,
                mTextBoxFilterNettoErträge,
                mLabelProjekt,
                mTextBoxProjekt,
                mLabelMandantbezeichnung,
                mTextBoxMandantbezeichnung});
            BerichtKopf.Height = 1.270013F;
            BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            BerichtFuss.Height = 0F;
            BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterbericht
            // 
            GruppenKopfUnterbericht.CanShrink = true;
            GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                mSubReportControl});
            GruppenKopfUnterbericht.Height = 0.6976378F;
            GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            GruppenKopfUnterbericht.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussUnterbericht
            // 
            GruppenFussUnterbericht.Height = 0F;
            GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // B0019_Umsatzverlauf
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 10.11811F;
            Script = resources.GetString("$this.Script");
            Sections.Add(BerichtKopf);
            Sections.Add(SeitenKopf);
            Sections.Add(GruppenKopfUnterbericht);
            Sections.Add(Detail);
            Sections.Add(GruppenFussUnterbericht);
            Sections.Add(SeitenFuss);
            Sections.Add(BerichtFuss);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)mLabelFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mReportInfoFuss).EndInit();
            ((System.ComponentModel.ISupportInitialize)mKundenlogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelReportTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitelJahr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxJahr).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelKunde).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKunde).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelVerrechnungsstatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxVerrechnungsstatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelMitarbeiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxMitarbeiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelKostenstelle).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKostenstelle).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelOrganisationseinheit).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxOrganisationseinheit).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelKostenträger).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxKostenträger).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelProjekttyp).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjekttyp).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelProjektleiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektleiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelWährung).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxWährung).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelProjektStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelFilterNettoerträge).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxFilterNettoErträge).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelProjekt).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjekt).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelMandantbezeichnung).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxMandantbezeichnung).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }

}
